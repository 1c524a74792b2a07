using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace GalsaVia.Activation
{
    // The code of the sales agent the customer buys through; empty when there is none.
    public partial class ActivationAgentForm : LocalForm
    {
        public ActivationAgentForm()
        {
            InitializeComponent();
        }

        public string AgentCode
        {
            get { return txtAgentCode.Text.Trim(); }
            set { txtAgentCode.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
