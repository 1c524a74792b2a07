// Stand-in for the Microsoft Jet OLE DB engine (Mono has none): it hands the program's
// Access SQL on to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        // One SQLite connection per database file, shared by every OleDbConnection open on it,
        // so that a reader open on one never locks out a write made through another (Jet allowed it).
        class Shared { public SqliteConnection Conn; public int Refs; }
        static readonly Dictionary<string, Shared> files = new Dictionary<string, Shared>();

        string connectionString = "";
        string file;
        internal SqliteConnection Inner;

        static OleDbConnection() { JetSql.RegisterFunctions(); }
        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath() ?? ""; } }
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return Inner != null ? ConnectionState.Open : ConnectionState.Closed; } }

        // The Data Source of the connection string, a relative path taken from the exe's folder.
        string FilePath()
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0 || !part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    continue;
                string path = part.Substring(eq + 1).Trim().Trim('"');
                if (Path.DirectorySeparatorChar == '/')
                    path = path.Replace('\\', '/');
                return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            }
            return null;
        }

        public override void Open()
        {
            if (Inner != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = FilePath();
            if (path == null)
                throw new InvalidOperationException("The connection string names no Data Source: " + connectionString);
            lock (files)
            {
                Shared shared;
                if (!files.TryGetValue(path, out shared))
                {
                    bool create = !File.Exists(path);
                    var conn = new SqliteConnection("Data Source=" + path);
                    conn.Open();
                    // Jet writes lazily too; without this every autocommitted statement waits for the disk
                    using (var sync = new SqliteCommand("PRAGMA synchronous=OFF", conn))
                        sync.ExecuteNonQuery();
                    if (create)
                        CreateFromSchema(conn, path);
                    files[path] = shared = new Shared { Conn = conn };
                }
                shared.Refs++;
                Inner = shared.Conn;
                file = path;
            }
        }

        // A new database runs the schema file of the same name (.sql) found beside it or beside the exe.
        static void CreateFromSchema(SqliteConnection conn, string path)
        {
            string schema = Path.ChangeExtension(path, ".sql");
            if (!File.Exists(schema))
                schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(path) + ".sql");
            if (!File.Exists(schema))
                return;
            try
            {
                using (var tx = conn.BeginTransaction())
                using (var cmd = new SqliteCommand(File.ReadAllText(schema), conn))
                {
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
            }
            catch
            {
                conn.Close();
                File.Delete(path);
                throw;
            }
        }

        public override void Close()
        {
            if (Inner == null)
                return;
            lock (files)
            {
                Shared shared = files[file];
                if (--shared.Refs == 0)
                {
                    files.Remove(file);
                    shared.Conn.Close();
                }
                Inner = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        // Only the TABLES collection: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE ("TABLE" or "VIEW");
        // restriction 3 picks the type.
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (!"TABLES".Equals(collectionName, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("GetSchema: only TABLES is supported, not " + collectionName);
            if (Inner == null)
                throw new InvalidOperationException("GetSchema requires an open connection.");
            string type = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
            var table = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                table.Columns.Add(column, typeof(string));
            using (var cmd = new SqliteCommand("SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table','view')" +
                " AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY name", Inner))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    if (type == null || type.Equals(reader.GetString(1), StringComparison.OrdinalIgnoreCase))
                        table.Rows.Add(null, null, reader.GetString(0), reader.GetString(1));
            }
            return table;
        }

        public override DataTable GetSchema(string collectionName) { return GetSchema(collectionName, null); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }
    }
}
