using System.Collections.Generic;

namespace GalsaVia.Report
{
    // Words of the finance report by their number in the program's word list (the operations it lists, its titles);
    // a number or name with no entry throws.
    internal static class Culture
    {
        public static readonly Dictionary<int, string> Values = new Dictionary<int, string>
        {
            { 18, "حساب" }, { 26, "گردش" },
            { 32, "دریافت" }, { 243, "بستانکاری" }, { 225, "درآمد" }, { 160, "انتقال وجه" }, { 40, "جریمه" },
            { 148, "پرداخت" }, { 311, "بدهکاری" }, { 308, "هزینه" }, { 164, "پاداش" },
            { 121, "مانده از قبل" }, { 122, "مانده" }, { 205, "گزارش مالی" }, { 328, "از تاریخ" }, { 361, "تا تاریخ" }, { 368, "بانک" },
        };

        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "MB_MainMenu_RdbInvoice_No_Selection", "هیچ عملیاتی برای گزارش انتخاب نشده است" },
        };

        public const string ReportInvoice = "گزارش مالی";

        public static string GetString(string name)
        {
            return Texts[name];
        }
    }
}
