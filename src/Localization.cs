using System.Collections.Generic;

namespace GalsaVia
{
    /// <summary>
    /// متن های نوار وضعیت فهرست ها
    /// </summary>
    public static class Localization
    {
        public static readonly Dictionary<string, string> Language = new Dictionary<string, string>
        {
            { "CountString", "تعداد:" },
            { "SumPriceString", "جمع مبلغ:" }
        };
    }
}
