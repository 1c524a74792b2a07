namespace ValdaLor.Code
{
    public class SpecGold : Spec
    {
        public static void SetData()
        {
            SoftwareName = "GalsaVia";
            SoftwareNameFa = "نرم افزار شارژ ساختمان گلساویا";
            SoftwareNameFa2 = "سیستم مدیریت شارژ ساختمان";
            SoftwareNameFaReport = "شارژ ساختمان";
            ProductID = "GalsaVia";
            PayID = "GalsaVia";
            EncPass = "ENCRYPTION_PASSWORD_PLACEHOLDER";
            AboutLogo = GalsaVia.Properties.Resources.EasyApartment_64;
            LoginFontSize = 16f;
            FormColor = SoftwareColors.LightBlue;

            IsServer = false;
            SoftwareNameServer = "";
            DBNameServer = "";
            DBPassServer = "";
            EncPassServer = "";
            DBNameClient = "";
            DBPassClient = "";
        }

        public static string GetHistory()
        {
            return SpecSilver.GetHistory();
        }
    }
}
