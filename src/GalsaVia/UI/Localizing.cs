namespace GalsaVia.UI
{
    // Words of the finance chart: its branches and its title.
    public static class Localizing
    {
        public static class General
        {
            public const string Shop = "فروشگاه";
            public const string Investment = "سرمایه گذاری";
        }

        public static class ChargingOfficeForm
        {
            public const string CashFlow = "گردش وجوه";
            public const string Chart = "نمودار";
        }
    }
}
