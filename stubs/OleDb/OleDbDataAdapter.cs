// Stand-in for the Microsoft Jet OLE DB engine (Mono has none): it hands the program's
// Access SQL on to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    // Fill reads the select command into the DataSet's table "Table"; Update INSERTs the Added rows into
    // the table that the select command reads FROM (other row states are left as they are).
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }

        public override int Fill(DataSet dataSet)
        {
            DataTable table = dataSet.Tables["Table"] ?? dataSet.Tables.Add("Table");
            OleDbConnection conn = SelectCommand.Connection;
            bool wasClosed = conn.State != ConnectionState.Open;
            if (wasClosed)
                conn.Open();
            try
            {
                int count = 0;
                using (OleDbDataReader reader = SelectCommand.ExecuteReader())
                {
                    var columns = new DataColumn[reader.FieldCount];
                    var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < columns.Length; i++)
                    {
                        string name = reader.GetName(i), unique = name;
                        for (int k = 1; !used.Add(unique); k++)
                            unique = name + k;
                        columns[i] = table.Columns[unique] ?? table.Columns.Add(unique, reader.GetFieldType(i));
                    }
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < columns.Length; i++)
                            row[columns[i]] = reader.GetValue(i);
                        table.Rows.Add(row);
                        row.AcceptChanges();
                        count++;
                    }
                }
                return count;
            }
            finally
            {
                if (wasClosed)
                    conn.Close();
            }
        }

        protected override int Update(DataRow[] dataRows, DataTableMapping tableMapping)
        {
            OleDbConnection conn = SelectCommand.Connection;
            string into = JetSql.TableOf(SelectCommand.CommandText);
            bool wasClosed = conn.State != ConnectionState.Open;
            if (wasClosed)
                conn.Open();
            int count = 0;
            try
            {
                using (SqliteTransaction tx = conn.Inner.BeginTransaction())
                {
                    foreach (DataRow row in dataRows.Where(r => r.RowState == DataRowState.Added))
                    {
                        DataColumn[] columns = row.Table.Columns.Cast<DataColumn>().ToArray();
                        var insert = new OleDbCommand("INSERT INTO " + into + " (" +
                            string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]")) + ") VALUES (" +
                            string.Join(", ", columns.Select(c => "?")) + ")", conn);
                        foreach (DataColumn c in columns)
                            insert.Parameters.AddWithValue("?", row[c]);
                        count += insert.ExecuteNonQuery();
                        row.AcceptChanges();
                    }
                    tx.Commit();
                }
            }
            finally
            {
                if (wasClosed)
                    conn.Close();
            }
            return count;
        }
    }

    // The adapter writes its Added rows itself, so the builder's command is only a placeholder.
    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder() { }
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { DataAdapter = adapter; }
        public OleDbDataAdapter DataAdapter { get; set; }
        public OleDbCommand GetUpdateCommand(bool useColumnsForParameterNames) { return new OleDbCommand("", DataAdapter.SelectCommand.Connection); }
    }
}
