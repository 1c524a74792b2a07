/*
 * Maps rows of the IncomeTypeCharge table to objects and back over the shared OLE DB connection in
 * Db.DbSoft. Read methods call Utils.OpenConnection, walk a reader, build each object through
 * GetFromReader, attach its SpecHome rows, then close the reader and the connection. Inserts and
 * updates hand DBUtils a column list built by GetQueryFields. Delete can first call CanDelete,
 * which uses HasIncome to count Income rows that point at the type. GetSumList instead groups the
 * Income table to give per-type totals in SumPrice.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Data.OleDb;

using GalsaVia.Data;
namespace GalsaVia
{
    public class IncomeTypeCharge : IEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public string For { get; set; }
        public string Included { get; set; }
        public string DividedBY { get; set; }

        public double CoefConst { get; set; }
        public double CoefPeople { get; set; }

        public double CoefArea { get; set; }

        public double CoefParking { get; set; }

        public string Desc { get; set; }

        public bool Status { get; set; }
        /// <summary>
        /// Filled by GetList and Get through SpecHome.GetList under the "IncomeType" key;
        /// GetSumList and GetFromReader leave it null.
        /// </summary>
        public List<SpecHome> SpecHomes { get; set; }

        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        /// <summary>
        /// Built from RegUserID with an empty name, so only its ID is meaningful after a read.
        /// </summary>
        public User UserInfo { get; set; }

        /// <summary>
        /// Set only by GetSumList; objects from the other read methods keep 0 here.
        /// </summary>
        public double SumPrice { get; set; }

        public IncomeTypeCharge()
        {

        }
        public IncomeTypeCharge(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
        public static List<IncomeTypeCharge> GetList()
        {
            return GetList(new SearchFilter());
        }
        /// <summary>
        /// The connection is opened before the command and closed after the reader, so a caller
        /// gets a closed connection back.
        /// </summary>
        public static List<IncomeTypeCharge> GetList(SearchFilter sf)
        {
            List<IncomeTypeCharge> ret = new List<IncomeTypeCharge>();
            Utils.OpenConnection();

            // The text returned by Utils.GetDateCmd for "ID" and the filter is appended directly
            // after the table name.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM IncomeTypeCharge " + Utils.GetDateCmd("ID", false, sf), Db.DbSoft).ExecuteReader();

            while (dr.Read())
            {
                IncomeTypeCharge item = GetFromReader(dr);
                // This SpecHome lookup runs for every row while the main reader is still open on
                // the same connection.
                item.SpecHomes = SpecHome.GetList("IncomeType", item.ID);
                ret.Add(item);
            }
            dr.Close();
            Db.DbSoft.Close();

            return ret;
        }
        public static List<IncomeTypeCharge> GetSumList(SearchFilter sf)
        {
            List<IncomeTypeCharge> ret = new List<IncomeTypeCharge>();
            Utils.OpenConnection();

            // "(0=0)" lets each optional filter start with AND. With IsReceived true and
            // IncomeTypeID null the text becomes "...WHERE (0=0) AND IsReceived = True {0} GROUP
            // BY...". The {0} is left for the outer GetDateCmd overload, which also receives
            // "[Date]", DateFrom and DateTo and returns the command executed here.
            OleDbDataReader dr = Utils.GetDateCmd("SELECT IncomeTypeID AS ID, IncomeTypeName AS Name, SUM(Price) AS Price FROM Income WHERE (0=0) " +
                (sf.IsReceived != null ? string.Format("AND IsReceived = {0} ", sf.IsReceived) : "") +
                (sf.IncomeTypeID != null ? string.Format("AND IncomeTypeID = {0} ", sf.IncomeTypeID) : "") +
                "{0} GROUP BY IncomeTypeID, IncomeTypeName " + Utils.GetDateCmd("ID", false, sf), "[Date]", sf.DateFrom, sf.DateTo).ExecuteReader();

            while (dr.Read())
            {
                // The aliases ID, Name and Price from the grouped query are read here, and Price
                // is unboxed as double.
                ret.Add(new IncomeTypeCharge((int)dr["ID"], dr["Name"].ToString()) { SumPrice = (double)dr["Price"] });
            }
            dr.Close();
            Db.DbSoft.Close();

            return ret;
        }
        public static IncomeTypeCharge Get(int id)
        {
            IncomeTypeCharge expenseType = null;
            Utils.OpenConnection();

            // For id 5 the text is "SELECT * FROM IncomeTypeCharge WHERE ID = 5"; at most the
            // first row is used.
            OleDbDataReader dr = new OleDbCommand(string.Format("{0}WHERE {1} = {2}", "SELECT * FROM IncomeTypeCharge ", "ID", id), Db.DbSoft).ExecuteReader();

            if (dr.Read())
            {
                expenseType = GetFromReader(dr);
            }
            dr.Close();

            // SpecHomes are loaded only after the reader is closed and only when a row was found.
            // Otherwise null is returned.
            if (expenseType != null)
            {
                expenseType.SpecHomes = SpecHome.GetList("IncomeType", id);
            }
            Db.DbSoft.Close();
            return expenseType;
        }
        public static int Insert(IncomeTypeCharge item)
        {
            // Returns the value DBUtils.InsertRowIdentity produces for the new row.
            return DBUtils.InsertRowIdentity(GetQueryFields(item, false), "IncomeTypeCharge");
        }
        public static int Update(IncomeTypeCharge item)
        {
            return DBUtils.UpdateRowWithKey(GetQueryFields(item, true), "IncomeTypeCharge");
        }
        public static void Delete(int id)
        {
            Delete(id, false);
        }
        /// <summary>
        /// With check false no reference test runs, the delete always proceeds, and OK is returned.
        /// The SpecHome rows under "IncomeType" are removed after the main row.
        /// </summary>
        public static IncomeTypeChargeDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            IncomeTypeChargeDeleteState readOnly = IncomeTypeChargeDeleteState.OK;
            if (check)
            {
                readOnly = CanDelete(id);
            }
            if (readOnly == IncomeTypeChargeDeleteState.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("DELETE FROM {0} WHERE {1} = {2}", "IncomeTypeCharge", "ID", id));
                SpecHome.Delete("IncomeType", id);
            }
            Db.DbSoft.Close();

            return readOnly;
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed before comparison; the ID column and id are passed alongside it.
            return DBUtils.CheckRowExist("IncomeTypeCharge", "Name", name.Trim(), "ID", id);
        }
        /// <summary>
        /// Each cast expects the exact column type, for example CoefConst as double and Status as
        /// bool.
        /// </summary>
        private static IncomeTypeCharge GetFromReader(OleDbDataReader dr)
        {
            return new IncomeTypeCharge((int)dr["ID"], dr["Name"].ToString())
            {
                For = dr["For"].ToString(),
                Included = dr["Included"].ToString(),
                DividedBY = dr["DividedBY"].ToString(),
                CoefConst = (double)dr["CoefConst"],
                CoefPeople = (double)dr["CoefPeople"],
                CoefArea = (double)dr["CoefArea"],
                CoefParking = (double)dr["CoefParking"],
                Desc = dr["Desc"].ToString(),
                Status = (bool)dr["Status"],
                RegTime = (DateTime)dr["RegTime"],
                EditTime = (DateTime)dr["EditTime"],
                UserInfo = new User((int)dr["RegUserID"], "")
            };
        }
        /// <summary>
        /// EditTime is stamped with the current time and EditUserID with User.CurrentUser.ID, so a
        /// current user must be set before Insert or Update.
        /// </summary>
        private static List<DBQueryField> GetQueryFields(IncomeTypeCharge item, bool isUpdate)
        {
            List<DBQueryField> fields = new List<DBQueryField>();
            fields.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            fields.Add(new DBQueryField("Name", item.Name, DBDataType.String));
            fields.Add(new DBQueryField("For", item.For, DBDataType.String));
            fields.Add(new DBQueryField("Included", item.Included, DBDataType.String));
            fields.Add(new DBQueryField("DividedBY", item.DividedBY, DBDataType.String));
            fields.Add(new DBQueryField("Desc", item.Desc, DBDataType.String));
            fields.Add(new DBQueryField("CoefConst", item.CoefConst, DBDataType.Double));
            fields.Add(new DBQueryField("CoefPeople", item.CoefPeople, DBDataType.Double));
            fields.Add(new DBQueryField("CoefArea", item.CoefArea, DBDataType.Double));
            fields.Add(new DBQueryField("CoefParking", item.CoefParking, DBDataType.Double));
            fields.Add(new DBQueryField("EditTime", DateTime.Now, DBDataType.Now));
            fields.Add(new DBQueryField("EditUserID", User.CurrentUser.ID, DBDataType.Integer));
            return fields;
        }

        /// <summary>
        /// Flags are combined with |=, so the result stays OK unless HasIncome finds a referencing
        /// Income row.
        /// </summary>
        public static IncomeTypeChargeDeleteState CanDelete(int id)
        {
            // Utils.IsReadOnly is saved here and written back before returning, so the calls in
            // between do not leave it changed.
            bool readOnly = Utils.IsReadOnly;
            IncomeTypeChargeDeleteState res = IncomeTypeChargeDeleteState.OK;

            if (HasIncome(id))
            {
                res |= IncomeTypeChargeDeleteState.IncomeError;
            }

            Utils.IsReadOnly = readOnly;
            return res;
        }
        public static bool HasIncome(int id)
        {
            bool readOnly = Utils.IsReadOnly;
            // The COUNT(*) result is unboxed as int, and any count above 0 blocks deletion through
            // CanDelete.
            int count = (int)DBUtils.ExExecScalarCmd("SELECT COUNT(*) FROM Income WHERE IncomeTypeID = " + id);
            Utils.IsReadOnly = readOnly;
            return count > 0;
        }

        /// <summary>
        /// Each entry gives a column name, a display label and a flag.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] {
        new SortItem("RegTime", "تاريخ ثبت", false),
        new SortItem("ID", "نام نوع درآمد", false),
        new SortItem("Name", "نام نوع درآمد", true),
        new SortItem("For", "بابت", true),
        new SortItem("Included", "شامل", true),
        new SortItem("DividedBY", "تقسیم بر", true),
        new SortItem("Desc", "توضیحات", true)
        };
        /// <summary>
        /// Repeats SortItems and adds two entries whose column name is empty.
        /// </summary>
        public static SortItem[] SortItemsGold = new SortItem[] {
        new SortItem("RegTime", "تاريخ ثبت", false),
        new SortItem("ID", "نام نوع درآمد", false),
        new SortItem("Name", "نام نوع درآمد", true),
        new SortItem("For", "بابت", true),
        new SortItem("Included", "شامل", true),
        new SortItem("DividedBY", "تقسیم بر", true),
        new SortItem("Desc", "توضیحات", true),
        new SortItem("", "bala", false),
        new SortItem("", "paeen", false)
        };
    }
}
