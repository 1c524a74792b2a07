using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Report;
using OfficeOpenXml;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // Every report run as the user runs it: the data entered through the entities, the report's screen opened,
    // its filters set and its report button pressed; the rows and totals read from the page it shows.
    [Collection("Database")]
    public class ReportsTests : DatabaseTest
    {
        // Shown and activated (the reports fill their filters when activated; Xvfb has no window manager to do it).
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            Pump();
            return form;
        }

        private static string Run(ReportForm form, DateTime? from = null, DateTime? to = null)
        {
            if (from != null) Field<ToolStripEasyDateTime>(form, "faDateFrom").Value = from;
            if (to != null) Field<ToolStripEasyDateTime>(form, "faDateTo").Value = to;
            Field<ToolStripButton>(form, "btnReport").PerformClick();
            Pump();
            return Page(form);
        }

        // The page the report shows (the browser is the program's own stand-in, a type the tests cannot name).
        private static string Page(Form form, string browser = "webBrowser1")
        {
            object b = Field<object>(form, browser);
            return (string)b.GetType().GetProperty("DocumentText").GetValue(b);
        }

        // Picks the item whose entity has the given ID in a filter combo filled from the list field.
        private static void Pick(Form form, string combo, string list, int id)
        {
            var items = Field<System.Collections.IList>(form, list).Cast<ValdaLor.Classes.IEntity>().ToList();
            object c = Field<object>(form, combo);
            c.GetType().GetProperty("SelectedIndex").SetValue(c, items.FindIndex(x => x.ID == id));
        }

        private static List<string[]> Rows(ReportForm form)
        {
            return Field<List<string[]>>(form, "DataExcel");
        }

        private static string Fa(double money)
        {
            return Utils.ToNumberString(money, true);
        }

        private static int NewBank(string name, double first = 0)
        {
            return Bank.Insert(new Bank(-1, name) { FirstAmount = first, No = "", Cart = "", Shaba = "", Desc = "" });
        }

        public static IEnumerable<object[]> PersonMoneyReports()
        {
            Action<Person, DateTime, double, string> pay = (p, d, price, desc) => Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = d, Price = price, Type = 1, BankInfo = new Bank(0, ""), Desc = desc });
            Action<Person, DateTime, double, string> receive = (p, d, price, desc) => Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = d, Price = price, Type = 1, BankInfo = new Bank(0, ""), Desc = desc });
            Action<Person, DateTime, double, string> debtor = (p, d, price, desc) => Debtor.Insert(new Debtor(0, "") { PersonInfo = p, Date = d, Price = price, Desc = desc });
            Action<Person, DateTime, double, string> creditor = (p, d, price, desc) => Creditor.Insert(new Creditor(0, "") { PersonInfo = p, Date = d, Price = price, Desc = desc });
            yield return new object[] { "pay", new Func<ReportForm>(() => new PayReportForm()), "mccbxPerson", "Persons", pay, "cbxReportKind", "ccbxPersonGroup", "PersonGroups" };
            yield return new object[] { "receive", new Func<ReportForm>(() => new ReceiveReportForm()), "cboPersons", "personList", receive, "cbSortType", "cboPersonGroups", "personGroupList" };
            yield return new object[] { "debtor", new Func<ReportForm>(() => new DebtorReportForm()), "cmbPerson", "PersonList", debtor, "cmbReportType", "cmbPersonGroup", "PersonGroupList" };
            yield return new object[] { "creditor", new Func<ReportForm>(() => new CreditorReportForm()), "cPerson", "_Persons", creditor, "cmbReportType", "cPersonGroup", "_Groups" };
        }

        [Theory]
        [MemberData(nameof(PersonMoneyReports))]
        public void PersonMoneyReportListsThePersonsEntriesOfTheRangeWithTheirTotal(string name, Func<ReportForm> make, string combo, string list,
            Action<Person, DateTime, double, string> add, string kind, string groupCombo, string groupList)
        {
            int group = PersonGroup.Insert(new PersonGroup(0, "گروه " + name));
            Person p = NewPerson("گزارش " + name, group: group), other = NewPerson("دیگر " + name);
            DateTime from = new DateTime(2034, 5, 1), to = new DateTime(2034, 5, 31);
            add(p, from.AddDays(2), 120000, "اول " + name);
            add(p, to, 30000, "دوم " + name);
            add(p, to.AddDays(1), 999, "بعدی " + name);
            add(other, from.AddDays(3), 777, "دیگری " + name);

            using (var form = Open(make()))
            {
                Pick(form, combo, list, p.ID);
                string html = Run(form, from, to);

                Assert.Equal(2, Rows(form).Count);
                Assert.Equal(Fa(120000), Rows(form).Single(r => r.Contains("اول " + name)).Last());   // under the amount column
                Assert.Contains("اول " + name, html);
                Assert.Contains("دوم " + name, html);
                Assert.DoesNotContain("بعدی " + name, html);
                Assert.DoesNotContain("دیگری " + name, html);
                Assert.Contains(Fa(150000), html);

                // the sum per person of the chosen group alone
                Field<ToolStripComboBox>(form, kind).SelectedIndex = 1;
                Pick(form, groupCombo, groupList, group);
                Pick(form, combo, list, -1);
                html = Run(form, from, to);
                Assert.Contains("علی گزارش " + name, html);
                Assert.DoesNotContain("دیگر " + name, html);
            }
        }

        public static IEnumerable<object[]> BillReports()
        {
            Func<string, int> costType = n => CostTypeCharge.Insert(new CostTypeCharge(0, n) { For = "مالک", Included = "همه واحدها", DividedBY = "نفر", Desc = "", CoefPeople = 1 });
            Func<string, int> incomeType = n => IncomeTypeCharge.Insert(new IncomeTypeCharge(0, n) { For = "مستاجر", Included = "همه واحدها", DividedBY = "مساحت", Desc = "", CoefArea = 1 });
            Action<int, DateTime, double, string> cost = (t, d, price, desc) => CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(t, ""), Date = d, Price = price, Desc = desc });
            Action<int, DateTime, double, string> income = (t, d, price, desc) => IncomeCharge.Insert(new IncomeCharge(0, "") { IncomeTypeInfo = new IncomeTypeCharge(t, ""), Date = d, Price = price, Desc = desc });
            yield return new object[] { "cost", new Func<ReportForm>(() => new CostChargeReportForm()), "cmbCostChargeType", "CostTypeCharges", costType, cost };
            yield return new object[] { "income", new Func<ReportForm>(() => new IncomeChargeReportForm()), "cboIncomeType", "_incomeTypeList", incomeType, income };
        }

        [Theory]
        [MemberData(nameof(BillReports))]
        public void BillReportListsTheBillsOfTheTypeAndRangeWithTheirTotal(string name, Func<ReportForm> make, string combo, string list,
            Func<string, int> newType, Action<int, DateTime, double, string> add)
        {
            int type = newType("نوع " + name), other = newType("دیگر " + name);
            DateTime from = new DateTime(2035, 2, 1), to = new DateTime(2035, 2, 28);
            add(type, from, 45000, "قبض اول " + name);
            add(type, to, 5000, "قبض دوم " + name);
            add(type, to.AddDays(1), 1, "قبض بعدی " + name);
            add(other, from.AddDays(5), 2, "قبض دیگر " + name);

            using (var form = Open(make()))
            {
                Pick(form, combo, list, type);
                string html = Run(form, from, to);

                Assert.Equal(2, Rows(form).Count);
                Assert.Contains("قبض اول " + name, html);
                Assert.Contains("قبض دوم " + name, html);
                Assert.Contains("نوع " + name, html);
                Assert.DoesNotContain("قبض بعدی " + name, html);
                Assert.DoesNotContain("قبض دیگر " + name, html);
                Assert.Contains(Fa(50000), html);
            }
        }

        [Fact]
        public void TransferReportListsTheTransfersFromTheBankInTheRangeWithTheirTotal()
        {
            int a = NewBank("ملت انتقال"), b = NewBank("ملی انتقال");
            DateTime from = new DateTime(2036, 1, 1), to = new DateTime(2036, 1, 31);
            Action<int, int, DateTime, double, string> add = (x, y, d, price, desc) => Transfer.Insert(new Transfer { BankInfo1 = new Bank(x, ""), BankInfo2 = new Bank(y, ""), Date = d, Price = price, Desc = desc });
            add(a, b, from, 70000, "انتقال اول");
            add(a, b, to, 8000, "انتقال دوم");
            add(b, a, to, 3, "انتقال برگشتی");
            add(a, b, to.AddDays(1), 4, "انتقال بعدی");

            using (var form = Open(new TransferReportForm()))
            {
                Pick(form, "cmbBank1", "banks", a);
                string html = Run(form, from, to);

                Assert.Equal(2, Rows(form).Count);
                Assert.Contains("انتقال اول", html);
                Assert.Contains("<td>ملی انتقال</td>", html);
                Assert.DoesNotContain("انتقال برگشتی", html);
                Assert.DoesNotContain("انتقال بعدی", html);
                Assert.Contains(Fa(78000), html);
            }
        }

        [Fact]
        public void PersonReportListsTheGroupsPersonsOfTheTypeWithTheirDebtFromBefore()
        {
            int group = PersonGroup.Insert(new PersonGroup(0, "گروه گزارش اشخاص"));
            NewPerson("ساکن گزارش", PersonTypes.Resident, group: group, preDebt: 20000, mobile: "09121112233");
            NewPerson("ساکن دوم گزارش", PersonTypes.Resident, group: group, preDebt: 5000);
            NewPerson("مالک گزارش", PersonTypes.Owner, group: group, preDebt: 7);
            NewPerson("ساکن بیرون گزارش", PersonTypes.Resident, preDebt: 9);

            using (var form = Open(new PersonReportForm()))
            {
                Pick(form, "cmbGroup", "groups", group);
                Field<ToolStripComboBox>(form, "cmbPersonType").SelectedItem = PersonTypes.Resident;
                string html = Run(form);

                Assert.Equal(2, Rows(form).Count);
                Assert.Contains("علی ساکن گزارش", html);
                Assert.Contains(PersianFormatting.PersianFormatter.ToPersianDigits("09121112233"), html);
                Assert.DoesNotContain("مالک گزارش", html);
                Assert.DoesNotContain("ساکن بیرون گزارش", html);
                Assert.Contains(Fa(25000), html);
            }
        }

        private static int Add(string table, string columns, string values)
        {
            Utils.OpenConnection();
            Db.Execute("INSERT INTO " + table + " (" + columns + ") VALUES (" + values + ")");
            int id = Convert.ToInt32(Db.SelectCount("SELECT MAX(ID) FROM " + table));
            Db.DbSoft.Close();
            return id;
        }

        // A charge of a Persian month, dated the month's last day, billing the unit's tenant the price.
        private static int Charge(int year, int month, Home home, Person tenant, double price)
        {
            DateTime end = PersianFormatting.PersianFormatter.GetPersianMonthEnd(year, month);
            string d = "#" + end.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
            int charge = Add("Charge", "[Name], [Year], [Month], [Date], DeclareDate, PaymentDeadline", "'شارژ', " + year + ", " + month + ", " + d + ", " + d + ", " + d);
            Add("ChargeDetails", "ChargeID, HomeID, TenantID, OwnerID, Price", charge + ", " + home.ID + ", " + tenant.ID + ", 0, " + (-price));
            return charge;
        }

        private static Home NewHome(string name, string block, string state, Person tenant)
        {
            var home = new Home(0, name) { Block = block, Floor = "", No = "", State = state, OwnerInfo = new Person(0, ""), TenantInfo = tenant ?? new Person(0, ""), Desc = "" };
            home.ID = Home.Insert(home);
            return home;
        }

        [Fact]
        public void HomeReportListsTheBlocksOccupiedUnitsWithTheirFixedCharges()
        {
            Person tenant = NewPerson("مستاجر واحد گزارش", PersonTypes.Resident);
            Home a = NewHome("واحد ۱ گزارش", "بلوک گزارش", Home.StateName.Busy, tenant);
            a.FixedCharge = 400000; a.PersonCount = 3; a.Parkings = 1; Home.Update(a);
            Home b = NewHome("واحد ۲ گزارش", "بلوک گزارش", Home.StateName.Busy, null);
            b.FixedCharge = 100000; b.PersonCount = 4; b.Parkings = 1; Home.Update(b);
            NewHome("واحد خالی گزارش", "بلوک گزارش", Home.StateName.Free, null);
            NewHome("واحد بلوک دیگر", "بلوک دیگر", Home.StateName.Busy, null);

            using (var form = Open(new HomeReportForm()))
            {
                Field<ToolStripComboBox>(form, "cmbStateType").SelectedIndex = 1;
                object block = Field<object>(form, "cmbBlock");
                block.GetType().GetProperty("SelectedIndex").SetValue(block, Field<List<string>>(form, "Blocks").IndexOf("بلوک گزارش"));
                Field<ToolStripEasyDateTime>(form, "faDateFrom").Value = null;
                Field<ToolStripEasyDateTime>(form, "faDateTo").Value = null;
                var columns = Field<CheckedListBox>(form, "chkListItems");
                for (int i = 1; i <= 4; i++)
                    columns.SetItemChecked(columns.Items.Count - i, true);
                string html = Run(form);

                Assert.Equal(2, Rows(form).Count);
                Assert.Contains("واحد ۱ گزارش", html);
                Assert.Contains("<td>" + tenant.Name + "</td>", html);
                Assert.DoesNotContain("واحد خالی گزارش", html);
                Assert.DoesNotContain("واحد بلوک دیگر", html);
                Assert.Contains(Fa(500000), html);
                // the totals row: persons, area, parkings, fixed charges, each under its column
                string[] totals = System.Text.RegularExpressions.Regex.Split(html.Substring(html.LastIndexOf("trHead")), "<[^>]*>")
                    .Select(s => s.Trim()).Where(s => s != "" && !s.Contains("\"")).ToArray();
                Assert.Equal(new[] { "7", "0", "2" }.Select(PersianFormatting.PersianFormatter.LocalizeDigits), totals.Skip(1).Take(3));
            }
        }

        [Fact]
        public void ChargeReportListsTheUnitsChargesOfTheMonthsWithTheirTotal()
        {
            Person tenant = NewPerson("شارژ گزارش", PersonTypes.Resident);
            Home home = NewHome("واحد شارژ گزارش", "", Home.StateName.Busy, tenant);
            int farvardin = Charge(1410, 1, home, tenant, 200000);
            Charge(1410, 2, home, tenant, 210000);
            int khordad = Charge(1410, 3, home, tenant, 220000);
            Charge(1410, 4, home, tenant, 999);

            using (var form = Open(new ChargeReportForm()))
            {
                var months = Field<List<YearMonth>>(form, "yearMonths");
                Field<ToolStripComboBox>(form, "cmbYearMonth").SelectedIndex = months.FindIndex(m => m.ID == farvardin);
                Field<ToolStripComboBox>(form, "cmbYearMonthTo").SelectedIndex = months.FindIndex(m => m.ID == khordad);
                Pick(form, "cmbHome", "homes", home.ID);
                Field<ToolStripComboBox>(form, "cmbPersonType").SelectedIndex = 2;   // tenants
                Field<ComboBox>(form, "cmbSort1").SelectedIndex = 0;   // by month, the latest first
                string html = Run(form);

                // from the last day of the first month to the last day of the last
                Assert.Equal(3, Rows(form).Count);
                Assert.Contains("1410/03", Rows(form)[0]);
                Assert.StartsWith(Fa(200000), Rows(form).Single(r => r.Contains("1410/01")).Last());   // under the amount column
                Assert.Contains("۱۴۱۰/۰۱", html);
                Assert.Contains("۱۴۱۰/۰۳", html);
                Assert.DoesNotContain("۱۴۱۰/۰۴", html);
                Assert.Contains("<td>" + tenant.Name + "</td>", html);
                Assert.Contains(Fa(630000), html);
            }
        }

        public static IEnumerable<object[]> SummaryReports()
        {
            yield return new object[] { "profit", new Func<ReportForm>(() => new ProfitReportForm()), new Func<string[]>(() =>
            {
                int income = IncomeTypeCharge.Insert(new IncomeTypeCharge(0, "درآمد خلاصه") { For = "", Included = "", DividedBY = "", Desc = "" });
                IncomeCharge.Insert(new IncomeCharge(0, "") { IncomeTypeInfo = new IncomeTypeCharge(income, ""), Date = DateTime.Today, Price = 333000, Desc = "" });
                return new[] { "درآمد خلاصه", Fa(333000) };
            }) };
            yield return new object[] { "brief", new Func<ReportForm>(() => new BriefReportForm()), new Func<string[]>(() =>
            {
                Person tenant = NewPerson("خلاصه گزارش", PersonTypes.Resident);
                Home home = NewHome("واحد خلاصه گزارش", "", Home.StateName.Busy, tenant);
                Charge(1411, 7, home, tenant, 444000);
                return new[] { "واحد خلاصه گزارش", Fa(444000) };
            }) };
            yield return new object[] { "cost types", new Func<ReportForm>(() => new CostTypeChargeReportForm()), new Func<string[]>(() =>
            {
                CostTypeCharge.Insert(new CostTypeCharge(0, "نوع هزینه گزارش") { For = "مالک", Included = "همه واحدها", DividedBY = "نفر", Desc = "شرح نوع هزینه", CoefPeople = 1 });
                return new[] { "نوع هزینه گزارش", "شرح نوع هزینه" };
            }) };
            yield return new object[] { "income types", new Func<ReportForm>(() => new IncomeTypeChargeReportForm()), new Func<string[]>(() =>
            {
                IncomeTypeCharge.Insert(new IncomeTypeCharge(0, "نوع درآمد گزارش") { For = "مستاجر", Included = "همه واحدها", DividedBY = "مساحت", Desc = "شرح نوع درآمد", CoefArea = 1 });
                return new[] { "نوع درآمد گزارش", "شرح نوع درآمد" };
            }) };
        }

        [Theory]
        [MemberData(nameof(SummaryReports))]
        public void SummaryReportShowsWhatWasEntered(string name, Func<ReportForm> make, Func<string[]> enter)
        {
            string[] expected = enter();
            using (var form = Open(make()))
            {
                string html = Run(form);
                foreach (string text in expected)
                    Assert.Contains(text, html);
            }
        }

        [Fact]
        public void DebtorCreditorReportShowsThePersonsSumsAndBalance()
        {
            Person p = NewPerson("بدهکار بستانکار گزارش", preDebt: 10000);
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 3000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            Debtor.Insert(new Debtor(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 2500, Desc = "" });

            using (var form = Open(new DebtorCreditorReportForm()))
            {
                Pick(form, "PersonFormComboBox", "Persons", p.ID);
                string html = Run(form, DateTime.Today.AddDays(-1), DateTime.Today);

                Assert.Single(Rows(form));
                Assert.Contains(p.Name, html);
                Assert.Contains(Fa(10000), html);
                Assert.Contains(Fa(3000), html);
                Assert.Contains(Fa(2500), html);
            }
        }

        [Fact]
        public void BankLedgerOpenedForABankRunsItsBalanceFromTheOpeningOne()
        {
            int bank = NewBank("بانک دفتر گزارش", 500000);
            Person p = NewPerson("دفتر بانک گزارش");
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = new DateTime(2037, 5, 1), Price = 100000, Type = 2, BankInfo = new Bank(bank, ""), Desc = "" });
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = new DateTime(2037, 6, 5), Price = 200000, Type = 2, BankInfo = new Bank(bank, ""), Desc = "واریز خرداد" });
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = new DateTime(2037, 6, 7), Price = 50000, Type = 2, BankInfo = new Bank(bank, ""), Desc = "برداشت خرداد" });

            using (var form = Open(new MoeenHesabReportForm(bank)))
            {
                string html = Run(form, new DateTime(2037, 6, 1), new DateTime(2037, 6, 30));

                Assert.Contains("بانک دفتر گزارش", html);
                Assert.Contains(">" + Fa(600000) + "<", html);   // opening: first amount and May's receipt
                Assert.Contains("واریز خرداد", html);
                Assert.Contains("برداشت خرداد", html);
                Assert.Equal(2, Rows(form).Count);
                Assert.Contains(">" + Fa(750000) + "<", html);   // the balance after June
            }
        }

        [Fact]
        public void PersonLedgerOpenedForAPersonRunsTheBalanceFromTheDebtBefore()
        {
            Person p = NewPerson("دفتر شخص گزارش", PersonTypes.Resident, preDebt: 100000);
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = new DateTime(2038, 6, 10), Price = 50000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = new DateTime(2038, 6, 12), Price = 10000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });

            using (var form = Open(new DaftarMoeenReportForm(p.ID)))
            {
                string html = Run(form, new DateTime(2038, 6, 1), new DateTime(2038, 6, 30));

                Assert.Contains(p.Name, html);
                Assert.Equal(2, Rows(form).Count);
                Assert.Contains(">" + Fa(100000) + "<", html);   // the debt before, the opening line
                Assert.Contains(">" + Fa(50000) + "<", html);
                Assert.Contains(">" + Fa(60000) + "<", html);    // owed at the end: 100000 - 50000 + 10000
            }
        }

        [Fact]
        public void FinanceReportListsTheBanksOperationsOfTheRangeAfterItsOpeningBalance()
        {
            int bank = NewBank("بانک گردش گزارش", 1000);
            Person p = NewPerson("گردش گزارش");
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = new DateTime(2039, 1, 5), Price = 90000, Type = 2, BankInfo = new Bank(bank, ""), Desc = "دریافت گردش" });
            Pay.Insert(new Pay(0, "") { PersonInfo = p, Date = new DateTime(2039, 1, 9), Price = 30000, Type = 2, BankInfo = new Bank(bank, ""), Desc = "پرداخت گردش" });
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = new DateTime(2039, 2, 1), Price = 7, Type = 2, BankInfo = new Bank(bank, ""), Desc = "دریافت بعدی" });

            using (var form = Open(new FinanceReportForm()))
            {
                Pick(form, "cmbBank", "_banks", bank);
                string html = Run(form, new DateTime(2039, 1, 1), new DateTime(2039, 1, 31));

                Assert.Equal(2, Rows(form).Count);
                Assert.Contains("<td align=\"right\">دریافت</td>", html);
                Assert.Contains("<td align=\"right\">پرداخت</td>", html);
                Assert.Contains(">" + Fa(1000) + "<", html);    // the opening balance
                Assert.Contains(">" + Fa(61000) + "<", html);   // and the balance after the month
            }
        }

        [Fact]
        public void LogReportsListTheLogAndEachUsersShareOfIt()
        {
            ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log { Name = "پشتیبان گزارش رویداد", Type = 1, Desc = "پشتیبان یک" });
            ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log { Name = "پشتیبان دوم رویداد", Type = 1, Desc = "پشتیبان دو" });
            int all = ValdaLor.Classes.Log.GetList("l.RegTime", true, DateTime.Today, DateTime.Today, null).Count;

            using (var form = Open(new LogReportForm()))
            {
                string html = Run(form, DateTime.Today, DateTime.Today);
                Assert.Contains("پشتیبان گزارش رویداد", html);
                Assert.Contains("پشتیبان دو", html);
            }
            using (var form = Open(new UserLogReportForm()))
            {
                string html = Run(form, DateTime.Today, DateTime.Today);
                Assert.Contains("<td>" + ValdaLor.Classes.User.CurrentUser.UserName + "</td>", html);
                Assert.Contains("<td>" + PersianFormatting.PersianFormatter.ToPersianDigits(all.ToString()) + "</td>", html);
            }
            using (var form = new BackupReportForm())
            {
                form.Show();
                Pump();
                Field<ToolStripButton>(form, "reportButton").PerformClick();
                string html = Page(form, "reportBrowser");
                Assert.Contains("پشتیبان دوم رویداد", html);
                Assert.Contains("گزارش پشتیبان گیری", html);
            }
        }

        [Fact]
        public void ReportIsExportedToExcelAsItsPageShowsIt()
        {
            int a = NewBank("ملت اکسل"), b = NewBank("ملی اکسل");
            Transfer.Insert(new Transfer { BankInfo1 = new Bank(a, ""), BankInfo2 = new Bank(b, ""), Date = new DateTime(2040, 3, 3), Price = 65000, Desc = "انتقال اکسل" });
            string path = Path.Combine(Spec.CurrentDirectory, "transfers.xlsx");

            using (var form = Open(new TransferReportForm()))
            {
                Pick(form, "cmbBank1", "banks", a);
                Run(form, new DateTime(2040, 3, 1), new DateTime(2040, 3, 31));
                // the save window: the file's name typed and Save pressed; then the message that the viewer to open the file
                // with is not here, closed
                var before = Application.OpenForms.Cast<Form>().ToArray();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToList())
                    {
                        var name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name == null)
                            dialog.Close();
                        else if (name.Text != path)
                        {
                            name.Text = path;
                            dialog.Controls.OfType<Button>().Single(c => c.Text == "Save").PerformClick();
                        }
                    }
                };
                timer.Start();
                Field<ToolStripButton>(form, "btnExcel").PerformClick();
                timer.Stop();
            }

            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["Report"];
                var headers = Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[1, c].Text).ToList();
                Assert.Equal(2, sheet.Dimension.End.Row);
                Assert.Equal("انتقال اکسل", sheet.Cells[2, headers.IndexOf("شرح") + 1].Text);
                Assert.Equal("ملی اکسل", sheet.Cells[2, headers.IndexOf("به بانک") + 1].Text);
                Assert.Equal(65000.0, sheet.Cells[2, headers.IndexOf("مقدار") + 1].Value);
            }
        }

        [Fact]
        public void FinanceChartDrawsThePersonsReceiptsPerMonthAndListsThemAsATable()
        {
            Person p = NewPerson("نمودار گزارش");
            foreach (var (day, price) in new[] { (new DateTime(2042, 4, 25), 100000d), (new DateTime(2042, 5, 25), 50000d), (new DateTime(2042, 6, 25), 70000d), (new DateTime(2042, 8, 25), 9d) })
                Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = day, Price = price, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });

            using (var form = Open(new GalsaVia.Charting.FinanceChartForm()))
            {
                Pick(form, "cboPerson", "_People", p.ID);
                string chart = Run(form, new DateTime(2042, 4, 1), new DateTime(2042, 7, 31));

                Assert.Contains("var chartMode = 'Column'", chart);
                Assert.Contains("<td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.MonthPeriodName(PersianFormatting.PersianFormatter.GetPersianYearMonth(new DateTime(2042, 4, 25)))) + "</td><td>100000</td>", chart);
                Assert.Contains("<td>50000</td>", chart);
                Assert.Contains("<td>70000</td>", chart);
                Assert.DoesNotContain("<td>9</td>", chart);

                Field<ToolStripComboBox>(form, "cboKind").SelectedIndex = 1;
                string table = Run(form);
                Assert.Equal(3, Rows(form).Count);
                Assert.Contains(Fa(220000), table);
            }
        }

        [Fact]
        public void DebtorCreditorReportGivesThePersonTheLedgersBalanceAndStatus()
        {
            Person tenant = NewPerson("بدهکار دفتر گزارش", PersonTypes.Resident, preDebt: 100000);
            Receive.Insert(new Receive(0, "") { PersonInfo = tenant, Date = DateTime.Today, Price = 30000, Type = 1, BankInfo = new Bank(0, ""), Desc = "" });
            var opening = new Moeen(0, "");
            double owed = -Moeen.GetList(tenant.ID, null, ref opening, null, null).Last().Remain;

            using (var form = Open(new DebtorCreditorReportForm()))
            {
                Pick(form, "PersonFormComboBox", "Persons", tenant.ID);
                Assert.Contains("وضعیت: بدهکار و بستانکار", Run(form));   // the title names the chosen state
                string[] row = Rows(form).Single();
                Assert.Equal(70000, owed);
                Assert.Equal(new[] { "مانده حساب", Fa(owed) }, row.Skip(row.Length - 2));   // status and final balance
                // he received more than he was paid, yet owes: «بدهکار» picks him, «بستانکار» does not
                var state = Field<object>(form, "cmbState");
                state.GetType().GetProperty("SelectedIndex").SetValue(state, 1);
                Run(form);
                Assert.Single(Rows(form));
                state.GetType().GetProperty("SelectedIndex").SetValue(state, 2);
                Assert.DoesNotContain("وضعیت: بدهکار", Run(form));
                Assert.Empty(Rows(form));
            }
        }

        [Fact]
        public void ReportsPdfButtonPrintsTheReportToAPdfFile()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            Form asked = null;
            using (var form = Open(new ReminderReportForm()))
            {
                Run(form);
                WithDialog(Field<ToolStripButton>(form, "btnPdf").PerformClick, dialog => { asked = dialog; dialog.Close(); });
            }
            Assert.Null(asked);   // not the window that asks for a PDF printer to be installed
            var folder = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
            for (int i = 0; i < 60 && !(folder.Exists && folder.GetFiles("*.pdf").Any(f => f.LastWriteTime >= start)); i++)
                System.Threading.Thread.Sleep(500);
            Assert.Contains(folder.GetFiles("*.pdf"), f => f.LastWriteTime >= start);
        }

        [Fact]
        public void BankReportListsEachBanksBalanceAndDrawsThemAsAPie()
        {
            int a = NewBank("بانک گزارش یک", 1000), b = NewBank("بانک گزارش دو");
            Person p = NewPerson("بانک گزارش");
            Receive.Insert(new Receive(0, "") { PersonInfo = p, Date = DateTime.Today, Price = 40000, Type = 2, BankInfo = new Bank(b, ""), Desc = "" });

            using (var form = Open(new BankReportForm()))
            {
                string html = Run(form);
                int row = Rows(form).FindIndex(r => r.Contains("بانک گزارش یک"));
                Assert.Equal(Fa(1000), Rows(form)[row].Last());    // its balance under the balance column
                Assert.Contains(Fa(40000), html);

                Field<ValdaLor.Controls.ToolStripCheckBox>(form, "tschkChart").Checked = true;
                string chart = Run(form);
                Assert.Contains("var chartMode = 'Pie'", chart);
                Assert.Contains("<tr><td>بانک گزارش دو</td><td>40000</td></tr>", chart);
            }
        }
    }
}
