using System;
using System.Globalization;
using System.Linq;
using ValdaLor.Code;
using Xunit;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class FinanceEntitiesTests : DatabaseTest
    {
        private static Bank NewBank(string name, double firstAmount)
        {
            var b = new Bank(-1, name) { FirstAmount = firstAmount, No = "", Cart = "", Shaba = "", Desc = "" };
            b.ID = Bank.Insert(b);
            return b;
        }

        private static CostTypeCharge NewCostType(string name)
        {
            var t = new CostTypeCharge(0, name) { For = "مالک", Included = "همه واحدها", DividedBY = "نفر", Desc = "", CoefPeople = 1 };
            t.ID = CostTypeCharge.Insert(t);
            return t;
        }

        private static IncomeTypeCharge NewIncomeType(string name)
        {
            var t = new IncomeTypeCharge(0, name) { For = "مستاجر", Included = "همه واحدها", DividedBY = "مساحت", Desc = "", CoefArea = 1 };
            t.ID = IncomeTypeCharge.Insert(t);
            return t;
        }

        private static void Sql(string sql)
        {
            Utils.OpenConnection();
            Db.Execute(sql);
            Db.DbSoft.Close();
        }

        [Fact]
        public void BankIsSavedListedSortedEditedMadeDefaultAndDeleted()
        {
            Bank b = NewBank("ملت شعبه مرکزی", 500);
            NewBank("آینده", 0);
            Assert.True(Bank.CheckDuplicate(-1, "ملت شعبه مرکزی"));
            Assert.False(Bank.CheckDuplicate(b.ID, "ملت شعبه مرکزی"));

            var names = Bank.GetList(new SearchFilter { Sort1 = Bank.SortItems[1].DBName, SortAsc1 = true }).Select(x => x.Name).ToList();
            Assert.Contains("ملت شعبه مرکزی", names);
            Assert.True(names.IndexOf("آینده") < names.IndexOf("ملت شعبه مرکزی"));

            b.No = "123-456";
            Bank.Update(b);
            Assert.Equal("123-456", Bank.Get(b.ID).No);

            Bank.SetDefault(b.ID);
            Assert.Equal(b.ID, Bank.GetDefault().ID);
            Bank.SetDefault(0);

            Bank.ChangeStatus(b.ID);
            Assert.False(Bank.Get(b.ID).Status);
            Assert.DoesNotContain(Bank.GetList(), x => x.ID == b.ID);
            Bank.ChangeStatus(b.ID);
            Assert.True(Bank.Get(b.ID).Status);

            Assert.Equal(BankDeleteState.OK, Bank.Delete(b.ID, true));
            Assert.Null(Bank.Get(b.ID));
        }

        [Fact]
        public void BankInUseOrTheCashBoxIsNotDeleted()
        {
            Assert.True(Bank.CanDelete(0).HasFlag(BankDeleteState.Default));

            Bank a = NewBank("صادرات", 0), c = NewBank("تجارت", 0);
            Transfer.Insert(new Transfer { BankInfo1 = a, BankInfo2 = c, Date = DateTime.Today, Price = 10, Desc = "" });
            Assert.Equal(BankDeleteState.HasTransfer, Bank.Delete(c.ID, true));
            Assert.NotNull(Bank.Get(c.ID));

            Bank d = NewBank("سپه", 0);
            Sql("INSERT INTO Pay (Person, QDate, CPrice, BankID) VALUES (1, NOW(), 50, " + d.ID + ")");
            var cost = new CostCharge(0, "") { CostTypeInfo = new CostTypeCharge(0, ""), Date = DateTime.Today, Price = 5, Desc = "" };
            cost.ID = CostCharge.Insert(cost);
            CostCharge.UpdatePay(new CostCharge(cost.ID, "") { PayDate = DateTime.Today, Type = 1, BankInfo = d, IsPaid = true });
            Assert.Equal(BankDeleteState.HasPay | BankDeleteState.HasCost, Bank.Delete(d.ID, true));
        }

        [Fact]
        public void BankAmountIsFirstAmountPlusItsLedger()
        {
            Bank a = NewBank("پاسارگاد", 1000), c = NewBank("رفاه", 200);
            var t = new Transfer { BankInfo1 = a, BankInfo2 = c, Date = DateTime.Today, Price = 300, Desc = "" };
            t.ID = Transfer.Insert(t);
            Sql("INSERT INTO Receive (PersonID, [Date], Price, BankID) VALUES (1, NOW(), 40, " + a.ID + ")");
            Sql("INSERT INTO tblIncomeCharge (IncomeTypeID, Dt, Doller, IsReceived, BankID) VALUES (0, NOW(), 7, 1, " + c.ID + ")");

            Assert.Equal(740, Bank.GetAmount(a.ID));
            Assert.Equal(507, Bank.GetAmount(c.ID));
            var listed = Bank.GetListWithAmount();
            Assert.Equal(740, listed.Single(x => x.ID == a.ID).Amount);
            Assert.Equal(507, Bank.GetWithAmount(c.ID).Amount);
            Assert.Equal(507, Bank.Get(c.ID).Amount);
            Assert.Equal(740, Bank.GetList().Single(x => x.ID == a.ID).Amount);

            Transfer.Delete(t.ID);
            Assert.Equal(1040, Bank.GetAmount(a.ID));
        }

        [Fact]
        public void BankSumsOfPaysReceiptsCostsAndIncomesKeepToTheDates()
        {
            Bank b = NewBank("کشاورزی", 0);
            DateTime old = DateTime.Today.AddMonths(-2);
            foreach (DateTime d in new[] { DateTime.Today, old })
            {
                string reg = "#" + d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "#";
                Sql("INSERT INTO Pay (Person, QDate, CPrice, BankID, RegTime) VALUES (1, NOW(), 100, " + b.ID + ", " + reg + ")");
                Sql("INSERT INTO Receive (PersonID, [Date], Price, BankID, RegTime) VALUES (1, NOW(), 20, " + b.ID + ", " + reg + ")");
                Sql("INSERT INTO CostCharge (CostType, [Date], Price, IsPaid, Bank, RegTime) VALUES (0, NOW(), 3, 1, " + b.ID + ", " + reg + ")");
                Sql("INSERT INTO tblIncomeCharge (IncomeTypeID, Dt, Doller, IsReceived, BankID, RegTime) VALUES (0, NOW(), 4, 1, " + b.ID + ", " + reg + ")");
            }
            var sf = new SearchFilter { BankID = b.ID, DateFrom = DateTime.Today.AddDays(-7), DateTo = DateTime.Today,
                Sort1 = CostCharge.SortItemsBankSum[0].DBName, SortAsc1 = true };

            Assert.Equal(100, Bank.GetPaySumList(sf).Single().SumPrice);
            Assert.Equal(20, Bank.GetReceiveSumList(sf).Single().SumPrice);
            Assert.Equal(3, Bank.GetCostSumList(sf).Single().SumPrice);
            Assert.Equal(4, Bank.GetIncomeSumList(sf).Single().SumPrice);
            sf.DateFrom = null;
            Assert.Equal(200, Bank.GetPaySumList(sf).Single().SumPrice);
        }

        [Fact]
        public void TransferIsSavedListedByBankAndDateEditedAndDeleted()
        {
            Bank a = NewBank("مسکن", 0), c = NewBank("سامان", 0);
            var t = new Transfer { BankInfo1 = a, BankInfo2 = c, Date = DateTime.Today, Price = 75, Desc = "انتقال" };
            t.ID = Transfer.Insert(t);
            Transfer.Insert(new Transfer { BankInfo1 = a, BankInfo2 = c, Date = DateTime.Today.AddMonths(-3), Price = 1, Desc = "" });

            Transfer listed = Transfer.GetList(DateTime.Today.AddDays(-1), DateTime.Today, a.ID, c.ID).Single();
            Assert.Equal(t.ID, listed.ID);
            Assert.Equal("سامان", listed.BankInfo2.Name);
            Assert.Empty(Transfer.GetList(DateTime.Today.AddDays(-1), DateTime.Today, c.ID, null));
            Assert.Equal(2, Transfer.GetList(new SearchFilter { BankID = a.ID, Sort1 = Transfer.SortItems[6].DBName }).Count);

            t.Price = 80;
            Transfer.Update(t);
            Assert.Equal(80, Transfer.Get(t.ID).Price);
            Transfer.Delete(t.ID);
            Assert.True(Transfer.Get(t.ID).Deleted);
            Assert.Single(Transfer.GetList(new SearchFilter { BankID = a.ID }));
        }

        [Fact]
        public void CostTypeIsSavedListedEditedAndNotDeletedWhileCostsUseIt()
        {
            CostTypeCharge t = NewCostType("نگهبانی شب");
            Assert.True(CostTypeCharge.CheckDuplicate(0, "نگهبانی شب"));
            Assert.False(CostTypeCharge.CheckDuplicate(t.ID, "نگهبانی شب"));
            Assert.Contains(CostTypeCharge.GetList(new SearchFilter { Sort1 = CostTypeCharge.SortItems[2].DBName, SortAsc1 = true }), x => x.ID == t.ID);

            t.CoefArea = 2.5;
            CostTypeCharge.Update(t);
            CostTypeCharge back = CostTypeCharge.Get(t.ID);
            Assert.Equal(2.5, back.CoefArea);
            Assert.Equal("نفر", back.DividedBY);

            int cost = CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = t, Date = DateTime.Today, Price = 9, Desc = "" });
            Assert.Equal(CostTypeChargeDeleteState.CostError, CostTypeCharge.Delete(t.ID, true));
            Sql("DELETE FROM CostCharge WHERE ID=" + cost);
            Assert.Equal(CostTypeChargeDeleteState.OK, CostTypeCharge.Delete(t.ID, true));
            Assert.Null(CostTypeCharge.Get(t.ID));
        }

        [Fact]
        public void CostIsListedByFilterPaidUnpaidSummedByTypeAndDeleted()
        {
            CostTypeCharge t = NewCostType("نظافت راه پله");
            Bank b = NewBank("ملی", 0);
            var c = new CostCharge(0, "") { CostTypeInfo = t, Date = DateTime.Today, Price = 120, Desc = "پله ها" };
            c.ID = CostCharge.Insert(c);
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = t, Date = DateTime.Today.AddMonths(-2), Price = 30, Desc = "" });

            var sf = new SearchFilter { CostTypeID = t.ID, DateFrom = DateTime.Today.AddDays(-1), DateTo = DateTime.Today, Sort1 = CostCharge.SortItems[2].DBName };
            CostCharge listed = CostCharge.GetList(sf).Single();
            Assert.Equal("نظافت راه پله", listed.CostTypeInfo.Name);
            Assert.Equal(-1, listed.BankInfo.ID);

            CostCharge.UpdatePay(new CostCharge(c.ID, "") { PayDate = DateTime.Today, Type = 2, BankInfo = b, IsPaid = true });
            CostCharge paid = CostCharge.GetList(new SearchFilter { IsPaid = true, BankID = b.ID }).Single();
            Assert.Equal("ملی", paid.BankInfo.Name);
            Assert.Equal(120, CostTypeCharge.GetSumList(new SearchFilter { CostTypeID = t.ID, DateFrom = DateTime.Today, DateTo = DateTime.Today }).Single().SumPrice);
            Assert.Equal(150, CostTypeCharge.GetSumList(new SearchFilter { CostTypeID = t.ID, Sort1 = CostCharge.SortItemsTypeSum[1].DBName }).Single().SumPrice);

            CostCharge.DeletePay(c.ID);
            Assert.False(CostCharge.Get(c.ID).IsPaid);
            CostCharge.Delete(c.ID);
            Assert.Single(CostCharge.GetList(new SearchFilter { CostTypeID = t.ID }));
        }

        [Fact]
        public void IncomeTypeAndIncomeAreSavedListedReceivedSummedAndDeleted()
        {
            IncomeTypeCharge t = NewIncomeType("اجاره پشت بام");
            Assert.True(IncomeTypeCharge.CheckDuplicate(0, "اجاره پشت بام"));
            t.CoefConst = 100;
            IncomeTypeCharge.Update(t);
            Assert.Equal(100, IncomeTypeCharge.Get(t.ID).CoefConst);
            Assert.Contains(IncomeTypeCharge.GetList(new SearchFilter { Sort1 = IncomeTypeCharge.SortItems[2].DBName }), x => x.ID == t.ID);

            var i = new IncomeCharge(0, "") { IncomeTypeInfo = t, Date = DateTime.Today, Price = 60, Desc = "آنتن", ConsiderInCharge = true };
            i.ID = IncomeCharge.Insert(i);
            Assert.Equal(IncomeTypeChargeDeleteState.IncomeError, IncomeTypeCharge.Delete(t.ID, true));

            Bank b = NewBank("شهر", 0);
            IncomeCharge.UpdateReceive(new IncomeCharge(i.ID, "") { ReceivedDate = DateTime.Today, IsReceived = true, Type = 2, BankInfo = b });
            IncomeCharge listed = IncomeCharge.GetList(new SearchFilter { IsReceived = true, BankID = b.ID, DateFrom = DateTime.Today, DateTo = DateTime.Today,
                Sort1 = IncomeCharge.SortItems[2].DBName }).Single();
            Assert.Equal("اجاره پشت بام", listed.IncomeTypeInfo.Name);
            Assert.Equal("شهر", listed.BankInfo.Name);
            Assert.Equal(60, IncomeTypeCharge.GetSumList(new SearchFilter { IncomeTypeID = t.ID, DateFrom = DateTime.Today, DateTo = DateTime.Today,
                Sort1 = IncomeCharge.SortItemsTypeSum[0].DBName }).Single().SumPrice);
            Assert.Equal(60, Bank.GetIncomeSumList(new SearchFilter { BankID = b.ID, Sort1 = IncomeCharge.SortItemsBankSum[0].DBName }).Single().SumPrice);

            IncomeCharge.Delete(i.ID);
            Assert.Null(IncomeCharge.Get(i.ID));
            Assert.Equal(IncomeTypeChargeDeleteState.OK, IncomeTypeCharge.Delete(t.ID, true));
        }

        [Fact]
        public void MonthsCostsAndIncomesAreThoseConsideredInTheCharge()
        {
            var pc = new PersianCalendar();
            DateTime day = pc.ToDateTime(1390, 7, 15, 0, 0, 0, 0);
            CostTypeCharge ct = NewCostType("برق مشاعات");
            IncomeTypeCharge it = NewIncomeType("پارکینگ مهمان");
            int cost = CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = ct, Date = day, Price = 90, Desc = "قبض", ConsiderInCharge = true });
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = ct, Date = day, Price = 1, Desc = "", ConsiderInCharge = false });
            CostCharge.Insert(new CostCharge(0, "") { CostTypeInfo = ct, Date = day.AddMonths(2), Price = 2, Desc = "", ConsiderInCharge = true });
            IncomeCharge.Insert(new IncomeCharge(0, "") { IncomeTypeInfo = it, Date = day, Price = 15, Desc = "", ConsiderInCharge = true });

            var month = CostIncome.GetList(1390, 7);
            CostIncome c = month.Single(x => x.Type == CostCharge.TableName);
            Assert.Equal(90, c.Price);
            Assert.Equal(ct.ID, c.TypeID);
            Assert.Equal("نفر", c.DividedBy);
            Assert.Equal(15, month.Single(x => x.Type == IncomeCharge.TableName).Price);
            Assert.Equal("قبض", CostIncome.GetDesc(new ChargeDetail { ChargeType = CostCharge.TableName, CostInfo = new CostCharge(cost, "") }));

            ChargeType type = ChargeType.GetList(1390, 7).Single(x => x.Type == CostCharge.TableName);
            Assert.Equal(ct.ID, type.ID);
            Assert.Equal(1, type.B);
        }

        [Fact]
        public void FormulaNamesEachCoefficientOfTheTypeInTurn()
        {
            Assert.Equal("n + s + b", ChargeType.GetFormula(1, 1, 1, 0));
            Assert.Equal("", ChargeType.GetFormula(0, 0, 0, 0));
            Assert.Equal("s + " + Utils.ToNumberStringList(500, false), ChargeType.GetFormula(new IncomeTypeCharge { CoefArea = 1, CoefConst = 500 }));
            Assert.Equal(Utils.ToNumberStringList(3, false) + "n + b", ChargeType.GetFormula(new CostTypeCharge { CoefPeople = 3, CoefParking = 1 }));
        }
    }
}
