using System;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Forms
{
    // Tells of a new version of the program and opens its download page.
    public class UpdateForm : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly Button btnDownload = new Button();

        public UpdateForm(bool auto)
        {
            Text = "بروزرسانی برنامه";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(360, 120);
            bool hasNew = auto || UpdateChecker.HasNewVersion(typeof(UpdateForm).Assembly.GetName().Version);
            lblMessage.SetBounds(10, 10, 340, 60);
            lblMessage.Text = hasNew
                ? "نسخه جدید برنامه (" + UpdateChecker.LatestVersion + ") آماده دریافت است"
                : "برنامه شما به روز است";
            btnDownload.SetBounds(130, 80, 100, 28);
            btnDownload.Text = hasNew ? "دریافت" : "بستن";
            btnDownload.Click += (s, e) =>
            {
                if (hasNew)
                    Process.Start(Spec.UpdateAddress);
                Close();
            };
            Controls.Add(lblMessage);
            Controls.Add(btnDownload);
        }
    }
}
