using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    // One receipt, of the same amount and date, from each of the persons checked.
    public partial class ReceiveGroupAddForm : LocalForm
    {
        private List<Person> people;
        private List<Bank> banks;
        private readonly List<PersonGroup> groups = new List<PersonGroup>();

        public ReceiveGroupAddForm()
        {
            InitializeComponent();
        }

        private void ReceiveGroupAddForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtpDate.UsePersianFormat = false;
            dtpDate.Value = DateTime.Today;

            groups.Add(new PersonGroup(0, "همه گروه ها"));
            groups.AddRange(PersonGroup.GetList());
            foreach (PersonGroup item in groups)
                cmbGroup.Items.Add(item.Name);

            people = Person.GetList();
            if (people == null || people.Count == 0)
            {
                MessageBoxFa.Show("هیچ شخصی در سامانه ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            cmbGroup.SelectedIndex = 0;

            banks = Bank.GetList();
            FormHelper.FillComboBox(banks, ref cmbBank);
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            people = cmbGroup.SelectedIndex <= 0 ? Person.GetList() : Person.GetList(groups[cmbGroup.SelectedIndex].ID, "", null);
            clbPeople.SetData(people.ToArray());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clbPeople.TxtSearch.Text = "";
            if (!reqValidator.Validate())
                return;
            if (clbPeople.CheckedList.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show("هیچ شخصی انتخاب نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Bank bank = banks[cmbBank.SelectedIndex];
            Receive main = new Receive(0, "")
            {
                Date = dtpDate.Value.Value,
                Price = txtValue.GetValue(),
                Desc = txtDescription.Text,
                Type = bank.ID == 0 ? 1 : 2,
                BankInfo = new Bank(bank.ID, bank.Name)
            };
            List<Person> checkedPeople = new List<Person>();
            foreach (int index in clbPeople.CheckedList.CheckedIndices)
                checkedPeople.Add(people[index]);
            Receive.InsertGroup(checkedPeople, main);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void reqValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "txtValue":
                    e.PerformDefault = false;
                    if (txtValue.Text == "")
                    {
                        e.ErrorString = "ثبت این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    else if (txtValue.GetValue() <= 0)
                    {
                        e.ErrorString = "مبلغ دریافتی باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                    }
                    break;
                case "cmbBank":
                    e.PerformDefault = false;
                    if (cmbBank.SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
                case "dtpDate":
                    e.PerformDefault = false;
                    if (!dtpDate.Value.HasValue)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
