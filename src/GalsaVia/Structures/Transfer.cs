/*
 * Stores a transfer of an amount between two banks on a given date, and maps it to and from a
 * database table through OleDb. Every list overload packs its arguments into a SearchFilter and
 * hands it to the filter-based GetList. That method adds optional bank conditions to a shared
 * SELECT, builds each row with GetInfo and closes the shared Db.DbSoft connection. Insert, Update
 * and UpdatePartial turn an item into a field list with DBInfo and pass it to DBUtils. Delete only
 * flags the row, and the shared SELECT hides flagged rows from GetList.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;

using GalsaVia.Data;
namespace GalsaVia
{
    public partial class Transfer : IEntity
    {
        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Only its ID is saved by DBInfo; GetInfo fills both ID and name from the joined bank1
        /// alias.
        /// </summary>
        private Bank bankInfo1;

        public Bank BankInfo1
        {
            get { return bankInfo1; }
            set { bankInfo1 = value; }
        }
        /// <summary>
        /// Saved and loaded like BankInfo1, but through the Bank2ID column and the bank2 alias.
        /// </summary>
        private Bank bankInfo2;

        public Bank BankInfo2
        {
            get { return bankInfo2; }
            set { bankInfo2 = value; }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        private string desc;

        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
        /// <summary>
        /// Read back from the row by GetInfo but never written by DBInfo, so setting it has no
        /// effect on saves.
        /// </summary>
        private DateTime regTime;

        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }

        /// <summary>
        /// DBInfo always writes DateTime.Now, so any value assigned here is ignored when the item
        /// is saved.
        /// </summary>
        private DateTime editTime;

        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }

        /// <summary>
        /// GetInfo fills only the ID and leaves the name empty; DBInfo saves User.CurrentUser.ID
        /// rather than this property.
        /// </summary>
        private User userInfo;

        public User UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }
        
        /// <summary>
        /// Loaded from the row; DBInfo does not write it, and only Delete sets the column.
        /// </summary>
        private bool deleted;

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public Transfer() { }
        /// <summary>
        /// GetInfo passes an empty name, so ToString returns an empty string for items loaded from
        /// the database.
        /// </summary>
        public Transfer(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public override string ToString()
        {
            return this.Name;
        }

        public static System.Collections.Generic.List<Transfer> GetList()
        {
            return GetList(new SearchFilter());
        }
        public static System.Collections.Generic.List<Transfer> GetList(DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter()
            {
                DateFrom = from,
                DateTo = to,
            });
        }
        public static System.Collections.Generic.List<Transfer> GetList(string sort, bool asc)
        {
            return GetList(new SearchFilter()
            {
                Sort1 = sort,
                SortAsc1 = asc,
            });
        }
        public static System.Collections.Generic.List<Transfer> GetList(string sort, bool asc, DateTime? from, DateTime? to)
        {
            return GetList(new SearchFilter()
            {
                Sort1 = sort,
                SortAsc1 = asc,
                DateFrom = from,
                DateTo = to,
            });
        }
        public static List<Transfer> GetList(DateTime? from, DateTime? to,
            int? bankID1, int? bankID2)
        {
            return GetList(new SearchFilter()
            {
                DateFrom = from,
                DateTo = to,
                BankID = bankID1,
                BankID2 = bankID2,
            });
        }

        /// <summary>
        /// DB_TABLE already ends in a WHERE clause, which is why each bank condition starts with "
        /// and". For example, BankID=3 with BankID2 null adds only " and bank1.[ID]=3". The date
        /// range is passed separately to Utils.GetDateCmd together with the "Date" column name.
        /// </summary>
        public static List<Transfer> GetList(SearchFilter sf)
        {
            List<Transfer> list = new List<Transfer>();

            Utils.OpenConnection();
            OleDbDataReader Reader = Utils.GetDateCmd(DB_TABLE +
                (sf.BankID.HasValue ? string.Format(" and bank1.[ID]={0}", sf.BankID) : "") +
                (sf.BankID2.HasValue ? string.Format(" and bank2.[ID]={0}", sf.BankID2) : "") +
                Schema.AND_CLAUSE +
                Utils.GetFilterSQL("Date", false, sf), "Date", sf.DateFrom, sf.DateTo).ExecuteReader();

            while (Reader.Read())
            {
                list.Add(GetInfo(Reader));
            }
            // The reader is closed before the shared connection, because it still uses that
            // connection until it is closed.
            Reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        /// <summary>
        /// Returns null when no row matches; the id is appended to GET_SQL as text.
        /// </summary>
        public static Transfer Get(int id)
        {
            Transfer item = null;

            Utils.OpenConnection();
            OleDbDataReader Reader = new OleDbCommand(GET_SQL + id.ToString(),
                Db.DbSoft).ExecuteReader();
            if (Reader.Read())
            {
                item = GetInfo(Reader);
            }
            Reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        public static int Insert(Transfer item)
        {
            return DBUtils.InsertRowIdentity(DBInfo(item, false), TABLE_NAME);
        }

        public static int Update(Transfer item)
        {
            return DBUtils.UpdateRowWithKey(DBInfo(item, true), TABLE_NAME);
        }

        public static void UpdatePartial(Transfer item)
        {
            DBUtils.UpdateRowWithKeyLocal(DBInfo(item, true), TABLE_NAME);
        }


        public static void Delete(int id)
        {
            Delete(id, false);
        }
        /// <summary>
        /// When check is false, state stays OK and the row is always flagged. The update sets
        /// DEL_FIELD to Schema.TRUE_VALUE and leaves the row in the table, where the Deleted=False
        /// filter in DB_TABLE hides it from GetList.
        /// </summary>
        public static DeleteStates Delete(int id, bool check)
        {
            Utils.OpenConnection();
            DeleteStates state = DeleteStates.OK;
            if (check)
            {
                state = CanDelete(id);
            }
            if (state == DeleteStates.OK)
            {
                DBUtils.ExExecNonQueryCmd(string.Format("update {0} set [" + DEL_FIELD + "]=" + Schema.TRUE_VALUE + " where [{1}]={2}",
                    TABLE_NAME, "ID", id));
            }
            Db.DbSoft.Close();
            return state;
        }

        #region Fuctions
        /// <summary>
        /// The name is trimmed before it is passed, so names that differ only in surrounding spaces
        /// are given as the same value.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist(TABLE_NAME, "",
                name.Trim(),
                "ID", id);
        }

        #endregion

        #region Convert
        /// <summary>
        /// The direct casts throw if a column holds DBNull or a different type, for example a Price
        /// stored as decimal. Desc goes through ToString instead, so a null there becomes an empty
        /// string. Bank names come from the Bank1Name and Bank2Name aliases in DB_TABLE.
        /// </summary>
        static Transfer GetInfo(OleDbDataReader dr)
        {
            return new Transfer((int)dr["ID"], "")
            {
                BankInfo1 = new Bank((int)dr["Bank1ID"], dr["Bank1Name"].ToString()),
                BankInfo2 = new Bank((int)dr["Bank2ID"], dr["Bank2Name"].ToString()),
                Date = (DateTime)dr["Date"],
                Price = (double)dr["Price"],
                Desc = dr["Desc"].ToString(),
                Deleted = (bool)dr["Deleted"],
                RegTime = (DateTime)dr["RegTime"],
                EditTime = (DateTime)dr["EditTime"],
                UserInfo = new User((int)dr["UserID"], ""),
            };
        }

        /// <summary>
        /// Both BankInfo1 and BankInfo2 must be non-null, or reading their IDs throws. RegTime and
        /// Deleted are not included in the list.
        /// </summary>
        static List<DBQueryField> DBInfo(Transfer item, bool edit)
        {
            return new List<DBQueryField>()
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("Bank1ID", item.BankInfo1.ID, DBDataType.Integer),
                new DBQueryField("Bank2ID", item.BankInfo2.ID, DBDataType.Integer),
                new DBQueryField("Date", item.Date, DBDataType.Date),
                new DBQueryField("Price", item.Price, DBDataType.Double),
                new DBQueryField("Desc", item.Desc, DBDataType.String),               
                new DBQueryField("EditTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer),
            };
        }
        #endregion

        #region Delete Check
        /// <summary>
        /// Checks if item can be deleted
        /// </summary>
        /// <param name="id">Item ID</param>
        /// <returns>Returns DeleteStates.OK if item can be deleted</returns>
        public static DeleteStates CanDelete(int id)
        {
            // Always returns OK, so Delete(id, true) flags the row just as Delete(id, false) does.
            return DeleteStates.OK;
        }
        #endregion

        #region const
        /// <summary>
        /// Joins the bank table twice, under the aliases bank1 and bank2, so both bank names arrive
        /// in one row. Because the joins are inner joins, a transfer whose user or either bank row
        /// is missing does not appear.
        /// </summary>
        const string DB_TABLE = "SELECT Transfer.*, bank1.[Name] AS Bank1Name, bank2.[Name] AS Bank2Name FROM " + TABLE_NAME + " " + Schema.INNER_JOIN_CLAUSE +
            " Users u on " + TABLE_NAME + ".[UserID]=u.[ID]" +
            " inner join " + Bank.TABLE_NAME + " bank1 on " + TABLE_NAME +
            ".[Bank1ID]=bank1.[ID] inner join " + Bank.TABLE_NAME + " bank2 on " + TABLE_NAME + ".[Bank2ID]=bank2.[ID] WHERE " + TABLE_NAME + ".[Deleted]=False";
        /// <summary>
        /// The first value of each entry matches a column of this table, and the second is the
        /// label shown for it.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[]{
            new SortItem("RegTime", "تاریخ ثبت", false),
            new SortItem("ID", "شماره", false),
            new SortItem("Date", "تاريخ", true),
            new SortItem("Bank1ID", "از بانک", true),
            new SortItem("Bank2ID", "به بانک", true),
            new SortItem("Desc", "شرح", true),
            new SortItem("Price", "مقدار", true),
        };
        #endregion
    }
}
