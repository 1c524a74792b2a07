namespace ValdaLor.Classes
{
    // The languages of DisplayInfo.DateLanguage and EnterDateLanguage.
    public static class LanguageType
    {
        public const int English = 1;
        public const int Persian = 2;
    }
}
