namespace ValdaLor.Code
{
    // The program's own settings: HideFooter leaves the program's name off the foot of the printed reports.
    public class AppSettings
    {
        public static readonly AppSettings Instance = new AppSettings();

        public bool HideFooter;

        // The support contract, kept in table ValdaLor (row 0): its last day, or none at all (NeverDate).
        public static AdminSettings AdminSetting
        {
            get
            {
                bool opened = GalsaVia.Data.DBUtils.ConnStateOpen();
                object end = GalsaVia.Data.DBUtils.ExExecScalarCmd("SELECT FinishDate FROM ValdaLor WHERE ID = 0");
                GalsaVia.Data.DBUtils.CloseStateOpened(opened);
                return end is System.DateTime
                    ? new AdminSettings { EndDate = (System.DateTime)end }
                    : new AdminSettings { NeverDate = true };
            }
        }

        public class AdminSettings
        {
            public System.DateTime EndDate;
            public bool NeverDate;
        }
    }
}
