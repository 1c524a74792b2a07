/*
 * Tell is a phone-book entry stored in the TELL table and read and written through OleDb. The read
 * methods open the shared connection with Utils.OpenConnection, map each row through DrToEntity,
 * and then close Db.DbSoft. Inserts, updates and deletes hand DBUtils a field list built by
 * EntityToArray. ImportExcel fills the static data field and starts a wizard, which calls
 * DataReceiver back. DataReceiver reads data to learn which columns were ignored, so ImportExcel
 * must have run before DataReceiver is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Forms;
using System.Linq;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// تلفن
    /// </summary>
    public class Tell : IEntity
    {
        /// <summary>
        /// کد
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// نام
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// تلفن
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// موبایل
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// فکس
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// گروه
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// تاریخ تعریف
        /// </summary>
        public DateTime RegTime { get; set; }
        /// <summary>
        /// تاریخ آخرین تغییر
        /// </summary>
        public DateTime EditTime { get; set; }
        /// <summary>
        /// کاربر
        /// </summary>
        public User UserInfo { get; set; }
        /// <summary>
        /// Import definition shared by ImportExcel and DataReceiver. Each ImportExcel call replaces
        /// it, and DataReceiver reads Fields[2] to Fields[5].Ignored from it.
        /// </summary>
        static ExcelData data;
        /// <summary>
        /// سازندهٔ کلاس تلفن
        /// </summary>
        public Tell() { }
        /// <summary>
        /// سازندهٔ کلاس تلفن
        /// </summary>
        /// <param name="id">شماره</param>
        /// <param name="name">نام</param>
        public Tell(int id, string name) { ID = id; Name = name; }
        /// <summary>
        /// نمایش اشیاء به صورت متن
        /// </summary>
        /// <returns>متن</returns>
        public override string ToString() { return Name; } 
        /// <summary>             
        /// گرفتن همهٔ تلفن ها     
        /// </summary>         
        /// <returns>لیست تلفن ها</returns>
        public static List<Tell> GetList() { return GetList(new SearchFilter()); }
        /// <summary>
        /// Returns all entries, ordered by the given column name in the given direction.
        /// </summary>
        public static List<Tell> GetList(string sort, bool asc) { return GetList(new SearchFilter { Sort1 = sort, SortAsc1 = asc }); }
        /// <summary>
        /// گرفتن تلفن های یک گروه
        /// </summary>
        /// <returns>لیست تلفن ها</returns>
        public static List<Tell> GetList(string group) 
        { 
            // Returns the entries whose G_Name equals the group exactly. A null or empty group
            // adds no where clause, so it returns every entry.
            return GetList(new SearchFilter { GroupName = group }); 
        }
        /// <summary>
        /// گرفتن  همهٔ تلفن ها با یک فیلتر خاص
        /// </summary>
        /// <param name="sf">فیلتر</param>
        /// <returns>لیست تلفن ها</returns>
        public static List<Tell> GetList(SearchFilter sf)
        {
            List<Tell> list = new List<Tell>();
            Utils.OpenConnection();
            // The where clause is added only for a non-empty GroupName, and the filter's
            // GetAdOrderCommand supplies the ordering text.
            OleDbCommand cmd = new OleDbCommand(@"select * from [TELL]" +
                                    (String.IsNullOrEmpty(sf.GroupName) ? "" : " where [G_Name]=?") +
                                    sf.GetAdOrderCommand("T_ID", false), Db.DbSoft);
            // OleDb matches the "?" placeholder by position, not by name. The parameter is added
            // under the same condition as the where clause, so placeholder and parameter always
            // match.
            if (!String.IsNullOrEmpty(sf.GroupName)) { cmd.Parameters.AddWithValue("@G_Name", sf.GroupName); }
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read()) { list.Add(DrToEntity(dr)); }
            dr.Close();
            // Closes the shared connection that Utils.OpenConnection opened.
            Db.DbSoft.Close();
            return list;
        }

        public static List<string> GetGroups()
        {
            List<string> groups = new List<string>();
            Utils.OpenConnection();
            // Group names come from the separate TELLGROUP table, sorted by name.
            OleDbDataReader dr = new OleDbCommand(@"select [G_Name] from [TELLGROUP] order by [G_Name]", Db.DbSoft).ExecuteReader();
            while (dr.Read()) { groups.Add(dr["G_Name"].ToString()); }
            dr.Close();
            Db.DbSoft.Close();
            return groups;
        }

        public static Tell Get(int id)
        {
            Tell item = null;
            Utils.OpenConnection();
            // The id is an int, so it is formatted straight into the SQL. Only the first matching
            // row is read, and the result stays null when no row matches.
            OleDbDataReader dr = new OleDbCommand(String.Format("select * from TELL where {0}={1}", "T_ID", id), Db.DbSoft).ExecuteReader();
            if (dr.Read()) { item = DrToEntity(dr); }
            dr.Close();
            Db.DbSoft.Close();
            return item;
        }
        /// <summary>
        /// الحاق یک تلفن به پایگاه داده
        /// </summary>
        /// <param name="item">تلفن</param> 
        /// <returns>تعداد سطرهای درج شده</returns>
        public static int Insert(Tell item)
        {
            // Returns whatever InsertRowIdentity returns for the field list.
            return DBUtils.InsertRowIdentity(EntityToArray(item, false), "tell");
        }
        /// <summary>
        /// الحاق بخشی از فیلدهای یک تلفن  به پایگاه داده
        /// </summary>
        /// <param name="item">تلفن</param>
        public static void InsertPartial(Tell item)
        {
            // Inserts with the ID the caller already set; DataReceiver uses this with its own
            // running ID.
            DBUtils.InsertRow(EntityToArray(item, false), "tell");
        }
        /// <summary>
        /// بروزآوری یک تلفن در پایگاه داده
        /// </summary>
        /// <param name="item">تلفن</param>
        /// <returns>تعداد سطرهای بروز شده</returns>
        public static int Update(Tell item)
        {
            return DBUtils.UpdateRowWithKey(EntityToArray(item, true), "tell");
        }
        public static void UpdatePartial(Tell item)
        {
            // DataReceiver uses this in update mode, with null in each property whose import
            // column was ignored.
            DBUtils.UpdateRowWithKeyLocal(EntityToArray(item, true), "tell");
        }
        public static void Delete(int id)
        {
            // Deletes without the CanDelete check.
            Delete(id, false);
        }

        public static DeleteStates Delete(int id, bool check)
        {
            // The flag returned by ConnStateOpen is passed back to CloseStateOpened at the end.
            bool ci = DBUtils.ConnStateOpen();
            DeleteStates r = DeleteStates.OK;
            if (check)
            {
                // CanDelete returns OK for every id, so the row is deleted whether or not check is
                // set.
                r = CanDelete(id);
            }
            if (r == DeleteStates.OK)
            {
                DBUtils.ExExecNonQueryCmd(String.Format("delete from [TELL] where [T_ID]={0}", id));
            }
            DBUtils.CloseStateOpened(ci);
            return r;
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed before the lookup, so a null name throws at Trim.
            return DBUtils.CheckRowExist("TELL", "T_NAME", name.Trim(), "T_ID", id);
        }
        /// <summary>
        /// تبدیل داده خوان به تلفن
        /// </summary>
        /// <param name="dr">داده خوان</param>
        /// <returns>تلفن</returns>
        private static Tell DrToEntity(OleDbDataReader dr)
        {
            // The string columns go through ToString, so a DBNull becomes an empty string. T_ID,
            // U_ID and the two time columns are cast directly, so a DBNull in any of them throws
            // InvalidCastException. UserInfo carries only the user ID, with an empty name.
            return new Tell((int)dr["T_ID"], dr["T_Name"].ToString())
                {
                    Phone = dr["T_Phone"].ToString(),
                    Mobile = dr["T_Mobile"].ToString(),
                    Fax = dr["T_Fax"].ToString(),
                    Group = dr["G_Name"].ToString(),
                    Desc = dr["T_Desc"].ToString(),
                    RegTime = (DateTime)dr["T_RegTime"],
                    EditTime = (DateTime)dr["T_EditTime"],
                    UserInfo = new User((int)dr["U_ID"], "")
                };
        }
        /// <summary>
        /// تبدیل تلفن به لیست فیلدهای پرس و جو
        /// </summary> 
        /// <param name="t">تلفن</param>
        /// <param name="update">بروزآوری</param>
        /// <returns>لیست فیلدهای پرس و جو</returns>
        private static List<DBQueryField> EntityToArray(Tell t, bool update)
        {
            // T_RegTime is not in the list. T_EditTime is stamped with the current time and U_ID
            // with User.CurrentUser at call time, so every insert and update records the user who
            // is logged in then.
            return new List<DBQueryField>
            {   
                new DBQueryField("T_ID", t.ID, DBDataType.Integer),
                new DBQueryField("T_Name", t.Name, DBDataType.StringTrim),
                new DBQueryField("T_Phone", t.Phone, DBDataType.StringTrim),                    
                new DBQueryField("T_Mobile", t.Mobile, DBDataType.StringTrim),
                new DBQueryField("T_Fax", t.Fax, DBDataType.StringTrim),
                new DBQueryField("G_Name", t.Group, DBDataType.StringTrim),                
                new DBQueryField("T_Desc", t.Desc, DBDataType.String),
                new DBQueryField("T_EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("U_ID", User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        /// <summary>
        /// Returns OK for any id.
        /// </summary>
        public static DeleteStates CanDelete(int id)
        {
            return DeleteStates.OK;
        }

        /// <summary>
        /// Maps each TELL column name to its display text for sorting.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] { 
            new SortItem("T_RegTime",  Res.RegTime, false), 
            new SortItem("T_ID", Res.Code, false), 
            new SortItem("T_Name", Res.Name, true), 
            new SortItem("T_Phone", Res.Phone, true), 
            new SortItem("T_Mobile", Res.Mobile, true), 
            new SortItem("T_Fax", Res.Fax, true), 
            new SortItem("G_Name", Res.Group, true), 
            new SortItem("T_Desc", Res.Desc, true) };

        public static void ImportExcel()
        {
            // The first array row holds the template header and the second holds example values.
            // DataReceiver is passed as the callback that receives the imported rows.
            data = new ExcelData(new string[,] { 
                { Res.PersianIndex, Res.EnglishIndex, Res.PersianName, Res.EnglishName, Res.Type, Res.IdentityCode }, 
                { Res.Example, Res.ExampleENG, Res.Example, Res.ExampleENG, Res.Example, "" } }, DataReceiver);
            // The order of these fields fixes the indexes used in DataReceiver: 0 is group, 1 is
            // name, 2 is phone, 3 is mobile, 4 is fax and 5 is description. Reordering them breaks
            // both r.Values[i] and data.Fields[i].Ignored.
            data.Fields.Add(new ExcelField(Res.ItemGroup, false, Res.Group, null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Res.Name, false, Res.EnglishName, null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Res.Phone, true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Res.Mobile, true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Res.Fax, true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Res.Desc, true, "", null, ExcelDataType.String, ""));
            (new ExcelImportWizardForm(data)).ShowDialog();
        }

        private static bool DataReceiver(List<ExcelRow> list, bool updateMode)
        {
            // Existing entries are loaded once before the loop. Rows inserted during this import
            // are not in the list, so a name repeated in the sheet is inserted each time it
            // appears.
            List<Tell> oldItems = GetList();
            Utils.OpenConnection();
            int defId = 1;
            try
            {
                // New IDs continue after the current maximum. For example, a maximum of 41 gives
                // 42, then 43. On an empty table max returns DBNull, the cast throws, and defId
                // stays 1.
                defId = (int)DBUtils.ExExecScalarCmd("select max(T_ID) from TELL") + 1;
            }
            catch { }
            // Only rows marked valid are processed.
            foreach (ExcelRow r in list.Where(t => t.IsValid).ToList())
            {
                try
                {
                    var tellName = r.Values[1].ToString().Trim(); 
                    // The match uses the trimmed name and == on strings, so it is exact and
                    // case-sensitive.
                    Tell tell = oldItems.Find(tt => tt.Name == tellName); 
                    if (tell == null)
                    {
                        // Post-increment: the row gets the current defId and the next new row gets
                        // one more. The name passed here is the untrimmed cell value.
                        InsertPartial(new Tell(defId++, (string)r.Values[1])
                                            {
                                                Group = (string)r.Values[0],
                                                Phone = (string)r.Values[2],
                                                Mobile = (string)r.Values[3],
                                                Fax = (string)r.Values[4],
                                                Desc = (string)r.Values[5]
                                            });
                        r.AddResult = AddDBResult.Insert;
                    }
                    else if (updateMode)
                    {
                        // Keeps the existing ID. Name and group are always written, while ignored
                        // columns are passed as null.
                        UpdatePartial(new Tell(tell.ID, (string)r.Values[1])
                        {
                            Group = (string)r.Values[0],
                            Phone = data.Fields[2].Ignored ? null : (string)r.Values[2],
                            Mobile = data.Fields[3].Ignored ? null : (string)r.Values[3],
                            Fax = data.Fields[4].Ignored ? null : (string)r.Values[4],
                            Desc = data.Fields[5].Ignored ? null : (string)r.Values[5]
                        });
                        r.AddResult = AddDBResult.Update;
                    }
                    else
                    {
                        // The name already exists and update mode is off, so the row is left
                        // unchanged.
                        r.AddResult = AddDBResult.Ignored;
                    }
                }
                catch
                {
                    // Any failure on one row is recorded on that row, and the loop continues with
                    // the next.
                    r.AddResult = AddDBResult.Fail;
                    r.Desc = "خطای پایگاه داده";
                }
            }
            Db.DbSoft.Close();
            // Returns true in every case; each row's outcome is in its AddResult.
            return true;
        }
    }
}
