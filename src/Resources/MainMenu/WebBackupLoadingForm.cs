/*
 * Zips the Access database into a timestamped archive and sends it either to an FTP server or as
 * an email attachment over SMTP, showing progress in a small borderless dialog. The constructor
 * that is called sets serviceName, and the timer tick handler switches on that value. The FTP
 * upload runs in the tick handler itself and moves the bar after each chunk. The mail path sends
 * asynchronously and finishes in MailSendCompleted. Either way the dialog closes with OK on
 * success or Cancel on failure, and message boxes appear only when manual is true.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ValdaLor.Controls;
using System.Net;
using System.Net.Mail;
using System.IO;
using Ionic.Zip;
using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using PersianFormatting;

namespace GalsaVia.Backup {
    public class WebBackupLoadingForm : LocalForm {

        // متغیرها
        private String serviceName;
        private String site;
        private Int32 port;
        private Boolean ssl;
        private String user;
        private String pass;
        private String mailSender;
        private String mailReceiver;
        private String fileName;
        /// <summary>
        /// When false the backup runs silently: no message box is shown on success or on failure,
        /// though DialogResult is still set.
        /// </summary>
        private Boolean manual;

        // دیزاینر
        private System.ComponentModel.IContainer components;
        private ProgressBar proLoading;
        private Timer timAutoClose;

        // سازنده کلاس
        public WebBackupLoadingForm(String site, String user, String pass, Boolean manual) {
            InitializeComponent();

            serviceName = "Ftp";
            this.user = user;
            this.pass = pass;

            if (site.ToLower().StartsWith("ftp://")) {
                this.site = site;
            } else {
                this.site = "ftp://" + site;
            }

            // Without the trailing slash, site + fileName would merge the last folder name with
            // the archive name.
            if (!this.site.EndsWith("/")) {
                this.site += "/";
            }

            this.manual = manual;
        }

        // سازنده کلاس
        public WebBackupLoadingForm(String smtpServer, Int32 port, Boolean ssl, String user, String pass, String mailSender, String mailReceiver, Boolean manual) {

            InitializeComponent();

            serviceName = "Smtp";
            // The site field is reused to hold the SMTP host; port, ssl and the two mail addresses
            // are used only by the mail path.
            this.site = smtpServer;
            this.port = port;
            this.ssl = ssl;
            this.user = user;
            this.pass = pass;
            this.mailSender = mailSender;
            this.mailReceiver = mailReceiver;
            this.manual = manual;
        }

        // هنگام بارگذاری پنجره
        private void LoadingForm(Object sender, EventArgs e) {
            this.proLoading.Value = 0;
            // Maximum 1 lets MailSendCompleted fill the bar by setting Value to 1; the FTP path
            // replaces it with the archive length.
            this.proLoading.Maximum = 1;
            // With the 1000 ms interval, work begins about one second after the form loads, so the
            // dialog is visible before the upload blocks.
            this.timAutoClose.Start();
        }

        // آغاز به تصویربرداری از بانک اطلاعاتی
        private String StartSnapshot() {
            // The archive name is the software name, the current time in BackupNameFormat and the
            // backup extension; Spec.BackupFile is prepended as a plain string, acting as a path
            // prefix.
            String fileName = Spec.SoftwareName + "-" + DateTime.Now.ToString(Spec.BackupNameFormat) + "." + Spec.BackupExtension;

            using (ZipFile zip = new ZipFile()) {
                String dbPath = Path.Combine(Spec.CurrentDirectory, Spec.DBName + ".mdb");
                // An empty directory puts the .mdb at the root of the archive.
                zip.AddFile(dbPath, "");
                zip.Save(Spec.BackupFile + fileName);
            }
            return fileName;
        }

        // ارسال تصویر بانک اطلاعاتی به فتپ سرور
        private void FtpSendBackup(String site, String user, String pass) {

            // Kept in the field so the log entries and the attachment path can reuse the same
            // name.
            fileName = StartSnapshot();

            FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create(site + fileName);
            ftpReq.Credentials = new NetworkCredential(user, pass);
            ftpReq.Method = WebRequestMethods.Ftp.UploadFile;
            ftpReq.KeepAlive = true;
            ftpReq.UseBinary = true;

            using (FileStream stream = File.OpenRead(Spec.BackupFile + fileName)) {

                using (Stream requestStream = ftpReq.GetRequestStream()) {
                    proLoading.Invoke(new MethodInvoker(delegate { proLoading.Maximum = (Int32)stream.Length; }));

                    // Copies in 10240-byte chunks; e.g. a 25000-byte archive is written as 10240,
                    // 10240 and 4520 bytes, and the bar reads 10240, 20480 and then 25000.
                    byte[] bytes = new byte[10240];
                    int readLength;
                    while ((readLength = stream.Read(bytes, 0, bytes.Length)) > 0) {

                        requestStream.Write(bytes, 0, readLength);
                        proLoading.Invoke(new MethodInvoker(delegate { proLoading.Value = (Int32)stream.Position; }));
                    }
                }
            }
        }

        // ارسال تصویر بانک اطلاعاتی به ایمیل
        private void MailSendBackup(String smtpServer, Int32 port, Boolean ssl, String user, String pass, String mailSender, String mailReceiver) {

            fileName = StartSnapshot();

            MailMessage mail = new MailMessage();

            // Address parsing and attachment opening happen before SendAsync, so failures here
            // reach the catch in AutoFtpSendBackup rather than e.Error.
            mail.To.Add(mailReceiver);
            mail.From = new MailAddress(mailSender);

            String time = PersianFormatter.LocalizeDateTime(DateTime.Now);
            mail.Subject = "نسخه پشتیبان " + Spec.SoftwareNameFa + " شرکت نمونه - زمان: " + time;
            String body = @"<div style=""font-family:Tahoma;text-align:right;width:100%;direction: rtl;""><b>نسخه پشتیبان در تاریخ " + time + " با نام زیر ایجاد گردیده است: </b><br />" + Spec.SoftwareNameFa + @"<br /> شرکت نمونه<br />";
            mail.Body = body;
            mail.IsBodyHtml = true;
            mail.Attachments.Add(new System.Net.Mail.Attachment(Spec.BackupFile + this.fileName));
            
            SmtpClient smtp = new SmtpClient(smtpServer, port);
            smtp.Credentials = new NetworkCredential(user, pass);
            smtp.EnableSsl = ssl;
            smtp.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(MailSendCompleted);
            // Returns at once; the dialog stays open until MailSendCompleted runs. The user token
            // is not read by the handler.
            smtp.SendAsync(mail, "AsyncTest");

        }

        // هنگام پایان یافتن ارسال ایمیل
        private void MailSendCompleted(Object sender, AsyncCompletedEventArgs e) {

            // Switching back from marquee and setting Value to the Maximum of 1 shows a full bar
            // before closing.
            proLoading.Style = ProgressBarStyle.Blocks;
            proLoading.Value = 1;

            if (e.Error != null) {
                if (manual) {
                    MessageBoxFa.Show("عملیات نسخه پشتیبانی با خطای زیر روبرو شده است، " + e.Error.Message, "خطای نسخه پشتیبان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                DialogResult = DialogResult.Cancel;
                Close();
            } else {
                // The log entry is written only after a successful send, recording the receiver
                // and the archive name.
                Log.Insert(new Log {

                    Name = manual ? "تهیه نسخه پشتیبان - ایمیل" : "تهیه خودکار نسخه پشتیبان - ایمیل",
                    Type = 1,
                    Desc = mailReceiver + " - " + fileName + " - ارسال گردید"
                });

                if (manual) {
                    MessageBoxFa.Show("عملیات ارسال نسخه پشتیبان با موفقیت انجام گردیده است.", "موفقیت آمیز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }


        // هنگام ارسال خودکار نسخه پشتیبان بانک اطلاعاتی روی سرور فتپ با موفقیت
        private void AutoFtpSendBackup(Object sender, EventArgs e) {
            // Stopping first makes the handler run once; a second tick would start another backup.
            timAutoClose.Stop();
            try {
                switch (serviceName) {
                    case "Ftp":

                        FtpSendBackup(site, user, pass);

                        if (manual) {

                            Log.Insert(new Log {

                                Name = manual ? "تهیه نسخه پشتیبان - فتپ" : "تهیه خودکار نسخه پشتیبان - فتپ",
                                Type = 1,
                                Desc = site + fileName
                            });
                            MessageBoxFa.Show(@"عملیات تهیه نسخه پشتیبان روی فتپ سرور با موفقیت به پایان رسیده است.", "موفقیت آمیز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        }
                        DialogResult = DialogResult.OK;
                        Close();
                        break;

                    case "Smtp":
                        // Mail sending reports no byte progress, so an indeterminate marquee is
                        // shown instead.
                        proLoading.Style = ProgressBarStyle.Marquee;
                        MailSendBackup(site, port, ssl, user, pass, mailSender, mailReceiver);
                        break;
                }
            } catch (Exception) {
                if(manual) {
                    MessageBoxFa.Show(@"سرور فتپ فعال میباشد؛ امکان ارسال نسخه پشتیبان روی فتپ سرور وجود ندارد.", "خطای نسخه پشتیبان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        // بازسازی تسکین دهنده (دیسپوز) پنجره
        protected override void Dispose(Boolean disposing) {
            // The timer was created in the components container, so disposing the container
            // releases it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // حالت طراحی
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBackupLoadingForm));
            this.proLoading = new System.Windows.Forms.ProgressBar();
            this.timAutoClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // proLoading
            // 
            this.proLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proLoading.Location = new System.Drawing.Point(0, 0);
            this.proLoading.Name = "proLoading";
            this.proLoading.Size = new System.Drawing.Size(384, 41);
            this.proLoading.Step = 1;
            this.proLoading.TabIndex = 2;
            // 
            // timAutoClose
            // 
            this.timAutoClose.Interval = 1000;
            this.timAutoClose.Tick += new System.EventHandler(this.AutoFtpSendBackup);
            // 
            // WebBackupLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 41);
            this.ControlBox = false;
            this.Controls.Add(this.proLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebBackupLoadingForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.LoadingForm);
            this.ResumeLayout(false);
        }
    }
}
