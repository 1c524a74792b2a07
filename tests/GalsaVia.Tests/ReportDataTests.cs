using System;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The data behind the reports: profit and loss, the building's summary, the months, debtors and
    // creditors, the finance list and chart, the person's and the bank's ledgers.
    [Collection("Database")]
    public class ReportDataTests : DatabaseTest
    {
        private static int Add(string table, string columns, string values)
        {
            Utils.OpenConnection();
            Db.Execute("INSERT INTO " + table + " (" + columns + ") VALUES (" + values + ")");
            int id = Convert.ToInt32(Db.SelectCount("SELECT MAX(ID) FROM " + table));
            Db.DbSoft.Close();
            return id;
        }

        // A unit with its tenant, and a charge of the given month that bills the unit the given lines.
        private static Home ChargedHome(string name, Person tenant, int year, int month, string date, params int[] lines)
        {
            var home = new Home(0, name) { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Desc = "" };
            home.ID = Home.Insert(home);
            int charge = Add("Charge", "[Name], [Year], [Month], [Date], DeclareDate, PaymentDeadline", "'شارژ', " + year + ", " + month + ", #" + date + "#, #" + date + "#, #" + date + "#");
            foreach (int price in lines)
                Add("ChargeDetails", "ChargeID, HomeID, TenantID, OwnerID, Price", charge + ", " + home.ID + ", " + tenant.ID + ", 0, " + (-price));
            return home;
        }

        [Fact]
        public void ProfitAndLossIsSummedPerIncomeAndCostType()
        {
            int income = Add("IncomeTypeCharge", "[Name]", "'اجاره پارکینگ'");
            Add("tblIncomeCharge", "IncomeTypeID, Dt, Doller", income + ", #2023/06/01#, 300000");
            Add("tblIncomeCharge", "IncomeTypeID, Dt, Doller", income + ", #2023/06/20#, 200000");
            Add("tblIncomeCharge", "IncomeTypeID, Dt, Doller, Dlt", income + ", #2023/06/21#, 999, True");
            int cost = Add("CostType", "[Name]", "'نظافت'");
            Add("CostCharge", "CostType, [Date], Price", cost + ", #2023/06/05#, 150000");

            var list = Profit.GetListGold(Values.SUMPRICE, false, null, null);

            Assert.Equal(500000, list.Single(p => p.Name == "اجاره پارکینگ").SumPrice);
            Assert.Equal(-150000, list.Single(p => p.Name == "نظافت").SumPrice);
            Assert.Equal(list.Select(p => p.SumPrice).OrderByDescending(s => s), list.Select(p => p.SumPrice));
        }

        [Fact]
        public void BriefSumsTheChargesPerUnitAndPerPerson()
        {
            Person tenant = NewPerson("خلاصه‌ای", PersonTypes.Resident);
            Home home = ChargedHome("واحد خلاصه", tenant, 1402, 4, "2023/07/01", 120000, 30000);

            Brief unit = Brief.GetListGold("Sum", false, null, null).Single(b => b.ID == home.ID);
            Assert.Equal("واحد خلاصه", unit.Name);
            Assert.Equal(150000, unit.SumPrice);
            Brief person = Brief.GetListBronze("Name", true, null, null).Single(b => b.ID == tenant.ID);
            Assert.Equal(tenant.Name, person.Name);
            Assert.Equal(150000, person.SumPrice);
        }

        [Fact]
        public void YearMonthListsTheMonthsThatHaveAChargeNewestFirst()
        {
            int esfand = Add("Charge", "[Name], [Year], [Month], DeclareDate, PaymentDeadline", "'اسفند', 1402, 12, #2024/03/01#, #2024/03/10#");
            int deleted = Add("Charge", "[Name], [Year], [Month], Deleted, DeclareDate, PaymentDeadline", "'بهمن', 1402, 11, True, #2024/02/01#, #2024/02/10#");

            var list = YearMonth.GetList();

            YearMonth month = list.Single(m => m.ID == esfand);
            Assert.Equal("اسفند 1402", month.Name);
            Assert.Equal(new DateTime(2024, 3, 19), month.Date);
            Assert.DoesNotContain(list, m => m.ID == deleted);
            Assert.Equal(list.Select(m => m.Year * 100 + m.Month).OrderByDescending(m => m), list.Select(m => m.Year * 100 + m.Month));
        }

        [Fact]
        public void DebtorsAndCreditorsAreSummedPerPersonAndFilteredByState()
        {
            int group = PersonGroup.Insert(new PersonGroup(0, "حساب‌ها"));
            Person a = NewPerson("بستانکاری", PersonTypes.Resident, group: group, preDebt: 40000);
            Person b = NewPerson("بدهکاری", PersonTypes.Resident, group: group);
            Add("Receive", "PersonID, [Date], Price, BankID", a.ID + ", #2023/06/01#, 500000, 0");
            Add("Pay", "Person, QDate, CPrice, BankID", a.ID + ", #2023/06/02#, 200000, 0");
            Add("Debtors", "PersonID, [Date], Price", a.ID + ", #2023/06/03#, 70000");
            Add("Pay", "Person, QDate, CPrice, BankID", b.ID + ", #2023/06/02#, 100000, 0");
            Person settled = NewPerson("تسویه", PersonTypes.Resident, group: group);
            Add("Receive", "PersonID, [Date], Price, BankID", settled.ID + ", #2023/06/01#, 30000, 0");
            Add("Debtors", "PersonID, [Date], Price", settled.ID + ", #2023/06/03#, 30000");

            var list = DebtorCreditor.GetList(new SearchFilter { PersonGroupID = group });

            Assert.Equal(new[] { a.ID, b.ID, settled.ID }, list.Select(d => d.ID));
            DebtorCreditor da = list[0];
            Assert.Equal(new[] { 500000d, 200000, 70000, 0, 40000 }, new[] { da.SumReceive, da.SumPay, da.SumDebtor, da.SumCreditor, da.PreDebt });
            Assert.Equal("حساب‌ها", da.GroupName);
            Assert.Equal(a.ID, DebtorCreditor.GetList(new SearchFilter { PersonGroupID = group, DebtorCreditorState = 2 }).Single().ID);
            Assert.Equal(b.ID, DebtorCreditor.GetList(new SearchFilter { PersonGroupID = group, DebtorCreditorState = 1 }).Single().ID);
            Assert.Equal(settled.ID, DebtorCreditor.GetList(new SearchFilter { PersonGroupID = group, DebtorCreditorState = 3 }).Single().ID);
            Assert.Equal(500000, DebtorCreditor.GetList(new SearchFilter { PersonID = a.ID, DateFrom = new DateTime(2023, 1, 1) }).Single().SumReceive);
        }

        [Fact]
        public void FinanceListsAPersonsOperationsWithTheBankBalanceBeforeThem()
        {
            int bank = Add("Bank", "[Name], FirstAmount", "'بانک مالی', 1000000");
            Person p = NewPerson("مالی", PersonTypes.Resident);
            Add("Receive", "PersonID, [Date], Price, [Type], BankID", p.ID + ", #2023/05/01#, 400000, 2, " + bank);
            Add("Receive", "PersonID, [Date], Price, [Type], BankID", p.ID + ", #2023/06/10#, 250000, 2, " + bank);
            Add("Pay", "Person, QDate, CPrice, TypeP, BankID", p.ID + ", #2023/06/15#, 50000, 2, " + bank);
            var operations = new CheckedListBox();
            for (int i = 0; i < 10; i++)
                operations.Items.Add(i, true);
            double before = 0;

            var list = Finance.GetList(new SearchFilter { PersonID = p.ID, BankID = bank, DateFrom = new DateTime(2023, 6, 1),
                DateTo = new DateTime(2023, 6, 30), Sort1 = "QDate", SortAsc1 = true }, operations.CheckedIndices, true, ref before);

            Assert.Equal(1400000, before);
            Assert.Equal(new[] { "دریافت", "پرداخت" }, list.Select(f => f.OperationType));
            Assert.Equal(new[] { 250000d, -50000d }, list.Select(f => f.Price));
            Assert.Equal(new[] { "چک", "چک" }, list.Select(f => f.PayType));
            Assert.Equal(p.Name, list[0].Name);
            Assert.Equal(new DateTime(2023, 6, 10), list[0].Date);
        }

        [Fact]
        public void FinanceChartSumsPerMonthWithinTheDates()
        {
            Person p = NewPerson("نموداری", PersonTypes.Resident);
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/07/25#, 100000, 0");
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/08/05#, 50000, 0");
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/08/25#, 70000, 0");
            Add("Receive", "PersonID, [Date], Price, BankID, Deleted", p.ID + ", #2023/08/26#, 999, 0, True");

            var all = FinanceChart.GetList(null, null, 0, 1, null, null, p.ID, null);
            Assert.Equal(new[] { "مرداد 1402", "شهریور 1402" }, all.Select(c => c.text));
            Assert.Equal(new[] { 150000d, 70000d }, all.Select(c => c.amount));
            var august = FinanceChart.GetList(new DateTime(2023, 8, 1), new DateTime(2023, 8, 31), 0, 1, null, null, p.ID, null);
            Assert.Equal(new[] { 50000d, 70000d }, august.Select(c => c.amount));

            int cost = Add("CostType", "[Name]", "'آسانسور'");
            Add("CostCharge", "CostType, [Date], Price", cost + ", #2023/08/05#, 80000");
            ChartData year = FinanceChart.GetList(null, null, 2, 3, null, null, null, cost).Single();
            Assert.Equal("1402", year.text);
            Assert.Equal(80000, year.amount);
        }

        [Fact]
        public void PersonLedgerRunsTheBalanceFromThePreviousDebt()
        {
            Person p = NewPerson("دفتری", PersonTypes.Resident, preDebt: 100000);
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/05/01#, 30000, 0");
            ChargedHome("واحد دفتر", p, 1402, 3, "2023/06/01", 50000, 30000);
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/06/10#, 50000, 0");
            Add("Pay", "Person, QDate, CPrice, BankID", p.ID + ", #2023/06/12#, 10000, 0");
            var opening = new Moeen(0, "");

            var list = Moeen.GetList(p.ID, null, ref opening, new DateTime(2023, 6, 1), new DateTime(2023, 6, 30));

            Assert.Equal(-70000, opening.Remain);
            Assert.Equal("بدهکار", opening.State);
            Assert.Equal(new[] { 80000d, 0, 10000 }, list.Select(m => m.Debtor));
            Assert.Equal(new[] { 0d, 50000, 0 }, list.Select(m => m.Creditor));
            Assert.Equal(new[] { -150000d, -100000, -110000 }, list.Select(m => m.Remain));
            Assert.All(list, m => Assert.Equal(p.Name, m.Name));
            Assert.Equal("بدهکار", list.Last().State);
        }

        [Fact]
        public void BankLedgerRunsTheBalanceFromTheFirstAmount()
        {
            int bank = Add("Bank", "[Name], FirstAmount", "'بانک دفتر', 500000");
            Person p = NewPerson("بانکی", PersonTypes.Resident);
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/05/01#, 100000, " + bank);
            Add("Receive", "PersonID, [Date], Price, BankID", p.ID + ", #2023/06/05#, 200000, " + bank);
            Add("Pay", "Person, QDate, CPrice, BankID", p.ID + ", #2023/06/07#, 50000, " + bank);
            Add("Transfer", "Bank1ID, Bank2ID, [Date], Price", bank + ", 0, #2023/06/09#, 30000");
            var opening = new MoeenHesab();

            var list = MoeenHesab.GetList(bank, true, ref opening, new DateTime(2023, 6, 1), new DateTime(2023, 6, 30));

            Assert.Equal(600000, opening.Remain);
            Assert.Equal(new[] { 800000d, 750000, 720000 }, list.Select(m => m.Remain));
            Assert.Equal(p.Name, list[0].Name);
            Assert.Equal("بستانکار", list.Last().State);
        }
    }
}
