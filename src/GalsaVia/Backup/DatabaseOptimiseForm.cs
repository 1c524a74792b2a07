using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalsaVia.Data;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Backup
{
    // Compacts the database file (what Access's "compact and repair" did; VACUUM through the database engine),
    // after a backup of it, and shows its size before and after.
    public class DatabaseOptimiseForm : LocalForm
    {
        private IContainer components;
        private Label lblDesc;
        private Label lblResult;
        private Button btnOptimise;
        private Button btnClose;

        public DatabaseOptimiseForm()
        {
            InitializeComponent();
        }

        private static string DBFile
        {
            get { return Path.Combine(Spec.CurrentDirectory, Spec.DBName + ".mdb"); }
        }

        private void btnOptimise_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            long before = new FileInfo(DBFile).Length;
            try
            {
                DBUtils.GetBackupName(BackupTypes.PreA, "Optimise");
                Utils.OpenConnection();
                DBUtils.ExExecNonQueryCmd("VACUUM");
                Db.DbSoft.Close();
            }
            catch (Exception ex)
            {
                if (Db.DbSoft.State == System.Data.ConnectionState.Open)
                    Db.DbSoft.Close();
                Cursor = Cursors.Default;
                MessageBoxFa.Show("خطا در بهینه سازی پایگاه داده: " + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Cursor = Cursors.Default;
            long after = new FileInfo(DBFile).Length;
            lblResult.Text = "حجم پایگاه داده: " + (before / 1024).ToString("#,0") + " کیلوبایت ← " + (after / 1024).ToString("#,0") + " کیلوبایت";
            btnOptimise.Enabled = false;
            MessageBoxFa.Show("پایگاه داده با موفقیت بهینه سازی شد.", "بهینه سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DatabaseOptimiseForm));
            lblDesc = new Label();
            lblResult = new Label();
            btnOptimise = new Button();
            btnClose = new Button();
            SuspendLayout();
            lblDesc.Location = new Point(12, 12);
            lblDesc.Name = "lblDesc";
            lblDesc.Size = new Size(360, 45);
            lblDesc.Text = "فضای خالی مانده از اطلاعات حذف شده از پایگاه داده جمع می شود و فایل آن فشرده می گردد. پیش از آن نسخه پشتیبان تهیه می شود.";
            lblResult.Location = new Point(12, 60);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(360, 20);
            btnOptimise.Location = new Point(166, 90);
            btnOptimise.Name = "btnOptimise";
            btnOptimise.Size = new Size(100, 23);
            btnOptimise.Text = "بهینه سازی";
            btnOptimise.Click += btnOptimise_Click;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(272, 90);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 23);
            btnClose.Text = "بازگشت";
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 125);
            Controls.Add(lblDesc);
            Controls.Add(lblResult);
            Controls.Add(btnOptimise);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DatabaseOptimiseForm";
            Text = "بهینه سازی پایگاه داده";
            ResumeLayout(false);
        }
    }
}
