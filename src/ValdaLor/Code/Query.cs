namespace ValdaLor.Code
{
    public static class Query
    {
        public const string GetWageInfo = "SELECT WageInfo FROM tblWageInfo";
        public const string GetDisplayItemsInfo = "SELECT * FROM tblDisplayItems ORDER BY ID";
    }

    // The columns of tblDisplayItems: which items a printed document shows.
    public static class AccessForm
    {
        public const string Name = "Name";
        public const string Logo = "Logo";
        public const string Tel = "Tel";
        public const string Address = "Address";
        public const string FactorGroup = "FactorGroup";
        public const string FactorSubGroup = "FactorSubGroup";
        public const string FactorSerial = "FactorSerial";
    }

    public static class Item
    {
        public const string InitGroupItemInfo = "0#0#0#0#0#0#0#0#0#0";
    }

    public static class Buyer
    {
        public const string InitBuyerInfo = "0#0#0#0#0#0#0#0#0#0";
    }

    public static class FactorDocuments
    {
        public const string InitFactorInfo = "0#0#0#0#0#0#0#0#0#0";
    }

    public static class Sale
    {
        public const string InitSaleInfo = "0#0#0#0#0#0#0#0#0#0";
    }
}
