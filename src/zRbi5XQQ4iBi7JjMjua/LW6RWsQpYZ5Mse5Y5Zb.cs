using System;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace zRbi5XQQ4iBi7JjMjua
{
    // The start's database checks. Its connections are Db.DbSoft (main) and Db.DbSoftLocal (local).
    internal static class LW6RWsQpYZ5Mse5Y5Zb
    {
        // The program's database can be opened (the local one and the main one); otherwise says so and the start stops.
        public static bool TBqQdJ1quO()
        {
            try
            {
                Utils.OpenConnectionLocal();
                Db.DbSoftLocal.Close();
                Utils.OpenConnection();
                Db.DbSoft.Close();
                return true;
            }
            catch (Exception e)
            {
                JiuQKelvnZ();
                MessageBoxFa.Show("بانک اطلاعاتی برنامه باز نشد\n" + e.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
        }

        // The server's database answers (server editions).
        public static bool zEYQIbvkxX()
        {
            try
            {
                if (Db.DbSoft.State != ConnectionState.Open)
                    Db.DbSoft.Open();
                Db.DbSoft.Close();
                return true;
            }
            catch
            {
                MessageBoxFa.Show("ارتباط با کامپیوتر سرور برقرار نشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
        }

        // Closes both connections when the start stops.
        public static void JiuQKelvnZ()
        {
            try
            {
                if (Db.DbSoft.State == ConnectionState.Open)
                    Db.DbSoft.Close();
                if (Db.DbSoftLocal.State == ConnectionState.Open)
                    Db.DbSoftLocal.Close();
            }
            catch
            {
            }
        }

        // The program works on a server's database (DBLocal.Server).
        public static bool E9GncHl68H
        {
            get
            {
                try
                {
                    Utils.OpenConnectionLocal();
                    object o = new OleDbCommand("SELECT Server FROM DBLocal", Db.DbSoftLocal).ExecuteScalar();
                    Db.DbSoftLocal.Close();
                    return o != null && o != DBNull.Value && Convert.ToBoolean(o);
                }
                catch
                {
                    JiuQKelvnZ();
                    return false;
                }
            }
        }

        // The server's database is of this program's version (the taxpayer edition).
        public static bool awkQhqNVtQ()
        {
            return VEfQuQHWc0();
        }

        // The server's database is of this program's version.
        public static bool VEfQuQHWc0()
        {
            string server = ReadVersion(Db.DbSoft);
            string local = ReadVersion(Db.DbSoftLocal);
            if (server == local)
                return true;
            MessageBoxFa.Show("نسخه بانک اطلاعاتی سرور با نسخه این برنامه یکی نیست", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            return false;
        }

        // The database's version (table Info, row Version).
        public static string boNQ9MuuPL()
        {
            return ReadVersion(Db.DbSoft);
        }

        // version is older than target (both a.b.c.d).
        public static bool G9bQ0aqWpx(string version, string target)
        {
            Version v, t;
            if (!Version.TryParse(version ?? "", out v))
                return true;
            if (!Version.TryParse(target ?? "", out t))
                return false;
            return v < t;
        }

        private static string ReadVersion(OleDbConnection conn)
        {
            bool wasClosed = conn.State != ConnectionState.Open;
            if (wasClosed)
                conn.Open();
            try
            {
                object o = new OleDbCommand("SELECT [Value] FROM Info WHERE Title = 'Version'", conn).ExecuteScalar();
                return o == null || o == DBNull.Value ? "" : o.ToString();
            }
            finally
            {
                if (wasClosed)
                    conn.Close();
            }
        }
    }
}
