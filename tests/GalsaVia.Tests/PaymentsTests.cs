using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class PaymentsTests : DatabaseTest
    {
        private static int NewBank(string name)
        {
            return Bank.Insert(new Bank(-1, name) { No = "", Cart = "", Shaba = "", Desc = "" });
        }

        [Fact]
        public void PayIsSavedAgainstAPersonAndABankListedByDateAndPersonEditedAndDeleted()
        {
            Person p = NewPerson("پرداختی");
            Person other = NewPerson("دیگری");
            int bankID = NewBank("ملت پرداخت");
            var pay = new Pay(0, "") { PersonInfo = p, Date = new DateTime(2031, 3, 10), Price = 120000, Type = 2, BankInfo = new Bank(bankID, ""), Desc = "قسط" };
            pay.ID = Pay.Insert(pay);
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = new DateTime(2031, 4, 1), Price = 5000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            Pay.Insert(new Pay(0, "") { PersonInfo = other, Date = new DateTime(2031, 3, 11), Price = 7000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });

            var march = new SearchFilter { DateFrom = new DateTime(2031, 3, 1), DateTo = new DateTime(2031, 3, 31), Sort1 = "Pay.CPrice", SortAsc1 = true };
            Assert.Equal(new[] { 7000d, 120000d }, Pay.GetList(march).Select(x => x.Price));
            march.PersonID = p.ID;
            Pay listed = Pay.GetList(march).Single();
            Assert.Equal(pay.ID, listed.ID);
            Assert.Equal("پرداختی", listed.PersonInfo.LastName);
            Assert.Equal("تست", listed.PersonGroupInfo.Name);
            Assert.Equal("ملت پرداخت", listed.BankInfo.Name);
            Assert.Equal(2, listed.Type);
            Assert.Equal(2, Pay.GetList(new SearchFilter { PersonID = p.ID }).Count);

            pay.Price = 130000;
            Pay.Update(pay);
            Assert.Equal(130000, Pay.Get(pay.ID).Price);
            Pay.Delete(pay.ID);
            Assert.True(Pay.Get(pay.ID).Deleted);
            Assert.Empty(Pay.GetList(march));
        }

        [Fact]
        public void ReceiveIsSavedAgainstAPersonAndABankAndListedByDatePersonAndBank()
        {
            Person a = NewPerson("دریافتی", code: "8201");
            Person b = NewPerson("گروهی");
            int bankID = NewBank("ملی دریافت");
            var r = new Receive(0, "") { PersonInfo = a, Date = new DateTime(2032, 6, 15), Price = 300000, Type = 2, BankInfo = new Bank(bankID, ""), Desc = "شارژ" };
            r.ID = Receive.Insert(r);
            Receive.InsertGroup(new List<Person> { a, b },
                new Receive(0, "") { Date = new DateTime(2032, 7, 1), Price = 1000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });

            Receive listed = Receive.GetList(new SearchFilter { PersonID = a.ID, DateFrom = new DateTime(2032, 6, 1), DateTo = new DateTime(2032, 6, 30) }).Single();
            Assert.Equal(r.ID, listed.ID);
            Assert.Equal("8201", listed.PersonInfo.Code);
            Assert.Equal("دریافتی", listed.PersonInfo.LastName);
            Assert.Equal("تست", listed.PersonGroupInfo.Name);
            Assert.Equal("ملی دریافت", listed.BankInfo.Name);
            Assert.Equal(new[] { b.ID, a.ID }, Receive.GetList(new SearchFilter { DateFrom = new DateTime(2032, 7, 1), DateTo = new DateTime(2032, 7, 1),
                Sort1 = "Person.PersonLastName", SortAsc1 = false }).Select(x => x.PersonInfo.ID));
            Assert.Equal(r.ID, Receive.GetList(new SearchFilter { BankID = bankID }).Single().ID);

            r.Price = 310000;
            Receive.Update(r);
            Assert.Equal(310000, Receive.Get(r.ID).Price);
            Assert.Equal(ReceiveDeleteState.OK, Receive.Delete(r.ID, true));
            Assert.Null(Receive.Get(r.ID));
        }

        [Fact]
        public void DebtorsAndCreditorsAreSavedAndSummedPerPerson()
        {
            Person p = NewPerson("بدهکار");
            Debtor.Insert(new Debtor(0, "") { PersonInfo = p, Date = new DateTime(2033, 1, 10), Price = 40000, Desc = "" });
            Debtor.InsertGroup(new List<Person> { p }, new Debtor(0, "") { Date = new DateTime(2033, 2, 10), Price = 60000, Desc = "" });
            List<Debtor> debts = Debtor.GetList(new SearchFilter { PersonID = p.ID, Sort1 = "Price", SortAsc1 = false });
            Assert.Equal(new[] { 60000d, 40000d }, debts.Select(d => d.Price));
            Assert.Equal("بدهکار", debts[0].PersonInfo.LastName);
            Assert.Equal("تست", debts[0].PersonGroupInfo.Name);
            Assert.Equal(60000, Debtor.GetList(new SearchFilter { PersonID = p.ID, DateFrom = new DateTime(2033, 2, 1), DateTo = new DateTime(2033, 2, 28) }).Single().Price);
            Assert.Equal(100000, Person.GetDebtorSumList(new SearchFilter { PersonID = p.ID }).Single().SumPrice);

            int kept = Creditor.Insert(new Creditor(0, "") { PersonInfo = p, Date = new DateTime(2033, 1, 5), Price = 25000, Desc = "پیش پرداخت" });
            int deleted = Creditor.Insert(new Creditor(0, "") { PersonInfo = p, Date = new DateTime(2033, 1, 6), Price = 15000, Desc = "" });
            Creditor.Delete(deleted);
            Creditor credit = Creditor.GetList(new SearchFilter { PersonID = p.ID }).Single();
            Assert.Equal(kept, credit.ID);
            Assert.Equal("بدهکار", credit.PersonInfo.LastName);
            Assert.Equal("تست", credit.PersonGroupInfo.Name);
            Assert.Equal(new DateTime(2033, 1, 5), credit.Date);
            Assert.Equal("پیش پرداخت", credit.Desc);
            Assert.Equal(25000, Person.GetCreditorSumList(new SearchFilter { PersonID = p.ID }).Single().SumPrice);

            // a sheet's credits go to the person whose landline its first column holds
            p.Tel = "02155556666";
            Person.Update(p);
            ExcelSheet.Import("creditors", new[] { new object[] { "تلفن", "تاریخ", "مبلغ", "توضیحات" },
                new object[] { "02155556666", "1411/10/15", "5000", "از اکسل" } }, Creditor.ImportExcel);
            Assert.Equal(30000, Person.GetCreditorSumList(new SearchFilter { PersonID = p.ID }).Single().SumPrice);
        }

        [Fact]
        public void PhoneEntryIsSavedAndFoundByGroup()
        {
            int id = Tell.Insert(new Tell(0, "لوله کش") { Phone = "02188880000", Mobile = "09120000000", Fax = "", Group = "تاسیسات", Desc = "" });
            Tell.Insert(new Tell(0, "آسانسور") { Phone = "02177770000", Mobile = "", Fax = "", Group = "خدمات", Desc = "" });
            Tell found = Tell.GetList("تاسیسات").Single();
            Assert.Equal(id, found.ID);
            Assert.Equal("02188880000", found.Phone);
            found.Mobile = "09121111111";
            Tell.Update(found);
            Assert.Equal("09121111111", Tell.Get(id).Mobile);
            Tell.Delete(id);
            Assert.Null(Tell.Get(id));
        }

        [Fact]
        public void ExcelSheetOfPaysIsImportedAndBadRowsReported()
        {
            Person p = NewPerson("اکسل پرداخت", code: "8101");
            NewBank("ملت اکسل");
            object[][] rows = {
                new object[] { "کد", "تاریخ", "مقدار", "نوع", "بانک", "توضیحات" },
                new object[] { "8101", "1402/01/15", "250000", "نقد", "", "نقدی" },
                new object[] { "8101", "1402/02/01", "1000000", "چک", "ملت اکسل", "" },
                new object[] { "9999", "1402/02/01", "1000", "نقد", "", "" },
                new object[] { "8101", "1402/02/01", "1000", "حواله", "", "" } };
            var result = ExcelSheet.Import("pays", rows, Pay.ImportExcel);

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Insert, AddDBResult.Fail, AddDBResult.Fail }, result.Select(r => r.AddResult).ToArray());
            List<Pay> saved = Pay.GetList(new SearchFilter { PersonID = p.ID, Sort1 = "Pay.CPrice", SortAsc1 = true });
            Assert.Equal(new[] { 250000d, 1000000d }, saved.Select(x => x.Price));
            Assert.Equal(new[] { 1, 2 }, saved.Select(x => x.Type));
            Assert.Equal("ملت اکسل", saved[1].BankInfo.Name);
            Assert.Equal(new DateTime(2023, 4, 4), saved[0].Date);
        }

        private static string Slip(int id, PrintTypes mode, FinanceTypes type)
        {
            using (var slip = new GalsaVia.Financial.FinancialPrintForm(id, mode, type))
            {
                slip.Show();
                Pump();
                Control browser = Field<Control>(slip, "webBrowser1");
                return (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
            }
        }

        [Fact]
        public void PaymentsListShowsThePersonsCode()
        {
            Person p = NewPerson("کد فهرست پرداخت", code: "8301");
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 1000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            using (var list = new GalsaVia.Financial.PayListForm())
            {
                list.Show();
                Field<ToolStripButton>(list, "btnReload").PerformClick();   // the list fills when activated; Xvfb has no window manager to activate it
                ValdaLor.Controls.EasyListView view = Field<ValdaLor.Controls.EasyListView>(list, "listView1");
                Pay shown = Enumerable.Range(0, view.Items.Count).Select(i => (Pay)view.Items[i].Tag).Single(x => x.PersonInfo.ID == p.ID);
                Assert.Equal("8301", shown.PersonInfo.Code);
            }
        }

        [Fact]
        public void PaymentSlipIsLaidOutOnThePaperChosen()
        {
            Person p = NewPerson("برگه پرداخت");
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 1000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            int paper = Utils.DisplayData.PaperSize;
            Utils.DisplayData.PaperSize = 1;   // A5
            try
            {
                using (var list = new GalsaVia.Financial.PayListForm())
                {
                    list.Show();
                    Field<ToolStripButton>(list, "btnReload").PerformClick();
                    ValdaLor.Controls.EasyListView view = Field<ValdaLor.Controls.EasyListView>(list, "listView1");
                    for (int i = 0; i < view.Items.Count; i++)
                        view.Items[i].Selected = ((Pay)view.Items[i].Tag).PersonInfo.ID == p.ID;
                    Pump();
                    int chosen = -1;
                    WithDialog(Field<ToolStripButton>(list, "btnPrint").PerformClick, slip =>
                    {
                        chosen = Field<ToolStripComboBox>(slip, "CboPrintIndex").SelectedIndex;
                        slip.Close();
                    });
                    Assert.Equal(1, chosen);   // "کاغذ A5"
                }
            }
            finally
            {
                Utils.DisplayData.PaperSize = paper;
            }
        }

        [Fact]
        public void CostSlipShowsTheAmountAsThePaymentSlipDoes()
        {
            int type = CostTypeCharge.Insert(new CostTypeCharge(0, "هزینه برگه") { For = "مالک", Included = "همه واحدها", DividedBY = "ثابت", Desc = "" });
            int id = CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(type, ""), Date = DateTime.Today, Price = 350000, Desc = "", ConsiderInCharge = false });
            string html = Slip(id, PrintTypes.A4, FinanceTypes.Cost);
            Assert.Contains(PersianFormatting.PersianFormatter.LocalizeDigits(Utils.ToNumberString(350000, true)), html);
            Assert.DoesNotContain(PersianFormatting.PersianFormatter.LocalizeDigits("350000"), html);
        }

        [Fact]
        public void ThermalSlipOpensWithThePagesStyle()
        {
            Person p = NewPerson("برگه حرارتی");
            int id = Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 1000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            string html = Slip(id, PrintTypes.Thermal, FinanceTypes.Pay);
            Assert.StartsWith("<html", html);
            Assert.Contains("<style type=\"text/css\">body {margin: 0;}td, th {border: " + Utils.DisplayData.Line + ";}", html);
        }
    }
}
