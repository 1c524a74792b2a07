/*
 * Loads, saves and deletes user records and their access strings over the shared OleDb connection
 * Db.DbSoft, using SQL text and field names from source. Public entry points open the connection
 * with Utils.OpenConnection and close it when done. GetAccessList, CanDelete and GetHasError
 * instead keep the flag from DBUtils.ConnStateOpen and pass it to CloseStateOpened, which lets
 * GetList and Get call GetAccessList while their own connection is open. Rows become users through
 * DR2User and go back out as DBQueryField lists from User2FIeldsList, while access strings sit in
 * a separate table keyed by user ID.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;
using GalsaVia.Data;

namespace ValdaLor.Classes
{
    public class User : IEntity
    {
        #region - Properties -

        public int ID { get; set; }

        public string Name { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// DR2User reads a null column as 1; User2FIeldsList never writes this, SaveName or
        /// SavePass.
        /// </summary>
        public int Default { get; set; }
 
        public bool SaveName { get; set; }

        public bool SavePass { get; set; }

        /// <summary>
        /// Never filled by DR2User; only Insert stores a value, DateTime.Now, through
        /// User2FIeldsList.
        /// </summary>
        public DateTime RegTime { get; set; }
        /// <summary>
        /// Insert and Update loop over this list, so it must be non-null there or foreach throws.
        /// </summary>
        public List<string> AccessList { get; set; }

        #endregion

        #region - Ctors -

        public User() { }
        public User(int id, string name)
        {
            ID = id;
            // Both names get the same value; DR2User relies on this, so UserName matches Name.
            Name = UserName = name;
        }

        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region - Public -

        #region - Get List -
        public static List<User> GetList()
        {
            List<User> list = new List<User>();
            Utils.OpenConnection();
            // The reader stays open while GetAccessList runs a second command per row on the same
            // connection.
            OleDbDataReader reader = new OleDbCommand(source.SelectUsers, Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
              User Item = DR2User(reader);
              Item.AccessList = GetAccessList(Item.ID);
              list.Add(Item);
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }
        #endregion

        #region - Set Default -
        public static void SetDefault(int id)
        {
            Utils.OpenConnection();
            // Reset runs first, then SetUserDefault with the id appended to its text.
            DBUtils.ExExecNonQueryCmd(source.ResetUserDefault);
            DBUtils.ExExecNonQueryCmd(source.SetUserDefault + id);
            Db.DbSoft.Close();
        }
        #endregion

        #region - Get Access List-
        static List<string> GetAccessList(int userID)
        {
            bool opened = DBUtils.ConnStateOpen();
            List<string> list = new List<string>();
            OleDbDataReader reader = new OleDbCommand(string.Format(source.UserAccessTable, userID), Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                // Convert.ToString turns a null Access value into an empty string.
                list.Add(Convert.ToString(reader[source.Access]));
            }
            reader.Close();
            DBUtils.CloseStateOpened(opened);
            return list;
        }
        #endregion

        #region - Get -

        public static User Get(int id)
        {
            User item = null;
            Utils.OpenConnection();
            // Item stays null when no row matches the id.
            OleDbDataReader reader = new OleDbCommand(string.Format(source.UserSelectByID, source.UsersTable, source.UsersIDField, id), Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                item = DR2User(reader);
                item.AccessList = GetAccessList(item.ID);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }
        #endregion

        #region - Insert -
        public static int Insert(User item)
        {
            // The user row is written first so its new identity can key the access rows; passing
            // false adds RegTime.
            int id = DBUtils.InsertRowIdentity(User2FIeldsList(item, false), source.UsersTable);
            InsertAccessList(item.AccessList, id);
            return id;
        }
        #endregion

        #region - Insert Access List-
        public static void InsertAccessList(List<string> items, int id)
        {
            Utils.OpenConnection();
            OleDbCommand oleDbCommand = new OleDbCommand(source.GetUserAccessLastRecSeq, Db.DbSoft);
            // Numbering continues from the stored last sequence; if the scalar call throws (for
            // instance a null result cast to int), counter stays 1.
            int counter = 1;
            try
            {
                counter = (int)oleDbCommand.ExecuteScalar();
            }
            catch { }
            foreach (string item in items)
            {
                // Incremented before use: a stored last value of 7 gives the new items 8, 9 and so
                // on, and the fallback of 1 starts at 2.
                counter++;
                oleDbCommand = new OleDbCommand(source.InsertUserAccess, Db.DbSoft);               
                oleDbCommand.Parameters.AddWithValue(source.SeqParameter, counter);
                oleDbCommand.Parameters.AddWithValue(source.UserIDParameter, id);
                oleDbCommand.Parameters.AddWithValue(source.AccessParameter, item);
                oleDbCommand.ExecuteNonQuery();
            }
            Db.DbSoft.Close();
        }
        #endregion

        #region - Update -
        public static int Update(User item)
        {
            // Passing true leaves RegTime out, keeping the stored registration time; the access
            // list is then deleted and rewritten whole, and only the row count from
            // UpdateRowWithKey is returned.
            int count = DBUtils.UpdateRowWithKey(User2FIeldsList(item, true), source.UsersTable);
            DeleteAccessList(item.ID);
            InsertAccessList(item.AccessList, item.ID);
            return count;
        }
        #endregion

        #region - Delete
        public static UserDeleteState Delete(int id)
        {
            return Delete(id, true);
        }
        public static UserDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            UserDeleteState State = UserDeleteState.OK;
            // With check false CanDelete is skipped, so even ID 1 is removed.
            if (check)
            {
                State = CanDelete(id);
            }
            if (State == UserDeleteState.OK)
            {
                // The user row goes first, then its access rows; a refused state skips both and is
                // returned as is.
                DBUtils.ExExecNonQueryCmd(string.Format(source.DeleteUser, id));
                DBUtils.ExExecNonQueryCmd(string.Format(source.DeleteUserAccess, source.UsersTable, source.UsersIDField, id));
            }
            Db.DbSoft.Close();
            return State;
        }
        #endregion

        #region - Delete Access List -
        public static void DeleteAccessList(int id)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd(string.Format(source.DeleteUserAccessList, id));
            Db.DbSoft.Close();
        }
        #endregion

        #region - CheckDuplicate -
        public static bool CheckDuplicate(int id, string name)
        {
          // The name is trimmed, matching how User2FIeldsList stores it.
          return DBUtils.CheckRowExist(source.UsersTable , source.NameField , name.Trim() , source.UsersIDField,id) ;
        }
        #endregion

        #endregion

        #region - Private -

        #region -- DR2User --
        private static User DR2User(OleDbDataReader reader)
        {
            // The ID is cast directly, so a null ID throws; null Default becomes 1 and null save
            // flags become false.
            return new User((int)reader[source.UsersIDField], Convert.ToString(reader[source.NameField])) 
            { 
                Password = Convert.ToString(reader[source.PasswordField]), 
                FirstName = Convert.ToString(reader[source.FirstNameField]), 
                LastName = Convert.ToString(reader[source.LastNameField]), 
                Default =(int) (reader[source.UserDefaultField] == DBNull.Value ? 1 : reader[source.UserDefaultField]) , 
                SaveName =(bool)( reader[source.SaveUserNameField] == DBNull.Value ? false : reader[source.SaveUserNameField]) , 
                SavePass =(bool)( reader[source.SaveUserPasswordField] == DBNull.Value ? false : reader[source.SaveUserPasswordField])
            };
        }
        private static List<DBQueryField> User2FIeldsList(User item,bool forUpdate)
        {
            // Each string is trimmed, so Name, Password, FirstName and LastName must be non-null
            // or Trim throws; the ID is sent for both insert and update.
            List<DBQueryField> fields = new List<DBQueryField>() { 
            new DBQueryField(source.UsersIDField, item.ID , DBDataType.Integer),
            new DBQueryField(source.NameField, item.Name.Trim() , DBDataType.String),
            new DBQueryField(source.PasswordField, item.Password.Trim() , DBDataType.String),
            new DBQueryField(source.FirstNameField, item.FirstName.Trim() , DBDataType.String),
            new DBQueryField(source.LastNameField, item.LastName.Trim() , DBDataType.String)
            };
            if (!forUpdate)
            {
                fields.Add(new DBQueryField(source.RegTime, DateTime.Now, DBDataType.Now));
            }
            return fields;
        }
        #endregion

        #region -- Can Delete --
        public static UserDeleteState CanDelete(int id)
        {
            bool opened = DBUtils.ConnStateOpen();
            UserDeleteState State = UserDeleteState.OK;
            // Only ID 1 is refused; every other id returns OK without any query.
            if (id == 1)
                State = UserDeleteState.IDError;
            DBUtils.CloseStateOpened(opened);
            return State;
        }
        #endregion

        #region -- Get Has Error --
        /// <summary>
        /// Returns source.ValueIsNotCorrect for ID 1; otherwise an empty string, or a CanNotDelete
        /// message for the first listed table that holds records for this id.
        /// </summary>
        public static string GetHasError(int id)
        {
            if (id == 1)
                return source.ValueIsNotCorrect;
            string[] Tables = source.OtherUserTables.Split(new char[] { source.Split });
            // Tables and Fields are parallel: the field at the same index names the message, so
            // Fields needs at least as many entries as Tables.
            string[] Fields = source.OtherUserIDFields.Split(new char[] { source.Split });
            string result = "";
            bool opened = DBUtils.ConnStateOpen();
            for (int i = 0; i < Tables.Length; i++)
            {
                // The scalar result is cast to int; any count above zero stops the scan at that
                // table.
                if ((int)DBUtils.ExExecScalarCmd(string.Format(source.CheckExistsRecord, Tables[i], id.ToString())) > 0)
                {
                    result = string.Format(source.CanNotDelete, Fields[i]);
                    break;
                }
            }
            DBUtils.CloseStateOpened(opened);
            return result;
        }
        #endregion

        #endregion

        /// <summary>
        /// Shared static user that starts empty, with null strings and a null AccessList.
        /// </summary>
        public static User CurrentUser = new User();
    } 
}
