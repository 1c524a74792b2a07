/*
 * Records a payment to a person, either as a new entry or by editing an existing one. Each
 * constructor first calls InitialForm to fill the person and bank lists; if no person exists it
 * stops early, and the Load handler then closes the form. With a non-zero id, Load reads that
 * payment and shows it through ViewInfo, while the Pay constructor shows the given values but
 * keeps id 0, so saving inserts a new row. On OK the validator checks each required field, and the
 * selected combo indexes then pick entries from _listPerson and _listBank to build the saved Pay.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using GalsaVia.Framework;
using GalsaVia.Helpers;
using ValdaLor.Forms;
using ValdaLor.Bases;
using ValdaLor.Controls;
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Code;

namespace GalsaVia.Financial
{
    public partial class PayAddForm : LocalForm
    {
        #region Private Properties

        /// <summary>
        /// Zero means a new payment; any other value is the id being edited and makes OK call
        /// Update instead of Insert.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The person combo's SelectedIndex indexes this list directly, so its order must match the
        /// combo items.
        /// </summary>
        private List<Person> _listPerson;
        /// <summary>
        /// The bank combo's SelectedIndex indexes this list directly in the same way.
        /// </summary>
        private List<Bank> _listBank;

        #endregion

        #region Constructors

        public PayAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public PayAddForm(Pay info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            // Skipped when InitialForm returned early, because the lists that ViewInfo searches
            // were never filled.
            if (_listPerson != null && _listPerson.Count > 0)
                ViewInfo(info);
        }

        #endregion


        #region Private Methods

        private void InitialForm()
        {
            // The designer turns Persian format on, so it is switched off here only for English
            // date entry.
            if (DisplayData.EnterDateLanguage == LanguageType.English)
                _edtPayDate.UsePersianFormat = false;

            _edtPayDate.Value = DateTime.Today;

            _listPerson = Person.GetList();
            if (_listPerson == null || _listPerson.Count == 0)
            {
                MessageBoxFa.Show("هیچ شخصی در سامانه ثبت نشده است", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                // Returning here leaves _listBank unset; PayAddForm_Load then sees the empty
                // person list and closes the form.
                return;
            }
            FormHelper.FillPersonComboBox(ref _cmbPerson, _listPerson);

            _listBank = Bank.GetList();
            FormHelper.FillComboBox<Bank>(_listBank, ref _cmbBank);

            // Preselects the first bank so the required bank check passes even if the user never
            // opens the list.
            if (_cmbBank.Items.Count > 0)
                _cmbBank.SelectedIndex = 0;
        }

        private void PayAddForm_Load(object sender, EventArgs e)
        {
            if (_listPerson == null || _listPerson.Count == 0)
            {
                this.Close();
                return;
            }
            if (_ID != 0)
            {
                Pay info = Pay.Get(_ID);
                ViewInfo(info);
            }
        }

        private void ViewInfo(Pay a)
        {
            // IndexOfId turns the stored id into a list position, which is also the combo
            // position.
            _cmbPerson.SelectedIndex = FormHelper.IndexOfId(a.PersonInfo.ID, _listPerson.ToArray());
            _pMoney.Text = a.Price.ToString();
            _edtPayDate.Value = a.Date;
            _pDesc.Text = a.Desc;
            _cmbBank.SelectedIndex = FormHelper.IndexOfId(a.BankInfo.ID, _listBank.ToArray());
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

            int tType = 2;
            if (_listBank[_cmbBank.SelectedIndex].ID == 0) // بانک پیش فرض صندوق در نظر گرفته شده است
                tType = 1;

            // The new Person and Bank carry only the ID and name copied from the selected entries;
            // Date.Value is safe to read because the validator has already required a date.
            Pay a = new Pay(0, "")
            {
                PersonInfo = new Person(_listPerson[_cmbPerson.SelectedIndex].ID, _listPerson[_cmbPerson.SelectedIndex].Name),
                Date = _edtPayDate.Value.Value,
                Price = _pMoney.GetValue(),
                Desc = _pDesc.Text,
                Type = tType ,
                BankInfo = new Bank(_listBank[_cmbBank.SelectedIndex].ID, _listBank[_cmbBank.SelectedIndex].Name)
            };
            if (_ID == 0)
                Pay.SendSMS(Pay.Insert(a), true);
            else
            {
                a.ID = _ID;
                Pay.Update(a);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _btnAdd_Click(object sender, EventArgs e)
        {
            // The club software group opens the person form with type "0"; every other group
            // passes an empty type.
            string sPersonType = Spec.SoftwareGroup == Constants.SoftwareGroups.Club ? "0" : "" ;
            PersonAddForm form = new PersonAddForm(0, sPersonType);
            if (form.ShowDialog() == DialogResult.OK)
            {
                _listPerson = Person.GetList();
                FormHelper.FillPersonComboBox(ref _cmbPerson, _listPerson);
                // Relies on the newly added person being last in the reloaded list.
                _cmbPerson.SelectedIndex = (_cmbPerson.Items.Count - 1); // انتخاب آخرین آیتم
            }
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Cases match each control's Name property, so the bank combo is found as
            // "_cmbBankName", the name set in the designer, not its field name.
            switch (e.Control.Name)
            {
                case "_cmbPerson":
                    e.PerformDefault = false;
                    // Empty text means nothing was chosen; non-empty text with SelectedIndex -1
                    // means typed text that matches no listed person.
                    if (_cmbPerson.Text == "")
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    else if (_cmbPerson.SelectedIndex == -1)
                    {
                        e.ErrorString = "این شخص در سامانه در دسترس نمی باشد . لطفا مجددا بررسی کرده و از لیست افراد دنبال اشتراک کنید";
                        e.ValidateOK = false;
                    }
                    break;

                case "_pMoney":
                    e.PerformDefault = false;
                    // An empty box and an amount of zero get separate messages; negative input is
                    // already refused because AcceptNegative is off.
                    if (_pMoney.Text == "")
                    {
                        e.ErrorString = "ثبت این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    else if (_pMoney.GetValue() <= 0)
                    {
                        e.ErrorString = "مبلغ پرداختی باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                    }
                    break;

                case "_cmbBankName":
                    e.PerformDefault = false;
                    if (_cmbBank.SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;

                case "_edtPayDate":
                    e.PerformDefault = false;
                    if (_edtPayDate.Value.HasValue == false)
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
