using System.Data.OleDb;
using GalsaVia;

namespace ValdaLor.Code
{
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
    }
}
