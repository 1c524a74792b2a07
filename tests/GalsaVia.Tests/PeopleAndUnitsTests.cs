using System;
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
    public class PeopleAndUnitsTests : DatabaseTest
    {
        [Fact]
        public void PersonIsSavedFoundEditedAndDeleted()
        {
            Person p = NewPerson("کریمی", PersonTypes.Owner);
            Assert.True(Person.CheckDuplicate(0, "علی", "کریمی"));
            Assert.False(Person.CheckDuplicate(p.ID, "علی", "کریمی"));
            p.Mobile = "09121111111";
            Person.Update(p);
            Person back = Person.Get(p.ID);
            Assert.Equal("09121111111", back.Mobile);
            Assert.Contains(Person.GetOwners(), o => o.ID == p.ID);
            Assert.DoesNotContain(Person.GetTenants(), o => o.ID == p.ID);
            Assert.Equal(PersonDeleteState.OK, Person.Delete(p.ID, true));
            Assert.Null(Person.Get(p.ID));
        }

        [Fact]
        public void UnitIsSavedWithOwnerAndTenantAndListedByFilter()
        {
            Person owner = NewPerson("مالکی", PersonTypes.Owner);
            Person tenant = NewPerson("مستاجری", PersonTypes.Resident);
            var home = new Home(0, "واحد ۷") { OwnerInfo = owner, TenantInfo = tenant, Block = "ب", Floor = "2", No = "7",
                Area = 85.5, State = HomeStates.Full, PersonCount = 3, Desc = "" };
            home.ID = Home.Insert(home);

            Home listed = Home.GetList(new SearchFilter { OwnerID = owner.ID, HomeBlock = "ب" }).Single();
            Assert.Equal(home.ID, listed.ID);
            Assert.Equal(owner.Name, listed.OwnerInfo.Name);
            Assert.Equal(tenant.Name, listed.TenantInfo.Name);
            Assert.Equal(85.5, listed.Area);
            Assert.Empty(Home.GetList(new SearchFilter { OwnerID = tenant.ID }));
            Assert.True(Person.HasHome(tenant.ID));
            Assert.NotEqual(PersonDeleteState.OK, Person.Delete(tenant.ID, true));
        }

        [Fact]
        public void UnitWithChargesIsNotDeleted()
        {
            var home = new Home(0, "واحد ۹") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Desc = "" };
            home.ID = Home.Insert(home);
            Utils.OpenConnection();
            Db.Execute("INSERT INTO ChargeDetails (ChargeID, HomeID, Price) VALUES (1, " + home.ID + ", 1000)");
            Db.DbSoft.Close();
            Assert.Equal(HomeDeleteState.ChargeError, Home.Delete(home.ID, true));
            Assert.NotNull(Home.Get(home.ID));
        }

        [Fact]
        public void DefaultGroupAndGroupsWithPeopleAreNotDeleted()
        {
            int id = PersonGroup.Insert(new PersonGroup(0, "همسایگان"));
            Assert.True(PersonGroup.CheckDuplicate(0, "همسایگان"));
            Assert.True(PersonGroup.Delete(1, true).HasFlag(PersonGroupDeleteState.Default));
            var p = new Person(0, "", "رضا", "گروهی", "", "") { GroupInfo = new PersonGroup(id, ""), Type = PersonTypes.Owner };
            Person.Insert(p);
            Assert.Equal(PersonGroupDeleteState.HasPerson, PersonGroup.Delete(id, true));
            Person.Delete(p.ID);
            Assert.Equal(PersonGroupDeleteState.OK, PersonGroup.Delete(id, true));
            Assert.DoesNotContain(PersonGroup.GetList(), g => g.ID == id);
        }

        [Fact]
        public void UserIsSavedWithItsMenusAndTheAdminIsKept()
        {
            var user = new User(0, "حسابدار") { Password = "1", FirstName = "م", LastName = "ن", AccessList = { } };
            user.AccessList = new System.Collections.Generic.List<string> { "menu_bank", "menu_pay" };
            int id = User.Insert(user);
            Assert.Equal(new[] { "menu_bank", "menu_pay" }, User.Get(id).AccessList.OrderBy(a => a));
            Assert.True(User.CheckDuplicate(0, "حسابدار"));
            Assert.Equal(UserDeleteState.IDError, User.Delete(1));
            Assert.Equal(UserDeleteState.OK, User.Delete(id));
            Assert.Null(User.Get(id));
        }

        [Fact]
        public void PenaltyIsRecordedForAUnit()
        {
            Person tenant = NewPerson("جریمه‌ای", PersonTypes.Resident);
            var home = new Home(0, "واحد ۱۲") { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Desc = "" };
            home.ID = Home.Insert(home);
            var penalty = new PenaltyReward(0, "سروصدا") { HomeInfo = home, PersonInfo = tenant, Type = PenaltyReward.PenaltyT,
                Date = DateTime.Today, Price = 50000, Desc = "" };
            penalty.ID = PenaltyReward.Insert(penalty);

            PenaltyReward listed = PenaltyReward.GetList(new SearchFilter { HomeID = home.ID, PenaltyRewardType = PenaltyReward.PenaltyT }).Single();
            Assert.Equal("واحد ۱۲", listed.HomeInfo.Name);
            Assert.Equal(tenant.Name, listed.PersonInfo.Name);
            Assert.Equal(50000, listed.Price);
            Assert.Empty(PenaltyReward.GetList(new SearchFilter { HomeID = home.ID, PenaltyRewardType = PenaltyReward.SocietyT }));

            // a sheet's penalty and reward keep their type
            ExcelSheet.Import("penalties", new[] {
                new object[] { "نام", "نوع", "پلاک", "گیرنده", "تاریخ", "مبلغ", "توضیحات" },
                new object[] { "تاخیر", PenaltyReward.PenaltyT, "واحد ۱۲", "Person", "1402/01/15", "20000", "" },
                new object[] { "همکاری", PenaltyReward.SocietyT, "واحد ۱۲", "Person", "1402/01/15", "10000", "" } }, PenaltyReward.ImportExcel);
            Assert.Equal(new[] { "سروصدا", "تاخیر" }, PenaltyReward.GetList(new SearchFilter { HomeID = home.ID, PenaltyRewardType = PenaltyReward.PenaltyT }).Select(x => x.Name).OrderByDescending(x => x == "سروصدا"));
            Assert.Equal("همکاری", PenaltyReward.GetList(new SearchFilter { HomeID = home.ID, PenaltyRewardType = PenaltyReward.SocietyT }).Single().Name);
        }

        [Fact]
        public void ExcelSheetOfUnitsIsImportedAndBadRowsReported()
        {
            Person owner = NewPerson("اکسلی", PersonTypes.Owner);
            owner.Code = "7001";
            Person.Update(owner);
            Person tenant = NewPerson("مستاجر اکسلی", PersonTypes.Resident);
            tenant.Code = "7002";
            Person.Update(tenant);
            object[][] rows = {
                new object[] { "نام واحد", "بلوک", "طبقه", "شماره واحد", "کد مستاجر", "تاریخ اجاره", "کد مالک", "وضعیت", "تعداد افراد", "مساحت" },
                new object[] { "واحد اکسل ۱", "ج", "1", "1", "7002", "1402/01/15", "7001", "مشغول", "2", "70.5" },
                new object[] { "واحد اکسل ۲", "ج", "1", "2", "9999", "", "7001", "خالی", "1", "60" },
                new object[] { "", "ج", "1", "3", "7002", "", "7001", "خالی", "1", "60" } };
            var result = ExcelSheet.Import("homes", rows, Home.ImportExcel);

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Fail, AddDBResult.Fail }, result.Select(r => r.AddResult).ToArray());
            Home saved = Home.GetList().Single(h => h.Name == "واحد اکسل ۱");
            Assert.Equal(70.5, saved.Area);
            Assert.Equal(owner.ID, saved.OwnerInfo.ID);
            Assert.Equal(new DateTime(2023, 4, 4), saved.RentDate);
        }

        [Fact]
        public void TheUnitLimitCountsAllUnitsWhenAUnitIsAddedOrCopiedFromAFilteredList()
        {
            Home.Insert(new Home(0, "واحد بی بلوک") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Desc = "" });
            int id = Home.Insert(new Home(0, "واحد سقف") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Block = "سقف", Desc = "" });
            int max = Home.MaxHomes;
            Home.MaxHomes = Home.GetList().Count;
            try
            {
                using (var list = new GalsaVia.Framework.HomeListForm())
                {
                    list.Show();
                    Pump();
                    var block = Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(list, "cmbBlock");
                    block.SelectedIndex = block.Items.IndexOf("سقف");
                    Field<ToolStripButton>(list, "btnReload").PerformClick();
                    var view = Field<ValdaLor.Controls.EasyListView>(list, "listView1");
                    Assert.Equal(1, view.Items.Count);
                    view.SelectedIndex = 0;
                    Pump();
                    foreach (string button in new[] { "btnAdd", "btnCopy" })
                    {
                        Form shown = null;
                        WithDialog(Field<ToolStripButton>(list, button).PerformClick, dialog => { shown = dialog; dialog.Close(); });
                        Assert.Equal("توجه", shown.Text);
                    }
                }
                Assert.Equal(Home.MaxHomes, Home.GetList().Count);
            }
            finally
            {
                Home.MaxHomes = max;
            }
        }

        [Fact]
        public void ACopiedPersonIsProposedACodeNoPersonOfAnyTypeHas()
        {
            int top = Person.GetList().Select(p => { int n; return int.TryParse(p.Code, out n) ? n : 0; }).DefaultIfEmpty(0).Max();
            Person owner = NewPerson("کدی مالک", PersonTypes.Owner, code: (top + 1).ToString());
            NewPerson("کدی ساکن", PersonTypes.Resident, code: (top + 2).ToString());
            using (var list = new GalsaVia.Framework.PersonListForm())
            {
                list.Show();
                Pump();
                Field<ToolStripButton>(list, "btnReload").PerformClick();
                var view = Field<ValdaLor.Controls.EasyListView>(list, "listView1");
                view.SelectedIndex = Enumerable.Range(0, view.Items.Count).Single(i => ((Person)view.Items[i].Tag).ID == owner.ID);
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnCopy").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "txtFirstName").Text = "حسن";
                    Field<TextBox>(dialog, "txtMobile").Text = "09350009911";
                    Field<ValdaLor.EasyDateTime>(dialog, "dtpBirthDate").Value = new DateTime(1990, 3, 21);
                    Field<Button>(dialog, "btnSave").PerformClick();
                    if (dialog.Visible) dialog.Close();
                });
            }
            Assert.Equal((top + 3).ToString(), Person.GetList().Single(p => p.FirstName == "حسن" && p.LastName == "کدی مالک").Code);
        }
    }
}
