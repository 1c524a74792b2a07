using System;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // The program: its name, logo, version and publish date.
    public partial class AboutForm : LocalForm
    {
        public AboutForm()
        {
            InitializeComponent();
            Text = "درباره " + Spec.SoftwareNameFa;
            pbLogo.Image = Spec.AboutLogo;
            lblName.Text = Spec.SoftwareNameFa;
            lblVersion.Text = "نسخه " + Spec.Version + " (" + Spec.AssemblyVersion + ")" + (Spec.VersionType == "" ? "" : " " + Spec.VersionType);
            lblDate.Text = "تاریخ انتشار: " + Spec.PublishDate;
            lnkSite.Text = Spec.WebAddress;
            lnkSite.Visible = Spec.WebAddress != "";
        }

        private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Spec.WebAddress);
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
