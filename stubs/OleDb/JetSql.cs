// Stand-in for the Microsoft Jet OLE DB engine (Mono has none): it hands the program's
// Access SQL on to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    // Access SQL -> SQLite, a token-level pass (not a parser) that leaves string literals alone.
    internal static class JetSql
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        internal const string Stamp = "yyyy-MM-dd HH:mm:ss";

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(JetSpace));
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(JetRoundUp));
        }

        // The value as bound: DateTime as 'yyyy-MM-dd HH:mm:ss', bool as 1/0, null as NULL.
        internal static object Bindable(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString(Stamp, Inv);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is Enum) return Convert.ToInt64(v);
            if (v is decimal || v is float) return Convert.ToDouble(v);
            return v is char ? v.ToString() : v;
        }

        static readonly string[] DateForms =
        {
            "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-d H:m", "yyyy-M-d", "yyyy-M-d'T'H:m:s", "yyyy-M-d'T'H:m:s.FFFFFFF",
            "yyyy/M/d H:m:s", "yyyy/M/d H:m:s.FFFFFFF", "yyyy/M/d H:m", "yyyy/M/d",
        };

        // A stored date text as DateTime (Gregorian, year first), or null.
        internal static object ParseDate(string s)
        {
            DateTime d;
            return DateTime.TryParseExact(s, DateForms, Inv, DateTimeStyles.AllowWhiteSpaces, out d) ? (object)d : null;
        }

        // The table a "SELECT ... FROM t" reads.
        internal static string TableOf(string select)
        {
            Match m = Regex.Match(select, @"\bFROM\s+(\[[^\]]+\]|[^\s;,()]+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new InvalidOperationException("No table named in: " + select);
            return m.Groups[1].Value.StartsWith("[") ? m.Groups[1].Value : "[" + m.Groups[1].Value + "]";
        }

        static readonly Regex DateLiteral = new Regex(
            @"^\s*(\d{1,4})[/-](\d{1,2})[/-](\d{1,4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2}))?\s*([AaPp][Mm])?)?\s*$");

        // #2020/01/31# (year first) or #1/31/2020# (month first) -> '2020-01-31 00:00:00'.
        static string Date(string inner)
        {
            Match m = DateLiteral.Match(inner);
            if (!m.Success)
                return null;
            Func<int, int> g = n => m.Groups[n].Success ? int.Parse(m.Groups[n].Value, Inv) : 0;
            int y = g(1), mo = g(2), d = g(3), h = g(4);
            if (m.Groups[1].Value.Length < 4)
            {
                y = g(3); mo = g(1); d = g(2);
                if (y < 100)
                    y += y < 30 ? 2000 : 1900;
            }
            string ampm = m.Groups[7].Value.ToUpperInvariant();
            if (ampm == "PM" && h < 12) h += 12;
            if (ampm == "AM" && h == 12) h = 0;
            try { return "'" + new DateTime(y, mo, d, h, g(5), g(6)).ToString(Stamp, Inv) + "'"; }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        static bool IsWordStart(char c) { return char.IsLetter(c) || c == '_'; }
        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '$'; }

        // Tokens: whitespace, comments, 'strings', [names], words, numbers, operators; "..." and N'...'
        // become '...', every parameter (?, @name, @[name], #@name#, #?#) becomes ?, #date# becomes a date string.
        static List<string> Tokenize(string s, ref int count)
        {
            var t = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (c == '\'' || c == '"' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\'' && (i == 0 || !IsWordChar(s[i - 1]))))
                {
                    if (c != '\'' && c != '"') { c = '\''; j++; }
                    var text = new StringBuilder();
                    while (j < s.Length)
                    {
                        if (s[j] == c && j + 1 < s.Length && s[j + 1] == c) { text.Append(c); j += 2; }
                        else if (s[j] == c) { j++; break; }
                        else text.Append(s[j++]);
                    }
                    t.Add("'" + text.ToString().Replace("'", "''") + "'");
                    i = j;
                    continue;
                }
                if (c == '#')
                {
                    int end = s.IndexOf('#', j);
                    string inner = end > j && end - j < 40 ? s.Substring(j, end - j) : null;
                    string date = inner == null ? null : Regex.IsMatch(inner, @"^(@\w+|\?)$") ? "?" : Date(inner);
                    if (date != null)
                    {
                        t.Add(date);
                        count += date == "?" ? 1 : 0;
                        i = end + 1;
                        continue;
                    }
                }
                else if (c == '@' && j < s.Length && (IsWordChar(s[j]) || s[j] == '['))
                {
                    if (s[j] == '[') j = After(s, "]", j);
                    else while (j < s.Length && IsWordChar(s[j])) j++;
                    t.Add("?");
                    count++;
                    i = j;
                    continue;
                }
                else if (c == '?') count++;
                else if (char.IsWhiteSpace(c)) while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                else if (c == '-' && j < s.Length && s[j] == '-') while (j < s.Length && s[j] != '\n') j++;
                else if (c == '/' && j < s.Length && s[j] == '*') j = After(s, "*/", j + 1);
                else if (c == '[') j = After(s, "]", j);
                else if (IsWordStart(c)) while (j < s.Length && IsWordChar(s[j])) j++;
                else if (char.IsDigit(c)) while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                else if (j < s.Length && Array.IndexOf(new[] { "<>", "<=", ">=", "!=", "||", "==" }, s.Substring(i, 2)) >= 0) j++;
                t.Add(s.Substring(i, j - i));
                i = j;
            }
            return t;
        }

        static int After(string s, string end, int from)
        {
            int k = s.IndexOf(end, from, StringComparison.Ordinal);
            return k < 0 ? s.Length : k + end.Length;
        }

        static bool Significant(string tok) { return tok.Length > 0 && !char.IsWhiteSpace(tok[0]) && !tok.StartsWith("--") && !tok.StartsWith("/*"); }
        static bool IsWord(string tok) { return tok.Length > 0 && IsWordStart(tok[0]); }
        static bool IsName(string tok) { return IsWord(tok) || tok.StartsWith("["); }

        static int Step(List<string> t, int i, int dir)
        {
            for (i += dir; i >= 0 && i < t.Count; i += dir)
                if (Significant(t[i]))
                    return i;
            return -1;
        }

        // The program takes a new row's id as "SELECT MAX(ID) FROM t" + 1. Access's AutoNumber never gives an id
        // twice, so the largest key of a table the schema keys AUTOINCREMENT is the largest it ever held: SQLite keeps
        // that in sqlite_sequence, never below the key's MAX; any other MAX is answered as it is.
        static readonly Regex MaxKey = new Regex(@"^\s*SELECT\s+MAX\(\s*(?:\[?\w+\]?\.)?\[?(\w+)\]?\s*\)\s+FROM\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);

        internal static string Translate(string sql, out int count)
        {
            count = 0;
            Match max = MaxKey.Match(sql);
            if (max.Success)
                return string.Format("SELECT coalesce((SELECT seq FROM sqlite_sequence WHERE name = '{1}' COLLATE NOCASE" +
                    " AND EXISTS (SELECT 1 FROM pragma_table_info('{1}') WHERE name = '{0}' COLLATE NOCASE AND pk = 1)), MAX([{0}])) FROM [{1}]",
                    max.Groups[1].Value, max.Groups[2].Value);
            List<string> t = Tokenize(sql, ref count);
            var limits = new Dictionary<int, string>();
            int depth = 0;
            string statement = null;
            bool inSet = false, expectColumn = false, inValues = false, inColumns = false, columnsDone = false;
            for (int i = 0; i < t.Count; i++)
            {
                string tok = t[i];
                if (!Significant(tok))
                    continue;
                string up = tok.ToUpperInvariant();
                int p = Step(t, i, -1), n = Step(t, i, 1);
                string prev = p < 0 ? "" : t[p].ToUpperInvariant(), next = n < 0 ? "" : t[n];
                if (statement == null)
                    statement = up;
                string limit;
                switch (tok)
                {
                    case "(":
                        depth++;
                        int into = p < 0 ? -1 : Step(t, p, -1);
                        if (statement == "INSERT" && depth == 1 && !columnsDone && !inValues && into >= 0
                            && t[into].Equals("INTO", StringComparison.OrdinalIgnoreCase))
                            inColumns = true;
                        continue;
                    case ")":
                        if (limits.TryGetValue(depth, out limit))
                        {
                            t[i] = " LIMIT " + limit + ")";
                            limits.Remove(depth);
                        }
                        if (depth == 1 && inColumns)
                        {
                            inColumns = false;
                            columnsDone = true;
                        }
                        depth--;
                        continue;
                    case ";":
                        if (depth == 0)
                        {
                            if (limits.TryGetValue(0, out limit))
                            {
                                t[i] = " LIMIT " + limit + ";";
                                limits.Remove(0);
                            }
                            statement = null;
                            inSet = expectColumn = inValues = inColumns = columnsDone = false;
                        }
                        continue;
                    case "&":
                        t[i] = "||";
                        continue;
                    case ",":
                        if (inSet && depth == 0)
                            expectColumn = true;
                        continue;
                    case "=":
                        if (depth == 0)
                            expectColumn = false;
                        continue;
                    case "*":
                        if (prev == "DELETE")
                            t[i] = "";
                        continue;
                    case ".":
                        // SET t.a=..., INSERT INTO t (t.a, ...): SQLite takes no qualifier there
                        if ((inColumns || (inSet && expectColumn && depth == 0)) && p >= 0 && n >= 0 && IsName(t[p]) && IsName(t[n]))
                        {
                            t[p] = "";
                            t[i] = "";
                            if (IsWord(t[n]))
                                t[n] = "[" + t[n] + "]";
                        }
                        continue;
                }
                if (!IsWord(tok))
                    continue;
                switch (up)
                {
                    case "TRUE":
                    case "FALSE":
                        if (prev != ".")
                            t[i] = up == "TRUE" ? "1" : "0";
                        break;
                    case "YES":
                    case "NO":
                        // only as a value: the program has a column named No
                        if (Array.IndexOf(new[] { "=", "<>", "!=", "<", ">", "<=", ">=", "==" }, prev) >= 0 || ((prev == "," || prev == "(") && inValues))
                            t[i] = up == "YES" ? "1" : "0";
                        break;
                    case "LEN":
                        if (next == "(")
                            t[i] = "length";
                        break;
                    case "NOW":
                    case "GETDATE":
                        int close = n < 0 ? -1 : Step(t, n, 1);
                        if (next == "(" && close >= 0 && t[close] == ")")
                        {
                            t[i] = "datetime('now','localtime')";
                            for (int k = i + 1; k <= close; k++)
                                t[k] = "";
                        }
                        break;
                    case "FORMAT":
                        // col = Format(Now(), "yyyy/mm/dd"): Access compares the date column with the text as a date,
                        // so it means "the column's day is today"; SQLite compares the texts, so both sides become days.
                        int[] f = new int[7];
                        f[0] = n;
                        for (int k = 1; k < 7 && f[k - 1] >= 0; k++)
                            f[k] = Step(t, f[k - 1], 1);
                        int before = p < 0 ? -1 : Step(t, p, -1);
                        if (f[6] >= 0 && next == "(" && t[f[1]].Equals("NOW", StringComparison.OrdinalIgnoreCase) && t[f[2]] == "("
                            && t[f[3]] == ")" && t[f[4]] == "," && Regex.IsMatch(t[f[5]], "^'[ymd/-]+'$", RegexOptions.IgnoreCase) && t[f[6]] == ")"
                            && Array.IndexOf(new[] { "=", "<>", "!=", "<", ">", "<=", ">=" }, prev) >= 0 && before >= 0 && IsName(t[before]))
                        {
                            int start = before;
                            for (int q = Step(t, start, -1); q >= 0 && t[q] == "."; q = Step(t, start, -1))
                                start = Step(t, q, -1);
                            t[start] = "date(" + t[start];
                            t[before] = t[before] + ")";
                            t[i] = "date('now','localtime')";
                            for (int k = i + 1; k <= f[6]; k++)
                                t[k] = "";
                        }
                        break;
                    case "TOP":
                        if ((prev == "SELECT" || prev == "DISTINCT") && next.Length > 0 && char.IsDigit(next[0]))
                        {
                            limits[depth] = next;
                            t[i] = "";
                            t[n] = "";
                        }
                        break;
                    case "SET":
                        if (statement == "UPDATE" && depth == 0)
                            inSet = expectColumn = true;
                        break;
                    case "WHERE":
                        if (depth == 0)
                            inSet = false;
                        break;
                    case "VALUES":
                        inValues = true;
                        break;
                }
            }
            string last;
            if (limits.TryGetValue(0, out last))
                t.Add(" LIMIT " + last);
            return string.Concat(t);
        }
    }

    // TRoundUp(value, digits): the database's own module function (the bills list asks for the amounts that are not 0
    // once rounded): value rounded away from zero to the given digits.
    [SqliteFunction(Name = "TROUNDUP", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetRoundUp : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
                return DBNull.Value;
            double v = Convert.ToDouble(args[0], CultureInfo.InvariantCulture), f = Math.Pow(10, Convert.ToInt32(args[1]));
            return Math.Sign(v) * Math.Ceiling(Math.Abs(v) * f - 1e-9) / f;
        }
    }

    [SqliteFunction(Name = "SPACE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetSpace : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull ? (object)DBNull.Value : new string(' ', Math.Max(0, Convert.ToInt32(args[0])));
        }
    }

    // Format(value, fmt): a date (or date text) with an Access date format (mm = month, nn = minutes,
    // m after h = minutes), a number with a .NET-style custom format.
    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object v = args[0];
            string fmt = args[1] as string;
            if (v is DBNull)
                return DBNull.Value;
            if (string.IsNullOrEmpty(fmt))
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            object date = v is string ? JetSql.ParseDate((string)v) : null;
            if (date != null)
                return ((DateTime)date).ToString(DateFormat(fmt), CultureInfo.InvariantCulture);
            if (v is long || v is double)
                return Convert.ToDouble(v).ToString(fmt, CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static string DateFormat(string f)
        {
            var sb = new StringBuilder();
            bool ampm = f.IndexOf("AM/PM", StringComparison.OrdinalIgnoreCase) >= 0;
            bool afterHour = false;
            for (int i = 0; i < f.Length; i++)
            {
                if (string.Compare(f, i, "AM/PM", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    sb.Append("tt");
                    i += 4;
                    continue;
                }
                char c = char.ToLowerInvariant(f[i]);
                int run = 1;
                while (i + run < f.Length && char.ToLowerInvariant(f[i + run]) == c)
                    run++;
                switch (c)
                {
                    case 'y': sb.Append(run > 2 ? "yyyy" : "yy"); break;
                    case 'd': sb.Append('d', Math.Min(run, 4)); break;
                    case 'm': sb.Append(afterHour ? 'm' : 'M', Math.Min(run, afterHour ? 2 : 4)); break;
                    case 'n': sb.Append('m', Math.Min(run, 2)); break;
                    case 'h': sb.Append(ampm ? 'h' : 'H', Math.Min(run, 2)); break;
                    case 's': sb.Append('s', Math.Min(run, 2)); break;
                    case '/': case ':': case '-': case ' ': case ',': case '.': sb.Append(f, i, run); break;
                    default: for (int k = 0; k < run; k++) sb.Append('\\').Append(f[i + k]); break;
                }
                if (char.IsLetter(c))
                    afterHour = c == 'h';
                i += run - 1;
            }
            return sb.ToString();
        }
    }
}
