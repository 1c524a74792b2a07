/*
 * Maps rows of the tbSpecHome table to SpecHome objects and writes them back through ADO.NET OleDb
 * commands on the shared Db.DbSoft connection. Every read goes through getItem, which turns a
 * reader row into an object, and every insert or update goes through getFields, which turns an
 * object into column values for the DBUtils helpers. Some methods open and close the connection
 * through Utils.OpenConnection and Db.DbSoft.Close, while GetList and Delete by type hand a flag
 * from DBUtils.ConnStateOpen to DBUtils.CloseStateOpened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;

using GalsaVia.Data;
namespace GalsaVia
{
    /// <summary>
    /// 规格房屋类
    /// </summary>
    public class SpecHome:IEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 房屋名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 返回房屋类型名称
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 返回房屋类型编号
        /// </summary>
        public int TypeID { get; set; }

        /// <summary>
        /// 对应房屋表编号
        /// </summary>
        public int HomeID { get; set; }

        /// <summary>
        /// 记录栋号
        /// </summary>
        public string Block { get; set; }

        /// <summary>
        /// 记录楼层
        /// </summary>
        public string Floor { get; set; }

        /// <summary>
        /// 记录房号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 记录登记时间
        /// </summary>
        public DateTime RegTime { get; set; }

        /// <summary>
        /// 记录维护时间
        /// </summary>
        public DateTime EditTime { get; set; }


        /// <summary>
        /// 登记用户
        /// </summary>
        public User UserInfo { get; set; }

        /// <summary>
        /// 创建规格房屋对象
        /// </summary>
        public SpecHome()
        {

        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool Search(string text)
        {
            // Both sides are lowercased, so the match ignores case; for example, "12" matches ID
            // 112 and any name that contains "12".
            text = text.ToLower();
            return ID.ToString().ToLower().Contains(text)
                || Name.ToLower().Contains(text);
        }

        /// <summary>
        /// 获取集合
        /// </summary>
        /// <param name="type">房屋类型名称</param>
        /// <param name="typeID">房屋类型编号</param>
        /// <returns></returns>
        public static List<SpecHome> GetList(string type, int typeID)
        {
            List<SpecHome> items = new List<SpecHome>();
            bool flag = DBUtils.ConnStateOpen();
            // OleDb binds "?" placeholders by position rather than by name, so the two
            // AddWithValue calls below must stay in the same order as the placeholders.
            OleDbCommand command = new OleDbCommand(string.Format("select * from {0} where 类型名称=? and 类型编号=?", "tbSpecHome") + "" +  "", Db.DbSoft);
            // A null type is sent as an empty string, so only rows whose type name is empty can
            // match.
            command.Parameters.AddWithValue("@type", type ?? string.Empty);
            command.Parameters.AddWithValue("@typeID", typeID);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                items.Add(getItem(reader));
            }
            reader.Close();
            DBUtils.CloseStateOpened(flag);
            return items;
        }

        /// <summary>
        /// 获取规格房屋
        /// </summary>
        /// <param name="id">规格房屋ID</param>
        /// <returns></returns>
        public static SpecHome Get(int id)
        {
            // Stays null when no row has the id, so callers get null for a missing record.
            SpecHome item = null;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("select * from tbSpecHome where 规格房屋ID = " + id.ToString(), Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                item = getItem(reader);
            }
            reader.Close();
            Db.DbSoft.Close();
            return item;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="item">规格房屋</param>
        public static int Insert(SpecHome item)
        {
            return DBUtils.InsertRowIdentity(getFields(item,false),"tbSpecHome");
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="items">项目</param>
        public static void Insert(List<SpecHome> items)
        {
            Utils.OpenConnection();

            // The next ID is worked out here rather than by the database. If the maximum is 7,
            // three items get IDs 8, 9 and 10.
            OleDbCommand command = new OleDbCommand("select max(规格房屋ID) from tbSpecHome", Db.DbSoft);

            int id = 1;

            // On an empty table max() gives DBNull, and the int cast throws. The empty catch then
            // leaves id at 1, so numbering starts there.
            try
            {
                id = (int)command.ExecuteScalar()+1;
            }
            catch
            {
            }

            foreach (SpecHome item in items)
            {
                // This overwrites the ID on the caller's own objects, so they carry their new IDs
                // after the call.
                item.ID = id;
                DBUtils.InsertRow(getFields(item, false), "tbSpecHome");
                id++;
            }
            Db.DbSoft.Close();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="item">规格房屋</param>
        public static int Update(SpecHome item)
        {
            // Passing true makes getFields write the edit time instead of the registration time,
            // which leaves the original registration time unchanged.
            return DBUtils.UpdateRowWithKey(getFields(item,true), "tbSpecHome");
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">规格房屋ID</param>
        public static void Delete(int id)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("delete from tbSpecHome where 规格房屋ID=" + id.ToString());
            Db.DbSoft.Close();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="type">规格类型名称</param>
        /// <param name="typeID">规格类型编号</param>
        public static void Delete(string type, int typeID)
        {
            bool flag = DBUtils.ConnStateOpen();
            // Doubling each single quote keeps a quote in the type name inside the SQL string
            // literal, because this query is built by concatenation.
            DBUtils.ExExecNonQueryCmd("delete from tbSpecHome where 类型名称='" + (type ?? string.Empty).Replace("'", "''") + "' and 类型编号=" + typeID.ToString());
            DBUtils.CloseStateOpened(flag);
        }

        /// <summary>
        /// 根据查询返回项目
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private static SpecHome getItem(OleDbDataReader reader)
        {
            // Each column is cast directly, so a row with a NULL integer or date column throws
            // InvalidCastException. The user is built from its ID alone, with an empty name.
            return new SpecHome()
            {
                ID = (int)reader["规格房屋ID"],
                Name = reader["房屋名称"].ToString(),
                HomeID = (int)reader["房屋ID"],
                Type = reader["类型名称"].ToString(),
                TypeID = (int)reader["类型编号"],
                Block = reader["栋号"].ToString(),
                Floor = reader["楼层"].ToString(),
                No = reader["层号"].ToString(),
                RegTime = (DateTime)reader["登记时间"],
                EditTime = (DateTime)reader["维护时间"],
                UserInfo = new User((int)reader["登记用户"], "")
            };
        }

        /// <summary>
        /// 获取插入或修改字段集合
        /// </summary>
        /// <param name="item"></param>
        /// <param name="isEdit"></param>
        /// <returns></returns>
        private static List<DBQueryField> getFields(SpecHome item, bool isEdit)
        {
            // The timestamp comes from DateTime.Now and the user from User.CurrentUser, not from
            // item, so each save records the current time and the logged-in user. Only the
            // timestamp column changes between insert and edit.
            return new List<DBQueryField>()
            {
                new DBQueryField("规格房屋ID",item.ID,DBDataType.Integer),
                new DBQueryField("房屋ID",item.HomeID,DBDataType.Integer),
                new DBQueryField("类型名称",item.Type,DBDataType.String),
                new DBQueryField("类型编号",item.TypeID,DBDataType.Integer),
                new DBQueryField(isEdit ? "维护时间" : "登记时间",DateTime.Now,DBDataType.DateTime),
                new DBQueryField("登记用户",User.CurrentUser.ID,DBDataType.Integer)
            };
        }
    }
}
