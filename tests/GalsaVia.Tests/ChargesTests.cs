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
            tenantA = NewPerson("مستاجر الف", PersonTypes.Resident);
            ownerA = NewPerson("مالک الف");
            tenantB = NewPerson("مستاجر ب", PersonTypes.Resident);
            ownerB = NewPerson("مالک ب");
            full = NewHome("واحد ۱", HomeStates.Full, 3, 100, 50000, tenantA, ownerA);
            empty = NewHome("واحد ۲", HomeStates.Empty, 1, 50, 20000, tenantB, ownerB);
        }

        public new void Dispose()
        {
            base.Dispose();
            Spec.CurrentDirectory = oldDirectory;
            Db.DbSoft.ConnectionString = Db.DbSoftLocal.ConnectionString = Db.ConnectionString;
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

            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(type, ""), Date = DateTime.Today, Price = 4000, Desc = "", ConsiderInCharge = true });
            Charge byArea = RegisterCharge("متراژ", f => FixedCharge(f, Resource.ChargePeriodical, "مستاجر", Resource.EmptyFlat, "300"));
            Assert.Equal(new[] { -15000d, 0 }, Shares(byArea, empty, fixedLines));
            Assert.Empty(ChargeDetail.GetList(byArea.ID, full.ID, null, null).Where(fixedLines));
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

                view.Items[0].Selected = true;
                Pump();
                Assert.True(Field<ToolStripButton>(list, "btnDelete").Enabled);
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, dialog => dialog.AcceptButton.PerformClick());
                Pump();
                Assert.Empty(Charge.GetList());
                Assert.Empty(ChargeDetail.GetList(c.ID, null, null, null));
            }
        }
    }
}
