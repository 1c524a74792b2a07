using System;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // What changed in each version of the program (the edition's history in Spec).
    public partial class HistoryForm : LocalForm
    {
        public HistoryForm()
        {
            InitializeComponent();
            Text = "پیشینه به روز رسانی های " + Spec.SoftwareNameFa;
            txtHistory.Text = Spec.GetHistory();
            txtHistory.Select(0, 0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
