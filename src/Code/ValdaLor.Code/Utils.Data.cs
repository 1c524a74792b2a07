using GalsaVia.Data;
using GalsaVia;
using System.Data.OleDb;

namespace ValdaLor.Code
{
    // The data helpers of the role that the files call under names Utils did not have.
    public partial class Utils
    {
        // The sort of a list: the filter's chosen sorts, else the given default.
        public static string GetOrderBy(string defaultSort, bool asc, SearchFilter sf)
        {
            return sf.GetAdOrderCommand(defaultSort, asc).Replace(" ORDER BY ", "");
        }

        // Whether a row with field = value exists in table, on the open connection.
        public static bool Exists(string table, string field, object value)
        {
            var cmd = new OleDbCommand("SELECT COUNT(*) FROM " + table + " WHERE " + field + "=?", Db.DbSoft);
            cmd.Parameters.AddWithValue("?", value);
            return (int)cmd.ExecuteScalar() > 0;
        }

        public static int Delete(string table, string field, int id)
        {
            return new OleDbCommand("DELETE FROM " + table + " WHERE " + field + "=" + id, Db.DbSoft).ExecuteNonQuery();
        }

        // Kept and given back by the delete checks around their queries.
        public static bool IsReadOnly;

        // Whether the query finds a row; its parameters as name, value, name, value…
        public static bool HasRows(string query, params object[] parameters)
        {
            bool opened = DBUtils.ConnStateOpen();
            var cmd = new OleDbCommand(query, Db.DbSoft);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            var dr = cmd.ExecuteReader();
            bool res = dr.HasRows;
            dr.Close();
            DBUtils.CloseStateOpened(opened);
            return res;
        }

        // " ORDER BY …" of the filter's sorts, else of the given default.
        public static string GetDateCmd(string defaultSort, bool asc, SearchFilter sf)
        {
            return sf.GetAdOrderCommand(defaultSort, asc);
        }

        // The place of the date filter (the {0} of GetDateCmd(query, field, from, to)), then " ORDER BY …".
        public static string GetFilterSQL(string defaultSort, bool asc, SearchFilter sf)
        {
            return " {0}" + sf.GetAdOrderCommand(defaultSort, asc);
        }

        // The date field the charge report filters its months by.
        public const string KEY_PARM_DATE_FROM = "[Date]";

        // The whole filter of a table's list: every row, the place of the date filter ({0}, for GetDateCmd),
        // then the order of the rows (the table's ID when the filter names none).
        public static string GetQuery(string table, bool asc, SearchFilter sf)
        {
            return " WHERE 1=1 {0}" + sf.GetAdOrderCommand(table + ".ID", asc);
        }

        // The end of a table's list query after its conditions: the place of the date filter ({0}, for GetDateCmd),
        // then the order of the rows (the table's ID when the filter names none).
        public static string GetWhere(string table, bool asc, SearchFilter sf)
        {
            return GetFilterSQL(table + ".ID", asc, sf);
        }

        // The largest ID of a table, on the open connection (DBNull when it is empty).
        public static object GetMax(string table)
        {
            return DBUtils.ExExecScalarCmd("SELECT MAX(ID) FROM " + table);
        }

        // The way a sum was paid or received, as Pay.TypeP / Receive.Type hold it: 1 cash (the cash box, bank 0), 2 cheque/bank.
        public static string GetPayText(int type)
        {
            switch (type)
            {
                case 1:
                    return "نقد";
                case 2:
                    return "چک";
                default:
                    return "";
            }
        }
    }
}
