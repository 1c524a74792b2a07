/*
 * Maps rows of the T_ShowFields table to CustomShow objects and back, each row pairing a form name
 * with a column name and its ColumnNameFa text. Reads go through GetList or Get, which run an
 * OleDbCommand on the shared Db.DbSoft connection and turn each reader row into an object with
 * DBToObject. Writes build a DBQueryField list with GetAllParams and pass it to DBUtils helpers.
 * InsertGroup replaces all rows of one form at once: it deletes them, then inserts the new list
 * with IDs it numbers itself.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Code;

using GalsaVia.Data;
namespace ValdaLor.Classes
{
    public class CustomShow: IEntity
    {
        private int _id;
        private string _name;
        private string _formName;
        private string _columnName;
        private string _columnNameFa;
        private DateTime _regTime;
        private DateTime _editTime;
        private int _userID;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        public string ColumnNameFa
        {
            get { return _columnNameFa; }
            set { _columnNameFa = value; }
        }

        public DateTime RegTime
        {
            get { return _regTime; }
            set { _regTime = value; }
        }

        public DateTime EditTime
        {
            get { return _editTime; }
            set { _editTime = value; }
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public CustomShow()
        {
        }
        /// <summary>
        /// Sets both FormName and Name to the same string, which is also what ToString returns.
        /// </summary>
        public CustomShow(int id, string name)
        {
            ID = id;
            FormName = Name = name;
        }
        public override string ToString()
        {
            return FormName;
        }
        public static List<CustomShow> GetList()
        {
            return GetList("shFormName", false, null);
        }
        public static List<CustomShow> GetList(string formName)
        {
            return GetList("shFormName", false, formName);
        }
        /// <summary>
        /// The query text is built by concatenation. The WHERE clause and its single positional
        /// parameter are added only when formName is non-empty, so null or empty returns every row.
        /// sort goes into ORDER BY as given, and asc false appends DESC. The value from
        /// DBUtils.ConnStateOpen is handed back to DBUtils.CloseStateOpened after reading.
        /// </summary>
        public static List<CustomShow> GetList(string sort, bool asc, string formName)
        {
            List<CustomShow> data = new List<CustomShow>();
            bool lastConnectionState = DBUtils.ConnStateOpen();
            OleDbCommand command = new OleDbCommand("SELECT T_ShowFields.* FROM T_ShowFields " +
                    (string.IsNullOrEmpty(formName) ? "" : " WHERE shFormName=?") +
                    " ORDER BY " + sort + (asc ? "" : " DESC"), Db.DbSoft);
            if (!string.IsNullOrEmpty(formName))
            {
                command.Parameters.AddWithValue("@formName", formName);
            }
            OleDbDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                data.Add(DBToObject(dr));
            }
            dr.Close();
            DBUtils.CloseStateOpened(lastConnectionState);
            return data;
        }
        /// <summary>
        /// Finds one row by shID, with the integer formatted straight into the SQL text, and
        /// returns null when no row matches. Unlike GetList, it opens through Utils.OpenConnection
        /// and closes Db.DbSoft at the end whatever its earlier state.
        /// </summary>
        public static CustomShow Get(int id)
        {
            CustomShow data = null;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(
                string.Format("SELECT {0}.* FROM {0}  where {1}={2}", "T_ShowFields", "shID", id),
                Db.DbSoft).ExecuteReader();
            if (dr.Read())
            {
                data = DBToObject(dr);
            }
            dr.Close();
            Db.DbSoft.Close();
            return data;
        }

        /// <summary>
        /// Returns whatever DBUtils.InsertRowIdentity reports for the new row, while InsertPartial
        /// below discards any result.
        /// </summary>
        public static int Insert(CustomShow item)
        {
            return DBUtils.InsertRowIdentity(GetAllParams(item, false), "T_ShowFields");
        }

        public static void InsertPartial(CustomShow item)
        {
            DBUtils.InsertRow(GetAllParams(item, false), "T_ShowFields");
        }

        /// <summary>
        /// Replaces the stored set for formName. Its rows are deleted first, with null matched as
        /// the empty string. If items is empty nothing more happens; otherwise each item is
        /// inserted with a sequential ID, and the ID on each caller object is overwritten.
        /// </summary>
        public static void InsertGroup(string formName, List<CustomShow> items)
        {
            Utils.OpenConnection();
            OleDbCommand deleteCommand = new OleDbCommand("DELETE FROM T_ShowFields WHERE shFormName=?", Db.DbSoft);
            deleteCommand.Parameters.AddWithValue("@formName", formName ?? string.Empty);
            deleteCommand.ExecuteNonQuery();
            if (items.Count < 1)
            {
                Db.DbSoft.Close();
                return;
            }
            OleDbCommand getMaxID = new OleDbCommand("SELECT MAX(shID) FROM T_ShowFields", Db.DbSoft);
            int id = 1;
            // On an empty table MAX gives DBNull, the cast throws, and id stays 1. For example, a
            // maximum of 41 numbers the items 42, 43 and so on.
            try
            {
                id = (int)getMaxID.ExecuteScalar() + 1;
            }
            catch
            {
            }
            foreach (CustomShow item in items)
            {
                item.ID = id++;
                DBUtils.InsertRow(GetAllParams(item, false), "T_ShowFields");
            }
            Db.DbSoft.Close();
        }

        public static int Update(CustomShow item)
        {
            return DBUtils.UpdateRowWithKey(GetAllParams(item, true), "T_ShowFields");
        }

        public static void UpdatePartial(CustomShow item)
        {
            DBUtils.UpdateRowWithKeyLocal(GetAllParams(item, true), "T_ShowFields");
        }
        /// <summary>
        /// The casts expect shID and shUserID to be integers and both time columns to hold non-null
        /// dates; a DBNull in any of them makes the cast throw.
        /// </summary>
        private static CustomShow DBToObject(OleDbDataReader dr)
        {
            CustomShow result = new CustomShow((int)dr["shID"], dr["shFormName"].ToString());
            result.ColumnName = dr["shColumnName"].ToString();
            result.ColumnNameFa = dr["shColumnNameFa"].ToString();
            result.RegTime = (DateTime)dr["shRegTime"];
            result.EditTime = (DateTime)dr["shEditTime"];
            result.UserID = (int)dr["shUserID"];
            return result;
        }

        /// <summary>
        /// shEditTime is always the current time and shUserID the current user's ID, so the item's
        /// EditTime and UserID are not what gets written.
        /// </summary>
        private static List<DBQueryField> GetAllParams(CustomShow item, bool isUpdate)
        {
            return new List<DBQueryField>() {
                new DBQueryField("shId", item.ID, DBDataType.Integer),
                new DBQueryField("shFormName", item.FormName, DBDataType.StringTrim),
                new DBQueryField("shColumnName", item.ColumnName, DBDataType.StringTrim),
                new DBQueryField("shColumnNameFa", item.ColumnNameFa, DBDataType.StringTrim),
                new DBQueryField("shEditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("shUserID", User.CurrentUser.ID, DBDataType.Integer)
            };
        }
    }
}
