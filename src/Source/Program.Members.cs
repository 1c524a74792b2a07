namespace GalsaVia
{
    internal static partial class Program
    {
        // A computer too weak for the settings window's pages: they are then not filled in (MainSettingsForm).
        public static bool LimitedPC;
    }
}
