namespace GalsaVia
{
    // Table and column names of the person groups.
    public static class Values
    {
        public const string TAB_PG = "PersonGroup";
        public const string TAB_PERSON = "Person";
        public const string ID = "ID";
        public const string PG_Name = "PGName";
        public const string PG_Status = "Status";
        public const string PG_RegTime = "RegTime";
        public const string PG_EditTime = "EditTime";
        public const string PG_UserID = "UserID";
        public const string PERSON_PG = "PersonGroupID";

        // The profit and loss per income and cost type (the saved query v_Profit), for every edition.
        public const string TAB_PROFIT_GOLD = "v_Profit";
        public const string TAB_PROFIT_SILVER = "v_Profit";
        public const string TAB_PROFIT_BRONZE = "v_Profit";
        public const string TAB_PROFIT_CLUBHOUSE = "v_Profit";
        public const string TAB_PROFIT_ACADEMY = "v_Profit";
        public const string TAB_PROFIT_GAMES_CLUBHOUSE = "v_Profit";
        public const string PROFIT_ID = "ID";
        public const string PROFIT_TITLE = "Title";
        public const string PROFIT_SUMPRICE = "SumPrice";
        public const string SUMPRICE = "SumPrice";
        public const string DATE = "Date";
    }
}
