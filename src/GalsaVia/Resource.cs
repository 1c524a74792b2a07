namespace GalsaVia
{
    /// <summary>
    /// متن های ثابت فرم شارژ: نحوه تقسیم، واحدهای مشمول و پیام ها
    /// (نحوه تقسیم و مشمول همان متنی است که در نوع هزینه/درآمد و وضعیت واحد ذخیره می شود)
    /// </summary>
    public static class Resource
    {
        // نحوه تقسیم
        public const string FixedPayment = "ثابت";
        public const string ChargeFor = ConstChargeTypes.AmountConst;
        public const string ChargePeriodical = ConstChargeTypes.AreaConst;
        // واحدهای مشمول: همه، یا واحدهایی که وضعیتشان پر یا خالی است
        public const string Don = IncludeTypes.All;
        public const string FullFlat = HomeStates.Full;
        public const string EmptyFlat = HomeStates.Empty;
        public const string Special = IncludeTypes.Spec;

        public const string BeResderFlats = "واحدهای مشغول و خالی";
        public const string BeOwnerFlats = "واحدهای مشغول";
        public const string BeEmptyFlats = "واحدهای خالی";
        // سهم منفی (بدهی) با Income و سهم مثبت (طلب) با Expense نمایش داده می شود
        public const string Expense = "بستانکار";
        public const string Income = "بدهکار";
        public const string OtherFees = "شارژ ثابت";

        public const string Error = "خطا";
        public const string Message = "پیام";
        public const string NeedHomeList = "هیچ واحدی در سیستم تعریف نشده است";
        public const string NeedName = "عنوانی برای شارژ وارد کنید";
        public const string ChargeRepeated = "این عنوان قبلا استفاده شده است";
        public const string NeedChargeStartDate = "تاریخ اعلام شارژ را وارد کنید";
        public const string NeedChargeEndDate = "مهلت پرداخت شارژ را وارد کنید";
        public const string NeedCostIncomeList = "در این ماه هیچ هزینه، درآمد، جریمه یا پاداشی برای محاسبه شارژ ثبت نشده است";
        public const string CannotCharge = "شارژ ثابت هیچ واحدی تعیین نشده است";
        public const string NeedTextBoxComputeFixedCharge = "مبلغ شارژ ثابت را وارد کنید";
    }
}
