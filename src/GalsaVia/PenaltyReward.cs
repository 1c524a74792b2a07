/*
 * Keeps penalty and reward records for a home and a person, and moves them between the
 * PenaltyReward table and objects. Reads run SELECT_SQL, which joins the home and the person, and
 * Load turns each result row into an object. Writes turn an object into a field list with
 * GetQueryFields and hand it to DBUtils. The database methods open the shared connection with
 * Utils.OpenConnection and close Db.DbSoft before returning. ImportExcel opens a wizard whose
 * callback finds each spreadsheet row's home and recipient, then inserts the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;

using GalsaVia.Data;
namespace GalsaVia
{
    public class PenaltyReward:IEntity
    {
        #region Properties #################################################################################
        public int ID { get; set; }
        public string Name { get; set; }
        public Home HomeInfo { get; set; }
        public Person PersonInfo { get; set; }
        public string Type { get; set; }
        public DateTime Date { get; set; }
        public double Price { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Not written by GetQueryFields; it comes from the column SELECT_SQL computes from
        /// ChargeDetails.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Read by Load but left out of GetQueryFields, so saving never changes it.
        /// </summary>
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }
        /// <summary>
        /// Read by Load, never written here; GetList only returns rows where it is False.
        /// </summary>
        public bool Deleted { get; set; }
        #endregion ##########################################################################################

        public PenaltyReward() { }
        public PenaltyReward(int id, string name)
        {
            ID = id;
            Name = name;
        }

        /// <summary>
        /// The object's text form is its Name alone.
        /// </summary>
        public override string ToString() { return Name; }
        
        public static List<PenaltyReward> GetList() { return GetList(new SearchFilter()); }
        public static List<PenaltyReward> GetList(string sort, bool asc) { return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc }); }
        /// <summary>
        /// A null bound goes into the filter as is.
        /// </summary>
        public static List<PenaltyReward> GetList(DateTime? from, DateTime? to) { return GetList(new SearchFilter { DateFrom = from, DateTo = to }); }
        public static List<PenaltyReward> GetList(SearchFilter sf)
        {
            var lst = new List<PenaltyReward>();
            ValdaLor.Code.Utils.OpenConnection();
            // Each optional clause ends in " AND", so the Deleted test always closes the chain.
            // For example, with only HomeID = 5 set the text reads "WHERE PenaltyReward.HomeID=5
            // AND PenaltyReward.Deleted=False {0} ORDER BY ...". The {0} slot is left for
            // GetDateCmd, which receives the Date column and the filter's range. The person-type
            // clause is skipped when GetPersonTypeQueryFilter returns an empty string.
            var dr = ValdaLor.Code.Utils.GetDateCmd(SELECT_SQL + " WHERE"
                + (string.IsNullOrEmpty(sf.PenaltyRewardType) ? "" : (" PenaltyReward.Type='" + sf.PenaltyRewardType.Replace("'", "''") + "' AND"))
                + (string.IsNullOrEmpty(sf.HomeBlock) ? "" : (" HomeInfo.Block='" + sf.HomeBlock.Replace("'", "''") + "' AND"))
                + (!sf.HomeID.HasValue ? "" : string.Format(" PenaltyReward.HomeID={0} AND", sf.HomeID))
                + (!sf.PersonID.HasValue ? "" : string.Format(" PenaltyReward.PersonID={0} AND", sf.PersonID))
                + (string.IsNullOrEmpty(sf.PersonType) || Person.GetPersonTypeQueryFilter(sf.PersonType)=="" ? "" : (Person.GetPersonTypeQueryFilter(sf.PersonType) + " AND"))
                + " PenaltyReward.Deleted=False {0} ORDER BY "
                + Utils.GetOrderBy("Date", false, sf)
                , "Date", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (dr.Read()) { lst.Add(Load(dr)); }
            // The reader is closed before the connection it reads from.
            dr.Close(); Db.DbSoft.Close();
            return lst;
        }

        public static PenaltyReward Get(int id)
        {
            PenaltyReward item = null;
            ValdaLor.Code.Utils.OpenConnection();
            // The {0} slot gets an empty string, so WHERE is followed directly by the ID test;
            // item stays null when no row matches.
            OleDbDataReader dr = new OleDbCommand(string.Format(SELECT_SQL + " WHERE {0} PenaltyReward.{1}={2}", "", "ID", id), Db.DbSoft).ExecuteReader();
            if (dr.Read()) { item = Load(dr); }
            dr.Close(); Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// The returned number is what ImportExcel stores as the new item's ID.
        /// </summary>
        public static int Insert(PenaltyReward item) { return DBUtils.InsertRowIdentity(GetQueryFields(item), "PenaltyReward"); }
        /// <summary>
        /// The field list includes ID, which UpdateRowWithKey receives together with the other
        /// columns.
        /// </summary>
        public static int Update(PenaltyReward item) { return DBUtils.UpdateRowWithKey(GetQueryFields(item, true), "PenaltyReward"); }
        /// <summary>
        /// The DeleteStates result is dropped, and no check runs.
        /// </summary>
        public static void Delete(int id) { Delete(id, false); }
        public static DeleteStates Delete(int id, bool check)
        {
            ValdaLor.Code.Utils.OpenConnection();
            DeleteStates ds = ValdaLor.Classes.DeleteStates.OK;
            // CanDelete runs only when check is true; otherwise ds stays OK.
            if (check) { ds = CanDelete(id); }
            // Removes the row itself instead of setting Deleted.
            if (ds == DeleteStates.OK) { DBUtils.ExExecNonQueryCmd(string.Format("DELETE FROM {0} WHERE {0}.{1}={2}", "PenaltyReward", "ID", id)); }
            Db.DbSoft.Close();
            return ds;
        }

        /// <summary>
        /// Compares the trimmed name; id and the ID column are passed along to CheckRowExist.
        /// </summary>
        public static bool CheckDuplicate(int id, string name) { return DBUtils.CheckRowExist("PenaltyReward", "Name", name.Trim(), "ID", id); }

        private static PenaltyReward Load(OleDbDataReader dr)
        {
            // The column names are the aliases in SELECT_SQL, so a renamed alias there must be
            // renamed here too. Values are cast directly to int, DateTime, double and bool. The
            // user object gets only its ID and an empty name.
            return new PenaltyReward((int)dr["ID"], dr["Name"].ToString())
            {
                HomeInfo = new Home((int)dr["HomeInfo.ID"], dr["HomeInfo.Name"].ToString())
                {
                    Block = dr["HomeInfo.Block"].ToString(),
                    Floor = dr["HomeInfo.Floor"].ToString(),
                    No = dr["HomeInfo.No"].ToString()
                },
                PersonInfo = new Person((int)dr["PersonInfo.ID"], dr["PersonInfo.Name"].ToString())
                { Type=dr["PersonInfo.Type"].ToString()  },
                Type = dr["Type"].ToString(),
                Date = (DateTime)dr["Date"],
                Price = (double)dr["Price"],
                Desc = dr["Desc"].ToString(),
                Status = dr["Status"].ToString(),
                Deleted = (bool)dr["Deleted"],
                RegTime = (DateTime)dr["RegTime"],
                EditTime = (DateTime)dr["EditTime"],
                UserInfo = new ValdaLor.Classes.User((int)dr["UserInfo.ID"], "")
            };
        }

        private static List<DBQueryField> GetQueryFields(PenaltyReward item, bool isEditing = false)
        {
            // Status, Deleted and RegTime are left out. EditTime is always the current time, and
            // UserID is always the current user. Only the ID of the home and of the person is
            // written.
            return new List<DBQueryField>
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("Name", item.Name, DBDataType.String),
                new DBQueryField("HomeID", item.HomeInfo.ID, DBDataType.Integer),
                #region objects
                new DBQueryField("PersonID", item.PersonInfo.ID, DBDataType.Integer),
                #endregion

                new DBQueryField("Type",item.Type, DBDataType.String),
                new DBQueryField("Date", item.Date, DBDataType.Date),
                new DBQueryField("Price", item.Price, DBDataType.Double),
                new DBQueryField("Desc",item.Desc, DBDataType.String),

                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        #region check delete
        /// <summary>
        /// Always returns OK, so a checked delete always goes ahead.
        /// </summary>
        public static DeleteStates CanDelete(int id) { return DeleteStates.OK; }
        #endregion

        #region import
        public static void ImportExcel()
        {
            // The first row holds the column headers, the second the type names, and the third a
            // sample row.
            var frm = new ExcelImportWizardForm(new ExcelData(new string[,]
            {
                {"نام",     "نوع",      "پلاک",     "گیرنده",  "تاریخ",   "مبلغ", "توضیحات"},
                {"String",  "String",   "String",   "String",  "Date",    "Double",  ""},
                {"هدیه",     "Gift" ,    "uat-321",     "Person",    "1394/2/26",  "200000",  ""}
            }, new Func<List<ExcelRow>, bool, bool>((rows, overWriteId) =>
            {
                // Homes are loaded once, before the loop, and each row is matched against this
                // list.
                var lstHome = Home.GetList();
                
                int homeId = 0;
                int penPerType = 0;
                                
                // Rows the wizard marked invalid are skipped and keep their existing result.
                foreach (ExcelRow row in rows.Where(t => t.IsValid))
                {
                    try
                    {
                        string homeName =((string)row.Values[2]).Trim();
                        // A home name shared by more than one home cannot be resolved, so the row
                        // fails before any lookup.
                        if(Home.DuplicateCount(homeName)>1)
                        { row.AddResult = AddDBResult.Fail; row.Desc = "واحد خانه تکراری دارد"; continue; }

                        Home lHome ;
                        // Find gives null when no name matches, so reading ID throws and the catch
                        // marks the row as failed.
                        try { lHome = lstHome.Find(h => (h.Name == homeName)); homeId = lHome.ID; }
                        catch { row.AddResult = AddDBResult.Fail; row.Desc = "خانه مورد نظر یافت نشد"; continue; }

                        // Any value other than "Owner" selects the tenant. The "Person" sample
                        // value and the converter's fallback therefore both resolve to the
                        // tenant's ID.
                        penPerType = ((string)row.Values[3] == "Owner") ? lHome.OwnerInfo.ID : lHome.TenantInfo.ID;

                        // The home and the person carry only IDs, plus the typed home name,
                        // because GetQueryFields writes only their IDs.
                        var item = new PenaltyReward(0, (string)row.Values[0])
                        {

                            Type = (string)row.Values[1],
                            HomeInfo = new Home(homeId, (string)row.Values[2]),
                            PersonInfo = new Person(penPerType,""),
                            Date = (DateTime)row.Values[4],
                            Price = (double)row.Values[5],
                            Desc = (string)row.Values[6]

                        };

                        // Each row is inserted at once, so rows before a failing row stay saved.
                        item.ID = Insert(item);
                        row.AddResult = AddDBResult.Insert;
                    }
                    catch (Exception)
                    {
                        // An error fails only this row, and the loop goes on with the next one.
                        row.AddResult = AddDBResult.Fail; row.Desc = "خطا";
                        continue;
                    }
                }
                // Returns true whatever the per-row results were.
                return true;
            }))
            {
                Fields = {
                        new ExcelField("نام", false) ,
                        new ExcelField("نوع", false,"Type",new Func<string,object> (s=> {
                                                    // Any text other than PenaltyT becomes SocietyT, so
                                                    // a typo is stored as a reward.
                                                    if (s.Trim()==PenaltyT) return PenaltyT; else return SocietyT; })) ,
                        new ExcelField("پلاک", false) ,
                        new ExcelField("گیرنده", false,"Person ID",new Func<string,object> (s=> {
                                                        // Normalizes the cell to "Owner" or "Person", the
                                                        // values the callback later compares against.
                                                        if (s.Trim()=="Owner") return "Owner"; else return "Person"; })) ,
                        new ExcelField("تاریخ", false, "Date", null, ExcelDataType.Date, DateTime.Today),
                        new ExcelField("مبلغ", false, "", null, ExcelDataType.Double),
                        new ExcelField("توضیحات", true)
                    }
            }); frm.ShowDialog();
        }
        #endregion

        // the two kinds of Type: a penalty and a reward
        public const string PenaltyT = "جریمه";
        public const string SocietyT = "تشویقی";

        // the penalty with its unit and person, under the names Load reads (PersonType: the person's type, which the person-type filter names;
        // Status: whether a saved charge already holds it)
        const string SELECT_SQL = "SELECT PenaltyReward.*, IIF((SELECT COUNT(*) FROM ChargeDetails WHERE ChargeDetails.PenRewardID=PenaltyReward.ID) > 0," +
            " 'محاسبه شده', 'محاسبه نشده') AS Status, HomeInfo.ID AS [HomeInfo.ID], HomeInfo.Name AS [HomeInfo.Name]," +
            " HomeInfo.Block AS [HomeInfo.Block], HomeInfo.Floor AS [HomeInfo.Floor], HomeInfo.No AS [HomeInfo.No]," +
            " PersonInfo.ID AS [PersonInfo.ID], PersonInfo.Name AS [PersonInfo.Name], PersonInfo.Type AS [PersonInfo.Type], PersonInfo.Type AS PersonType," +
            " PersonInfo.Name AS PersonName, PenaltyReward.UserID AS [UserInfo.ID] FROM (PenaltyReward" +
            " LEFT JOIN houses HomeInfo ON PenaltyReward.HomeID=HomeInfo.ID) LEFT JOIN Person PersonInfo ON PenaltyReward.PersonID=PersonInfo.ID";

        /// <summary>
        /// Sort keys must name a column or an alias from SELECT_SQL. PersonName, for example,
        /// exists only as an alias there.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[]
        {
            new SortItem("RegTime", "زمان ثبت", false),
            new SortItem("ID", "کد", false),
            new SortItem("Name", "عنوان", true),
            new SortItem("Type", "نوع", true),
            new SortItem("PersonName", "گیرنده", true),
            new SortItem("PersonInfo.Type", "نوع شخص", false),
            new SortItem("HomeInfo.Name", "واحد", true),
            new SortItem("HomeInfo.Block", "بلوک", true),
            new SortItem("HomeInfo.Floor", "طبقه", true),
            new SortItem("HomeInfo.No", "شماره", true),
            new SortItem("Date", "تاریخ", true),
            new SortItem("Desc", "توضیحات", true),
            new SortItem("Price", "مبلغ", true)
        };

    }
}
