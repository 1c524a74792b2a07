/*
 * Keeps income charge records: one instance holds a charge row with its income type, bank, receipt
 * state and edit audit fields, and static methods read and write those rows through OleDb. Reads
 * build a SELECT that left-joins the income type name and bank name, then turn each row into an
 * object through GetInfoFromReader. Inserts and updates pass the field list from GetParams to
 * DBUtils helpers, while recording and clearing a receipt run their own UPDATE statements. Methods
 * that use Db.DbSoft first call Utils.OpenConnection and close the shared connection before
 * returning. The sort arrays list the expressions callers may sort on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// هزینه هایی که هر فرد برای استفاده از سیستم باید پرداخت کند
    /// </summary>
    public class IncomeCharge : IEntity
    {
        public const string TableName = ChargeTypes.Income;

        #region IEntity Members

        /// <summary>
        /// شماره 
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// نام
        /// </summary>
        public string Name { get; set; }

        #endregion

        /// <summary>
        /// نوع پرداختی
        /// </summary>
        public IncomeTypeCharge IncomeTypeInfo { get; set; }
        /// <summary>
        /// تاریخ
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// مدنظر بودن در محاسبات هزینه
        /// </summary>
        public bool ConsiderInCharge { get; set; }
        /// <summary>
        /// مبلغ
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// توضیحات 
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// آیا دریافت شده
        /// </summary>
        public bool IsReceived { get; set; }
        /// <summary>
        /// تاریخ دریافت
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// نوع دریافت
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// بانک
        /// </summary>
        public Bank BankInfo { get; set; }
        /// <summary>
        /// تاریخ ثبت
        /// </summary>
        public DateTime RegTime { get; set; }
        /// <summary>
        /// تاریخ ویرایش
        /// </summary>
        public DateTime EditTime { get; set; }
        /// <summary>
        /// عملیات گننده
        /// </summary>
        public User UserInfo { get; set; }
        /// <summary>
        /// آیا حذف شده است
        /// </summary>
        public bool Deleted { get; set; }
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public IncomeCharge() { }
        /// <summary>
        /// Used by GetInfoFromReader with an empty name, because the query does not map any column
        /// to Name; ToString on a loaded row therefore returns an empty string.
        /// </summary>
        public IncomeCharge(int id, string name) { ID = id; Name = name; }
        public override string ToString()
        {
            return this.Name;
        }

        public static List<IncomeCharge> GetList()
        {
            // An empty SearchFilter adds no IsReceived, type or bank condition, so only what
            // Utils.GetFilterSQL and the date arguments add limits the rows.
            return GetList(new SearchFilter());
        }
        public static List<IncomeCharge> GetList(string sort, bool asc)
        {
            // Sort is a column expression such as one of the SortItems keys, for example "Dt" or
            // "CfgIncomeTypeCharge.[Name]".
            return GetList(new SearchFilter() { Sort1 = sort, SortAsc1 = asc });
        }
        public static List<IncomeCharge> GetList(DateTime? from, DateTime? to)
        {
            // A null bound is passed on unchanged, so either end of the date range may be left
            // open.
            return GetList(new SearchFilter() { DateFrom = from, DateTo = to });
        }
        public static List<IncomeCharge> GetList(SearchFilter sf)
        {
            var list = new List<IncomeCharge>();
            Utils.OpenConnection();
            // Each optional condition ends in " AND " and the chain ends in "1=1", so the WHERE
            // clause stays valid for any mix of filters. With IsReceived true and BankID 3 it
            // reads "((IsReceived)=True) AND ((BankID)=3) AND 1=1 ", followed by the text from
            // GetFilterSQL. The "Dt" column and the date bounds go to GetDateCmd together.
            var reader = Utils.GetDateCmd("SELECT tblIncomeCharge.*, CfgIncomeTypeCharge.[Name] AS IncomeTypeName, b.[Name] AS Bank FROM (tblIncomeCharge LEFT JOIN IncomeTypeCharge CfgIncomeTypeCharge ON CfgIncomeTypeCharge.ID=tblIncomeCharge.IncomeTypeID) LEFT JOIN Bank b ON b.ID=tblIncomeCharge.BankID WHERE " +
                                    (!sf.IsReceived.HasValue ? "" : string.Format("((IsReceived)={0}) AND ", sf.IsReceived)) +
                                    (!sf.IncomeTypeID.HasValue ? "" : string.Format("((IncomeTypeID)={0}) AND ", sf.IncomeTypeID)) +
                                    (!sf.BankID.HasValue ? "" : string.Format("((BankID)={0}) AND ", sf.BankID)) +
                                   "1=1 " +
                                   Utils.GetFilterSQL("Dt", false, sf),
                                   "Dt", sf.DateFrom, sf.DateTo).ExecuteReader();
            // The left joins keep charges whose type or bank row is missing, so IncomeTypeName or
            // Bank may come back as DBNull.
            while (reader.Read())
            {
                list.Add(GetInfoFromReader(reader));
            }
            reader.Close();
            // The reader is closed before the shared connection, and the list is built completely
            // before either is closed.
            Db.DbSoft.Close();
            return list;
        }
        public static IncomeCharge Get(int id)
        {
            IncomeCharge info = null;
            Utils.OpenConnection();
            // Uses the same joined SELECT as GetList, limited to one ID; Db.DbSoft must already be
            // open, which the call above ensures.
            var reader = new OleDbCommand(string.Format("SELECT {0} WHERE {1}={2}", "tblIncomeCharge.*, CfgIncomeTypeCharge.[Name] AS IncomeTypeName, b.[Name] AS Bank FROM (tblIncomeCharge LEFT JOIN IncomeTypeCharge CfgIncomeTypeCharge ON CfgIncomeTypeCharge.ID=tblIncomeCharge.IncomeTypeID) LEFT JOIN Bank b ON b.ID=tblIncomeCharge.BankID", "tblIncomeCharge.ID", id), Db.DbSoft).ExecuteReader();
            // Returns null when no row has the given id.
            if (reader.Read()) info = GetInfoFromReader(reader);
            reader.Close();
            Db.DbSoft.Close();
            return info;
        }
        public static int Insert(IncomeCharge item)
        {
            // Returns the identity value that DBUtils.InsertRowIdentity gives for the new row.
            return DBUtils.InsertRowIdentity(GetParams(item, false), "tblIncomeCharge");
        }
        public static void InsertPartial(IncomeCharge item)
        {
            DBUtils.InsertRow(GetParams(item, true), "tblIncomeCharge");
        }
        public static int Update(IncomeCharge item)
        {
            // Returns the count that DBUtils.UpdateRowWithKey reports; the row is matched through
            // the ID field in GetParams.
            return DBUtils.UpdateRowWithKey(GetParams(item, true), "tblIncomeCharge");
        }
        public static void UpdatePartial(IncomeCharge item)
        {
            DBUtils.UpdateRowWithKeyLocal(GetParams(item, true), "tblIncomeCharge");
        }
        public static int UpdateReceive(IncomeCharge item)
        {
            Utils.OpenConnection();
            // OleDb binds parameters by position and ignores their names, so the AddWithValue
            // calls below must stay in the same order as the placeholders. EditTime is written as
            // the client clock formatted yyyy/MM/dd HH:mm:ss.
            var cmd = new OleDbCommand(string.Format("UPDATE tblIncomeCharge SET ReceivedDate=@ReceivedDate,Type=@Type,BankID=@BankID,IsReceived=@IsReceived,UserID=@UserID,EditTime='{0}' WHERE ID=@Code", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")), Db.DbSoft);
            cmd.Parameters.AddWithValue("@ReceivedDate", item.ReceivedDate);
            cmd.Parameters.AddWithValue("@Type", item.Type);
            // BankInfo must not be null here; a row loaded without a bank carries Bank(-1, "") and
            // would store -1.
            cmd.Parameters.AddWithValue("@BankID", item.BankInfo.ID);
            cmd.Parameters.AddWithValue("@IsReceived", item.IsReceived);
            // The stored UserID is the logged-in user, not item.UserInfo.
            cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@Code", item.ID);
            var cnt = cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
            return cnt;
        }
        public static void Delete(int id)
        {
            // Passing false skips CanDelete and deletes directly.
            Delete(id, false);
        }
        public static IncomeChargeDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            var state = IncomeChargeDeleteState.OK;
            if (check)
            {
                // As shown, CanDelete returns OK for every id, so the delete always runs.
                state = CanDelete(id);
            }
            if (state == IncomeChargeDeleteState.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("DELETE FROM {0} WHERE {0}.{1}={2}", "tblIncomeCharge", "ID", id));
            }
            Db.DbSoft.Close();
            return state;
        }
        public static void DeleteReceive(int id)
        {
            Utils.OpenConnection();
            // Clears every receipt field in one statement and stamps EditTime with the database
            // NOW(), not the client clock. When the row is read back, the nulls become Type -1 and
            // a Bank with ID -1.
            var cmd = new OleDbCommand("UPDATE tblIncomeCharge SET IsReceived=FALSE,ReceivedDate=NULL,Type=NULL,BankID=NULL,EditTime=NOW(),UserID=@UserID WHERE ID=@IncomeID", Db.DbSoft);
            cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@IncomeID", id);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }
        public static bool CheckDuplicate(int id, String name)
        {
            // The name is trimmed before the lookup, so "Rent " and "Rent" count as the same
            // value.
            return DBUtils.CheckRowExist("tblIncomeCharge", "", name.Trim(), "ID", id);
        }
        private static IncomeCharge GetInfoFromReader(OleDbDataReader reader)
        {
            var item = new IncomeCharge((int)reader["ID"], "")
            {
                IncomeTypeInfo = new IncomeTypeCharge((int)reader["IncomeTypeID"], reader["IncomeTypeName"].ToString()),
                ConsiderInCharge = (bool)reader["ConsiderInCharge"],
                Date = (DateTime)reader["Dt"],
                Price = (double)reader["Doller"],
                Desc = reader["Description"].ToString(),
                IsReceived = (bool)reader["IsReceived"],
                ReceivedDate = reader["ReceivedDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["ReceivedDate"],
                Type = reader["Type"] == DBNull.Value ? -1 : (int)reader["Type"],
                BankInfo = reader["BankID"] == DBNull.Value ? new Bank(-1, "") : new Bank((int)reader["BankID"], reader["Bank"].ToString()),
                Deleted = (bool)reader["Dlt"],
                RegTime = (DateTime)reader["RegTime"],
                EditTime = (DateTime)reader["EditTime"],
                UserInfo = new User((int)reader["UserID"], ""),
            };
            return item;
        }
        private static List<DBQueryField> GetParams(IncomeCharge item, bool partial)
        {
            // Insert, Update and both partial methods share this list. Receipt fields are written
            // only by UpdateReceive and DeleteReceive, and EditTime and UserID always take the
            // current time and current user.
            return new List<DBQueryField>
            {
                new DBQueryField("ID",item.ID,DBDataType.Integer),
                new DBQueryField("IncomeTypeID",item.IncomeTypeInfo.ID,DBDataType.Integer),
                new DBQueryField("ConsiderInCharge",item.ConsiderInCharge,DBDataType.Boolean),
                new DBQueryField("Dt",item.Date,DBDataType.Date),
                new DBQueryField("Doller",item.Price,DBDataType.Double),
                new DBQueryField("Description",item.Desc,DBDataType.String),
                new DBQueryField("EditTime",DateTime.Now,DBDataType.Now),
                new DBQueryField("UserID",User.CurrentUser.ID,DBDataType.Integer),
            };
        }
        /// <summary>
        /// بررسی وضعیت اینکه آیا رخداد جاری را می توان حذف کرد یا خیر
        /// </summary>
        /// <param name="id">شماره موجودیت مورد بررسی</param>
        /// <returns>وضعیت حذف موجودیت</returns>
        public static IncomeChargeDeleteState CanDelete(int id)
        {
            // Returns OK for any id, so Delete(id, true) never refuses.
            return IncomeChargeDeleteState.OK;
        }
        /// <summary>
        /// آیتم های مرتب سازی
        /// </summary>
        public static SortItem[] SortItems =
        #region SortItems
        {
            new SortItem("RegTime","تاریخ ثبت",false),
            new SortItem("ID","شماره",false),
            new SortItem("CfgIncomeTypeCharge.[Name]","نوع پرداختی",true),
            new SortItem("Dt","تاریخ",true),
            new SortItem("ConsiderInCharge","مدنظر بودن در محاسبات هزینه",true),
            new SortItem("IsReceived","آیا دریافت شده",true),
            new SortItem("ReceivedDate","تاریخ دریافت",true),
            new SortItem("Type","نوع دریافت",true),
            new SortItem("Bank","بانک",true),
            new SortItem("Description","توضیحات",true),
            new SortItem("Doller","مبلغ",true),
        };
        #endregion
        /// <summary>
        /// آیتم های مرتب سازی خلاصه بر اساس نوع پرداختی
        /// </summary>
        public static SortItem[] SortItemsTypeSum =
        #region SortItemsTypeSum
 {
            new SortItem("ID","نوع پرداختی",true),
            new SortItem("Name","نام",true)
        };
        #endregion
        /// <summary>
        /// آیتم های مرتب سازی خلاصه بر اساس حساب بانکی
        /// </summary>
        public static SortItem[] SortItemsBankSum =
        #region SortItemsBankSum
        {
            new SortItem("b.id","بانک",true),
            new SortItem("Name","نام",true)
        };
        #endregion
    }
}
