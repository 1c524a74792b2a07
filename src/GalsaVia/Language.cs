using System.Collections.Generic;

namespace GalsaVia
{
    // The program's words by their English key, in Persian; a key with no entry is shown as it is.
    public static class Language
    {
        private static readonly Dictionary<string, string> Words = new Dictionary<string, string>
        {
            { "All", "همه" },
            { "User", "کاربر" },
            { "Filtration", "فیلتر" },
            { "From", "از" },
            { "To", "تا" },
        };

        // numbered messages, read as Items[n].Value
        public class Item
        {
            public Item(string value) { Value = value; }
            public string Value { get; private set; }
        }

        public static readonly Dictionary<int, Item> Items = new Dictionary<int, Item>
        {
            { 1, new Item("توجه") },
            { 17, new Item("شخصی جهت ثبت مبلغ بدهکاری وجود ندارد") },
            { 38, new Item("همه") },
            { 54, new Item("خطا") },
            { 65, new Item("حداقل یک نام انتخاب کنید") },
            { 66, new Item("لطفا مبلغ بدهکاری را وارد کنید") },
            { 67, new Item("لطفا تاریخ را وارد کنید") },
            { 90, new Item("مبلغ بدهکاری باید عددی مثبت باشد") },
        };

        public const string Info = "توجه";
        public const string Error = "خطا";
        public const string TxtError = "لطفا مقدار درست را وارد کنید";
        public const string SalaryTypeConfigNotFound = "هیچ نوع درآمدی تعریف نشده است. ابتدا انواع درآمد را تعریف کنید.";
        public const string ChargeHasComputedForDate = "برای ماه این تاریخ قبض شارژ محاسبه شده است و ثبت در محاسبه شارژ ممکن نیست.";

        public static string Translate(string key)
        {
            string word;
            return Words.TryGetValue(key, out word) ? word : key;
        }
    }
}
