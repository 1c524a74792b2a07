namespace GalsaVia
{
    // The tail of a list query: the order of the sorts a SearchFilter asks for.
    internal static class QueryHelper
    {
        // " ORDER BY …"; by the ID of the table under the given alias when the filter chose no sort
        public static string GetSqlPart(string alias, bool asc, SearchFilter sf)
        {
            return sf.GetAdOrderCommand(alias + ".ID", asc);
        }

        // the place of the date filter (the {0} of Utils.GetDateCmd), then " ORDER BY …"
        public static string GenerateSortCommand(string defaultSort, bool asc, SearchFilter sf)
        {
            return " {0}" + sf.GetAdOrderCommand(defaultSort, asc);
        }
    }
}
