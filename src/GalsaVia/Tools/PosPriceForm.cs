using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Tools
{
    // Sends an amount to a card reader, apart from any receipt (the tools menu's POS sale).
    public partial class PosPriceForm : LocalForm
    {
        private List<Pos> poss;

        public PosPriceForm()
        {
            InitializeComponent();
        }

        private void PosPriceForm_Load(object sender, EventArgs e)
        {
            poss = Pos.GetList(true, true);
            if (poss.Count == 0)
            {
                MessageBoxFa.Show("هیچ دستگاه پوز فعالی ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            foreach (Pos pos in poss)
                cmbPos.Items.Add(pos.Name);
            cmbPos.SelectedIndex = 0;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            ttMain.Show("لطفا منتظر پاسخ دستگاه پوز باشید...", btnSend, new Point(btnSend.Width / 2, btnSend.Height / 2), 5000);
            btnSend.Enabled = false;
            var pos = Pos.CreateCopy(poss[cmbPos.SelectedIndex]);
            pos.ResultReceived += PosResult;
            pos.PosSend(txtPrice.GetValue());
        }

        private void PosResult(string result)
        {
            this.ShowPosResult(ttMain, result, btnSend);
            btnSend.SetEnabled(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (txtPrice.Text == "" || txtPrice.GetValue() <= 0)
                {
                    e.ErrorString = "مبلغ باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
