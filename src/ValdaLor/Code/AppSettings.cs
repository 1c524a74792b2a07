namespace ValdaLor.Code
{
    // The program's own settings: HideFooter leaves the program's name off the foot of the printed reports.
    public class AppSettings
    {
        public static readonly AppSettings Instance = new AppSettings();

        public bool HideFooter;
    }
}
