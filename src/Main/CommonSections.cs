namespace GalsaVia.Framework
{
    /// <summary>
    /// متن های فرم شارژ ثابت واحدها
    /// </summary>
    public static class CommonSections
    {
        public const string ModeSimple = "ساده";
        public const string ModeComplex = "محاسبه‌ای";
        public const string ContractTypeCash = "همه واحدها";
        public const string ContractTypeCredit = ContractTypes.CreditText;
        public const string ContractTypeNationalHouse = ContractTypes.NationalHouseText;
        public const string Empty = "";
        public const string Zero = "0";
        public const string SaveQuestion = "شارژ ثابت واحدها ذخیره شود؟";
        public const string LSaving = "ذخیره";
        public const string LRegionalSuccessfully = "شارژ ثابت ";
        public const string L_Subscribers = " واحد ثبت شد.";
        public const string LRegionalUnivrsalChargeFormulaBeEntered = "ضرایب فرمول شارژ را وارد کنید.";
        public const string LValueGreaterZero = "مبلغ باید بزرگتر از صفر باشد.";
    }

    /// <summary>
    /// وضعیت واحدها در فرم شارژ ثابت (همان متن های وضعیت فرم واحد)
    /// </summary>
    public static class ContractTypes
    {
        public const string CreditText = HomeStates.Empty;
        public const string NationalHouseText = HomeStates.Full;
    }
}
