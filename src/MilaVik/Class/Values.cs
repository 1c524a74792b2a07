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
    }
}
