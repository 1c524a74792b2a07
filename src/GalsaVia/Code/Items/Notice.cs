/*
 * Maps rows of the notice table to Notice objects and back through static methods. Get and GetList
 * open the shared connection with Utils.OpenConnection, read rows from Db.DbSoft, build each
 * object with ReadItem and close Db.DbSoft before returning. All GetList overloads build a
 * SearchFilter and pass it to GetList(SearchFilter). Insert and Update hand the column list from
 * GetFields to the DBUtils helpers.
 */
namespace GalsaVia
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;

using GalsaVia.Data;
    public class Notice : IEntity
    {
        private int id;
        private string name;
        private string content;
        private DateTime date;
        private DateTime regTime;
        private DateTime editTime;
        private User userInfo;

        public Notice()
        {
        }

        public Notice(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public override string ToString() => 
            this.Name;

        /// <summary>
        /// Trims the name before the lookup, so a name padded with spaces matches a stored name
        /// without them. A null name throws on Trim.
        /// </summary>
        public static bool CheckDuplicate(int id, string name) => 
            DBUtils.CheckRowExist("notice", "Name", name.Trim(), "ID", id);

        /// <summary>
        /// Returns OK for every id, so Delete(id, true) currently deletes exactly like Delete(id,
        /// false).
        /// </summary>
        public static DeleteStates CanDelete(int id) => 
            DeleteStates.OK;

        public static void Delete(int id)
        {
            Delete(id, false);
        }

        /// <summary>
        /// Opens the connection, runs the optional check, and issues the DELETE only when the state
        /// is OK. The id is an int, so the formatted SQL holds only its digits.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();
            DeleteStates can = DeleteStates.OK;
            if (check)
            {
                can = CanDelete(id);
            }
            if (can == DeleteStates.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("DELETE FROM notice WHERE (ID = {0})", id));
            }
            // Runs whether or not the row was deleted, so a refused delete still closes the
            // connection.
            Db.DbSoft.Close();
            return can;
        }

        /// <summary>
        /// Returns null when no row has the id. Otherwise only the first row read is used.
        /// </summary>
        public static Notice Get(int id)
        {
            Notice item = null;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(string.Format("SELECT * FROM notice WHERE (ID={0})", id), Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                item = ReadItem(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        public static List<Notice> GetList() => 
            GetList(new SearchFilter());

        public static List<Notice> GetList(DateTime? from, DateTime? to) => 
            GetList(new SearchFilter { 
                DateFrom = from,
                DateTo = to
            });

        public static List<Notice> GetList(string sort, bool asc) => 
            GetList(new SearchFilter { 
                Sort1 = sort,
                SortAsc1 = asc
            });

        public static List<Notice> GetList(SearchFilter sf)
        {
            List<Notice> list = new List<Notice>();
            Utils.OpenConnection();
            // Utils.GetQuery supplies the rest of the statement from the filter. GetDateCmd
            // receives the Date column name with the filter's DateFrom and DateTo, and both bounds
            // may be null, as in GetList().
            OleDbDataReader reader = Utils.GetDateCmd("SELECT * " + "FROM notice " + Utils.GetQuery("notice", false, sf), "Date", sf.DateFrom, sf.DateTo).ExecuteReader();
            while (reader.Read())
            {
                list.Add(ReadItem(reader));
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        public static int Insert(Notice item) => 
            DBUtils.InsertRowIdentity(GetFields(item, false), "notice");

        /// <summary>
        /// Each column must be present, and ID, Date, RegTime, EditTime and RegUserID must hold
        /// non-null values, because the direct casts throw on DBNull. UserInfo carries only the
        /// registering user's ID, with an empty name.
        /// </summary>
        private static Notice ReadItem(OleDbDataReader reader) => 
            new Notice((int) reader["ID"], reader["Name"].ToString()) { 
                Content = reader["Content"].ToString(),
                Date = (DateTime) reader["Date"],
                RegTime = (DateTime) reader["RegTime"],
                EditTime = (DateTime) reader["EditTime"],
                UserInfo = new User((int) reader["RegUserID"], "")
            };

        public static int Update(Notice item) => 
            DBUtils.UpdateRowWithKey(GetFields(item, true), "notice");

        /// <summary>
        /// isUpdate is not read, so inserts and updates send the same columns. EditTime always gets
        /// the current time and RegUserID the current user's ID, not values from item, and RegTime
        /// is never written.
        /// </summary>
        private static List<DBQueryField> GetFields(Notice item, bool isUpdate) => 
            new List<DBQueryField> { 
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("Name", item.Name, DBDataType.String),
                new DBQueryField("Content", item.Content, DBDataType.String),
                new DBQueryField("Date", item.Date, DBDataType.DateTime),
                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("RegUserID", User.CurrentUser.ID, DBDataType.Integer)
            };

        public int ID
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public string Name
        {
            get => 
                this.name;
            set => 
                this.name = value;
        }

        /// <summary>
        /// Always returns Name. The private setter discards its value.
        /// </summary>
        public string Title
        {
            get
            {
                return this.Name;
            }
            private set
            {
            }
        }

        public string Content
        {
            get => 
                this.content;
            set => 
                this.content = value;
        }

        public DateTime Date
        {
            get => 
                this.date;
            set => 
                this.date = value;
        }

        public DateTime RegTime
        {
            get => 
                this.regTime;
            set => 
                this.regTime = value;
        }

        public DateTime EditTime
        {
            get => 
                this.editTime;
            set => 
                this.editTime = value;
        }

        public User UserInfo
        {
            get => 
                this.userInfo;
            set => 
                this.userInfo = value;
        }
    }
}
