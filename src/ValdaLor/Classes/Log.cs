using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    // A line of the program's log (backups and the like), kept in table LogUsers.
    public class Log
    {
        public static SortItem[] SortItems = new SortItem[] {
            new SortItem("l.RegTime", "زمان", true),
            new SortItem("l.[Name]", "عنوان", true),
            new SortItem("u.UserName", "کاربر", true),
            new SortItem("l.[Desc]", "توضیحات", true) };

        public int ID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Desc { get; set; }
        public DateTime DateAndTime { get; set; }
        public string UserName { get; set; }

        public static void Insert(Log item)
        {
            bool opened = GalsaVia.Data.DBUtils.ConnStateOpen();
            var cmd = new OleDbCommand("INSERT INTO LogUsers (UserID, [Name], [Type], [Desc], RegTime) VALUES (?, ?, ?, ?, NOW())", Db.DbSoft);
            cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("?", item.Name ?? "");
            cmd.Parameters.AddWithValue("?", item.Type);
            cmd.Parameters.AddWithValue("?", item.Desc ?? "");
            cmd.ExecuteNonQuery();
            GalsaVia.Data.DBUtils.CloseStateOpened(opened);
        }

        public static List<Log> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? userID)
        {
            var list = new List<Log>();
            Utils.OpenConnection();
            OleDbDataReader dr = Utils.GetDateCmd("SELECT l.*, u.UserName FROM LogUsers l LEFT JOIN Users u ON l.UserID=u.ID WHERE 1=1 {0}" +
                (userID.HasValue ? " AND l.UserID=" + userID : "") + " ORDER BY " + sort + (asc ? "" : " DESC"),
                "l.RegTime", from, to).ExecuteReader();
            while (dr.Read())
                list.Add(new Log
                {
                    ID = (int)dr["ID"],
                    Name = dr["Name"].ToString(),
                    Type = (int)dr["Type"],
                    Desc = dr["Desc"].ToString(),
                    DateAndTime = (DateTime)dr["RegTime"],
                    UserName = dr["UserName"].ToString()
                });
            dr.Close();
            Db.DbSoft.Close();
            return list;
        }
    }
}
