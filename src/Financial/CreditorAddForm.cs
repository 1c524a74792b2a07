using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    public partial class CreditorAddForm : LocalForm
    {
        #region Private Properties

        private int _ID;
        private List<Person> _listPerson;

        #endregion

        #region Constructors

        public CreditorAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public CreditorAddForm(Creditor info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            ViewInfo(info);
        }

        #endregion

        #region Private Methods

        private void InitialForm()
        {
            if (Utils.DisplayData.DateLanguage == 1)
                _edtDate.UsePersianFormat = false;
            _edtDate.Value = DateTime.Today;

            _listPerson = Person.GetList();
            FormHelper.FillPersonComboBox(ref _cmbPerson, _listPerson);
        }

        private void CreditorAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
                ViewInfo(Creditor.Get(_ID));
        }

        private void ViewInfo(Creditor a)
        {
            _cmbPerson.SelectedIndex = FormHelper.IndexOfId(a.PersonInfo.ID, _listPerson.ToArray());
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

            Creditor a = new Creditor(_ID, "")
            {
                PersonInfo = _listPerson[_cmbPerson.SelectedIndex],
                Date = _edtDate.Value.Value,
                Price = _txtPrice.GetValue(),
                Desc = _txtDesc.Text
            };
            if (_ID == 0)
                Creditor.Insert(a);
            else
                Creditor.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "_cmbPerson":
                    e.PerformDefault = false;
                    if (_cmbPerson.SelectedIndex == -1)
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

        #endregion
    }
}
