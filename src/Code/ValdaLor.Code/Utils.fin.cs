using System.Data.OleDb;
using GalsaVia;
using GalsaVia.Data;

namespace ValdaLor.Code
{
    public partial class Utils
    {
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
    }
}
