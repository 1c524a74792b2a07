// Stand-in for the Microsoft Jet OLE DB engine (Mono has none): it hands the program's
// Access SQL on to SQLite through Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    // Values come back as Jet gives them, chosen by the column's declared type: INTEGER -> Int32,
    // DOUBLE -> Double, DATETIME -> DateTime, BIT -> Boolean, TEXT -> String, NULL -> DBNull.
    public class OleDbDataReader : DbDataReader
    {
        enum Kind { Any, Int, Double, Date, Bool, Text, Blob }

        readonly SqliteCommand command;
        readonly SqliteDataReader inner;
        readonly OleDbConnection closeWith;
        Kind[] kinds;
        Dictionary<string, int> ordinals;

        internal OleDbDataReader(SqliteCommand command, OleDbConnection closeWith)
        {
            this.command = command;
            this.closeWith = closeWith;
            inner = command.ExecuteReader();
        }

        public override bool Read() { return inner.Read(); }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override void Close()
        {
            if (inner.IsClosed)
                return;
            inner.Close();
            command.Dispose();
            if (closeWith != null)
                closeWith.Close();
        }

        public override bool NextResult()
        {
            kinds = null;
            ordinals = null;
            return inner.NextResult();
        }

        // Case-insensitive; "T.col" falls back on the column "col"; an unknown name throws as OleDb does.
        public override int GetOrdinal(string name)
        {
            if (ordinals == null)
            {
                ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                for (int i = inner.FieldCount - 1; i >= 0; i--)
                    ordinals[inner.GetName(i)] = i;
            }
            int ordinal;
            if (ordinals.TryGetValue(name, out ordinal))
                return ordinal;
            int dot = name.LastIndexOf('.');
            if (dot >= 0 && ordinals.TryGetValue(name.Substring(dot + 1).Trim('[', ']'), out ordinal))
                return ordinal;
            throw new IndexOutOfRangeException(name);
        }

        Kind KindOf(int i)
        {
            if (kinds == null)
            {
                kinds = new Kind[inner.FieldCount];
                for (int n = 0; n < kinds.Length; n++)
                    kinds[n] = KindOf(inner.GetDataTypeName(n));
            }
            return kinds[i];
        }

        static Kind KindOf(string declared)
        {
            string d = (declared ?? "").ToUpperInvariant();
            int paren = d.IndexOf('(');
            if (paren >= 0)
                d = d.Substring(0, paren);
            switch (d.Trim())
            {
                case "": return Kind.Any;
                case "BIT": case "BOOL": case "BOOLEAN": case "YESNO": case "LOGICAL": return Kind.Bool;
                case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP": case "SMALLDATETIME": return Kind.Date;
                case "DOUBLE": case "DOUBLE PRECISION": case "REAL": case "FLOAT": case "SINGLE":
                case "CURRENCY": case "MONEY": case "NUMERIC": case "DECIMAL": return Kind.Double;
                case "LONG": case "COUNTER": case "AUTOINCREMENT": case "BYTE": case "SHORT": return Kind.Int;
                case "BLOB": case "IMAGE": case "BINARY": case "VARBINARY": case "LONGBINARY": case "OLEOBJECT": return Kind.Blob;
            }
            return d.Contains("INT") ? Kind.Int : Kind.Text;
        }

        // The stored value as SQLite holds it (long, double, string or byte[]). The typed getters of
        // Mono's reader refuse a value of another storage class, so the likely one is asked first.
        object Raw(int i, Kind kind)
        {
            if (inner.IsDBNull(i))
                return DBNull.Value;
            if (kind == Kind.Any || kind == Kind.Blob)
                return inner.GetValue(i);
            int first = kind == Kind.Int || kind == Kind.Bool ? 0 : kind == Kind.Double ? 1 : 2;
            for (int n = 0; n < 3; n++)
            {
                try
                {
                    switch ((first + n) % 3)
                    {
                        case 0: return inner.GetInt64(i);
                        case 1: return inner.GetDouble(i);
                        default: return inner.GetString(i);
                    }
                }
                catch (InvalidCastException) { }
            }
            return inner.GetValue(i);
        }

        static object Convert(object v, Kind kind)
        {
            if (v is DBNull || v is byte[])
                return v;
            var inv = CultureInfo.InvariantCulture;
            string s = v as string;
            switch (kind)
            {
                case Kind.Any:
                case Kind.Int:
                    if (v is long)
                        return (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : v;
                    if (kind == Kind.Any)
                        return s != null && s.Length == 19 && s[4] == '-' && s[13] == ':' ? (JetSql.ParseDate(s) ?? s) : v;
                    int n;
                    if (v is double && (double)v >= int.MinValue && (double)v <= int.MaxValue)
                        return System.Convert.ToInt32(v);
                    return s != null && int.TryParse(s, NumberStyles.Integer, inv, out n) ? n : v;
                case Kind.Double:
                    double d;
                    if (v is long)
                        return (double)(long)v;
                    return s != null && double.TryParse(s, NumberStyles.Float, inv, out d) ? d : v;
                case Kind.Bool:
                    if (s == null)
                        return System.Convert.ToDouble(v) != 0;
                    double b;
                    if (double.TryParse(s, NumberStyles.Float, inv, out b))
                        return b != 0;
                    return s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim().Equals("yes", StringComparison.OrdinalIgnoreCase);
                case Kind.Date:
                    return s != null ? JetSql.ParseDate(s) ?? s : v;
                default:
                    return s ?? System.Convert.ToString(v, inv);
            }
        }

        public override object GetValue(int ordinal)
        {
            Kind kind = KindOf(ordinal);
            return Convert(Raw(ordinal, kind), kind);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override Type GetFieldType(int ordinal)
        {
            switch (KindOf(ordinal))
            {
                case Kind.Int: return typeof(int);
                case Kind.Double: return typeof(double);
                case Kind.Date: return typeof(DateTime);
                case Kind.Bool: return typeof(bool);
                case Kind.Text: return typeof(string);
                case Kind.Blob: return typeof(byte[]);
                default: return typeof(object);
            }
        }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override bool GetBoolean(int ordinal) { return System.Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return System.Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return System.Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return System.Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return System.Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return System.Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return System.Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return System.Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return System.Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return System.Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return System.Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int i, long offset, byte[] buffer, int at, int length) { return inner.GetBytes(i, offset, buffer, at, length); }
        public override long GetChars(int i, long offset, char[] buffer, int at, int length) { return inner.GetChars(i, offset, buffer, at, length); }
    }
}
