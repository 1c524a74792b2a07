namespace ValdaLor.Forms
{
    // The texts of ReportForm.
    public static class ReportFormStrings
    {
        public const string SortAscending = "مرتب سازی صعودی";
        public const string SortDescending = "مرتب سازی نزولی";
        public const string Interval = "بازه زمانی";
        public const string Today = "امروز";
        public const string Daily = "روزانه";
        public const string Monthly = "ماهانه";
        public const string Quarterly = "سه ماهه";
        public const string HalfYearly = "شش ماهه";
        public const string Yearly = "سالانه";
        public const string UserDefined = "دلخواه";
        public const string Number = "ردیف";
        public const string SuccessfulOperation = "عملیات با موفقیت انجام شد";
        public const string Information = "اطلاعات";
    }
}
