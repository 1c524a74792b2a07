namespace ValdaLor.Classes
{
    // The kinds of list columns, named in an OLVColumn's Tag: ListForm shows their values accordingly.
    public static class ListColumnType
    {
        public const string CATEGORY_TIME = "Time";
        public const string CATEGORY_DATE = "Date";
        public const string CATEGORY_PRICE = "Price";
        public const string CATEGORY_PERCENT = "Percent";
        public const string CATEGORY_PASS = "Pass";
    }
}
