using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Backup
{
    // The automatic backup setting: whether the program backs the database up on its own, every how many days
    // (0: at each start) and into which folder; DBUtils.AutoBackUpDB makes the backup when it is due.
    public class AutoBackupForm : LocalForm
    {
        private IContainer components;
        private GroupBox groupBox1;
        private CheckBox chkAuto;
        private Label lblDays;
        private NumericUpDown numDays;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnBrowse;
        private Button btnSave;
        private Button btnClose;
        private FolderBrowserDialog folderBrowserDialog1;

        public AutoBackupForm()
        {
            InitializeComponent();
            DisplayInfo info = Utils.DisplayData;
            chkAuto.Checked = info.BackupAuto;
            numDays.Value = info.BackupDays;
            txtPath.Text = info.BackupPath != "" ? info.BackupPath : Spec.BackupFile;
            chkAuto_CheckedChanged(null, null);
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            numDays.Enabled = txtPath.Enabled = btnBrowse.Enabled = chkAuto.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (chkAuto.Checked && txtPath.Text.Trim() == "")
            {
                MessageBoxFa.Show("مسیر ذخیره نسخه پشتیبان را انتخاب کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            DisplayInfo info = Utils.DisplayData;
            info.BackupAuto = chkAuto.Checked;
            info.BackupDays = (int)numDays.Value;
            info.BackupPath = txtPath.Text.Trim();
            info.SaveValues();
            MessageBoxFa.Show("تنظیمات پشتیبان گیری خودکار ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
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
            var resources = new ComponentResourceManager(typeof(AutoBackupForm));
            groupBox1 = new GroupBox();
            chkAuto = new CheckBox();
            lblDays = new Label();
            numDays = new NumericUpDown();
            lblPath = new Label();
            txtPath = new TextBox();
            btnBrowse = new Button();
            btnSave = new Button();
            btnClose = new Button();
            folderBrowserDialog1 = new FolderBrowserDialog();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)numDays).BeginInit();
            SuspendLayout();
            groupBox1.Controls.Add(chkAuto);
            groupBox1.Controls.Add(lblDays);
            groupBox1.Controls.Add(numDays);
            groupBox1.Controls.Add(lblPath);
            groupBox1.Controls.Add(txtPath);
            groupBox1.Controls.Add(btnBrowse);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(360, 140);
            groupBox1.Text = "پشتیبان گیری خودکار";
            chkAuto.AutoSize = true;
            chkAuto.Location = new Point(180, 25);
            chkAuto.Name = "chkAuto";
            chkAuto.Text = "پشتیبان گیری خودکار فعال باشد";
            chkAuto.CheckedChanged += chkAuto_CheckedChanged;
            lblDays.AutoSize = true;
            lblDays.Location = new Point(180, 58);
            lblDays.Name = "lblDays";
            lblDays.Text = "هر چند روز یک بار (0: هر بار اجرا)";
            numDays.Location = new Point(17, 55);
            numDays.Maximum = 365;
            numDays.RightToLeft = RightToLeft.No;
            numDays.Name = "numDays";
            numDays.Size = new Size(100, 21);
            lblPath.AutoSize = true;
            lblPath.Location = new Point(260, 90);
            lblPath.Name = "lblPath";
            lblPath.Text = "مسیر ذخیره:";
            txtPath.Location = new Point(123, 108);
            txtPath.Name = "txtPath";
            txtPath.RightToLeft = RightToLeft.No;
            txtPath.Size = new Size(215, 21);
            btnBrowse.Location = new Point(17, 106);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(100, 23);
            btnBrowse.Text = "انتخاب مسير";
            btnBrowse.Click += btnBrowse_Click;
            btnSave.Location = new Point(166, 160);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(100, 23);
            btnSave.Text = "ذخیره";
            btnSave.Click += btnSave_Click;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(272, 160);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 23);
            btnClose.Text = "انصراف";
            AcceptButton = btnSave;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 195);
            Controls.Add(groupBox1);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutoBackupForm";
            Text = "پشتیبان گیری خودکار";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)numDays).EndInit();
            ResumeLayout(false);
        }
    }
}
