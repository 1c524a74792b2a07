namespace GalsaVia
{
    public partial class Transfer
    {
        const string TABLE_NAME = "Transfer";
        const string DEL_FIELD = "Deleted";
        const string GET_SQL = "SELECT Transfer.*, bank1.[Name] AS Bank1Name, bank2.[Name] AS Bank2Name FROM (Transfer" +
            " INNER JOIN Bank bank1 ON Transfer.[Bank1ID]=bank1.[ID]) INNER JOIN Bank bank2 ON Transfer.[Bank2ID]=bank2.[ID]" +
            " WHERE Transfer.[ID]=";
    }

    // Pieces of the SQL that the list queries are built from.
    internal static class Schema
    {
        public const string AND_CLAUSE = " ";
        public const string TRUE_VALUE = "True";
        public const string INNER_JOIN_CLAUSE = "INNER JOIN";
    }
}
