/*
 * Records one credit with a shared date, price and description for several people at once. On
 * load, the group combo gets a leading entry with ID 0 followed by the stored groups, and the
 * checked list is filled with every person; the form closes if there are none. Changing the group
 * reloads _listPerson, so checked indices always point into the list currently shown. Saving
 * validates through validator_ValidatePro, collects the checked people and passes them with one
 * Creditor to Creditor.InsertGroup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Controls;
using static ValdaLor.Code.Utils;
using ValdaLor.Code.Win32;
using ValdaLor.Code.Helpers;
using ValdaLor.EasyExcel;
using ValdaLor.EasyExcel.Types;

namespace GalsaVia.Financial
{
    public partial class CreditorGroupAddForm : LocalForm
    {
        #region Fileds

        /// <summary>
        /// Position i in this list matches item i of comb_Group, because the combo is filled from
        /// it in order; index 0 holds the placeholder group with ID 0.
        /// </summary>
        private List<PersonGroup> _listGroup = new List<PersonGroup>();

        /// <summary>
        /// People currently shown in the checked list; at save time, checked indices are used as
        /// positions in this list.
        /// </summary>
        List<Person> _listPerson;

        #endregion

        #region Constructors

        public CreditorGroupAddForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void Bell_Add_Group_Credit_Load(object sender, EventArgs e)
        {
            // A setting of 1 turns off the Persian date format.
            if(DisplayData.EnterDateLanguage == 1)
                easyDate_Date.UsePersianFormat = false;

            easyDate_Date.Value = DateTime.Today;

            _listGroup.Add(new PersonGroup(0, "همه"));
            _listGroup.AddRange(PersonGroup.GetList());
            
            foreach (PersonGroup o in _listGroup)
            {
                comb_Group.Items.Add(o.Name);
            }

            // Moving the selection from none to 0 raises comb_Group_SelectedIndexChanged, which
            // loads all people before the load below.
            comb_Group.SelectedIndex = 0;

            _listPerson = Person.GetList();
            if (_listPerson == null || _listPerson.Count == 0)
            {
                MessageBoxFa.Show("شخصی جهت ثبت مبلغ بستانکاری وجود ندارد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            easyListChecked_Person.SetData(_listPerson.ToArray());
        }

        private void comb_Group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (the placeholder) or no selection loads everyone; any other index filters by
            // that group's ID.
            if (comb_Group.SelectedIndex <= 0)
                _listPerson = Person.GetList();
            else
                _listPerson = Person.GetList(_listGroup[comb_Group.SelectedIndex].ID, "");

            easyListChecked_Person.SetData(_listPerson.ToArray());
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            easyListChecked_Person.TxtSearch.Text = "";

            if (!validator.Validate())
                return;

            if (easyListChecked_Person.CheckedList.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک نام انتخاب کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            
            Application.DoEvents();

            // One Creditor carries the shared values; Value.Value relies on the validator having
            // required a date.
            Creditor Credit = new Creditor(0, "");
            Credit.Date = easyDate_Date.Value.Value;
            Credit.Price = txt_Price.GetValue();
            Credit.Desc = txt_Desc.Text;

            var temp = new List<Person>();
            // Each checked index selects the person at the same position, e.g. checked indices 0
            // and 3 add the first and fourth people.
            foreach (int i in easyListChecked_Person.CheckedList.CheckedIndices)
            {
                temp.Add(_listPerson[i]);
            }
            Creditor.InsertGroup(temp, Credit);
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "txt_Price":
                    {
                        // Turning PerformDefault off replaces the built-in required check: empty
                        // text fails first, then any value of zero or less.
                        e.PerformDefault = false;
                        if (txt_Price.Text == "")
                        {
                            e.ErrorString = "لطفا مقدار بستانکاری را وارد کنید";
                            e.ValidateOK = false;
                            break;
                        }
                        if (txt_Price.GetValue() <= 0)
                        {
                            e.ErrorString = "مقدار بستانکاری باید عددی مثبت باشد";
                            e.ValidateOK = false;
                            break;
                        }
                        break;
                    }
                case "easyDate_Date":
                    {
                        e.PerformDefault = false;
                        if (!easyDate_Date.Value.HasValue)
                        {
                            e.ErrorString = "لطفا تاریخ را وارد کنید";
                            e.ValidateOK = false;
                        }
                        break;
                    }
            }
        }

        #endregion
    }
}
