using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace GalsaVia.Activation
{
    // Shows a help page (or the registration's answer) of the activation form, given as HTML.
    public partial class ActivationHelpForm : LocalForm
    {
        public ActivationHelpForm(string html)
        {
            InitializeComponent();
            browser.DocumentText = html;
        }

        public string Html
        {
            get { return browser.DocumentText; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
