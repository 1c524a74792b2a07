namespace GalsaVia
{
    /// <summary>
    /// متن های دفترچه تلفن
    /// </summary>
    public static class Res
    {
        public const string Code = "کد";
        public const string Name = "نام";
        public const string Phone = "تلفن";
        public const string Mobile = "موبایل";
        public const string Fax = "فکس";
        public const string Group = "گروه";
        public const string ItemGroup = "گروه";
        public const string Desc = "توضیحات";
        public const string RegTime = "زمان ثبت";
        public const string Type = "نوع";
        public const string PersianIndex = "ردیف";
        public const string EnglishIndex = "Index";
        public const string PersianName = "نام";
        public const string EnglishName = "Name";
        public const string IdentityCode = "کد شناسایی";
        public const string Example = "نمونه";
        public const string ExampleENG = "Sample";
    }
}
