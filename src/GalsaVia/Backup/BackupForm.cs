using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalsaVia.Data;
using Ionic.Zip;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Backup
{
    // Manual backup: the database (and the pictures DBUtils.GetBackupName copies with it) in a zip file in the folder chosen.
    // Unzipped, the backup is the folder RestoreForm restores from.
    public class BackupForm : LocalForm
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtPath;
        private Button btnBrowse;
        private Button btnBackup;
        private Button btnClose;
        private FolderBrowserDialog folderBrowserDialog1;

        // The zip file the last backup was written to.
        public string BackupFile { get; private set; }

        public BackupForm()
        {
            InitializeComponent();
            txtPath.Text = Utils.DisplayData.BackupPath != "" ? Utils.DisplayData.BackupPath : Spec.BackupFile;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            string path = txtPath.Text.Trim();
            if (path == "")
            {
                MessageBoxFa.Show("مسیر ذخیره نسخه پشتیبان را انتخاب کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            try
            {
                Directory.CreateDirectory(path);
                string folder = Path.GetDirectoryName(DBUtils.GetBackupName(path, BackupTypes.Man));
                BackupFile = folder + "." + Spec.BackupExtension;
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddDirectory(folder, "");
                    zip.Save(BackupFile);
                }
                Directory.Delete(folder, true);
                Utils.OpenConnection();
                DBUtils.ExExecNonQueryCmd("UPDATE Vars SET LastBackup = " + PersianFormatter.ToSqlDate(DateTime.Today));
                Db.DbSoft.Close();
            }
            catch (Exception ex)
            {
                if (Db.DbSoft.State == System.Data.ConnectionState.Open)
                    Db.DbSoft.Close();
                MessageBoxFa.Show("خطا در تهیه نسخه پشتیبان: " + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            MessageBoxFa.Show("نسخه پشتیبان با موفقیت در فایل زیر ذخیره شد:\r\n" + BackupFile, "پشتیبان گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BackupForm));
            groupBox1 = new GroupBox();
            label1 = new Label();
            txtPath = new TextBox();
            btnBrowse = new Button();
            btnBackup = new Button();
            btnClose = new Button();
            folderBrowserDialog1 = new FolderBrowserDialog();
            groupBox1.SuspendLayout();
            SuspendLayout();
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtPath);
            groupBox1.Controls.Add(btnBrowse);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(360, 100);
            groupBox1.Text = "تهیه نسخه پشتیبان";
            label1.AutoSize = true;
            label1.Location = new Point(128, 25);
            label1.Name = "label1";
            label1.Text = "مسير ذخیره نسخه پشتیبان را انتخاب کنيد";
            txtPath.Location = new Point(123, 55);
            txtPath.Name = "txtPath";
            txtPath.RightToLeft = RightToLeft.No;
            txtPath.Size = new Size(215, 21);
            btnBrowse.Location = new Point(17, 53);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(100, 23);
            btnBrowse.Text = "انتخاب مسير";
            btnBrowse.Click += btnBrowse_Click;
            btnBackup.Location = new Point(166, 120);
            btnBackup.Name = "btnBackup";
            btnBackup.Size = new Size(100, 23);
            btnBackup.Text = "پشتیبان گیری";
            btnBackup.Click += btnBackup_Click;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(272, 120);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 23);
            btnClose.Text = "انصراف";
            AcceptButton = btnBackup;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 155);
            Controls.Add(groupBox1);
            Controls.Add(btnBackup);
            Controls.Add(btnClose);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BackupForm";
            Text = "پشتیبان گیری";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
