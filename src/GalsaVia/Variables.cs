using System;
using System.Data.OleDb;
using GalsaVia.Data;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace GalsaVia
{
    // What the main window asks as it opens: whether the user is the administrator, whether the program's
    // history is due, whether a backup is due. The administrator's options are rows Variable/Value of table Settings.
    public static class Variables
    {
        public enum SettingsType { Option, History }

        public static bool NotAdmin
        {
            get { return User.CurrentUser == null || User.CurrentUser.ID != 1; }
        }

        // The history of versions is shown once, on the first start of a new version over an older database.
        public static bool GetHistory()
        {
            string shown = GetAdminSetting(SettingsType.History);
            if (shown == Spec.AssemblyVersion)
                return false;
            SetAdminSetting(SettingsType.History, Spec.AssemblyVersion);
            return shown != null;
        }

        // -1: the backup option is not set yet; otherwise the days a backup is overdue (0: none is due), when the
        // settings ask for a backup every BackupDays days.
        public static int GetOption()
        {
            if (GetAdminSetting(SettingsType.Option) == null)
                return -1;
            int days = Utils.DisplayData.BackupDays;
            if (days <= 0)
                return 0;
            int overdue = (int)(DateTime.Today - Utils.DisplayData.LastBackup.Date).TotalDays - days;
            return overdue > 0 ? overdue : 0;
        }

        public static string GetAdminSetting(SettingsType type)
        {
            bool opened = DBUtils.ConnStateOpen();
            var cmd = new OleDbCommand("SELECT [Value] FROM Settings WHERE [Variable] = ?", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Variable", type.ToString());
            object value = cmd.ExecuteScalar();
            DBUtils.CloseStateOpened(opened);
            return value == null || value == DBNull.Value ? null : value.ToString();
        }

        public static void SetAdminSetting(SettingsType type, string value)
        {
            bool exists = GetAdminSetting(type) != null;
            bool opened = DBUtils.ConnStateOpen();
            var cmd = new OleDbCommand(exists
                ? "UPDATE Settings SET [Value] = ? WHERE [Variable] = ?"
                : "INSERT INTO Settings ([Value], [Variable]) VALUES (?, ?)", Db.DbSoft);
            cmd.Parameters.AddWithValue("@Value", value);
            cmd.Parameters.AddWithValue("@Variable", type.ToString());
            cmd.ExecuteNonQuery();
            DBUtils.CloseStateOpened(opened);
        }
    }
}
