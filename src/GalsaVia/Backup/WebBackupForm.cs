using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Backup
{
    // Web backup: the FTP server or the mail account a zipped backup is sent to (WebBackupLoadingForm sends it),
    // whether it is sent on its own every how many days (DBUtils.AutoBackUpDBWeb), and a button to send one now.
    public class WebBackupForm : LocalForm
    {
        private IContainer components;
        private RadioButton rdoFtp;
        private RadioButton rdoMail;
        private GroupBox grpFtp;
        private TextBox txtFtpServer;
        private TextBox txtFtpUser;
        private TextBox txtFtpPass;
        private GroupBox grpMail;
        private TextBox txtMailServer;
        private NumericUpDown numPort;
        private CheckBox chkSsl;
        private TextBox txtMailUser;
        private TextBox txtMailPass;
        private TextBox txtSender;
        private TextBox txtReceiver;
        private CheckBox chkAuto;
        private NumericUpDown numDays;
        private Button btnSave;
        private Button btnSend;
        private Button btnClose;

        public WebBackupForm()
        {
            InitializeComponent();
            DisplayInfo info = Utils.DisplayData;
            rdoFtp.Checked = info.BackupWebType == 0;
            rdoMail.Checked = info.BackupWebType != 0;
            txtFtpServer.Text = info.BackupWebFtpServer;
            txtFtpUser.Text = info.BackupWebFtpUser;
            txtFtpPass.Text = info.BackupWebFtpPass;
            txtMailServer.Text = info.BackupWebMailServer;
            numPort.Value = info.BackupWebPort;
            chkSsl.Checked = info.BackupWebSsl;
            txtMailUser.Text = info.BackupWebMailUser;
            txtMailPass.Text = info.BackupWebMailPass;
            txtSender.Text = info.BackupWebMailSender;
            txtReceiver.Text = info.BackupWebMailReceiver;
            chkAuto.Checked = info.BackupWebAuto;
            numDays.Value = info.BackupWebDays;
            Type_CheckedChanged(null, null);
        }

        private void Type_CheckedChanged(object sender, EventArgs e)
        {
            grpFtp.Enabled = rdoFtp.Checked;
            grpMail.Enabled = rdoMail.Checked;
        }

        private bool SaveSettings()
        {
            if (rdoFtp.Checked && txtFtpServer.Text.Trim() == "" || rdoMail.Checked && (txtMailServer.Text.Trim() == "" || txtReceiver.Text.Trim() == "" || txtSender.Text.Trim() == ""))
            {
                MessageBoxFa.Show("نشانی سرور و اطلاعات حساب را کامل وارد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            DisplayInfo info = Utils.DisplayData;
            info.BackupWebType = rdoFtp.Checked ? 0 : 1;
            info.BackupWebFtpServer = txtFtpServer.Text.Trim();
            info.BackupWebFtpUser = txtFtpUser.Text.Trim();
            info.BackupWebFtpPass = txtFtpPass.Text;
            info.BackupWebMailServer = txtMailServer.Text.Trim();
            info.BackupWebPort = (int)numPort.Value;
            info.BackupWebSsl = chkSsl.Checked;
            info.BackupWebMailUser = txtMailUser.Text.Trim();
            info.BackupWebMailPass = txtMailPass.Text;
            info.BackupWebMailSender = txtSender.Text.Trim();
            info.BackupWebMailReceiver = txtReceiver.Text.Trim();
            info.BackupWebAuto = chkAuto.Checked;
            info.BackupWebDays = (int)numDays.Value;
            info.SaveValues();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!SaveSettings())
                return;
            MessageBoxFa.Show("تنظیمات پشتیبان گیری اینترنتی ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!SaveSettings())
                return;
            DisplayInfo info = Utils.DisplayData;
            Directory.CreateDirectory(Spec.BackupFile);
            WebBackupLoadingForm loading = info.BackupWebType == 0
                ? new WebBackupLoadingForm(info.BackupWebFtpServer, info.BackupWebFtpUser, info.BackupWebFtpPass, true)
                : new WebBackupLoadingForm(info.BackupWebMailServer, info.BackupWebPort, info.BackupWebSsl, info.BackupWebMailUser, info.BackupWebMailPass, info.BackupWebMailSender, info.BackupWebMailReceiver, true);
            loading.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static void AddField(Control parent, string title, Control field, int y)
        {
            parent.Controls.Add(new Label { Text = title, Location = new Point(250, y + 3), AutoSize = true });
            field.Location = new Point(15, y);
            field.Size = new Size(225, 21);
            parent.Controls.Add(field);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WebBackupForm));
            rdoFtp = new RadioButton { Name = "rdoFtp", Text = "فتپ سرور (FTP)", AutoSize = true, Location = new Point(230, 12) };
            rdoMail = new RadioButton { Name = "rdoMail", Text = "ایمیل", AutoSize = true, Location = new Point(100, 12) };
            grpFtp = new GroupBox { Name = "grpFtp", Text = "فتپ سرور", Location = new Point(12, 40), Size = new Size(360, 115) };
            txtFtpServer = new TextBox { Name = "txtFtpServer", RightToLeft = RightToLeft.No };
            txtFtpUser = new TextBox { Name = "txtFtpUser", RightToLeft = RightToLeft.No };
            txtFtpPass = new TextBox { Name = "txtFtpPass", RightToLeft = RightToLeft.No, UseSystemPasswordChar = true };
            grpMail = new GroupBox { Name = "grpMail", Text = "ایمیل", Location = new Point(12, 160), Size = new Size(360, 230) };
            txtMailServer = new TextBox { Name = "txtMailServer", RightToLeft = RightToLeft.No };
            numPort = new NumericUpDown { Name = "numPort", Maximum = 65535, RightToLeft = RightToLeft.No };
            chkSsl = new CheckBox { Name = "chkSsl", Text = "اتصال امن (SSL)" };
            txtMailUser = new TextBox { Name = "txtMailUser", RightToLeft = RightToLeft.No };
            txtMailPass = new TextBox { Name = "txtMailPass", RightToLeft = RightToLeft.No, UseSystemPasswordChar = true };
            txtSender = new TextBox { Name = "txtSender", RightToLeft = RightToLeft.No };
            txtReceiver = new TextBox { Name = "txtReceiver", RightToLeft = RightToLeft.No };
            chkAuto = new CheckBox { Name = "chkAuto", Text = "ارسال خودکار هر چند روز یک بار:", AutoSize = true, Location = new Point(170, 402) };
            numDays = new NumericUpDown { Name = "numDays", Maximum = 365, RightToLeft = RightToLeft.No, Location = new Point(27, 400), Size = new Size(100, 21) };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره", Location = new Point(166, 435), Size = new Size(100, 25) };
            btnSend = new Button { Name = "btnSend", Text = "ارسال نسخه پشتیبان", Location = new Point(12, 435), Size = new Size(148, 25) };
            btnClose = new Button { Name = "btnClose", Text = "بازگشت", Location = new Point(272, 435), Size = new Size(100, 25), DialogResult = DialogResult.Cancel };
            SuspendLayout();
            AddField(grpFtp, "نشانی سرور:", txtFtpServer, 20);
            AddField(grpFtp, "نام کاربری:", txtFtpUser, 50);
            AddField(grpFtp, "رمز عبور:", txtFtpPass, 80);
            AddField(grpMail, "سرور SMTP:", txtMailServer, 20);
            AddField(grpMail, "درگاه:", numPort, 50);
            AddField(grpMail, "", chkSsl, 80);
            AddField(grpMail, "نام کاربری:", txtMailUser, 110);
            AddField(grpMail, "رمز عبور:", txtMailPass, 140);
            AddField(grpMail, "فرستنده:", txtSender, 170);
            AddField(grpMail, "گیرنده:", txtReceiver, 200);
            rdoFtp.CheckedChanged += Type_CheckedChanged;
            rdoMail.CheckedChanged += Type_CheckedChanged;
            btnSave.Click += btnSave_Click;
            btnSend.Click += btnSend_Click;
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 472);
            Controls.AddRange(new Control[] { rdoFtp, rdoMail, grpFtp, grpMail, chkAuto, numDays, btnSave, btnSend, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WebBackupForm";
            Text = "پشتیبان گیری اینترنتی";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
