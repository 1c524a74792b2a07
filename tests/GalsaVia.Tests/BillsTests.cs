using System;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Evidence;
using GalsaVia.Financial;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // Cost and income bills, transfers, debtors and creditors, run through their list windows and the forms they open.
    [Collection("Database")]
    public partial class BillsTests : DatabaseTest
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

        // The slip a print button opens, as its page shows it.
        private static string Printed(ToolStripButton print)
        {
            string html = null;
            WithDialog(print.PerformClick, slip =>
            {
                Pump();
                Control browser = Field<Control>(slip, "webBrowser1");
                html = (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
                slip.Close();
            });
            return html;
        }

        private static string Amount(double price)
        {
            return PersianFormatting.PersianFormatter.LocalizeDigits(ValdaLor.Code.Utils.ToNumberString(price, true));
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
        public void CostBillAddedFromTheListIsPaidFromABankAndUnpaid()
        {
            var type = new CostTypeCharge(0, "آسانسور صورتحساب") { For = "مالک", Included = "همه واحدها", DividedBY = "نفر", Desc = "", CoefPeople = 1 };
            type.ID = CostTypeCharge.Insert(type);
            int bank = NewBank("ملت هزینه");
            double before = Balance(bank);

            using (var list = OpenList(new CostChargeListForm()))
            {
                WithDialog(Field<ToolStripButton>(list, "costAdd").PerformClick, dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "_cmbCostType"), type.ID);
                    Field<NumericTextBox>(dialog, "_txtPrice").Text = "350000";
                    Field<CheckBox>(dialog, "_chkConsiderInCharge").Checked = false;
                    Field<TextBox>(dialog, "_txtDesc").Text = "تعمیر موتور";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                CostCharge added = Assert.Single(Rows<CostCharge>(list), c => c.CostTypeInfo.ID == type.ID);
                Assert.Equal(new object[] { 350000d, DateTime.Today, "تعمیر موتور", false }, new object[] { added.Price, added.Date, added.Desc, added.IsPaid });

                Select<CostCharge>(list, c => c.ID == added.ID);
                WithDialog(Field<ToolStripButton>(list, "paenBtn").PerformClick, dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "_cmbBank"), bank);
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                CostCharge paid = Rows<CostCharge>(list).Single(c => c.ID == added.ID);
                Assert.Equal(new object[] { true, bank, DateTime.Today }, new object[] { paid.IsPaid, paid.BankInfo.ID, paid.PayDate });
                Assert.Equal(before - 350000, Balance(bank));
                Select<CostCharge>(list, c => c.ID == added.ID);
                Assert.Equal(new[] { false, true }, new[] { Field<ToolStripButton>(list, "paenBtn").Enabled, Field<ToolStripButton>(list, "costRe").Enabled });
                Assert.Contains(Amount(350000), Printed(Field<ToolStripButton>(list, "printCost")));

                Select<CostCharge>(list, c => c.ID == added.ID);
                WithDialog(Field<ToolStripButton>(list, "costRe").PerformClick, Yes);
                Pump();
                Assert.False(Rows<CostCharge>(list).Single(c => c.ID == added.ID).IsPaid);
                Assert.Equal(before, Balance(bank));
            }
        }

        [Fact]
        public void IncomeBillAddedFromTheListIsReceivedIntoABankAndTheReceiptCancelled()
        {
            var type = new IncomeTypeCharge(0, "اجاره پشت بام") { For = "مستاجر", Included = "همه واحدها", DividedBY = "مساحت", Desc = "", CoefArea = 1 };
            type.ID = IncomeTypeCharge.Insert(type);
            int bank = NewBank("ملی درآمد");
            double before = Balance(bank);

            using (var list = OpenList(new IncomeChargeListForm()))
            {
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "ExpenseTypeCombo"), type.ID);
                    Field<NumericTextBox>(dialog, "PriceBox").Text = "900000";
                    Field<CheckBox>(dialog, "ConsiderInCharge").Checked = false;
                    Field<Button>(dialog, "enSaveButton").PerformClick();
                });
                Pump();
                IncomeCharge added = Assert.Single(Rows<IncomeCharge>(list), c => c.IncomeTypeInfo.ID == type.ID);
                Assert.Equal(new object[] { 900000d, DateTime.Today, false }, new object[] { added.Price, added.Date, added.IsReceived });
                Assert.Equal("", Field<OLVColumn>(list, "olvColumn3").GetStringValue(added));   // not considered in the charge

                Select<IncomeCharge>(list, c => c.ID == added.ID);
                WithDialog(Field<ToolStripButton>(list, "btnReceived").PerformClick, dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "cmbBank"), bank);
                    Field<Button>(dialog, "btnOk").PerformClick();
                });
                Pump();
                IncomeCharge received = Rows<IncomeCharge>(list).Single(c => c.ID == added.ID);
                Assert.Equal(new object[] { true, bank }, new object[] { received.IsReceived, received.BankInfo.ID });
                Assert.Equal(before + 900000, Balance(bank));
                Select<IncomeCharge>(list, c => c.ID == added.ID);
                Assert.Contains(Amount(900000), Printed(Field<ToolStripButton>(list, "btnPrintReceive")));

                Select<IncomeCharge>(list, c => c.ID == added.ID);
                WithDialog(Field<ToolStripButton>(list, "btnCancelReceived").PerformClick, Yes);
                Pump();
                Assert.False(Rows<IncomeCharge>(list).Single(c => c.ID == added.ID).IsReceived);
                Assert.Equal(before, Balance(bank));
            }
        }

        [Fact]
        public void TransferAddedFromTheListMovesMoneyBetweenBanksAndDeletingItMovesItBack()
        {
            int from = NewBank("صادرات مبدا"), to = NewBank("سپه مقصد");
            double fromBefore = Balance(from), toBefore = Balance(to);

            using (var list = OpenList(new TransferListForm()))
            {
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "_cmbBank1"), from);
                    Pick(Field<ComboBox>(dialog, "_cmbBank2"), to);
                    Field<NumericTextBox>(dialog, "_txtPrice").Text = "1250000";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                Transfer added = Assert.Single(Rows<Transfer>(list), t => t.BankInfo1.ID == from);
                Assert.Equal(new object[] { to, 1250000d, DateTime.Today }, new object[] { added.BankInfo2.ID, added.Price, added.Date });
                Assert.Equal(new[] { fromBefore - 1250000, toBefore + 1250000 }, new[] { Balance(from), Balance(to) });
                Select<Transfer>(list, t => t.ID == added.ID);
                Assert.Contains(Amount(1250000), Printed(Field<ToolStripButton>(list, "btnPrint")));

                Select<Transfer>(list, t => t.ID == added.ID);
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, Yes);
                Pump();
                Assert.DoesNotContain(Rows<Transfer>(list), t => t.ID == added.ID);
                Assert.Equal(new[] { fromBefore, toBefore }, new[] { Balance(from), Balance(to) });
            }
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
