using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    // Pays a cost bill: from a bank account (the first account, the cash box, is type 1, the others 2) or otherwise (type 4).
    public partial class CostPayForm : LocalForm
    {
        private int _ID;
        private List<CostTypeCharge> _listType;
        private List<Bank> _listBank;

        public CostPayForm(int id)
        {
            InitializeComponent();
            _ID = id;
        }

        private void CostPayForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                _edtDate.UsePersianFormat = false;
                _edtPayDate.UsePersianFormat = false;
            }
            _edtPayDate.Value = DateTime.Today;

            _listType = CostTypeCharge.GetList();
            FormHelper.FillComboBox(_listType, ref _cmbCostType);
            _listBank = Bank.GetList();
            FormHelper.FillComboBox(_listBank, ref _cmbBank);
            if (_cmbBank.Items.Count > 0)
                _cmbBank.SelectedIndex = 0;
            _cmbPayMethod.SelectedIndex = 0;

            CostCharge cost = CostCharge.Get(_ID);
            _cmbCostType.SelectedIndex = FormHelper.IndexOfId(cost.CostTypeInfo.ID, _listType.ToArray());
            _edtDate.Value = cost.Date;
            _txtPrice.Text = cost.Price.ToString();
        }

        private void _cmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            _cmbBank.Enabled = _lblBank.Enabled = _cmbPayMethod.SelectedIndex == 0;
        }

        private void _chkSameDate_CheckedChanged(object sender, EventArgs e)
        {
            if (_chkSameDate.Checked)
                _edtPayDate.Value = _edtDate.Value;
            _edtPayDate.Enabled = !_chkSameDate.Checked;
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (_validator.Validate() == false)
                return;

            int type = 4;
            Bank bank = new Bank(-1, "");
            if (_cmbPayMethod.SelectedIndex == 0)
            {
                bank = _listBank[_cmbBank.SelectedIndex];
                type = _cmbBank.SelectedIndex == 0 ? 1 : 2;
            }

            CostCharge.UpdatePay(new CostCharge(_ID, "") { PayDate = _edtPayDate.Value.Value, IsPaid = true, Type = type, BankInfo = bank });
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "_cmbBank":
                    e.PerformDefault = false;
                    if (_cmbPayMethod.SelectedIndex == 0 && _cmbBank.SelectedIndex == -1)
                    {
                        e.ErrorString = "لطفا بانک را انتخاب نمایید.";
                        e.ValidateOK = false;
                    }
                    break;

                case "_edtPayDate":
                    e.PerformDefault = false;
                    if (_edtPayDate.Value.HasValue == false)
                    {
                        e.ErrorString = "لطفا تاریخ پرداخت را وارد نمایید.";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
