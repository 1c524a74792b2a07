/*
 * Loads CostCharge rows, joined to their CostType and Bank names, into objects and writes them
 * back to the database. GetList and Get open the shared Db.DbSoft connection through
 * Utils.OpenConnection, build each object with CreateFromDataReader and close the connection
 * before returning, as do the other methods that open it directly. Inserts and updates hand a
 * field list from PrepareDBFields to DBUtils, while payment fields are set and cleared only by
 * UpdatePay and DeletePay. Delete marks rows with Deleted=1, which GetList filters out, whereas
 * DeleteFixedCharge removes rows outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;

using GalsaVia.Data;
namespace GalsaVia
{
    public class CostCharge : IEntity
    {
        public const string TableName = ChargeTypes.Cost;

        public int ID { get; set; }
        public string Name { get; set; }
        public CostTypeCharge CostTypeInfo { get; set; }
        public DateTime Date { get; set; }
        public bool ConsiderInCharge { get; set; }
        public double Price { get; set; }
        public string Desc { get; set; }
        public bool IsPaid { get; set; }
        public DateTime? PayDate { get; set; }
        public int Type { get; set; }
        public Bank BankInfo { get; set; }
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }
        public bool Deleted { get; set; }

        public CostCharge()
        {
        }

        public CostCharge(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// For objects built by CreateFromDataReader this returns an empty string, because Name is
        /// set to "" there.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }


        #region static DBQuery
        public static List<CostCharge> GetList()
        {
            return GetList(new SearchFilter());
        }

        public static List<CostCharge> GetList(DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter { DateFrom = from, DateTo = to });
        }

        public static List<CostCharge> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc });
        }

        /// <summary>
        /// The WHERE 1=1 lets each optional clause begin with AND. A null IsPaid, CostTypeID or
        /// BankID adds no clause, so an empty SearchFilter returns every row not marked Deleted.
        /// The date range is applied to the Date column through Utils.GetDateCmd.
        /// </summary>
        public static List<CostCharge> GetList(SearchFilter sf)
        {
            List<CostCharge> list = new List<CostCharge>();
            Utils.OpenConnection();
            OleDbDataReader dr = Utils.GetDateCmd("SELECT CostCharge.*, CostType.[Name] AS CostTypeName, Bank.[Name] AS BankName FROM (CostCharge LEFT JOIN CostType ON CostType.ID=CostCharge.CostType) LEFT JOIN Bank ON Bank.ID=CostCharge.Bank WHERE 1=1" +
                (sf.IsPaid == null ? "" : string.Format(" AND [IsPaid]={0}", sf.IsPaid)) +
                (sf.CostTypeID == null ? "" : string.Format(" AND [CostType]={0}", sf.CostTypeID)) +
                (sf.BankID == null ? "" : string.Format(" AND [Bank]={0}", sf.BankID)) +
                " AND CostCharge.[Deleted] = 0" + 
                Utils.GetFilterSQL("Date", false, sf),
                "Date", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read())
            {
                list.Add(CreateFromDataReader(dr));
            }
            // The reader is closed before the shared connection it runs on.
            dr.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Returns null when no row has this id. Unlike GetList, rows marked Deleted are still
        /// returned.
        /// </summary>
        public static CostCharge Get(int id)
        {
            CostCharge item = null;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(string.Format("SELECT [{0}].*, CostType.[Name] AS CostTypeName, Bank.[Name] AS BankName FROM ([{0}] LEFT JOIN CostType ON CostType.ID=[{0}].CostType) LEFT JOIN Bank ON Bank.ID=[{0}].Bank WHERE [{0}].[{1}]={2}", "CostCharge", "ID", id), Db.DbSoft).ExecuteReader();
            if (dr.Read())
            {
                item = CreateFromDataReader(dr);
            }
            dr.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// Returns the identity value DBUtils reports for the new row.
        /// </summary>
        public static int Insert(CostCharge item)
        {
            return DBUtils.InsertRowIdentity(PrepareDBFields(item, false), "CostCharge");
        }

        public static void InsertPartial(CostCharge item)
        {
            DBUtils.InsertRow(PrepareDBFields(item, true), "CostCharge");
        }

        public static int Update(CostCharge item)
        {
            return DBUtils.UpdateRowWithKey(PrepareDBFields(item, true), "CostCharge");
        }

        public static void UpdatePartial(CostCharge item)
        {
            DBUtils.UpdateRowWithKeyLocal(PrepareDBFields(item, true), "CostCharge");
        }

        public static int UpdatePay(CostCharge item)
        {
            Utils.OpenConnection();
            // EditTime is written as a literal local-time string such as 2024/03/05 14:07:09,
            // while the other values are positional parameters.
            OleDbCommand cmd = new OleDbCommand(string.Format("UPDATE [CostCharge] SET [PayDate]=?,[EditTime]='{0}',[Type]=?,[Bank]=?,[IsPaid]=?,[EditUser]=? WHERE [ID]=?", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")), Db.DbSoft);
            // OleDb binds ? placeholders by position, so these AddWithValue calls must stay in the
            // same order as the placeholders: PayDate, Type, Bank, IsPaid, EditUser, ID.
            cmd.Parameters.AddWithValue("?", item.PayDate);
            cmd.Parameters.AddWithValue("?", item.Type);
            // BankInfo must not be null. Rows loaded with no bank carry Bank(-1, ""), so their ID
            // is -1 here.
            cmd.Parameters.AddWithValue("?", item.BankInfo.ID);
            cmd.Parameters.AddWithValue("?", item.IsPaid);
            cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("?", item.ID);
            int r = cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
            return r;
        }

        /// <summary>
        /// Skips CanDelete and discards the resulting state.
        /// </summary>
        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// With check true the row is marked Deleted only if CanDelete returns OK. The returned
        /// state tells the caller whether that happened.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();
            DeleteStates state = DeleteStates.OK;
            if (check)
            {
                state = CanDelete(id);
            }
            if (state == DeleteStates.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("UPDATE [{0}] SET [Deleted]=1 WHERE [{1}]={2}", "CostCharge", "ID", id));
            }
            Db.DbSoft.Close();
            return state;
        }

        public static void DeleteFixedCharge(DateTime from, DateTime to)
        {
            Utils.OpenConnection();
            // Physically deletes rows that have CostType 1 and ConsiderInCharge false. BETWEEN
            // includes both the from and to dates.
            OleDbCommand cmd = new OleDbCommand("DELETE FROM [CostCharge] WHERE [CostType]=1 AND [ConsiderInCharge]=0 AND [Date] BETWEEN ? AND ?", Db.DbSoft);
            cmd.Parameters.AddWithValue("?", from);
            cmd.Parameters.AddWithValue("?", to);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        public static void DeletePay(int id)
        {
            Utils.OpenConnection();
            // Undoes a payment by resetting IsPaid to 0 and nulling Type, Bank and PayDate. The
            // edit time and user are recorded the same way as in UpdatePay.
            OleDbCommand cmd = new OleDbCommand(string.Format("UPDATE [CostCharge] SET [IsPaid]=0,[Type]=null,[Bank]=null,[PayDate]=null,[EditTime]='{0}',[EditUser]=? WHERE [ID]=?", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")), Db.DbSoft);
            cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("?", id);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed before the check, so "Rent " and "Rent" are compared as the same
            // value.
            return DBUtils.CheckRowExist("CostCharge", "", name.Trim(), "ID", id);
        }

        private static CostCharge CreateFromDataReader(OleDbDataReader dr)
        {
            // Null PayDate becomes null, null Type becomes -1, and a null Bank becomes Bank(-1,
            // ""). CostType, Price, Date, RegTime, RegUser and the boolean columns are cast
            // directly, so they must not be DBNull. UserInfo holds the registering user's ID with
            // an empty name.
            return new CostCharge((int)dr["ID"], "") { CostTypeInfo = new CostTypeCharge((int)dr["CostType"], dr["CostTypeName"].ToString()), ConsiderInCharge = (bool)dr["ConsiderInCharge"], Date = (DateTime)dr["Date"], Price = (double)dr["Price"], Desc = dr["Desc"].ToString(), IsPaid = (bool)dr["IsPaid"], PayDate = dr["PayDate"] == DBNull.Value ? null : (DateTime?)dr["PayDate"], Type = dr["Type"] == DBNull.Value ? -1 : (int)dr["Type"], BankInfo = dr["Bank"] == DBNull.Value ? new Bank(-1, "") : new Bank((int)dr["Bank"], dr["BankName"].ToString()), Deleted = (bool)dr["Deleted"], RegTime = (DateTime)dr["RegTime"], EditTime = (DateTime)dr["EditTime"], UserInfo = new User((int)dr["RegUser"], "") };
        }

        /// <summary>
        /// Only these eight columns are written. Payment columns, RegTime and Deleted are never
        /// included, so Insert and Update leave them to UpdatePay, DeletePay and Delete. EditTime
        /// and EditUser are always stamped with the current time and user.
        /// </summary>
        private static List<DBQueryField> PrepareDBFields(CostCharge item, bool p)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("CostType", item.CostTypeInfo.ID, DBDataType.Integer),
                new DBQueryField("ConsiderInCharge", item.ConsiderInCharge, DBDataType.Boolean),
                new DBQueryField("Date", item.Date, DBDataType.Date),
                new DBQueryField("Price", item.Price, DBDataType.Double),
                new DBQueryField("Desc", item.Desc, DBDataType.String),
                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("EditUser", User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        /// <summary>
        /// Returns OK for any id, so Delete with check set to true marks the row as Deleted in the
        /// same way as without it.
        /// </summary>
        public static DeleteStates CanDelete(int id)
        {
            return DeleteStates.OK;
        }
        #endregion

        /// <summary>
        /// Each entry pairs a sortable column name with a display label and a flag. CostTypeName
        /// and BankName are the aliases produced by the SELECT in GetList and Get.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] { 
            new SortItem("RegTime", "زمان ثبت", false),
            new SortItem("ID", "شناسه", false),
            new SortItem("CostTypeName", "نوع هزینه", true),
            new SortItem("Date", "تاریخ", true),
            new SortItem("ConsiderInCharge", "وضعیت در محاسبات", true),
            new SortItem("IsPaid", "وضعیت پرداخت", true),
            new SortItem("PayDate", "تاریخ پرداخت", true),
            new SortItem("Type", "نوع پرداخت", true),
            new SortItem("BankName", "کد", true),
            new SortItem("Desc", "توضیحات", true),
            new SortItem("Price", "مبلغ", true),
        };

        /// <summary>
        /// Like SortItems, but over the columns Name and Cnt instead of CostCharge's own columns.
        /// </summary>
        public static SortItem[] SortItemsTypeSum = new SortItem[] { 
            new SortItem("Name", "نوع هزینه", true),
            new SortItem("Cnt", "مبلغ", true),
        };
        /// <summary>
        /// Uses a table-qualified b.[Name] column and SumPrice, neither of which appears in this
        /// class's own queries.
        /// </summary>
        public static SortItem[] SortItemsBankSum = new SortItem[] { 
            new SortItem("b.[Name]", "کد", true),
            new SortItem("SumPrice", "مبلغ", true),
        };
    }
}
