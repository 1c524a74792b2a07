using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    public partial class TransferAddForm : LocalForm
    {
        private int _ID;
        private List<Bank> _listBank;

        public TransferAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public TransferAddForm(Transfer info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            ViewInfo(info);
        }

        private void InitialForm()
        {
            if (Utils.DisplayData.EnterDateLanguage == 1)
                _edtDate.UsePersianFormat = false;
            _edtDate.Value = DateTime.Today;

            _listBank = Bank.GetList();
            FormHelper.FillComboBox(_listBank, ref _cmbBank1);
            FormHelper.FillComboBox(_listBank, ref _cmbBank2);
        }

        private void TransferAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
                ViewInfo(Transfer.Get(_ID));
        }

        private void ViewInfo(Transfer a)
        {
            _cmbBank1.SelectedIndex = FormHelper.IndexOfId(a.BankInfo1.ID, _listBank.ToArray());
            _cmbBank2.SelectedIndex = FormHelper.IndexOfId(a.BankInfo2.ID, _listBank.ToArray());
            _edtDate.Value = a.Date;
            _txtPrice.Text = a.Price.ToString();
            _txtDesc.Text = a.Desc;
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

            Transfer a = new Transfer(_ID, "")
            {
                BankInfo1 = _listBank[_cmbBank1.SelectedIndex],
                BankInfo2 = _listBank[_cmbBank2.SelectedIndex],
                Date = _edtDate.Value.Value,
                Price = _txtPrice.GetValue(),
                Desc = _txtDesc.Text
            };
            if (_ID == 0)
                Transfer.Insert(a);
            else
                Transfer.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "_cmbBank1":
                case "_cmbBank2":
                    e.PerformDefault = false;
                    if (((ComboBox)e.Control).SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;

                case "_txtPrice":
                    e.PerformDefault = false;
                    if (_txtPrice.GetValue() <= 0)
                    {
                        e.ErrorString = "مبلغ باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                    }
                    break;

                case "_edtDate":
                    e.PerformDefault = false;
                    if (_edtDate.Value.HasValue == false)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
