/*
 * Maps rows of the Values.TAB_PG table to PersonGroup objects and writes them back. Reads run SQL
 * on the shared Db.DbSoft connection after Utils.OpenConnection, turn each row into an object
 * through SetValue, then close the reader and the connection. Inserts and updates go through
 * GenerateParameter, which packs ID, trimmed name, edit time and current user into DBQueryField
 * lists for DBUtils. Delete can first ask CanDelete, which blocks group 1 and any group still
 * referenced by persons.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Data.OleDb;

using GalsaVia.Data;
namespace GalsaVia
{
    //Table Fields
    //1 ID
    //2 Name  
    //3 Desc 
    //4 Status
    //5 RegTime
    //6 EditTime
    //7 UserID

    public class PersonGroup : IEntity
    {
        //Public Properties
        public int ID { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public bool Status { get; set; }
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public User UserInfo { get; set; }

        public PersonGroup()
        {
        }

        public PersonGroup(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    
        //Methods
        public override string ToString()
        {
            return this.Name;
           
        }
        public static List<PersonGroup> GetList()
        {
            return PersonGroup.GetList(new SearchFilter());
        }

        public static List<PersonGroup> GetList(SearchFilter sf)
        {
            List<PersonGroup> tModel = new List<PersonGroup>();

            Utils.OpenConnection();
            // No WHERE clause is built, so every row of the table is read and only the ordering
            // comes from the filter.
            string cmd = "SELECT * FROM " + Values.TAB_PG + sf.GetAdOrderCommand(Values.ID, true);

            OleDbDataReader dr = new OleDbCommand(cmd, Db.DbSoft).ExecuteReader();

            while (dr.Read())
                tModel.Add(SetValue(dr));

            dr.Close();
            // The shared connection is closed after every read, so each call depends on
            // Utils.OpenConnection to reopen it.
            Db.DbSoft.Close();

            return tModel;            
        }

        public static PersonGroup Get(int id)
        {
            PersonGroup tModel = null;

            Utils.OpenConnection();

            string cmd = string.Format("SELECT * FROM [{0}] WHERE [{1}]={2}", 
                                    Values.TAB_PG, Values.ID, id);

            OleDbDataReader dr = new OleDbCommand(cmd, Db.DbSoft).ExecuteReader();

            // Only the first matching row is used; null is returned when none exists.
            if (dr.Read())
                tModel = SetValue(dr);

            dr.Close();
            Db.DbSoft.Close();
            return tModel;
        }

        public static int Insert(PersonGroup item)
        {
            // Insert and InsertPartial send the same field list and differ only in the DBUtils
            // call, with Insert returning what InsertRowIdentity gives back.
            List<DBQueryField> param = GenerateParameter(item, false);
            return DBUtils.InsertRowIdentity(param, Values.TAB_PG);
        }
        public static void InsertPartial(PersonGroup item)
        {
            List<DBQueryField> param = GenerateParameter(item, false);
            DBUtils.InsertRow(param, Values.TAB_PG);
        }
        public static int Update(PersonGroup item)
        {
            List<DBQueryField> param = GenerateParameter(item, true);
            return DBUtils.UpdateRowWithKey(param, Values.TAB_PG);
        }
        public static void UpdatePartial(PersonGroup item)
        {
            List<DBQueryField> param = GenerateParameter(item, true);
            DBUtils.UpdateRowWithKeyLocal(param, Values.TAB_PG);
        }

        public static void Delete(int id)
        {
            // check is false, so CanDelete is skipped, the row is removed without any test and the
            // returned state is dropped.
            Delete(id, false);
        }

        public static PersonGroupDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            PersonGroupDeleteState state = PersonGroupDeleteState.OK;

            // With check set, either flag from CanDelete leaves state unequal to OK and the row
            // stays.
            if (check)
                state = PersonGroup.CanDelete(id);

            if (state == PersonGroupDeleteState.OK)
            {
                Utils.Delete(Values.TAB_PG, Values.ID, id);            
            }

            Db.DbSoft.Close();
            return state;
        }

        //StaticMethods
        public static int DuplicateCount(string name)
        {
            bool flag = DBUtils.ConnStateOpen();

            int countD = 0;
            try
            {
                // Single quotes are doubled so a name like O'Neil stays one literal; a null name
                // counts as the empty name.
                countD = (int)DBUtils.ExExecScalarCmd("SELECT COUNT(*) AS CNT FROM [" + Values.TAB_PG +
                "] WHERE [" + Values.PG_Name + "]='" + (name ?? "").Replace("'", "''") + "'");
            }
            catch { }
            DBUtils.CloseStateOpened(flag);
            return countD;
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed as GenerateParameter trims it before storing, so stored and
            // checked text match; Trim throws on a null name.
            return DBUtils.CheckRowExist(Values.TAB_PG, (Values.PG_Name), name.Trim(), Values.ID, id);
        }

        private static PersonGroup SetValue(OleDbDataReader dr)
        {
            // Casts assume ID and user ID are int, Status bool and both times DateTime; a DBNull
            // there throws InvalidCastException. UserInfo carries only the user ID with an empty
            // name.
            PersonGroup tModel = new PersonGroup((int)dr[Values.ID], dr[Values.PG_Name].ToString())
            {
                Status = (bool)dr[Values.PG_Status],
                RegTime = (DateTime)dr[Values.PG_RegTime],
                EditTime = (DateTime)dr[Values.PG_EditTime],
                UserInfo = new User((int)dr[Values.PG_UserID], "")
            };

            return tModel;
        }

        private static List<DBQueryField> GenerateParameter(PersonGroup item, bool forEdit)
        {
            // Status, Desc and RegTime are never sent. EditTime is stamped with DateTime.Now on
            // each write, and User.CurrentUser must be set first, since its ID is read here.
            List<DBQueryField> param = new List<DBQueryField>();

            //Values.ID
            param.Add(new DBQueryField(Values.ID, item.ID, DBDataType.Integer));

            //Values.PG_Name
            param.Add(new DBQueryField(Values.PG_Name, item.Name.Trim(), DBDataType.String));

            //Values.PG_EditTime
            param.Add(new DBQueryField(Values.PG_EditTime, DateTime.Now, DBDataType.Now));

            //Values.PG_UserID
            param.Add(new DBQueryField(Values.PG_UserID, User.CurrentUser.ID,
                                                    DBDataType.Integer));
            return param;
        }

        public static PersonGroupDeleteState CanDelete(int id)
        {
            bool flag = DBUtils.ConnStateOpen();
            // Flags are OR-ed so both reasons can show at once: id 1 with persons gives
            // Default|HasPerson, id 5 with none gives 0.
            int ret = (id == 1 ? (int)PersonGroupDeleteState.Default : 0) |
                (PersonGroup.HasPerson(id) ? (int)PersonGroupDeleteState.HasPerson : 0);

            DBUtils.CloseStateOpened(flag);
            return (PersonGroupDeleteState)ret;
        }

        public static bool HasPerson(int id)
        {
            return Utils.Exists(Values.TAB_PERSON, Values.PERSON_PG, id);
        }

        public static SortItem[] SortItems = new SortItem[] 
        {
            new SortItem(Values.PG_RegTime, " DESC " , false),
            new SortItem(Values.ID, "", true),
            new SortItem(Values.PG_Name, "", true),
        };
    }
}
