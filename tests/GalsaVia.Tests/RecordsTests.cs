using System;
using System.Collections.Generic;
using System.Linq;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class RecordsTests : DatabaseTest
    {
        [Fact]
        public void ReminderIsSavedListedByPersonAndDatesEditedAndDeleted()
        {
            Person p = NewPerson("یادآور", PersonTypes.Resident);
            var day = new DateTime(2024, 3, 10);
            var r = new Reminder(0, "تمدید اجاره") { Date = day, Number = 1, PersonInfo = p, Type = "Rent" };
            r.ID = Reminder.Insert(r);
            Reminder.Insert(new Reminder(0, "بیمه") { Date = day.AddDays(1), PersonInfo = p, Type = "Rent" });
            Reminder.Insert(new Reminder(0, "بازدید") { Date = day.AddDays(2), PersonInfo = p, Type = "Rent" });

            List<Reminder> list = Reminder.GetList(new SearchFilter { PersonID = p.ID, DateFrom = day, DateTo = day.AddDays(1), Sort1 = "Date", SortAsc1 = false });
            Assert.Equal(new[] { "بیمه", "تمدید اجاره" }, list.Select(x => x.Name));
            Assert.Equal(p.Name, list[1].PersonInfo.Name);
            Assert.Equal(r.ID, Reminder.Find(day, p.ID, "Rent"));

            r.Name = "تمدید قرارداد";
            Reminder.Update(r);
            Assert.Equal("تمدید قرارداد", Reminder.Get(r.ID).Name);
            Assert.True(Reminder.HasReminder());
            Reminder.Delete(r.ID);
            Assert.Null(Reminder.Get(r.ID));
            Assert.Single(Reminder.GetList(day, day.AddDays(1), p.ID));
        }

        [Fact]
        public void NoticeIsSavedListedInItsDatesEditedAndDeleted()
        {
            var n = new Notice(0, "قطعی آب") { Content = "فردا ساعت ۱۰", Date = new DateTime(2024, 5, 1) };
            n.ID = Notice.Insert(n);
            Notice.Insert(new Notice(0, "جلسه") { Content = "", Date = new DateTime(2024, 5, 3) });
            Assert.True(Notice.CheckDuplicate(0, "قطعی آب"));
            Assert.False(Notice.CheckDuplicate(n.ID, "قطعی آب"));

            Assert.Equal(new[] { "قطعی آب" }, Notice.GetList(new DateTime(2024, 5, 1), new DateTime(2024, 5, 2)).Select(x => x.Name));
            n.Content = "فردا ساعت ۱۲";
            Notice.Update(n);
            Assert.Equal("فردا ساعت ۱۲", Notice.Get(n.ID).Content);
            Notice.Delete(n.ID);
            Assert.Null(Notice.Get(n.ID));
        }

        [Fact]
        public void ListColumnsAndSortOfAFormAreSavedAndReplaced()
        {
            CustomShow.InsertGroup("PayListForm", new List<CustomShow> {
                new CustomShow(0, "PayListForm") { ColumnName = "Date", ColumnNameFa = "تاریخ" },
                new CustomShow(0, "PayListForm") { ColumnName = "Price", ColumnNameFa = "مبلغ" } });
            CustomShow.InsertGroup("PayListForm", new List<CustomShow> { new CustomShow(0, "PayListForm") { ColumnName = "Price", ColumnNameFa = "مبلغ" } });
            Assert.Equal(new[] { "Price" }, CustomShow.GetList("PayListForm").Select(c => c.ColumnName));

            var sort = new CustomSort(0, "PayListForm") { Level1Name = "Date", Level1Asc = false, Level2Name = "Price", Level2Asc = true };
            sort.ID = CustomSort.Insert(sort);
            sort.UseCustomShow = true;
            CustomSort.Update(sort);
            CustomSort back = CustomSort.Get("PayListForm");
            Assert.Equal(new object[] { "Date", false, "Price", true, true },
                new object[] { back.Level1Name, back.Level1Asc, back.Level2Name, back.Level2Asc, back.UseCustomShow });
            Assert.Null(CustomSort.Get("ReceiveListForm"));
        }

        private static Charge NewCharge(string name, int year, int month, DateTime date)
        {
            var c = new Charge(0, name) { Year = year, Month = month, DeclareDate = date, PaymentDeadline = date.AddDays(10), AllCharge = 900000, Desc = "", Date = date };
            c.ID = Charge.Insert(c);
            return c;
        }

        [Fact]
        public void MonthlyChargeIsSavedReadBackAndItsMonthKnown()
        {
            Charge c = NewCharge("شارژ اردیبهشت ۱۳۹۵", 1395, 2, new DateTime(2016, 5, 20));
            Assert.True(Charge.CheckDuplicate(0, "شارژ اردیبهشت ۱۳۹۵"));
            Assert.False(Charge.CheckDuplicate(c.ID, "شارژ اردیبهشت ۱۳۹۵"));
            Assert.True(Charge.HasChargeComputedForDate(new DateTime(2016, 5, 1)));
            Assert.False(Charge.HasChargeComputedForDate("1395/03"));

            c.Desc = "با هزینه آسانسور";
            Charge.Update(c);
            Charge listed = Charge.GetList().Single(x => x.ID == c.ID);
            Assert.Equal("1395/02", listed.YearMonth);
            Assert.Equal(900000, listed.AllCharge);
            Assert.Equal("با هزینه آسانسور", listed.Desc);
        }

        [Fact]
        public void ChargeCountsOccupiedAndEmptyUnits()
        {
            Charge before = Charge.ComputeCharge();
            Home.Insert(new Home(0, "واحد پر") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), State = HomeStates.Full, PersonCount = 3, Area = 80, Desc = "" });
            Home.Insert(new Home(0, "واحد خالی") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), State = HomeStates.Empty, PersonCount = 0, Area = 60, Desc = "" });
            Charge after = Charge.ComputeCharge();
            Assert.Equal(new double[] { 1, 3, 80, 1, 60, 2, 140 }, new[] {
                after.FullHomeCount - before.FullHomeCount, after.FullPersonSum - before.FullPersonSum, after.FullAreaSum - before.FullAreaSum,
                after.EmptyHomeCount - before.EmptyHomeCount, after.EmptyAreaSum - before.EmptyAreaSum,
                after.HomeCount - before.HomeCount, after.AreaSum - before.AreaSum });
        }

        [Fact]
        public void DeletingAChargeGivesItsMonthsFixedCostsBack()
        {
            Charge c = NewCharge("شارژ مهر ۱۴۰۱", 1401, 7, new DateTime(2022, 10, 22));
            Utils.OpenConnection();
            Db.Execute("INSERT INTO FixedCost (ID, [Name], FormulaDate, RefreshDate, Deleted) VALUES (901, 'نظافت', #2022/10/01#, False, True), (902, 'نگهبانی', #2022/11/01#, False, True)");
            Db.DbSoft.Close();

            Assert.Equal(ChargeDeleteState.OK, Charge.Delete(c.ID));
            Utils.OpenConnection();
            Assert.Equal(1, (int)Db.SelectCount("SELECT COUNT(*) FROM FixedCost WHERE Deleted=False AND ID IN (901, 902)"));
            Assert.Equal(0, (int)Db.SelectCount("SELECT COUNT(*) FROM FixedCost WHERE Deleted=False AND ID = 902"));
            Db.DbSoft.Close();
        }

        [Fact]
        public void ChargeReportGivesWhatEachUnitOwesInTheChosenMonths()
        {
            Person tenant = NewPerson("گزارشی", PersonTypes.Resident);
            int homeID = Home.Insert(new Home(0, "واحد ۲۱") { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Block = "د", Floor = "2", No = "21", State = HomeStates.Full, Desc = "" });
            Charge farvardin = NewCharge("شارژ فروردین ۱۴۰۳", 1403, 1, new DateTime(2024, 4, 19));
            Charge ordibehesht = NewCharge("شارژ اردیبهشت ۱۴۰۳", 1403, 2, new DateTime(2024, 5, 20));
            Utils.OpenConnection();
            foreach (string line in new[] { farvardin.ID + ", -250000", farvardin.ID + ", -50000", ordibehesht.ID + ", -400000" })
                Db.Execute("INSERT INTO ChargeDetails (ChargeID, HomeID, TenantID, Price) VALUES (" + line.Split(',')[0] + ", " + homeID + ", " + tenant.ID + "," + line.Split(',')[1] + ")");
            Db.DbSoft.Close();

            ChargeReport row = ChargeReport.GetList(new SearchFilter { HomeID = homeID, HomeBlock = "د", DateFrom = new DateTime(2024, 4, 19), DateTo = new DateTime(2024, 4, 19) }).Single();
            Assert.Equal(new object[] { "1403/01", "واحد ۲۱", tenant.Name, "مستاجر", 300000.0 },
                new object[] { row.YearMonth, row.HomeName, row.PersonName, row.PersonType, row.Price });
            Assert.Equal(new[] { 400000.0, 300000.0 }, ChargeReport.GetList(new SearchFilter { HomeID = homeID, Sort1 = "Price", SortAsc1 = false }).Select(x => x.Price));
        }

        [Fact]
        public void SpecialUnitsOfATypeAreSavedWithTheirUnitAndDeleted()
        {
            int homeID = Home.Insert(new Home(0, "واحد ویژه") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Block = "الف", Floor = "3", No = "12", Desc = "" });
            SpecHome.Insert(new List<SpecHome> { new SpecHome { HomeID = homeID, Type = "CostType", TypeID = 7 } });
            SpecHome s = SpecHome.GetList("CostType", 7).Single();
            Assert.Equal(new object[] { homeID, "واحد ویژه", "الف", "3", "12" }, new object[] { s.HomeID, s.Name, s.Block, s.Floor, s.No });
            Assert.Empty(SpecHome.GetList("IncomeType", 7));
            SpecHome.Delete("CostType", 7);
            Assert.Empty(SpecHome.GetList("CostType", 7));
        }
    }
}
