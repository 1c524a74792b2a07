using GalsaVia;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        // The date field the charge report filters its months by.
        public const string KEY_PARM_DATE_FROM = "[Date]";

        // The whole filter of a table's list: every row, the place of the date filter ({0}, for GetDateCmd),
        // then the order of the rows (the table's ID when the filter names none).
        public static string GetQuery(string table, bool asc, SearchFilter sf)
        {
            return " WHERE 1=1 {0}" + sf.GetAdOrderCommand(table + ".ID", asc);
        }
    }
}
