using System;
using System.Reflection;
using ValdaLor.Code;
using ValdaLor.Controls;
using zRbi5XQQ4iBi7JjMjua;

namespace H373vNnHiMiI1UVN6Jc
{
    // The database's version check at the start, and the base of the database updates. The updates' own
    // statements (DatabaseUpdater, DatabaseUpgrade) were in the encrypted string store, which is not in the tree:
    // a database made from this program's schema is current, and one newer than the program is refused.
    internal class OhcxKtnXvMRmWulQFBe
    {
        // The version of the schema this program makes (GalsaVia.sql, table Info).
        public const string SchemaVersion = "3.1.0.0";

        public static void ae5nJqodcK()
        {
            string version;
            try
            {
                version = LW6RWsQpYZ5Mse5Y5Zb.boNQ9MuuPL();
            }
            catch
            {
                LW6RWsQpYZ5Mse5Y5Zb.JiuQKelvnZ();
                return;
            }
            if (LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(SchemaVersion, version))
            {
                MessageBoxFa.Show("بانک اطلاعاتی با نسخه جدیدتری از برنامه ساخته شده است؛ برنامه را به روز کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                Utils.ExitApp();
            }
        }
    }
}
