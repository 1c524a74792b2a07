/*
 * Maps rows of the ChargeDetails table to ChargeDetail objects and back, through OleDb over the
 * shared connection Db.DbSoft. Each read method calls Utils.OpenConnection, runs SQL built by
 * string concatenation, turns every row into an object with GetFromReader, and closes Db.DbSoft
 * before returning. Writes go the other way: Query turns an object into a list of DBQueryField
 * values, which the DBUtils insert and update helpers consume. InsertGroup stores many rows at
 * once, giving them IDs itself and advancing a progress form. SortItems lists the columns offered
 * for sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Windows.Forms;
using GalsaVia.Tools;
using ValdaLor.Forms;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// One charge line that ties a charge (ChargeID) to a home, tenant, owner and one cost, income
    /// or penalty/reward entry, each kept as an ID plus a copied name.
    /// </summary>
    public class ChargeDetail : IEntity
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _ChargeID;

        public int ChargeID
        {
            get { return _ChargeID; }
            set { _ChargeID = value; }
        }

        private string _ChargeType;

        public string ChargeType
        {
            get { return _ChargeType; }
            set { _ChargeType = value; }
        }


        private Home _HomeInfo;

        public Home HomeInfo
        {
            get { return _HomeInfo; }
            set { _HomeInfo = value; }
        }

        private Person _TenantInfo;

        public Person TenantInfo
        {
            get { return _TenantInfo; }
            set { _TenantInfo = value; }
        }

        private Person _OwnerInfo;

        public Person OwnerInfo
        {
            get { return _OwnerInfo; }
            set { _OwnerInfo = value; }
        }

        private CostCharge _CostInfo;

        public CostCharge CostInfo
        {
            get { return _CostInfo; }
            set { _CostInfo = value; }
        }

        private IncomeCharge _IncomeInfo;

        public IncomeCharge IncomeInfo
        {
            get { return _IncomeInfo; }
            set { _IncomeInfo = value; }
        }

        private PenaltyReward _PenaltyRewardInfo;

        public PenaltyReward PenaltyRewardInfo
        {
            get { return _PenaltyRewardInfo; }
            set { _PenaltyRewardInfo = value; }
        }

        private double _Price;

        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private double _AllPrice;

        public double AllPrice
        {
            get { return _AllPrice; }
            set { _AllPrice = value; }
        }

        private string _For;

        public string For
        {
            get { return _For; }
            set { _For = value; }
        }

        private string _Included;

        public string Included
        {
            get { return _Included; }
            set { _Included = value; }
        }

        private string _SpecHomes;

        public string SpecHomes
        {
            get { return _SpecHomes; }
            set { _SpecHomes = value; }
        }

        private string _DividedBy;

        public string DividedBy
        {
            get { return _DividedBy; }
            set { _DividedBy = value; }
        }

        private string _Formula;

        public string Formula
        {
            get { return _Formula; }
            set { _Formula = value; }
        }

        private int _PersonCount;

        public int PersonCount
        {
            get { return _PersonCount; }
            set { _PersonCount = value; }
        }

        private double _Area;

        public double Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        private int _Parkings;

        public int Parkings
        {
            get { return _Parkings; }
            set { _Parkings = value; }
        }

        private string _Desc;

        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        private DateTime _RegTime;

        public DateTime RegTime
        {
            get { return _RegTime; }
            set { _RegTime = value; }
        }

        private DateTime _EditTime;

        public DateTime EditTime
        {
            get { return _EditTime; }
            set { _EditTime = value; }
        }

        private User _UserInfo;

        public User UserInfo
        {
            get { return _UserInfo; }
            set { _UserInfo = value; }
        }

        public ChargeDetail() { }

        /// <summary>
        /// Fills every related object with a placeholder of ID 0 and an empty name, because Query
        /// reads .ID and .Name from all six of them; an object made with the parameterless
        /// constructor has them null, and Query would throw NullReferenceException on it.
        /// </summary>
        public ChargeDetail(int id, string name)
        {
            this.ID = id;
            this.Name = name;
            this.HomeInfo = new Home(0, "");
            this.TenantInfo = new Person(0, "");
            this.OwnerInfo = new Person(0, "");
            this.CostInfo = new CostCharge(0, "");
            this.IncomeInfo = new IncomeCharge(0, "");
            this.PenaltyRewardInfo = new PenaltyReward(0, "");
        }

        /// <summary>
        /// Case-insensitive substring match against the ID's digits or the Name; for example, text
        /// "12" matches ID 112 and a Name containing "12". A null Name or null text throws.
        /// </summary>
        public bool Search(string text)
        {
            text = text.ToLower();
            return (this.ID.ToString().ToLower().Contains(text) ||
                this.Name.ToLower().Contains(text));
        }

        /// <summary>
        /// The shorter overloads fill in defaults and end in the eight-argument version: sort by
        /// "ID" with asc false (descending), no date range, and no ID filters.
        /// </summary>
        public static List<ChargeDetail> GetList() { return ChargeDetail.GetList("ID", false, null, null); }
        public static List<ChargeDetail> GetList(DateTime? from, DateTime? to) { return ChargeDetail.GetList("ID", false, from, to); }
        public static List<ChargeDetail> GetList(string sort, bool asc) { return ChargeDetail.GetList(sort, asc, null, null); }
        public static List<ChargeDetail> GetList(string sort, bool asc, DateTime? from, DateTime? to) { return ChargeDetail.GetList(sort, asc, from, to, null); }
        public static List<ChargeDetail> GetList(int? chargeID, int? homeID, int? ownerID, int? tenantID) { return ChargeDetail.GetList("ID", false, null, null, chargeID, homeID, ownerID, tenantID); }
        public static List<ChargeDetail> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? chargeID)
        {
            return ChargeDetail.GetList(sort, asc, from, to, chargeID, null, null, null);
        }
        /// <summary>
        /// Each filter that has a value adds "Column = n AND ", and the fixed "1=1" absorbs the
        /// last AND, so chargeID 5 and homeID 2 give "WHERE ChargeID = 5 AND HomeID = 2 AND 1=1 {0}
        /// ORDER BY ID DESC". The {0} placeholder goes to Utils.GetDateCmd together with the
        /// RegTime column and the from/to bounds. sort is pasted into ORDER BY as is, so it must be
        /// a valid column expression.
        /// </summary>
        public static List<ChargeDetail> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? chargeID, int? homeID, int? ownerID, int? tenantID)
        {
            List<ChargeDetail> list = new List<ChargeDetail>();
            Utils.OpenConnection();
            OleDbDataReader reader =
                Utils.GetDateCmd("SELECT * FROM ChargeDetails" +
                " WHERE " + (chargeID.HasValue ? "ChargeID = " + chargeID.ToString() + " AND " : "")
                + (homeID.HasValue ? "HomeID = " + homeID.ToString() + " AND " : "")
                + (ownerID.HasValue ? "OwnerID = " + ownerID.ToString() + " AND " : "")
                + (tenantID.HasValue ? "TenantID = " + tenantID.ToString() + " AND " : "") +
                "1=1 {0} ORDER BY " + sort + (asc ? "" : " DESC"), "RegTime", from, to).ExecuteReader();

            // Rows come back in the ORDER BY order; no matches give an empty list, not null.
            while (reader.Read())
                list.Add(GetFromReader(reader));

            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Reads one CostCharges row by ID and returns a CostCharge whose CostTypeInfo, built with
        /// ID 1, carries that row's DividedBy, For and Included values, with the row's Price
        /// alongside. Returns null when no row has that ID.
        /// </summary>
        public static CostCharge GetFixedCharge(int chargeID)
        {
            Utils.OpenConnection();
            CostCharge cost = null;

            OleDbDataReader reader = new OleDbCommand("SELECT * FROM CostCharges WHERE ID = " + chargeID.ToString(), Db.DbSoft).ExecuteReader();

            if (reader.Read())
                cost = new CostCharge((Int32)reader["ID"], "") { CostTypeInfo = new CostTypeCharge(1, "") { DividedBY = reader["DividedBy"].ToString(), For = reader["For"].ToString(), Included = reader["Included"].ToString() }, Price = (double)reader["Price"] };

            reader.Close();
            Db.DbSoft.Close();

            return cost;
        }

        /// <summary>
        /// Groups the detail rows of one charge by home: the result has one list per distinct
        /// HomeID, in ascending HomeID order. For example, rows with HomeIDs 3, 3 and 7 give res[0]
        /// holding the two rows for home 3 and res[1] the single row for home 7. A charge with no
        /// rows gives a zero-length array.
        /// </summary>
        public static List<ChargeDetail>[] GetChargeDetails(int chargeID)
        {
            Utils.OpenConnection();
            List<int> ownerIDs = new List<int>();
            // The list named ownerIDs actually collects HomeID values; the first reader has to be
            // closed before the loop opens new readers on the same connection.
            OleDbDataReader reader = new OleDbCommand("SELECT DISTINCT HomeID FROM ChargeDetails WHERE ChargeID = " + chargeID.ToString() + " ORDER BY HomeID", Db.DbSoft).ExecuteReader();

            while (reader.Read())
                ownerIDs.Add((int)reader["HomeID"]);
            reader.Close();

            List<ChargeDetail>[] res = new List<ChargeDetail>[ownerIDs.Count];

            for (int i = 0; i < ownerIDs.Count; i++)
            {
                res[i] = new List<ChargeDetail>();
                // One query per home on the still-open Db.DbSoft, which is closed only after every
                // group has been read.
                reader = new OleDbCommand("SELECT * FROM ChargeDetails WHERE ChargeID = " + chargeID.ToString() + " AND HomeID = " + ownerIDs[i].ToString(), Db.DbSoft).ExecuteReader();
                while (reader.Read())
                    res[i].Add(GetFromReader(reader));

                reader.Close();
            }
            Db.DbSoft.Close();
            return res;
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public static ChargeDetail Get(int id)
        {
            ChargeDetail res = null;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM ChargeDetails" +
                " WHERE ID = " + id.ToString(), Db.DbSoft).ExecuteReader();

            if (reader.Read())
                res = GetFromReader(reader);

            reader.Close();
            Db.DbSoft.Close();
            return res;
        }

        public static int Insert(ChargeDetail item)
        {
            return DBUtils.InsertRowIdentity(Query(item, false), "ChargeDetails");
        }

        /// <summary>
        /// Gives IDs itself rather than leaving them to the database: it starts from MAX(ID) and
        /// numbers every item in turn across all groups. With MAX(ID) = 40 and groups of two and
        /// one items, they get IDs 41, 42 and 43, and each object's ID is overwritten to match. It
        /// does not call Utils.OpenConnection, so Db.DbSoft must already be open, and it closes the
        /// connection at the end.
        /// </summary>
        public static void InsertGroup(List<ChargeDetail>[] items, ref ProgressWithResultsForm prog)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT MAX(ID) FROM ChargeDetails", Db.DbSoft);
            int maxID = 0;
            // On an empty table MAX(ID) is DBNull and the cast throws; the empty catch leaves
            // maxID at 0, so numbering starts at 1.
            try { maxID = (int)cmd.ExecuteScalar(); }
            catch { }

            foreach (var item in items)
            {
                foreach (var i in item)
                {
                    maxID += 1;
                    i.ID = maxID;
                    DBUtils.InsertRowIdentity(Query(i, false), "ChargeDetails");
                    // Pauses 20 ms after each row before it advances the progress count.
                    System.Threading.Thread.Sleep(20);
                    // The count stops at ProgressMax, even if there are more rows than the form
                    // expects.
                    if (prog.ProgressCount < prog.ProgressMax)
                        prog.ProgressCount += 1;
                }
            }
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Query sets EditTime to now and UserID to the current user on every update, but never
        /// writes RegTime.
        /// </summary>
        public static int Update(ChargeDetail item)
        {
            return DBUtils.UpdateRowWithKey(Query(item, true), "ChargeDetails");
        }

        public static ChargeDetailDeleteState Delete(int id)
        {
            return Delete(id, true);
        }

        /// <summary>
        /// With check set, CanDelete decides first; the row is deleted only when the state is OK,
        /// and that state is returned either way.
        /// </summary>
        public static ChargeDetailDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            ChargeDetailDeleteState res = ChargeDetailDeleteState.OK;
            if (check)
                res = CanDelete(id);

            if (res == ChargeDetailDeleteState.OK)
                DBUtils.ExExecNonQueryCmd("DELETE FROM ChargeDetails WHERE ID = " + id.ToString());

            Db.DbSoft.Close();
            return res;
        }

        /// <summary>
        /// The name is trimmed before the lookup, so " Water " and "Water" are compared alike; a
        /// null name throws.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist("ChargeDetails", "Name", name.Trim(), "ID", id);
        }

        /// <summary>
        /// Every numeric and date column is cast directly, so a DBNull in any of them throws
        /// InvalidCastException. UserInfo gets only the UserID, with an empty name. The reader must
        /// be positioned on a row.
        /// </summary>
        private static ChargeDetail GetFromReader(OleDbDataReader reader)
        {
            ChargeDetail res = new ChargeDetail((Int32)reader["ID"], reader["Name"].ToString())
            {
                HomeInfo = new Home((Int32)reader["HomeID"], reader["HomeName"].ToString()),
                TenantInfo = new Person((Int32)reader["TenantID"], reader["TenantName"].ToString()),
                OwnerInfo = new Person((Int32)reader["OwnerID"], reader["OwnerName"].ToString()),
                CostInfo = new CostCharge((Int32)reader["CostID"], reader["CostName"].ToString()),
                IncomeInfo = new IncomeCharge((Int32)reader["IncomeID"], reader["IncomeName"].ToString()),
                PenaltyRewardInfo = new PenaltyReward((Int32)reader["PenRewardID"], reader["PenRewardName"].ToString()),
                ChargeID = (Int32)reader["ChargeID"],
                Price = (double)reader["Price"],
                AllPrice = (double)reader["AllPrice"],
                For = reader["For"].ToString(),
                Included = reader["Included"].ToString(),
                SpecHomes = reader["SpecHomes"].ToString(),
                DividedBy = reader["DividedBy"].ToString(),
                Formula = reader["Formula"].ToString(),
                PersonCount = (Int32)reader["PersonCount"],
                Area = (double)reader["Area"],
                Parkings = (Int32)reader["Parkings"],
                Desc = reader["Desc"].ToString(),
                ChargeType = reader["ChargeType"].ToString(),
                RegTime = (DateTime)reader["RegTime"],
                EditTime = (DateTime)reader["EditTime"],
                UserInfo = new User((Int32)reader["UserID"], "")

            };
            return res;
        }

        /// <summary>
        /// Lists every stored column with its value and type for the DBUtils insert and update
        /// helpers. Desc is written as "[Desc]" because DESC is an SQL keyword. RegTime is left
        /// out, while EditTime is set to DateTime.Now and UserID to User.CurrentUser, so both
        /// reflect the last save and who made it. The update flag has no effect on the fields
        /// produced.
        /// </summary>
        private static List<DBQueryField> Query(ChargeDetail item, bool update)
        {
            return new List<DBQueryField>()
            {
                new DBQueryField("ID" , item.ID , DBDataType.Integer),
                new DBQueryField("Name" , item.Name , DBDataType.String),
                new DBQueryField("ChargeID" , item.ChargeID , DBDataType.Integer),
                new DBQueryField("HomeID" , item.HomeInfo.ID , DBDataType.Integer),
                new DBQueryField("HomeName" , item.HomeInfo.Name , DBDataType.String),
                new DBQueryField("TenantID" , item.TenantInfo.ID , DBDataType.Integer),
                new DBQueryField("TenantName" , item.TenantInfo.Name , DBDataType.String),
                new DBQueryField("OwnerID" , item.OwnerInfo.ID , DBDataType.Integer),
                new DBQueryField("OwnerName" , item.OwnerInfo.Name , DBDataType.String),
                new DBQueryField("CostID" , item.CostInfo.ID , DBDataType.Integer),
                new DBQueryField("CostName" , item.CostInfo.Name , DBDataType.String),
                new DBQueryField("IncomeID" , item.IncomeInfo.ID , DBDataType.Integer),
                new DBQueryField("IncomeName" , item.IncomeInfo.Name , DBDataType.String),
                new DBQueryField("PenRewardID" , item.PenaltyRewardInfo.ID , DBDataType.Integer),
                new DBQueryField("PenRewardName" , item.PenaltyRewardInfo.Name , DBDataType.String),
                new DBQueryField("Price" , item.Price , DBDataType.Double),
                new DBQueryField("AllPrice" , item.AllPrice , DBDataType.Double),
                new DBQueryField("For" , item.For , DBDataType.String),
                new DBQueryField("Included" , item.Included , DBDataType.String),
                new DBQueryField("SpecHomes" , item.SpecHomes , DBDataType.String),
                new DBQueryField("DividedBy" , item.DividedBy , DBDataType.String),
                new DBQueryField("Formula" , item.Formula , DBDataType.String),
                new DBQueryField("PersonCount" , item.PersonCount , DBDataType.Integer),
                new DBQueryField("Area" , item.Area , DBDataType.Double),
                new DBQueryField("Parkings" , item.Parkings , DBDataType.Integer),
                new DBQueryField("[Desc]" , item.Desc , DBDataType.String),
                new DBQueryField("ChargeType" , item.ChargeType , DBDataType.String),
                new DBQueryField("EditTime" , DateTime.Now , DBDataType.DateTime),
                new DBQueryField("UserID" , User.CurrentUser.ID , DBDataType.Integer)
            };
        }

        #region IEntity Members
        /// <summary>
        /// Returns OK for any id, so Delete with check set always goes ahead.
        /// </summary>
        public static ChargeDetailDeleteState CanDelete(int id)
        {
            return ChargeDetailDeleteState.OK;
        }
        #endregion

        #region IEntity Members

        /// <summary>
        /// Columns offered for sorting. Only the RegTime entry has a non-empty second argument.
        /// Formula and SpecHomes are not in the list, and Desc again appears in brackets so it can
        /// be used in ORDER BY.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] {
                new SortItem("RegTime" , "RegTime" , false),
                new SortItem("ID" , "" , false),
                new SortItem("Name" ,"" ,  false),
                new SortItem("ChargeID" , "" ,  false),
                new SortItem("HomeID" , "" , false),
                new SortItem("HomeName" , "" , false),
                new SortItem("TenantID" , "" , false),
                new SortItem("TenantName" , "" , false),
                new SortItem("OwnerID" , "" , false),
                new SortItem("OwnerName" , "" , false),
                new SortItem("CostID" , "" , false),
                new SortItem("CostName" , "" , false),
                new SortItem("IncomeID" , "" , false),
                new SortItem("IncomeName" , "" , false),
                new SortItem("Price" ,"" ,  false),
                new SortItem("AllPrice" ,"" , false),
                new SortItem("For" , "" , false),
                new SortItem("Included" , "" , false),
                new SortItem("DividedBy" , "" , false),
                new SortItem("PersonCount" , "" , false),
                new SortItem("Area" , "" , false),
                new SortItem("Parkings" , "" , false),
                new SortItem("[Desc]" , "" , false),
                new SortItem("ChargeType" , "" , false),
                new SortItem("PenRewardID" , "" , false),
                new SortItem("PenRewardName" , "" , false)
        };


        #endregion
    }
}
