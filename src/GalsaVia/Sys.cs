using System;
using ValdaLor.Code;

namespace GalsaVia
{
    // What the main window asks before it closes.
    public static class Sys
    {
        // The user already agreed to leave in a window of its own (nothing more is asked).
        public static bool ExitForm;

        // The program may close without asking: no window is open in it.
        public static bool CanExitFromApp()
        {
            return MainForm.Main == null || MainForm.Main.MdiChildren.Length == 0;
        }

        // The data is backed up: the settings ask for no backups, or the last one is not older than they ask.
        public static bool CanExitWithBackup()
        {
            DisplayInfo info = Utils.DisplayData;
            return info.BackupDays <= 0 || (DateTime.Today - info.LastBackup.Date).TotalDays <= info.BackupDays;
        }

        // The licence key stored with the program's information (table Info), which an extension renews.
        public static string LockKey
        {
            get
            {
                bool opened = GalsaVia.Data.DBUtils.ConnStateOpen();
                object key = GalsaVia.Data.DBUtils.ExExecScalarCmd("SELECT LisanceKey FROM Info");
                GalsaVia.Data.DBUtils.CloseStateOpened(opened);
                return key == null ? "" : key.ToString();
            }
        }
    }
}
