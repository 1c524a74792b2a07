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
    }
}
