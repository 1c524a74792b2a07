using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class BankAddForm : LocalForm
    {
        #region Private Properties

        // -1: a new bank
        private int _ID;

        #endregion

        #region Constructors

        public BankAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
        }

        public BankAddForm(Bank info)
        {
            InitializeComponent();
            _ID = -1;
            ViewInfo(info);
        }

        #endregion

        #region Private Methods

        private void BankAddForm_Load(object sender, EventArgs e)
        {
            if (_ID >= 0)
                ViewInfo(Bank.Get(_ID));
        }

        private void ViewInfo(Bank a)
        {
            _txtName.Text = a.Name;
            _txtFirstAmount.Text = a.FirstAmount.ToString();
            _txtNo.Text = a.No;
            _txtCart.Text = a.Cart;
            _txtShaba.Text = a.Shaba;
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

            Bank a = new Bank
            {
                ID = _ID,
                Name = _txtName.Text.Trim(),
                FirstAmount = _txtFirstAmount.GetValue(),
                No = _txtNo.Text,
                Cart = _txtCart.Text,
                Shaba = _txtShaba.Text,
                Desc = _txtDesc.Text
            };
            if (_ID < 0)
                Bank.Insert(a);
            else
                Bank.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == _txtName && _txtName.Text.Trim() != "" && Bank.CheckDuplicate(_ID, _txtName.Text.Trim()))
            {
                e.ErrorString = "بانکی با این نام قبلا ثبت شده است.";
                e.ValidateOK = false;
            }
        }

        #endregion
    }
}
