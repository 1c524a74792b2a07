/*
 * Maps rows of the CostType table to CostTypeCharge objects and back, over the shared OleDb
 * connection Db.DbSoft. Reads go through GetExternalVar(reader), which builds an object from the
 * current row, while Insert and Update go through GetExternalVar(item, realUser), which turns an
 * object into a DBQueryField list for DBUtils. GetList and Get also load the related SpecHome rows
 * keyed by the cost type's ID, and Delete removes those rows together with the CostType row.
 * GetSumList instead totals CostCharge prices per cost type, and CanDelete with HasCost checks
 * whether charges still refer to a type. GetList, GetSumList, Get and Delete(id, check) open the
 * connection first and close it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// مشخصات نوع هزینه
    /// </summary>
    public class CostTypeCharge : IEntity
    {
        #region Properties
        /// <summary>
        /// شماره
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// نام
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// برای 
        /// </summary>
        public string For { get; set; }
        /// <summary>
        /// شامل
        /// </summary>
        public string Included { get; set; }
        /// <summary>
        /// تقسیم بر
        /// </summary>
        public string DividedBY { get; set; }
        /// <summary>
        /// ضریب ثابت
        /// </summary>
        public double CoefConst { get; set; }
        /// <summary>
        /// ضریب تعداد نفر
        /// </summary>
        public double CoefPeople { get; set; }
        /// <summary>
        /// ضریب مساحت
        /// </summary>
        public double CoefArea { get; set; }
        /// <summary>
        /// ضریب تعداد پارکینگ
        /// </summary>
        public double CoefParking { get; set; }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// وضعیت
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// فرمول
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// Filled by GetList and Get from the SpecHome rows whose key is this type's ID, and those
        /// rows are removed by Delete(id, check) when the type itself is deleted.
        /// </summary>
        public List<SpecHome> SpecHomes { get; set; }
        /// <summary>
        /// زمان ثبت
        /// </summary>
        public DateTime RegTime { get; set; }
        /// <summary>
        /// زمان ویرایش 
        /// </summary>
        public DateTime EditTime { get; set; }
        /// <summary>
        /// کاربر ثبت کننده
        /// </summary>
        public User UserInfo { get; set; }
        /// <summary>
        /// جمع قبوض
        /// </summary>
        public double SumPrice { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// سازنده نمونه جدید
        /// </summary>
        public CostTypeCharge() { }
        /// <summary>
        /// سازنده نمونه جدید
        /// </summary>
        /// <param name="id">شماره</param>
        /// <param name="name">نام</param>
        public CostTypeCharge(int id, string name)
        {
            ID = id;
            Name = name;
        }
        #endregion

        #region Overrided methods
        /// <summary>
        /// نمایش متنی
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The text form is only Name, so it is null when the parameterless constructor was
            // used and Name was never set.
            return Name;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// لیست تمامی موارد
        /// </summary>
        /// <returns></returns>
        public static List<CostTypeCharge> GetList()
        {
            // Delegates with a freshly constructed SearchFilter, so the query tail is built from
            // that filter's default values.
            return GetList(new SearchFilter());
        }
        public static List<CostTypeCharge> GetList(SearchFilter sf)
        {
            var result = new List<CostTypeCharge>();

            Utils.OpenConnection();
            // The part after the table name comes entirely from Utils.GetDateCmd, given "[ID]" and
            // the filter, and is appended to the command text.
            var reader = new System.Data.OleDb.OleDbCommand("SELECT *  from CostType" + Utils.GetDateCmd("[ID]", false, sf), Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                var item = GetExternalVar(reader);
                // A separate SpecHome query runs for each row while this reader is still open on
                // the same connection, so listing N types costs N extra queries.
                item.SpecHomes = SpecHome.GetList("SpecHome", item.ID);
                result.Add(item);
            }
            // The reader is closed before the connection, because an open reader holds the
            // connection busy.
            reader.Close();
            Db.DbSoft.Close();
            return result;
        }
        public static List<CostTypeCharge> GetSumList(SearchFilter sf)
        {
            var result = new List<CostTypeCharge>();
            Utils.OpenConnection();
            // The inner select keeps CostCharge rows with Deleted = False and adds IsPaid and
            // CostType conditions only when those filter fields are non-null. With IsPaid = true
            // and CostTypeID = 3, for example, it reads "Deleted = False AND IsPaid = True AND
            // CostType = 3 " and then {0}. The literal {0} stays in the text for the four-argument
            // Utils.GetDateCmd, which receives "CostCharge.[Date]", sf.DateFrom and sf.DateTo and
            // returns the command that is executed. Because of the INNER JOIN, a type with no
            // matching charges yields no row.
            var reader = Utils.GetDateCmd("SELECT CostType.ID, CostType.[Name], SUM(TotTable.Price) AS Cnt  FROM (SELECT CostCharge.CostType, CostCharge.Price FROM CostCharge WHERE CostCharge.Deleted = False " + (sf.IsPaid == null? "" : $"AND IsPaid = {sf.IsPaid} ") + (sf.CostTypeID == null ? "" : $"AND CostType = {sf.CostTypeID} ") + "{0})" +
                    " AS TotTable INNER JOIN CostType ON CostType.ID = TotTable.CostType GROUP BY CostType.ID, CostType.[Name]" +
                    Utils.GetDateCmd("[ID]", false, sf), "CostCharge.[Date]", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (reader.Read())
            {
                // Only ID, Name and SumPrice are set on these items, and the other properties keep
                // their defaults. Cnt is unboxed straight to double.
                result.Add(new CostTypeCharge((int)reader["ID"], reader["Name"].ToString())
                {
                    SumPrice = (double)reader["Cnt"]
                });
            }
            reader.Close();
            Db.DbSoft.Close();
            return result;
        }
        /// <summary>
        /// دریافت مشخصات موارد نوع هزینه
        /// </summary>
        /// <param name="id">شماره</param>
        /// <returns></returns>
        public static CostTypeCharge Get(int id)
        {
            CostTypeCharge result = null;
            Utils.OpenConnection();
            // Only the first row returned is used, because reader.Read() is called once.
            var reader = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM {0} WHERE {0}.{1}={2}", "[CostType]", "[ID]", id), Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                result = GetExternalVar(reader);
            }
            reader.Close();
            // SpecHomes is loaded after the reader closes and only when a row was found, so an
            // unknown id returns null with no SpecHome query.
            if(result != null)
            {
                result.SpecHomes = SpecHome.GetList("SpecHome", id);
            }
            Db.DbSoft.Close();
            return result;
        }
        /// <summary>
        /// درج
        /// </summary>
        /// <param name="item">مورد</param>
        /// <returns></returns>
        public static int Insert(CostTypeCharge item)
        {
            // Returns whatever DBUtils.InsertRowIdentity yields for the field list, which includes
            // the item's current ID alongside the data columns.
            return DBUtils.InsertRowIdentity(GetExternalVar(item, false), "[CostType]");
        }
        /// <summary>
        /// به روز رسانی
        /// </summary>
        /// <param name="item">مورد</param>
        /// <returns></returns>
        public static int Update(CostTypeCharge item)
        {
            // The same field list is used as for Insert, with [ID] first. DBUtils.UpdateRowWithKey
            // receives only that list and the table name.
            return DBUtils.UpdateRowWithKey(GetExternalVar(item, true), "[CostType]");
        }
        /// <summary>
        /// حذف 
        /// </summary>
        /// <param name="id">شماره</param>
        /// <returns></returns>
        public static void Delete(int id)
        {
            // Passes check = false, so the row and its SpecHome rows are deleted even if
            // CostCharge rows still refer to this type. The returned state is discarded.
            Delete(id, false);
        }

        public static CostTypeChargeDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            CostTypeChargeDeleteState result = CostTypeChargeDeleteState.OK;
            // With check set, any result other than OK skips both deletes, and the result is
            // returned to the caller.
            if(check)
            {
                result = CanDelete(id);
            }
            if(result == CostTypeChargeDeleteState.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("DELETE FROM {0} WHERE {1}={2}", "[CostType]", "[ID]", id));
                // SpecHome rows keyed by the same id are removed right after the CostType row, on
                // the connection opened above.
                SpecHome.Delete("SpecHome", id);
            }
            // The connection is closed whether or not the delete ran.
            Db.DbSoft.Close();
            return result;
        }
        /// <summary>
        /// بررسی تکراری بودن موارد
        /// </summary>
        /// <param name="id">شماره مورد</param>
        /// <param name="name">نام</param>
        /// <returns></returns>
        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed before the lookup, so " Water " and "Water" match. A null name
            // throws NullReferenceException at Trim.
            return DBUtils.CheckRowExist("[CostType]", "[Name]", name.Trim(), "[ID]", id);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Every numeric, bool and date column is cast directly, so a DBNull in any of them throws
        /// InvalidCastException. UserInfo carries only the stored user ID with an empty name.
        /// Formula, SpecHomes and SumPrice are not read here.
        /// </summary>
        private static CostTypeCharge GetExternalVar(System.Data.OleDb.OleDbDataReader reader)
        {
            return new CostTypeCharge((int)reader["ID"], reader["Name"].ToString())
            {
                For = reader["For"].ToString(),
                Included = reader["Included"].ToString(),
                DividedBY = reader["DividedBY"].ToString(),
                CoefConst = (double)reader["CoefConst"],
                CoefPeople = (double)reader["CoefPeople"],
                CoefArea = (double)reader["CoefArea"],
                CoefParking = (double)reader["CoefParking"],
                Desc = reader["Desc"].ToString(),
                Status = (bool)reader["Status"],
                RegTime = (DateTime)reader["RegTime"],
                EditTime = (DateTime)reader["EditTime"],
                UserInfo = new User((int)reader["User_ID"], "")
            };
        }
        /// <summary>
        /// EditTime is stamped with DateTime.Now and User_ID comes from User.CurrentUser rather
        /// than it.UserInfo, so each save records the user who made it.
        /// </summary>
        private static List<DBQueryField> GetExternalVar(CostTypeCharge it, bool realUser)
        {
            return new List<DBQueryField>()
            {
                new DBQueryField("[ID]", it.ID,DBDataType.Integer),
                new DBQueryField("[Name]", it.Name, DBDataType.String),
                new DBQueryField("[For]", it.For, DBDataType.String),
                new DBQueryField("[Included]", it.Included, DBDataType.String),
                new DBQueryField("[DividedBY]", it.DividedBY, DBDataType.String),
                new DBQueryField("[Desc]", it.Desc, DBDataType.String),
                new DBQueryField("[CoefConst]", it.CoefConst, DBDataType.Double),
                new DBQueryField("[CoefPeople]", it.CoefPeople, DBDataType.Double),
                new DBQueryField("[CoefArea]", it.CoefArea, DBDataType.Double),
                new DBQueryField("[CoefParking]", it.CoefParking, DBDataType.Double),
                new DBQueryField("[EditTime]", DateTime.Now, DBDataType.Now),
                new DBQueryField("[User_ID]", User.CurrentUser.ID, DBDataType.Integer)
            };
        }
        /// <summary>
        /// The result starts as OK and CostError is ORed in, so the state is treated as flags. With
        /// this single check, the outcome is either OK or CostError.
        /// </summary>
        public static CostTypeChargeDeleteState CanDelete(int id)
        {
            // The value from DBUtils.ConnStateOpen is handed back to DBUtils.CloseStateOpened at
            // the end, the same pairing HasCost uses.
            bool mustClose = DBUtils.ConnStateOpen();
            CostTypeChargeDeleteState result = CostTypeChargeDeleteState.OK;
            if (HasCost(id))
            {
                result |= CostTypeChargeDeleteState.CostError;
            }
            DBUtils.CloseStateOpened(mustClose);
            return result;
        }
        public static bool HasCost(int id)
        {
            bool mustClose = DBUtils.ConnStateOpen();
            // Counts every CostCharge row of this type with no Deleted filter, unlike GetSumList.
            // For example, two charges give a count of 2, which returns true. The scalar is
            // unboxed straight to int.
            int count = (int)DBUtils.ExExecScalarCmd("SELECT count(*) FROM CostCharge WHERE CostType = " + id.ToString());
            DBUtils.CloseStateOpened(mustClose);
            return count > 0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// مرتب سازی
        /// </summary>
        public static SortItem[] SortItems = { new SortItem("[RegTime]", "[RegTime]"),
                                               new SortItem("[ID]", "[ID]"),
                                               new SortItem("[Name]", "[Name]", true),
                                               new SortItem("[For]", "[For]", true),
                                               new SortItem("[Included]", "[Included]", true),
                                               new SortItem("[DividedBY]", "[DividedBY]", true),
                                               new SortItem("[Desc]", "[Desc]", true)};
        /// <summary>
        /// مرتب سازی حرفه ای
        /// </summary>
        public static SortItem[] SortItemsGold = { new SortItem("[RegTime]", "[RegTime]"),
                                               new SortItem("[ID]", "[ID]"),
                                               new SortItem("[Name]", "[Name]", true),
                                               new SortItem("[For]", "[For]", true),
                                               new SortItem("[Included]", "[Included]", true),
                                               new SortItem("[DividedBY]", "[DividedBY]", true),
                                               new SortItem("[Desc]", "[Desc]", true),
                                               new SortItem("", "", false),
                                               new SortItem("", "", false)};
        #endregion
    }
}
