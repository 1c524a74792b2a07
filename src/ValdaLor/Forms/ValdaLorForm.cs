using System;
using System.Diagnostics;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Forms
{
    // The maker of the program.
    public partial class ValdaLorForm : LocalForm
    {
        public ValdaLorForm()
        {
            InitializeComponent();
            pbLogo.Image = Spec.AboutLogo;
            lblProduct.Text = Spec.SoftwareNameFa + " محصول ValdaLor است.";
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
