using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Financial;
using GalsaVia.Framework;
using GalsaVia.Management;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The list screens and the add forms they open, driven through their own buttons.
    [Collection("Database")]
    public class ScreensTests : DatabaseTest
    {
        private static int IndexOfPerson(EasyMultiColumnComboBox combo, Person p)
        {
            return combo.Items.Cast<EasyMultiColumnComboBox.Row>().ToList().FindIndex(r => r.Value == p.ID.ToString());
        }

        [Fact]
        public void PenaltyAddedFromTheListShowsInTheListOfItsMonth()
        {
            Person tenant = NewPerson("جریمه لیست", PersonTypes.Resident);
            var home = new Home(0, "واحد لیست") { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Desc = "" };
            home.ID = Home.Insert(home);
            PenaltyReward.Insert(new PenaltyReward(0, "جریمه پارسال") { HomeInfo = home, PersonInfo = tenant, Type = PenaltyReward.PenaltyT,
                Date = DateTime.Today.AddYears(-1), Price = 1000, Desc = "" });

            using (var list = new PenaltyRewardListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "_txtName").Text = "پارک در ورودی";
                    var homes = Field<EasyCompletionComboBox>(dialog, "_cmbHome");
                    homes.SelectedIndex = homes.Items.Cast<IEntity>().ToList().FindIndex(h => h.ID == home.ID);
                    var people = Field<EasyMultiColumnComboBox>(dialog, "_cmbPerson");
                    people.SelectedIndex = IndexOfPerson(people, tenant);
                    Field<NumericTextBox>(dialog, "_txtPrice").Text = "75000";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();

                EasyListView view = Field<EasyListView>(list, "listView1");
                PenaltyReward[] shown = Enumerable.Range(0, view.Items.Count).Select(i => (PenaltyReward)view.Items[i].Tag)
                    .Where(p => p.HomeInfo.ID == home.ID).ToArray();
                PenaltyReward added = Assert.Single(shown);
                Assert.Equal(new object[] { "پارک در ورودی", PenaltyReward.PenaltyT, tenant.Name, 75000d, DateTime.Today },
                    new object[] { added.Name, added.Type, added.PersonInfo.Name, added.Price, added.Date });
                ListViewItem row = view.Items[Enumerable.Range(0, view.Items.Count).Single(i => view.Items[i].Tag == added)];
                Assert.Contains("محاسبه نشده", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));   // the status column: no charge holds it yet
            }
        }

        [Fact]
        public void BankFormSavesAndEditsABankAndRefusesATakenName()
        {
            int banks = Bank.GetListWithAmount().Count;
            using (var form = new BankAddForm(-1))
            {
                form.Show();
                Field<TextBox>(form, "_txtName").Text = "تجارت فرم";
                Field<NumericTextBox>(form, "_txtFirstAmount").Text = "1200000";
                Field<TextBox>(form, "_txtNo").Text = "4455";
                Field<Button>(form, "_btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Bank saved = Bank.GetListWithAmount().Single(b => b.Name == "تجارت فرم");
            Assert.Equal(new object[] { 1200000d, 1200000d, "4455" }, new object[] { saved.FirstAmount, saved.Amount, saved.No });

            using (var form = new BankAddForm(saved.ID))
            {
                form.Show();
                Assert.Equal("4455", Field<TextBox>(form, "_txtNo").Text);
                Field<TextBox>(form, "_txtDesc").Text = "حساب پس انداز";
                Field<Button>(form, "_btnOK").PerformClick();
            }
            Assert.Equal("حساب پس انداز", Bank.Get(saved.ID).Desc);

            using (var form = new BankAddForm(-1))
            {
                form.Show();
                Field<TextBox>(form, "_txtName").Text = "تجارت فرم";
                Field<Button>(form, "_btnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(banks + 1, Bank.GetListWithAmount().Count);
        }

        [Fact]
        public void DebtorFormSavesADebtAndShowsItForEditing()
        {
            Person p = NewPerson("بدهکار فرم", PersonTypes.Owner);
            using (var form = new DebtorAddForm(0))
            {
                form.Show();
                var people = Field<EasyMultiColumnComboBox>(form, "_cmbPerson");
                people.SelectedIndex = IndexOfPerson(people, p);
                Field<NumericTextBox>(form, "_txtPrice").Text = "430000";
                Field<TextBox>(form, "_txtDesc").Text = "شارژ معوق";
                Field<Button>(form, "_btnOK").PerformClick();
            }
            Debtor saved = Debtor.GetList(new SearchFilter { PersonID = p.ID }).Single();
            Assert.Equal(new object[] { 430000d, DateTime.Today, "شارژ معوق" }, new object[] { saved.Price, saved.Date, saved.Desc });

            using (var form = new DebtorAddForm(saved.ID))
            {
                form.Show();
                var people = Field<EasyMultiColumnComboBox>(form, "_cmbPerson");
                Assert.Equal(IndexOfPerson(people, p), people.SelectedIndex);
                Field<NumericTextBox>(form, "_txtPrice").Text = "400000";
                Field<Button>(form, "_btnOK").PerformClick();
            }
            Assert.Equal(400000, Debtor.GetList(new SearchFilter { PersonID = p.ID }).Single().Price);
        }
    }
}
