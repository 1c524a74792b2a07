using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Management;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The monthly charge, its bills and the notices, each test on a database of its own: a charge is shared over every unit there is.
    [Collection("Database")]
    public class ChargesTests : DatabaseTest, IDisposable
    {
        private readonly string oldDirectory = Spec.CurrentDirectory;
        private readonly Person tenantA, ownerA, tenantB, ownerB;
        private readonly Home full, empty;

        public ChargesTests()
        {
            Spec.CurrentDirectory = Path.Combine(Path.GetTempPath(), "GalsaVia.Charges." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Spec.CurrentDirectory);
            Db.DbSoft.ConnectionString = Db.DbSoftLocal.ConnectionString = Db.ConnectionString;
            tenantA = NewPerson("مستاجر الف", PersonTypes.Resident, mobile: "09120000001");
            ownerA = NewPerson("مالک الف", mobile: "09120000002");
            tenantB = NewPerson("مستاجر ب", PersonTypes.Resident, mobile: "09120000003");
            ownerB = NewPerson("مالک ب", mobile: "09120000004");
            full = NewHome("واحد ۱", HomeStates.Full, 3, 100, 50000, tenantA, ownerA);
            empty = NewHome("واحد ۲", HomeStates.Empty, 1, 50, 20000, tenantB, ownerB);
        }

        public new void Dispose()
        {
            base.Dispose();
            Spec.CurrentDirectory = oldDirectory;
            Db.DbSoft.ConnectionString = Db.DbSoftLocal.ConnectionString = Db.ConnectionString;
            Utils.DisplayData.Read();
        }

        private static Home NewHome(string name, string state, int persons, double area, double fixedCharge, Person tenant, Person owner)
        {
            var h = new Home(0, name) { State = state, PersonCount = persons, Area = area, FixedCharge = fixedCharge, TenantInfo = tenant, OwnerInfo = owner, Desc = "" };
            h.ID = Home.Insert(h);
            return h;
        }

        // Registers this month's charge through the charge form, the fixed charge panel filled by 'fixedCharge' if given.
        private static Charge RegisterCharge(string name, Action<ChargeAddForm> fixedCharge = null)
        {
            using (var form = new ChargeAddForm(0))
            {
                form.Show();
                Pump();
                if (fixedCharge != null)
                {
                    Field<CheckBox>(form, "chkCost").Checked = true;
                    fixedCharge(form);
                }
                Field<Button>(form, "btnCompute").PerformClick();
                Field<TextBox>(form, "txtName").Text = name;
                Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            return Charge.GetList().Single(c => c.Name == name);
        }

        private static void FixedCharge(ChargeAddForm form, string dividedBy, string forWhom, string included, string price)
        {
            Field<ComboBox>(form, "cbDividedby").Text = dividedBy;
            Field<ComboBox>(form, "cbFor").Text = forWhom;
            Field<ComboBox>(form, "cbIncluded").Text = included;
            Field<NumericTextBox>(form, "txtPrice").Text = price;
        }

        // What each unit's tenant and owner owe (-) or are owed (+) on a charge, by lines of the given kind.
        private static double[] Shares(Charge c, Home h, Func<ChargeDetail, bool> kind)
        {
            var lines = ChargeDetail.GetList(c.ID, h.ID, null, null).Where(kind).ToList();
            return new[] { lines.Where(d => d.TenantInfo.ID != 0).Sum(d => d.Price), lines.Where(d => d.OwnerInfo.ID != 0).Sum(d => d.Price) };
        }

        private static int NewCostType(string name, string dividedBy, string forWhom, string included, double people, double area)
        {
            return CostTypeCharge.Insert(new CostTypeCharge(0, name) { For = forWhom, Included = included, DividedBY = dividedBy, Desc = "", CoefPeople = people, CoefArea = area });
        }

        [Fact]
        public void FixedChargeIsTheUnitsOwnAnAmountOrAPriceByAreaForWhomItSays()
        {
            Func<ChargeDetail, bool> fixedLines = d => d.CostInfo.Name == Resource.OtherFees;
            Charge own = RegisterCharge("ثابت واحدها", f => FixedCharge(f, Resource.FixedPayment, "مستاجر", Resource.Don, "0"));
            Assert.Equal(new[] { -50000d, 0 }, Shares(own, full, fixedLines));
            Assert.Equal(new[] { -20000d, 0 }, Shares(own, empty, fixedLines));

            // an amount or a price by area is charged only with the month's costs or incomes beside it
            int type = NewCostType("آسانسور", "تعداد نفرات", "مالک", Resource.Don, 1, 0);
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(type, ""), Date = DateTime.Today, Price = 4000, Desc = "", ConsiderInCharge = true });
            Charge amount = RegisterCharge("مبلغ ثابت", f => FixedCharge(f, Resource.ChargeFor, "مالک", Resource.FullFlat, "30000"));
            Assert.Equal(new[] { 0, -30000d }, Shares(amount, full, fixedLines));
            Assert.Empty(ChargeDetail.GetList(amount.ID, empty.ID, null, null).Where(fixedLines));

            Charge byArea = RegisterCharge("متراژ", f => FixedCharge(f, Resource.ChargePeriodical, "مستاجر", Resource.EmptyFlat, "300"));
            Assert.Equal(new[] { -15000d, 0 }, Shares(byArea, empty, fixedLines));
            Assert.Empty(ChargeDetail.GetList(byArea.ID, full.ID, null, null).Where(fixedLines));
            // the month's costs stay; only the fixed charge's own cost is made again
            Assert.Single(CostCharge.GetList(new SearchFilter { DateFrom = DateTime.Today, DateTo = DateTime.Today }), x => x.ConsiderInCharge);
        }

        [Fact]
        public void CostsAndIncomesAreSharedByTheirTypesFormulaOverTheUnitsItIncludes()
        {
            int cost = NewCostType("نظافت", "تعداد نفرات", "مالک", Resource.Don, 1, 0);
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(cost, ""), Date = DateTime.Today, Price = 400000, Desc = "", ConsiderInCharge = true });
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(cost, ""), Date = DateTime.Today, Price = 999, Desc = "", ConsiderInCharge = false });
            int income = IncomeTypeCharge.Insert(new IncomeTypeCharge(0, "اجاره پشت بام") { For = "مستاجر", Included = Resource.FullFlat, DividedBY = "متراژ", Desc = "", CoefArea = 1 });
            IncomeCharge.Insert(new IncomeCharge(0, "") { IncomeTypeInfo = new IncomeTypeCharge(income, ""), Date = DateTime.Today, Price = 90000, Desc = "", ConsiderInCharge = true });

            Charge c = RegisterCharge("نفرات و متراژ");
            Assert.Equal(new[] { 90000d, -300000 }, Shares(c, full, d => true));
            Assert.Equal(new[] { 0, -100000d }, Shares(c, empty, d => true));
            Assert.Equal(new object[] { 400000d, 90000d }, new object[] { c.AllCost, c.AllIncome });
        }

        // A 'ثابت' cost shared equally and counted in the month's costs, a resident's income type saved through its form (coefficient 0.1) charged to the
        // tenant, a tenant's penalty: each line named after its type, the user's unconsidered bill kept, the fixed charge's
        // cost filed under 'شارژ ثابت', and the charge reopened as it was computed.
        [Fact]
        public void ChargeLinesGoToWhomTheirTypesSayAndTheChargeReopensAsComputed()
        {
            int cleaning = CostTypeCharge.Insert(new CostTypeCharge(0, "نظافت") { For = "مالک", Included = Resource.Don, DividedBY = "ثابت", Desc = "", CoefConst = 1 });
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(cleaning, ""), Date = DateTime.Today, Price = 100000, Desc = "", ConsiderInCharge = true });
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(cleaning, ""), Date = DateTime.Today, Price = 55555, Desc = "", ConsiderInCharge = false });
            using (var form = new Framework.IncomeTypeChargeGoldAddForm(0))
            {
                form.Show();
                Pump();
                Field<TextBox>(form, "txtName").Text = "اجاره پشت بام";
                Field<ComboBox>(form, "cmbDividedBY").SelectedIndex = 4;
                Field<NumericTextBox>(form, "txtCoefConst").Text = "0.1";
                Field<Button>(form, "btnOK").PerformClick();
            }
            IncomeTypeCharge income = IncomeTypeCharge.GetList().Single();
            IncomeCharge.Insert(new IncomeCharge(0, "") { IncomeTypeInfo = income, Date = DateTime.Today, Price = 40000, Desc = "", ConsiderInCharge = true });
            PenaltyReward.Insert(new PenaltyReward(0, "سد معبر") { HomeInfo = full, PersonInfo = tenantA, Type = PenaltyReward.PenaltyT, Date = DateTime.Today, Price = 15000, Desc = "" });

            Func<ListView, string[]> rows = l => Enumerable.Range(0, l.Items.Count).Select(i => string.Join("|", Enumerable.Range(0, 5).Select(j => l.Items[i].SubItems[j].Text))).ToArray();
            string[] computed;
            using (var form = new ChargeAddForm(0))
            {
                form.Show();
                Pump();
                Field<CheckBox>(form, "chkCost").Checked = true;
                FixedCharge(form, Resource.FixedPayment, "مالک", Resource.Don, "0");
                Field<Button>(form, "btnCompute").PerformClick();
                computed = rows(Field<ListView>(form, "listHomes"));
                Field<TextBox>(form, "txtName").Text = "آذر";
                Field<Button>(form, "btnSave").PerformClick();
            }
            Assert.Equal("واحد ۱|" + Utils.ToNumberStringList(5000, true) + " " + Resource.Expense, string.Join("|", computed[0].Split('|').Take(2)));
            Charge c = Charge.GetList().Single();
            Assert.Equal(new[] { "-50000 مالک شارژ ثابت", "-50000 مالک نظافت", "20000 مستاجر اجاره پشت بام", "-15000 مستاجر سد معبر",
                    "-20000 مالک شارژ ثابت", "-50000 مالک نظافت", "20000 مستاجر اجاره پشت بام" },
                ChargeDetail.GetList(c.ID, null, null, null).OrderBy(d => d.HomeInfo.ID).ThenBy(d => d.ID)
                    .Select(d => d.Price + " " + (d.TenantInfo.ID != 0 ? "مستاجر" : "مالک") + " " + d.CostInfo.Name + d.IncomeInfo.Name + d.PenaltyRewardInfo.Name));
            Assert.Equal(new object[] { 0.1, 100000d, "نظافت 55555", "شارژ ثابت 0" }, new object[] { income.CoefConst, c.AllCost }
                .Concat(CostCharge.GetList().Where(x => !x.ConsiderInCharge).Select(x => x.CostTypeInfo.Name + " " + x.Price)));
            using (var form = new ChargeAddForm(c.ID))
            {
                form.Show();
                Pump();
                Assert.Equal(computed, rows(Field<ListView>(form, "listHomes")));
            }
        }

        // A unit saved occupied through its form is charged by an "occupied units" rule and found by the list's state
        // filter; a cost type saved through its form for all units is shared over every unit.
        [Fact]
        public void UnitAndCostTypeSavedThroughTheirFormsAreChargedByTheirRules()
        {
            using (var form = new Framework.HomeAddForm(0))
            {
                form.Show();
                Pump();
                Field<TextBox>(form, "txtName").Text = "واحد ۳";
                Field<EasyMultiColumnComboBox>(form, "cmbTenant").SelectedIndex = 0;
                Field<EasyMultiColumnComboBox>(form, "cmbOwner").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbState").SelectedIndex = 1;
                foreach (string box in new[] { "txtArea", "txtFixedCharge", "txtParkings" })
                    Field<NumericTextBox>(form, box).Text = "0";
                Field<NumericTextBox>(form, "txtPersonCount").Text = "2";
                Field<Button>(form, "btnOk").PerformClick();
            }
            Home added = Home.GetList().Single(h => h.Name == "واحد ۳");
            using (var form = new Framework.CostTypeChargeGoldAddForm(0))
            {
                form.Show();
                Pump();
                Field<TextBox>(form, "txtName").Text = "آب";
                Field<ComboBox>(form, "comboDividedBy").SelectedIndex = 1;
                Field<Button>(form, "btnOK").PerformClick();
            }
            int type = CostTypeCharge.GetList().Single(t => t.Name == "آب").ID;
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(type, ""), Date = DateTime.Today, Price = 600000, Desc = "", ConsiderInCharge = true });

            Charge c = RegisterCharge("واحدهای پر", f => FixedCharge(f, Resource.ChargeFor, "مالک", Resource.FullFlat, "30000"));
            Assert.Equal(-230000d, Shares(c, added, d => true).Sum());
            Assert.Equal(-100000d, Shares(c, empty, d => true).Sum());
            using (var list = new Framework.HomeListForm())
            {
                list.Show();
                Field<ToolStripComboBox>(list, "cmbHomeState").SelectedIndex = 1;
                Field<ToolStripButton>(list, "btnReload").PerformClick();
                EasyListView view = Field<EasyListView>(list, "listView1");
                Assert.Equal(new[] { "واحد ۱", "واحد ۳" }, Enumerable.Range(0, view.Items.Count).Select(i => ((Home)view.Items[i].Tag).Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void CostTypeSavedForTwoSpecialUnitsIsSharedOverThoseUnitsOnly()
        {
            Home third = NewHome("واحد ۳", HomeStates.Full, 2, 0, 0, tenantA, ownerA);
            using (var form = new Framework.CostTypeChargeGoldAddForm(0))
            {
                form.Show();
                Pump();
                Field<TextBox>(form, "txtName").Text = "نما";
                Field<ComboBox>(form, "comboDividedBy").SelectedIndex = 1;
                Field<ComboBox>(form, "comboIncluded").Text = IncludeTypes.Spec;
                var units = Field<CheckedListBox>(form, "listboxSpecHomes");
                foreach (Home h in new[] { full, third })
                    units.SetItemChecked(units.SelectedIndex = units.Items.IndexOf(h.Name), true);
                Field<Button>(form, "btnOK").PerformClick();
            }
            int type = CostTypeCharge.GetList().Single(t => t.Name == "نما").ID;
            // opened again to be edited, its ticked units pass as they are
            using (var form = new Framework.CostTypeChargeGoldAddForm(type))
            {
                form.Show();
                Pump();
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(type, ""), Date = DateTime.Today, Price = 500000, Desc = "", ConsiderInCharge = true });

            Charge c = RegisterCharge("واحدهای خاص");
            Assert.Equal(-300000d, Shares(c, full, d => true).Sum());
            Assert.Equal(-200000d, Shares(c, third, d => true).Sum());
            Assert.Equal(0d, Shares(c, empty, d => true).Sum());
        }

        [Fact]
        public void PenaltyAndRewardGoToTheUnitsPersonAndTheChargeIsDeletedFromItsList()
        {
            PenaltyReward.Insert(new PenaltyReward(0, "سد معبر") { HomeInfo = full, PersonInfo = tenantA, Type = PenaltyReward.PenaltyT, Date = DateTime.Today, Price = 15000, Desc = "" });
            PenaltyReward.Insert(new PenaltyReward(0, "همکاری") { HomeInfo = empty, PersonInfo = ownerB, Type = PenaltyReward.SocietyT, Date = DateTime.Today, Price = 5000, Desc = "" });

            using (var list = new ChargeListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<Button>(dialog, "btnCompute").PerformClick();
                    Field<TextBox>(dialog, "txtName").Text = "جریمه و پاداش";
                    Field<Button>(dialog, "btnSave").PerformClick();
                });
                Pump();
                EasyListView view = Field<EasyListView>(list, "listView1");
                Charge c = Assert.Single(Enumerable.Range(0, view.Items.Count).Select(i => (Charge)view.Items[i].Tag));
                Assert.Equal(new[] { -15000d, 0 }, Shares(c, full, d => true));
                Assert.Equal(new[] { 0, 5000d }, Shares(c, empty, d => true));
                Assert.All(PenaltyReward.GetList(), p => Assert.Equal("محاسبه شده", p.Status));

                view.Items[0].Selected = true;
                Pump();
                int shown = 0;
                WithDialog(Field<ToolStripButton>(list, "btnEdit").PerformClick, dialog =>
                {
                    shown = Field<ListView>(dialog, "listHomes").Items.Count;
                    dialog.Close();
                });
                Assert.Equal(2, shown);
                Assert.True(Field<ToolStripButton>(list, "btnDelete").Enabled);
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, dialog => dialog.AcceptButton.PerformClick());
                Pump();
                Assert.Empty(Charge.GetList());
                Assert.Empty(ChargeDetail.GetList(c.ID, null, null, null));
                Assert.All(PenaltyReward.GetList(), p => Assert.Equal("محاسبه نشده", p.Status));
            }
        }

        [Fact]
        public void BillsListShowsWhatEachPersonOwesAndPrintsTheBillsToThePrinter()
        {
            PenaltyReward.Insert(new PenaltyReward(0, "سد معبر") { HomeInfo = full, PersonInfo = tenantA, Type = PenaltyReward.PenaltyT, Date = DateTime.Today, Price = 15000, Desc = "" });
            RegisterCharge("قبض ها", f => FixedCharge(f, Resource.FixedPayment, "مالک", Resource.Don, "0"));
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", "PDF");
            int printed = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").Length : 0;

            using (var list = new ChargePrintListForm())
            {
                list.Show();
                Pump();
                EasyListView view = Field<EasyListView>(list, "listView1");
                var bills = Enumerable.Range(0, view.Items.Count).Select(i => (ChargePrint)view.Items[i].Tag).ToList();
                // each row shows its unit, person and amount
                Assert.All(Enumerable.Range(0, view.Items.Count), i => Assert.Superset(new[] { bills[i].HomeInfo.Name, bills[i].PersonInfo.Name, bills[i].PriceText }.ToHashSet(),
                    Enumerable.Range(0, view.Items[i].SubItems.Count).Select(j => view.Items[i].SubItems[j].Text).ToHashSet()));
                Assert.Equal(new[] { 50000d, 20000, 15000 }, bills.Select(b => b.Price).OrderByDescending(p => p));
                Assert.All(new[] { "RepFee", "LateFee" }, c => Assert.Equal("", Field<OLVColumn>(list, c).GetStringValue(bills[0])));   // no bill value of theirs
                Assert.Equal(new[] { ownerA.ID, ownerB.ID, tenantA.ID }, bills.Select(b => b.PersonInfo.ID).OrderBy(id => id == tenantA.ID).ThenBy(id => id));

                Field<ToolStripButton>(list, "SaleTst").PerformClick();
                for (int i = 0; i < 100 && !list.Enabled; i++) { Pump(); System.Threading.Thread.Sleep(50); }
                Assert.True(list.Enabled);
                // the last bill is laid out as the first: its amount in words
                Control browser = Field<Control>(list, "_HtmlBrowser");
                Assert.Contains(PersianFormatting.PersianFormatter.MoneyToWords(((ChargePrint)view.SelectedObjects[bills.Count - 1]).Price), (string)browser.GetType().GetProperty("DocumentText").GetValue(browser));
                // the receipt layout chosen: the bill shown has its receipt
                Field<ToolStripComboBox>(list, "YearTypCbx").SelectedIndex = 0;
                WithDialog(() => { Field<ToolStripButton>(list, "PrintTst").PerformClick(); Pump(); }, d => d.Close());
                browser = Field<Control>(list, "_HtmlBrowser");
                Assert.Contains("رسید ", (string)browser.GetType().GetProperty("DocumentText").GetValue(browser));
            }
            // the cups-pdf queue writes a file a page
            for (int i = 0; i < 100 && (Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").Length : 0) < printed + 3; i++)
                System.Threading.Thread.Sleep(200);
            Assert.Equal(printed + 3, Directory.GetFiles(pdfs, "*.pdf").Length);
        }

        [Fact]
        public void NoticeAddedFromTheListShowsInItAndADuplicateTitleIsRefused()
        {
            Notice.Insert(new Notice(0, "قطعی آب") { Date = DateTime.Today, Content = "" });
            using (var list = new NoticeListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "_txtName").Text = "قطعی آب";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                    Assert.True(dialog.Visible);
                    Field<TextBox>(dialog, "_txtName").Text = "جلسه مجمع";
                    Field<TextBox>(dialog, "_txtContent").Text = "جمعه ساعت ۱۰ در لابی";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                EasyListView view = Field<EasyListView>(list, "listView1");
                Notice added = Enumerable.Range(0, view.Items.Count).Select(i => (Notice)view.Items[i].Tag).Single(n => n.Name == "جلسه مجمع");
                Assert.Equal(new object[] { "جمعه ساعت ۱۰ در لابی", DateTime.Today }, new object[] { added.Content, added.Date });
                Assert.Equal(2, view.Items.Count);
            }
        }

        [Fact]
        public void PrintSettingsAreKeptForTheBills()
        {
            using (var form = new GalsaVia.Setting.PrintSettingForm())
            {
                form.Show();
                Field<ComboBox>(form, "_cmbPaper").SelectedIndex = 1;
                Field<CheckBox>(form, "_chkDeadline").Checked = false;
                Field<CheckBox>(form, "_chkDebtor").Checked = true;
                Field<Button>(form, "_btnOK").PerformClick();
            }
            var saved = new DisplayInfo();
            saved.Read();
            Assert.Equal(new[] { 1, 1, 2 }, new[] { saved.PaperSize, saved.FactorEndTime, saved.FactorDebtor });
        }

        [Fact]
        public void ReceiptSlipShowsTheReceiptOnA4AndOnTheSlipPrinter()
        {
            int id = Receive.Insert(new Receive(0, "") { PersonInfo = tenantA, Date = DateTime.Today, Price = 125000, Type = 0, BankInfo = new Bank(0, ""), Desc = "شارژ آذر" });
            foreach (var mode in new[] { PrintTypes.A4, PrintTypes.Thermal })
                using (var slip = new GalsaVia.Financial.FinancialPrintForm(id, mode, FinanceTypes.Received))
                {
                    slip.Show();
                    Pump();
                    Control browser = Field<Control>(slip, "webBrowser1");
                    string html = (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
                    Assert.Contains(PersianFormatting.PersianFormatter.LocalizeDigits(Utils.ToNumberString(125000, true)), html);
                    Assert.Contains(PersianFormatting.PersianFormatter.MoneyToWords(125000), html);
                }
        }

        [Fact]
        public void ChargeSMSGoesToEachBillsPersonThroughTheSMSPanel()
        {
            RegisterCharge("پیامک", f => FixedCharge(f, Resource.FixedPayment, "مالک", Resource.Don, "0"));
            var servers = new StandInServers();
            SMSSection section = Array.Find(Spec.SMSSectionList, x => x.ID == 35);
            SMS.PanelID = 1;
            SMS.Enable = true;
            section.Text = "{姓名} {收费金额} & #2 100%";   // URL characters arrive as typed
            try
            {
                using (var list = new ChargePrintListForm())
                {
                    list.Show();
                    Pump();
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                        if (dialog == null) return;
                        before.Add(dialog);
                        if (dialog is GalsaVia.Tools.SMSSendingForm)
                        {
                            dialog.Controls.OfType<Button>().First().PerformClick();
                            dialog.Close();
                        }
                        else
                            dialog.AcceptButton.PerformClick();
                    };
                    timer.Start();
                    Field<ToolStripButton>(list, "btnSMS").PerformClick();
                    timer.Stop();
                }
                Assert.Equal(new[] { "09120000002:" + ownerA.Name + " " + Utils.ToNumberStringList(50000, true) + " تومان بدهکار & #2 100%",
                    "09120000004:" + ownerB.Name + " " + Utils.ToNumberStringList(20000, true) + " تومان بدهکار & #2 100%" },
                    servers.Received("sms").Select(f => File.ReadAllLines(f)).Select(l => l[1].Substring(4) + ":" + l[2].Substring(6)).OrderBy(x => x));
            }
            finally
            {
                section.Text = "";
                SMS.Enable = false;
                SMS.PanelID = -1;
                servers.Dispose();
            }
        }
    }
}
