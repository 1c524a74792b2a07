using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    // A receipt of a unit's charge, from its tenant or its owner.
    public partial class ReceiveChargeAddForm : LocalForm
    {
        private List<Home> homes;
        private List<Bank> banks;

        public ReceiveChargeAddForm()
        {
            InitializeComponent();
        }

        private void ReceiveChargeAddForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtDate.UsePersianFormat = false;
            dtDate.Value = DateTime.Today;

            homes = Home.GetList();
            if (homes == null || homes.Count == 0)
            {
                MessageBoxFa.Show("هیچ واحدی در سامانه ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            FormHelper.FillCompletionComboBox(homes, ref cmbHome);
            banks = Bank.GetList();
            FormHelper.FillComboBox(banks, ref cmbBank);
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;
        }

        private void cmbHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbPerson.Items.Clear();
            cmbPerson.Enabled = cmbHome.SelectedIndex > -1;
            if (cmbHome.SelectedIndex < 0)
                return;
            Home home = homes[cmbHome.SelectedIndex];
            if (home.TenantInfo.ID == home.OwnerInfo.ID)
                cmbPerson.Items.Add(home.TenantInfo.Name + " (مالک و ساکن)");
            else
            {
                cmbPerson.Items.Add(home.TenantInfo.Name + " (مستاجر)");
                cmbPerson.Items.Add(home.OwnerInfo.Name + " (مالک)");
            }
            cmbPerson.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;

            Home home = homes[cmbHome.SelectedIndex];
            Person person = cmbPerson.SelectedIndex == 0 ? home.TenantInfo : home.OwnerInfo;
            Receive receive = new Receive(0, "")
            {
                PersonInfo = new Person(person.ID, person.Name),
                Date = dtDate.Value.Value,
                Price = txtPrice.GetValue(),
                Desc = txtDesc.Text,
                Type = banks[cmbBank.SelectedIndex].ID == 0 ? 1 : 2,
                BankInfo = new Bank(banks[cmbBank.SelectedIndex].ID, banks[cmbBank.SelectedIndex].Name)
            };
            Receive.SendSMS(Receive.Insert(receive), true);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "cmbHome":
                    e.PerformDefault = false;
                    if (cmbHome.SelectedIndex == -1)
                    {
                        e.ErrorString = cmbHome.Text == "" ? "انتخاب این قسمت اجباری است." : "این واحد در سامانه ثبت نشده است";
                        e.ValidateOK = false;
                    }
                    break;
                case "cmbPerson":
                case "cmbBank":
                    e.PerformDefault = false;
                    if (((ComboBox)e.Control).SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtPrice":
                    e.PerformDefault = false;
                    if (txtPrice.Text == "")
                    {
                        e.ErrorString = "ثبت این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    else if (txtPrice.GetValue() <= 0)
                    {
                        e.ErrorString = "مبلغ دریافتی باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                    }
                    break;
                case "dtDate":
                    e.PerformDefault = false;
                    if (!dtDate.Value.HasValue)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
