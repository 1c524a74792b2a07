using System;
using System.Collections.Generic;
using System.Data.OleDb;
using GalsaVia.Data;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace GalsaVia
{
    // A user's comment on the program (table Comments): its title, text, and the maker's answer once there is one.
    public class Comment : IEntity
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Content { get; set; }

        public string Answer { get; set; }

        public DateTime RegTime { get; set; }

        public string UserName { get; set; }

        public static List<Comment> GetList()
        {
            var list = new List<Comment>();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT c.ID, c.[Name], c.Content, c.Answer, c.RegTime, u.UserName FROM Comments c LEFT JOIN Users u ON u.ID = c.UserID ORDER BY c.ID DESC", Db.DbSoft).ExecuteReader();
            while (reader.Read())
            {
                list.Add(new Comment
                {
                    ID = (int)reader["ID"],
                    Name = Convert.ToString(reader["Name"]),
                    Content = Convert.ToString(reader["Content"]),
                    Answer = Convert.ToString(reader["Answer"]),
                    RegTime = reader["RegTime"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["RegTime"],
                    UserName = Convert.ToString(reader["UserName"])
                });
            }
            reader.Close();
            Db.DbSoft.Close();
            return list;
        }

        public static int Insert(Comment item)
        {
            return DBUtils.InsertRowIdentity(new List<DBQueryField>
            {
                new DBQueryField("ID", 0, DBDataType.Integer),
                new DBQueryField("[Name]", item.Name.Trim(), DBDataType.String),
                new DBQueryField("Content", item.Content.Trim(), DBDataType.String),
                new DBQueryField("Answer", "", DBDataType.String),
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer)
            }, "Comments");
        }

        public static void Delete(int id)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("DELETE FROM Comments WHERE ID = " + id);
            Db.DbSoft.Close();
        }
    }
}
