/*
 * Maps rows of T_SortColumns to CustomSort objects. Each holds a form name, two sort levels given
 * as a column name plus a direction flag, and a UseCustomShow flag. Reads run OleDbCommands on the
 * shared Db.DbSoft connection and convert each reader row with DBToObject. Writes send the
 * DBQueryField list from GetAllParams to DBUtils insert and update helpers. Get(string) returns
 * only the first row found for a form.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Code;

using GalsaVia.Data;
namespace ValdaLor.Classes
{
    public class CustomSort : IEntity
    {
        private int _id;
        private string _name;
        private string _formName;
        /// <summary>
        /// Name of the first sort column; Level1Asc holds its direction, and the Level2 pair works
        /// the same way for the second column.
        /// </summary>
        private string _level1Name;

        private bool _level1Asc;
        private string _level2Name;
        private bool _level2Asc;
        private bool _useCustomShow;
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
        public string Level1Name
        {
            get { return _level1Name; }
            set { _level1Name = value; }
        }

        public bool Level1Asc
        {
            get { return _level1Asc; }
            set { _level1Asc = value; }
        }
        public string Level2Name
        {
            get { return _level2Name; }
            set { _level2Name = value; }
        }
        public bool Level2Asc
        {
            get { return _level2Asc; }
            set { _level2Asc = value; }
        }
        public bool UseCustomShow
        {
            get { return _useCustomShow; }
            set { _useCustomShow = value; }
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

        public CustomSort()
        {
        }
        /// <summary>
        /// FormName and Name both receive name, and ToString returns FormName.
        /// </summary>
        public CustomSort(int id, string name)
        {
            ID = id;
            FormName = Name = name;
        }
        public override string ToString()
        {
            return FormName;
        }
        public static List<CustomSort> GetList()
        {
            return GetList("srFormName", false, null);
        }
        public static List<CustomSort> GetList(string formName)
        {
            return GetList("srFormName", false, formName);
        }
        /// <summary>
        /// A null or empty formName leaves out the WHERE clause and its parameter, so every row is
        /// returned. sort is inserted into ORDER BY as given, and asc false adds DESC. Unlike
        /// CustomShow.GetList, this version calls Utils.OpenConnection and closes Db.DbSoft at the
        /// end whatever its earlier state.
        /// </summary>
        public static List<CustomSort> GetList(string sort, bool asc, string formName)
        {
            List<CustomSort> data = new List<CustomSort>();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT * FROM T_SortColumns " +
                    (string.IsNullOrEmpty(formName) ? "" : " WHERE srFormName=?") +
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
            Db.DbSoft.Close();
            return data;
        }
        /// <summary>
        /// Formats id directly into the SQL text and returns null when no srID matches.
        /// </summary>
        public static CustomSort Get(int id)
        {
            CustomSort data = null;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(
                string.Format("SELECT {0}.* FROM {0}  where {1}={2}", "T_SortColumns", "srID", id),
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
        /// Returns the first row whose srFormName equals formName, or null if none; a null formName
        /// is matched as the empty string. With no ORDER BY, the database decides which row comes
        /// first when several match. The connection state taken from ConnStateOpen is passed back
        /// to CloseStateOpened afterwards.
        /// </summary>
        public static CustomSort Get(string formName)
        {
            CustomSort data = null;
            bool lastConnectionState = DBUtils.ConnStateOpen();
            OleDbCommand command = new OleDbCommand("SELECT * FROM T_SortColumns WHERE srFormName=?",
                Db.DbSoft);
            command.Parameters.AddWithValue("@formName", formName ?? string.Empty);
            OleDbDataReader dr = command.ExecuteReader();
            if (dr.Read())
            {
                data = DBToObject(dr);
            }
            dr.Close();
            DBUtils.CloseStateOpened(lastConnectionState);
            return data;
        }

        /// <summary>
        /// Returns whatever DBUtils.InsertRowIdentity reports for the inserted row.
        /// </summary>
        public static int Insert(CustomSort item)
        {
            return DBUtils.InsertRowIdentity(GetAllParams(item, false), "T_SortColumns");
        }

        /// <summary>
        /// Passes the full field list, srId included, to DBUtils.UpdateRowWithKey and returns its
        /// result.
        /// </summary>
        public static int Update(CustomSort item)
        {
            return DBUtils.UpdateRowWithKey(GetAllParams(item, true), "T_SortColumns");
        }

        /// <summary>
        /// Name and FormName both come from srFormName through the constructor. The three bool
        /// casts need non-null boolean columns, and the ID, user and time casts need non-null
        /// integer and date values; a DBNull in any of them makes the cast throw.
        /// </summary>
        private static CustomSort DBToObject(OleDbDataReader dr)
        {
            CustomSort result = new CustomSort((int)dr["srID"], dr["srFormName"].ToString());
            result.Level1Name = dr["srLevel1Name"].ToString();
            result.Level1Asc = (bool)dr["srLevel1Asc"];
            result.Level2Name = dr["srLevel2Name"].ToString();
            result.Level2Asc = (bool)dr["srLevel2Asc"];
            result.UseCustomShow = (bool)dr["srUseCustomShow"];
            result.RegTime = (DateTime)dr["srRegTime"];
            result.EditTime = (DateTime)dr["srEditTime"];
            result.UserID = (int)dr["srUserID"];
            return result;
        }

        /// <summary>
        /// srEditTime is set to the current time and srUserID to User.CurrentUser.ID, whatever the
        /// item holds in EditTime and UserID. Both Insert and Update send this same list of fields.
        /// </summary>
        private static List<DBQueryField> GetAllParams(CustomSort item, bool isUpdate)
        {
            return new List<DBQueryField>() {
                new DBQueryField("srId", item.ID, DBDataType.Integer),
                new DBQueryField("srFormName", item.FormName, DBDataType.StringTrim),
                new DBQueryField("srLevel1Name", item.Level1Name, DBDataType.StringTrim),
                new DBQueryField("srLevel1Asc", item.Level1Asc, DBDataType.Boolean),
                new DBQueryField("srLevel2Name", item.Level2Name, DBDataType.StringTrim),
                new DBQueryField("srLevel2Asc", item.Level2Asc, DBDataType.Boolean),
                new DBQueryField("srUseCustomShow", item.UseCustomShow, DBDataType.Boolean),
                new DBQueryField("srEditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("srUserID", User.CurrentUser.ID, DBDataType.Integer)
            };
        }
    }
}
