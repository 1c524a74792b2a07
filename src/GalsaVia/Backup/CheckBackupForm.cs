using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalsaVia.Data;
using ValdaLor.Code;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Backup
{
    // Opened by MainForm's load when a backup is due: with the automatic backups on it makes them (DBUtils.AutoBackUpDB*)
    // and closes; otherwise it reminds the user of the last backup and offers to make one or to set the automatic backup.
    public class CheckBackupForm : LocalForm
    {
        private IContainer components;
        private Label lblMessage;
        private Button btnBackup;
        private Button btnAuto;
        private Button btnLater;

        public CheckBackupForm()
        {
            InitializeComponent();
            DateTime last = Utils.DisplayData.LastBackup;
            lblMessage.Text = last == DateTime.MinValue
                ? "تاکنون از اطلاعات نرم افزار نسخه پشتیبان تهیه نشده است."
                : "آخرین نسخه پشتیبان در تاریخ " + PersianFormatter.ToPersianDate(last) + " (" + (int)(DateTime.Today - last.Date).TotalDays + " روز پیش) تهیه شده است.";
            lblMessage.Text += "\r\nبرای جلوگیری از از دست رفتن اطلاعات، از آنها نسخه پشتیبان تهیه کنید.";
        }

        private void CheckBackupForm_Load(object sender, EventArgs e)
        {
            DisplayInfo info = Utils.DisplayData;
            if ((info.BackupAuto || info.BackupWebAuto) && DBUtils.AutoBackUpDB() && DBUtils.AutoBackUpDBWeb())
            {
                DialogResult = DialogResult.OK;
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (new BackupForm().ShowDialog() == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            new AutoBackupForm().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CheckBackupForm));
            lblMessage = new Label();
            btnBackup = new Button();
            btnAuto = new Button();
            btnLater = new Button();
            SuspendLayout();
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(400, 60);
            btnBackup.Location = new Point(282, 80);
            btnBackup.Name = "btnBackup";
            btnBackup.Size = new Size(130, 25);
            btnBackup.Text = "تهیه نسخه پشتیبان";
            btnBackup.Click += btnBackup_Click;
            btnAuto.Location = new Point(146, 80);
            btnAuto.Name = "btnAuto";
            btnAuto.Size = new Size(130, 25);
            btnAuto.Text = "پشتیبان گیری خودکار";
            btnAuto.Click += btnAuto_Click;
            btnLater.DialogResult = DialogResult.Cancel;
            btnLater.Location = new Point(12, 80);
            btnLater.Name = "btnLater";
            btnLater.Size = new Size(128, 25);
            btnLater.Text = "بعدا";
            CancelButton = btnLater;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 117);
            Controls.Add(lblMessage);
            Controls.Add(btnBackup);
            Controls.Add(btnAuto);
            Controls.Add(btnLater);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CheckBackupForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "یادآوری پشتیبان گیری";
            Load += CheckBackupForm_Load;
            ResumeLayout(false);
        }
    }
}
