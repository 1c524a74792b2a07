using System;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Threading;
using ValdaLor.Code;

namespace GalsaVia
{
    // Tells the maker's server which version of the program runs here, once per version. The server's address is
    // the setting Address, which points at this machine (127.0.0.1), never at the maker's host.
    public static class Internet
    {
        public static string Address = "http://127.0.0.1:8741/EasyWS/version";

        // This version of the program has not been reported yet (the last row of ProgramVer is another version).
        public static bool NeedSendVersion()
        {
            return LastSentVersion() != Spec.AssemblyVersion;
        }

        // Reports the version in the background; once the server has it, it is recorded in ProgramVer.
        public static void SendVersion()
        {
            string version = Spec.AssemblyVersion;
            new Thread(() =>
            {
                try
                {
                    using (var client = new WebClient())
                        client.UploadString(Address, "product=" + Uri.EscapeDataString(Spec.ProductID ?? "") + "&version=" + Uri.EscapeDataString(version));
                    Record(version);
                }
                catch
                {
                }
            }) { IsBackground = true }.Start();
        }

        private static string LastSentVersion()
        {
            bool wasClosed = Db.DbSoft.State != ConnectionState.Open;
            if (wasClosed)
                Db.DbSoft.Open();
            try
            {
                object o = new OleDbCommand("SELECT TOP 1 Ver FROM ProgramVer ORDER BY Counter DESC", Db.DbSoft).ExecuteScalar();
                return o == null || o == DBNull.Value ? "" : o.ToString();
            }
            finally
            {
                if (wasClosed)
                    Db.DbSoft.Close();
            }
        }

        private static void Record(string version)
        {
            using (var conn = new OleDbConnection(Db.ConnectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("INSERT INTO ProgramVer (Ver) VALUES (?)", conn);
                cmd.Parameters.AddWithValue("@Ver", version);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
