/*
 * Reads and writes reminder rows in the [Reminders] table over the shared OleDb connection
 * Db.DbSoft. Each query method opens that connection, reads rows through GetObj into Reminder
 * objects and then closes it, while inserts and updates send the field list built by getParams to
 * DBUtils. Delete(id) only sets the Deleted flag, which the search queries filter out, while the
 * person, date and ref overloads of Delete remove rows outright. Rows with Status false are the
 * ones GetShownList and HasReminder pick up, and ChangeStatus sets that flag to true.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

using GalsaVia.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;

using GalsaVia.Data;
namespace GalsaVia
{
    public class Reminder : IEntity
    {
        #region Props
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Desc always returns Name, and its empty setter discards any value, so assigning Desc
        /// never changes the reminder.
        /// </summary>
        public string Desc { get { return Name; } private set { } }
        public DateTime Date { get; set; }
        public int Number { get; set; }
        public Person PersonInfo { get; set; }
        public int RefID { get; set; }
        public string Type { get; set; }
        public bool Status { get; set; }
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }
        public bool Deleted { get; set; }
        #endregion Props

        #region Constructrs
        public Reminder()
        {
        }

        public Reminder(int id, string name)
        {
            this.ID = id;
            // Only Name receives the value here; the Desc assignment has no effect because its
            // setter is empty.
            this.Name = this.Desc = name;
        }
        #endregion Constructrs

        public override string ToString()
        {
            return Name;
        }

        #region Serarch
        public static List<Reminder> GetList()
        {
            // An empty filter applies no person or date restriction, so every reminder not marked
            // deleted is returned.
            return GetList(new SearchFilter());
        }

        public static List<Reminder> GetList(string sort, bool asc)
        {

            return GetList(new SearchFilter() { Sort1 = sort, SortAsc1 = asc });
        }

        public static List<Reminder> GetList(int personID)
        {

            return GetList(new SearchFilter() { PersonID = personID });
        }

        public static List<Reminder> GetList(DateTime? from, DateTime? to, int? personID)
        {
            return GetList(new SearchFilter() { DateFrom = from, DateTo = to, PersonID = personID });
        }

        /// <summary>
        /// The SQL starts from non-deleted rows, appends the person id as a literal only when it
        /// has a value, then adds the text from Utils.GetFilterSQL; Utils.GetDateCmd gets the
        /// column name Date and the DateFrom/DateTo bounds for the date range.
        /// </summary>
        public static List<Reminder> GetList(SearchFilter sf)
        {
            List<Reminder> list = new List<Reminder>();
            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd("select * from [Reminders] where [Deleted]=false" +
                (!sf.PersonID.HasValue ? "" : string.Format(" and [PersonID]={0}", sf.PersonID)) + Utils.GetFilterSQL("", false, sf),
                "Date", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (reader.Read())
            {
                list.Add(GetObj(reader));
            }
            reader.Close();
            // The connection is closed unconditionally, even if it was open before this call.
            Db.DbSoft.Close();
            return list;
        }

        public static List<Reminder> GetShownList()
        {
            List<Reminder> list = new List<Reminder>();
            Utils.OpenConnection();
            // Matches rows whose Date equals today's date as formatted by the database's
            // Format(Now(),...), with Status still false and Deleted false, so only today's
            // pending reminders are listed.
            OleDbDataReader reader = new OleDbCommand("SELECT  * FROM [Reminders] WHERE [Date] =Format(Now(),\"yyyy/mm/dd\")	and [Status]=false and [Deleted]=false", Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                list.Add(GetObj(reader));
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        public static Reminder Get(int id)
        {
            // Stays null when no row matches or the row is marked deleted.
            Reminder item = null;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(string.Format("select * from [{0}] where [Deleted]=false and [{1}]={2}", "Reminders", "ID", id), Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                item = GetObj(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        public static Reminder GetByRef(DateTime date, int refID, string type)
        {
            Reminder item = null;
            Utils.OpenConnection();
            // OleDb binds parameters by their position, not by name, so the AddWithValue calls
            // must follow the order of the placeholders in the SQL.
            OleDbCommand cmd = new OleDbCommand("select * from [Reminders] where [Deleted]=false and [Date]=@Date and [RefID]=@RefID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Date", date);
            cmd.Parameters.AddWithValue("@RefID", refID.ToString());
            cmd.Parameters.AddWithValue("@Type", type);
            OleDbDataReader reader = cmd.ExecuteReader();
            // Only the first matching row is returned, even if several share the same date, RefID
            // and type.
            if (reader.Read())
            {
                item = GetObj(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        public static Reminder Get(DateTime date, int personID, string type)
        {
            Reminder item = null;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("select * from [Reminders] where [Deleted]=false and [Date]=@Date and [PersonID]=@PersonID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Date", date);
            cmd.Parameters.AddWithValue("@PersonID", personID.ToString());
            cmd.Parameters.AddWithValue("@Type", type);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                item = GetObj(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// Unlike the overload above, the date is ignored, so any non-deleted reminder for this
        /// person and type can be returned.
        /// </summary>
        public static Reminder Get(int personID, string type)
        {
            Reminder item = null;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("select * from [Reminders] where [Deleted]=false and [PersonID]=@PersonID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@PersonID", personID);
            cmd.Parameters.AddWithValue("@Type", type);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                item = GetObj(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// Finds the first non-deleted reminder by RefID and type across all dates.
        /// </summary>
        public static Reminder GetRef(int refID, string type)
        {
            Reminder item = null;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("select * from [Reminders] where [Deleted]=false and [RefID]=@RefID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@RefID", refID);
            cmd.Parameters.AddWithValue("@Type", type);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                item = GetObj(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// Counts pending, non-deleted reminders on any date, not just today, so it can return true
        /// even when GetShownList is empty.
        /// </summary>
        public static bool HasReminder()
        {
            // The flag from ConnStateOpen is handed to CloseStateOpened instead of closing
            // Db.DbSoft directly, unlike most methods in this class.
            bool c = DBUtils.ConnStateOpen();
            // The unboxing cast requires the scalar to arrive as an Int32; any other numeric type
            // throws InvalidCastException.
            int n = (int)DBUtils.ExExecScalarCmd("select count(*) from [Reminders] where [Deleted]=false and [Status]=false");
            DBUtils.CloseStateOpened(c);
            return n > 0;
        }
        #endregion Serarch

        #region Actions
        public static void ChangeStatus(int id)
        {
            Utils.OpenConnection();
            // The WHERE clause checks only the ID, so a reminder already marked deleted can still
            // be flagged here.
            DBUtils.ExExecNonQueryCmd("UPDATE [Reminders] SET [Status]=true WHERE [ID]=" + id);
            Db.DbSoft.Close();
        }

        public static int Insert(Reminder item)
        {
            // Returns whatever DBUtils.InsertRowIdentity produces for the row built by getParams.
            return DBUtils.InsertRowIdentity(getParams(item), "Reminders");
        }

        public static void InsertPartial(Reminder item)
        {
            DBUtils.InsertRow(getParams(item), "Reminders");
        }

        public static int Update(Reminder item)
        {
            return DBUtils.UpdateRowWithKey(getParams(item, true), "Reminders");
        }

        public static void UpdatePartial(Reminder item)
        {
            DBUtils.UpdateRowWithKeyLocal(getParams(item, true), "Reminders");
        }

        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// With check false the row is flagged without consulting CanDelete; either way the row
        /// stays in the table with Deleted set to true.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();
            DeleteStates state = DeleteStates.OK;
            if (check)
                state = CanDelete(id);
            if (state == DeleteStates.OK)
                DBUtils.ExExecNonQueryCmd("UPDATE [Reminders] SET [Deleted]=true WHERE [ID]=" + id);
            Db.DbSoft.Close();
            return state;
        }
        #endregion Actions

        #region Checks
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist("Reminders", string.Empty, name.Trim(), "ID", id);
        }
        #endregion Checks

        #region Helpers
        /// <summary>
        /// GetObj reads PersonName, so every query feeding it must return that column. Missing
        /// PersonID becomes Person(-1, "") and missing RefID becomes 0, which getParams turns back
        /// into DBNull, so a row round-trips unchanged; Date, Number, Status, RegTime, EditTime and
        /// UserID are cast directly and must not be null.
        /// </summary>
        static Reminder GetObj(OleDbDataReader row)
        {
            return new Reminder((int)row["ID"], row["Name"].ToString())
            {
                Date = (DateTime)row["Date"],
                Number = (int)row["Number"],
                PersonInfo = row["PersonID"] == DBNull.Value ? new Person(-1, "") : new Person((int)row["PersonID"], row["PersonName"].ToString()),
                Type = row["Type"] == DBNull.Value ? "" : row["Type"].ToString(),
                RefID = row["RefID"] == DBNull.Value ? 0 : (int)row["RefID"],
                Status = (bool)row["Status"],
                Deleted = (bool)row["Deleted"],
                RegTime = (DateTime)row["RegTime"],
                EditTime = (DateTime)row["EditTime"],
                UserInfo = new User((int)row["UserID"], "")
            };
        }

        /// <summary>
        /// Status, Deleted and RegTime are not in this list, so inserts and updates through it
        /// never set them. Name and Type are trimmed, which throws if either is null; GetObj turns
        /// a null Type into "" to avoid that. EditTime is always the current time and UserID the
        /// current user's ID.
        /// </summary>
        static List<DBQueryField> getParams(Reminder item, bool addID = false)
        {
            return new List<DBQueryField>()
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("Name", item.Name.Trim(), DBDataType.String),
                new DBQueryField("Date", item.Date, DBDataType.Date),
                new DBQueryField("Number", item.Number, DBDataType.Integer),
                new DBQueryField("PersonID", item.PersonInfo == null || item.PersonInfo.ID < 0 ? DBNull.Value : (object)item.PersonInfo.ID, DBDataType.Integer),
                new DBQueryField("Type", item.Type.Trim(), DBDataType.String),
                new DBQueryField("RefID", item.RefID == 0 ? DBNull.Value : (object)item.RefID, DBDataType.Integer),
                new DBQueryField("EditTime", DateTime.Now, DBDataType.DateTime),
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        public static DeleteStates CanDelete(int id)
        {
            // No condition is checked, so a checked Delete always proceeds.
            return DeleteStates.OK;
        }

        /// <summary>
        /// Rows are removed physically, not flagged, and the filter ignores Deleted, so already
        /// soft-deleted rows for the person and type are removed too.
        /// </summary>
        public static void Delete(int personID, string type)
        {
            Utils.OpenConnection();
            OleDbCommand cmd;
            cmd = new OleDbCommand("Delete from [Reminders] WHERE [PersonID]=@PersonID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@PersonID", personID.ToString());
            cmd.Parameters.AddWithValue("@Type", type);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        public static void Delete(DateTime? date, int personID, string type)
        {
            // A null date deletes nothing instead of matching rows without a date.
            if (!date.HasValue)
                return;
            Utils.OpenConnection();
            OleDbCommand cmd;
            cmd = new OleDbCommand("Delete from [Reminders] WHERE [Date]=@Date and [PersonID]=@PersonID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Date", date);
            cmd.Parameters.AddWithValue("@PersonID", personID.ToString());
            cmd.Parameters.AddWithValue("@Type", type);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Same removal as the date overload above, but keyed by RefID instead of PersonID.
        /// </summary>
        public static void DeleteByRef(DateTime? date, int refID, string type)
        {
            if (!date.HasValue)
                return;
            Utils.OpenConnection();
            OleDbCommand cmd;
            cmd = new OleDbCommand("Delete from [Reminders] WHERE [Date]=@Date and [RefID]=@RefID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Date", date);
            cmd.Parameters.AddWithValue("@RefID", refID);
            cmd.Parameters.AddWithValue("@Type", type);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Returns the next anniversary on or after today. With today on 1 May, a 10 March birthday
        /// moves to this year's 10 March, which is already past, so it becomes next year's 10
        /// March; a 1 May birthday returns today. A 29 February birthday lands on 28 February in
        /// non-leap years because AddYears clamps the day.
        /// </summary>
        public static DateTime GetBirthDate(DateTime birthday)
        {
            DateTime bDate = birthday.Date.AddYears(DateTime.Today.Year - birthday.Year);
            bDate = bDate < DateTime.Today ? bDate.AddYears(1) : bDate;
            return bDate;
        }

        public static bool Exist(DateTime date, int personID, string type)
        {
            // True exactly when Find returns an ID, so it inherits Find's non-deleted filter.
            return Find(date, personID, type) > -1;
        }

        /// <summary>
        /// Returns the ID of the first non-deleted match, or -1 when none exists.
        /// </summary>
        public static int Find(DateTime date, int personID, string type)
        {
            // The flag from ConnStateOpen is passed to CloseStateOpened so the connection state
            // around the lookup is restored, which lets Exist run inside another open operation.
            bool c = DBUtils.ConnStateOpen();
            OleDbCommand cmd;
            cmd = new OleDbCommand("select * from [Reminders] where [Deleted]=false and [Date]=@Date and [PersonID]=@PersonID and [Type]=@Type", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Date", date);
            cmd.Parameters.AddWithValue("@PersonID", personID);
            cmd.Parameters.AddWithValue("@Type", type);
            OleDbDataReader reader = cmd.ExecuteReader();
            int a = -1;
            if (reader.Read())
            {
                a = (int)reader["ID"];
            }
            reader.Close();
            DBUtils.CloseStateOpened(c);
            return a;
        }

        /// <summary>
        /// Rewrites the Name of every reminder for the person, including deleted ones, by replacing
        /// each occurrence of oldName. The replacement matches substrings, so renaming "Jo" to
        /// "Joe" also turns "John" into "Joehn".
        /// </summary>
        public static void ChangePersonName(int personID, string oldName, string newName)
        {
            // Equal names would leave every row unchanged, so the database is not touched.
            if (oldName == newName)
                return;

            Utils.OpenConnection();
            List<Reminder> remilist = new List<Reminder>();
            OleDbDataReader reader = new OleDbCommand("SELECT  * FROM [Reminders] WHERE [PersonID] =" + personID.ToString(), Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                remilist.Add(GetObj(reader));
            }
            // The reader is closed before the updates because an OleDb connection cannot run
            // another command while a data reader is open on it; the rows are buffered in remilist
            // first for that reason.
            reader.Close();

            foreach (Reminder rem in remilist)
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE [Reminders] SET [Name]=@Name WHERE [ID]=@ID", Db.DbSoft);
                // Desc returns Name, so this is the stored title with the substitution applied.
                cmd.Parameters.AddWithValue("@Name", rem.Desc.Replace(oldName, newName));
                cmd.Parameters.AddWithValue("@ID", rem.ID);
                cmd.ExecuteNonQuery();
            }

            Db.DbSoft.Close();
        }

        /// <summary>
        /// Same rename as ChangePersonName, but it selects rows by RefID instead of PersonID, again
        /// including deleted rows.
        /// </summary>
        public static void ChangeRefName(int refID, string oldName, string newName)
        {
            if (oldName == newName)
                return;

            Utils.OpenConnection();
            List<Reminder> remilist = new List<Reminder>();
            OleDbDataReader reader = new OleDbCommand("SELECT  * FROM [Reminders] WHERE [RefID] =" + refID.ToString(), Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                remilist.Add(GetObj(reader));
            }
            reader.Close();

            foreach (Reminder rem in remilist)
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE [Reminders] SET [Name]=@Name WHERE [ID]=@ID", Db.DbSoft);
                cmd.Parameters.AddWithValue("@Name", rem.Desc.Replace(oldName, newName));
                cmd.Parameters.AddWithValue("@ID", rem.ID);
                cmd.ExecuteNonQuery();
            }

            Db.DbSoft.Close();
        }
        #endregion Helpers

        /// <summary>
        /// The first argument of each entry is a column of the [Reminders] query result;
        /// PersonName, like in GetObj, must be present for that entry to sort.
        /// </summary>
        public static SortItem[] SortItems = new[]
        {
            new SortItem("ID", "کد", false),
            new SortItem("Date", "تاریخ", false),
            new SortItem("Name", "عنوان", true),
            new SortItem("Type", "نوع", true),
            new SortItem("PersonName", "شخص", true),
            new SortItem("RegTime", "زمان ثبت", true),
            new SortItem("EditTime", "زمان ویرایش", true),
        };

    }
}
