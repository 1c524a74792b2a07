using System;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Financial;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // Cost and income bills, transfers, debtors and creditors, run through their list windows and the forms they open.
    [Collection("Database")]
    public class BillsTests : DatabaseTest
    {
        private static int NewBank(string name)
        {
            return Bank.Insert(new Bank(-1, name) { No = "", Cart = "", Shaba = "", Desc = "" });
        }

        private static double Balance(int bankID)
        {
            return Bank.Get(bankID).Amount;
        }

        private static void Pick(ComboBox combo, int id)
        {
            combo.SelectedIndex = combo.Items.Cast<IEntity>().ToList().FindIndex(x => x.ID == id);
        }

        private static T[] Rows<T>(Form list)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            return Enumerable.Range(0, view.Items.Count).Select(i => (T)view.Items[i].Tag).ToArray();
        }

        private static void Select<T>(Form list, Func<T, bool> which)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            view.SelectedIndex = Array.FindIndex(Rows<T>(list), x => which(x));
            Pump();
        }

        // Answers Yes to the question the window asks.
        private static void Yes(Form question)
        {
            question.DialogResult = DialogResult.Yes;
        }

        private static Form OpenList(Form list)
        {
            list.Show();
            list.Activate();
            Pump();
            return list;
        }

        [Fact]
        public void CreditsAddedOneByOneAndByGroupFromTheList()
        {
            Person b = NewPerson("بستانکار اول"), c = NewPerson("بستانکار دوم");

            using (var list = OpenList(new CreditorListForm()))
            {
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    var people = Field<EasyMultiColumnComboBox>(dialog, "_cmbPerson");
                    people.SelectedIndex = people.Items.Cast<EasyMultiColumnComboBox.Row>().ToList().FindIndex(r => r.Value == c.ID.ToString());
                    Field<NumericTextBox>(dialog, "_txtPrice").Text = "80000";
                    Field<TextBox>(dialog, "_txtDesc").Text = "اضافه پرداخت";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                WithDialog(Field<ToolStripButton>(list, "btnGroupAdd").PerformClick, dialog =>
                {
                    Field<NumericTextBox>(dialog, "txt_Price").Text = "20000";
                    Field<TextBox>(dialog, "txt_Desc").Text = "برگشت ودیعه";
                    CheckPeople(Field<EasyListCheckedBox>(dialog, "easyListChecked_Person"), b, c);
                    Field<Button>(dialog, "btn_Save").PerformClick();
                });
                Pump();
                Creditor single = Assert.Single(Rows<Creditor>(list), x => x.Desc == "اضافه پرداخت");
                Assert.Equal(new object[] { c.ID, 80000d }, new object[] { single.PersonInfo.ID, single.Price });
                Assert.Equal(new[] { b.ID, c.ID }, Rows<Creditor>(list).Where(x => x.Desc == "برگشت ودیعه").Select(x => x.PersonInfo.ID).OrderBy(x => x));
            }
        }

        [Fact]
        public void BillsCountedInAMonthWhoseChargeIsComputedAreRefused()
        {
            var date = new DateTime(2035, 6, 15);
            var pc = new System.Globalization.PersianCalendar();
            Charge.Insert(new Charge(0, "شارژ محاسبه شده") { Year = pc.GetYear(date), Month = pc.GetMonth(date), DeclareDate = date,
                PaymentDeadline = date, AllCharge = 1, Desc = "", Date = date });
            var cost = new CostTypeCharge(0, "نگهبانی بسته") { For = "مالک", Included = "همه واحدها", DividedBY = "نفر", Desc = "", CoefPeople = 1 };
            cost.ID = CostTypeCharge.Insert(cost);
            IncomeTypeCharge.Insert(new IncomeTypeCharge(0, "تابلو تبلیغاتی") { For = "مستاجر", Included = "همه واحدها", DividedBY = "مساحت", Desc = "", CoefArea = 1 });

            using (var form = new CostChargeAddForm(0))
            {
                form.Show();
                Pick(Field<ComboBox>(form, "_cmbCostType"), cost.ID);
                Field<ValdaLor.EasyDateTime>(form, "_edtDate").Value = date;
                Field<NumericTextBox>(form, "_txtPrice").Text = "777000";
                WithDialog(Field<Button>(form, "_btnOK").PerformClick, message => message.DialogResult = DialogResult.OK);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Field<CheckBox>(form, "_chkConsiderInCharge").Checked = false;
                Field<Button>(form, "_btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { false }, CostCharge.GetList().Where(c => c.Price == 777000).Select(c => c.ConsiderInCharge));

            using (var form = new IncomeChargeAddForm(0))
            {
                form.Show();
                Field<ValdaLor.EasyDateTime>(form, "txtDate").Value = date;
                Field<NumericTextBox>(form, "PriceBox").Text = "666000";
                WithDialog(Field<Button>(form, "enSaveButton").PerformClick, message => message.DialogResult = DialogResult.OK);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.DoesNotContain(IncomeCharge.GetList(), c => c.Price == 666000);
        }

        private static void CheckPeople(EasyListCheckedBox box, params Person[] people)
        {
            for (int i = 0; i < box.CheckedList.Items.Count; i++)
                if (people.Any(p => ((IEntity)box.CheckedList.Items[i]).ID == p.ID))
                    box.CheckedList.SetItemChecked(i, true);
        }
    }
}
