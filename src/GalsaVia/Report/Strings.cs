namespace GalsaVia.Report
{
    // Words of the charge report and the person's ledger.
    internal static class Strings
    {
        public const string ChargeReport = "گزارش شارژ";
        public const string YearMonth = "ماه";
        public const string HomeState = "وضعیت واحد";
        public const string Block = "بلوک";
        public const string to = "تا";
        public const string To = "تا";
        public const string AllHomes = "همه واحدها";
        public const string AllPersons = "همه اشخاص";
        public const string NoYearMonth = "هنوز شارژی ثبت نشده است";
        public const string Guide = "راهنما";
        public const string DateRangeError = "ماه آغاز پس از ماه پایان است";
        public const string Error = "خطا";
        public const string Sum = "جمع کل";
        public const string All = "همه";
        public const string Desktop = "میز کار";
        public const string Currency = "واحد پول";
        public const string Group = "گروه";
        public const string AccountName = "نام حساب";
        public const string Filters = "فیلتر";
        public const string FromDate = "از تاریخ";
        public const string ToDate = "تا تاریخ";
        public const string TotalTitle = "جمع کل";
        public const string OpeningBalance = "مانده از قبل";
        public const string InitialDebt = "بدهی اولیه";
        public const string Creditor = "بستانکار";
        public const string Debtor = "بدهکار";
        public const string Balance = "بی حساب";
    }
}
