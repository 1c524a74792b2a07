using System.Data.OleDb;
using System.IO;

namespace ValdaLor.Code
{
    // The program's database: the main connection and the local one, both on GalsaVia.mdb beside the exe.
    public static class Db
    {
        public static readonly OleDbConnection DbSoft = new OleDbConnection(ConnectionString);
        public static readonly OleDbConnection DbSoftLocal = new OleDbConnection(ConnectionString);
        public static bool IsLocal = true;

        public static string ConnectionString
        {
            get
            {
                return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                       Path.Combine(Spec.CurrentDirectory ?? "", Spec.DBName + ".mdb") +
                       ";Jet OLEDB:Database Password=" + Spec.DBPass;
            }
        }

        public static string GetConnectionStringSoftwareDb
        {
            get { return "'" + ConnectionString.Replace("'", "''") + "'"; }
        }

        public static int Execute(string sql)
        {
            return new OleDbCommand(sql, DbSoft).ExecuteNonQuery();
        }

        public static object SelectCount(string sql)
        {
            return new OleDbCommand(sql, DbSoft).ExecuteScalar();
        }
    }
}
