using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    // Also the creditor's form (CreditorAddForm): the entity is read and saved through ViewEntry and Save.
    public partial class DebtorAddForm : LocalForm
    {
        #region Private Properties

        private int _ID;
        private List<Person> _listPerson;

        #endregion

        #region Constructors

        public DebtorAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public DebtorAddForm(Debtor info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            ViewInfo(info.PersonInfo, info.Date, info.Price, info.Desc);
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

        private void DebtorAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
                ViewEntry(_ID);
        }

        protected virtual void ViewEntry(int id)
        {
            Debtor a = Debtor.Get(id);
            ViewInfo(a.PersonInfo, a.Date, a.Price, a.Desc);
        }

        protected void ViewInfo(Person person, DateTime date, double price, string desc)
        {
            _cmbPerson.SelectedIndex = FormHelper.IndexOfId(person.ID, _listPerson.ToArray());
            _edtDate.Value = date;
            _txtPrice.Text = price.ToString();
            _txtDesc.Text = desc;
        }

        protected void SetTitles(string text, string group)
        {
            Text = text;
            _grpInfo.Text = group;
        }

        protected virtual void Save(int id, Person person, DateTime date, double price, string desc)
        {
            Debtor a = new Debtor(id, "") { PersonInfo = person, Date = date, Price = price, Desc = desc };
            if (id == 0)
                Debtor.Insert(a);
            else
                Debtor.Update(a);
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

            Save(_ID, _listPerson[_cmbPerson.SelectedIndex], _edtDate.Value.Value, _txtPrice.GetValue(), _txtDesc.Text);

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
