namespace GalsaVia
{
    /// <summary>
    /// متن های فرم پرداختی گروهی
    /// </summary>
    public static class Messages
    {
        public const string Title16 = "توجه";
        public const string CommonText36 = "همه گروه ها";
        public const string Message28 = "هیچ شخصی در سامانه ثبت نشده است";
        public const string Message29 = "هیچ شخصی انتخاب نشده است";
        public const string Message30 = "ثبت این قسمت اجباری است.";
        public const string Message31 = "مبلغ پرداختی باید بزرگتر از صفر باشد";
        public const string Message32 = "انتخاب این قسمت اجباری است.";
        public const string Message33 = "انتخاب این قسمت اجباری است.";
    }
}
