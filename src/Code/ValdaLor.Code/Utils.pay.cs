using GalsaVia;
using GalsaVia.Data;

namespace ValdaLor.Code
{
    public partial class Utils
    {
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
    }
}
