using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValdaLor.Controls
{
    // Keeps the objects that show the given text in one of the list's searchable columns: anywhere in
    // the cell (Contains), at its start (Prefix) or as a regular expression (Regex); case is ignored.
    public class TextMatchFilter : IModelFilter
    {
        private readonly EasyListView listView;
        private readonly string text;
        private readonly bool prefix;
        private readonly Regex regex;

        private TextMatchFilter(EasyListView listView, string text, bool prefix, Regex regex)
        {
            this.listView = listView;
            this.text = text ?? "";
            this.prefix = prefix;
            this.regex = regex;
        }

        public static TextMatchFilter Contains(EasyListView listView, string text)
        {
            return new TextMatchFilter(listView, text, false, null);
        }

        public static TextMatchFilter Prefix(EasyListView listView, string text)
        {
            return new TextMatchFilter(listView, text, true, null);
        }

        // A pattern that is not a valid expression matches nothing.
        public static TextMatchFilter Regex(EasyListView listView, string pattern)
        {
            Regex regex;
            try
            {
                regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }
            catch (ArgumentException)
            {
                regex = new Regex("(?!)");
            }
            return new TextMatchFilter(listView, pattern, false, regex);
        }

        public bool Filter(object modelObject)
        {
            return listView.Columns.OfType<OLVColumn>()
                .Any(col => col.Searchable && FindMatches(col.GetStringValue(modelObject)).Any());
        }

        // Where the text of a cell matches: (start, length) pairs.
        internal IEnumerable<KeyValuePair<int, int>> FindMatches(string cell)
        {
            if (string.IsNullOrEmpty(cell)) yield break;
            if (regex != null)
            {
                foreach (Match m in regex.Matches(cell))
                    if (m.Length > 0) yield return new KeyValuePair<int, int>(m.Index, m.Length);
                yield break;
            }
            if (text.Length == 0) yield break;
            if (prefix)
            {
                if (cell.StartsWith(text, StringComparison.OrdinalIgnoreCase))
                    yield return new KeyValuePair<int, int>(0, text.Length);
                yield break;
            }
            for (int i = cell.IndexOf(text, StringComparison.OrdinalIgnoreCase); i >= 0;
                 i = cell.IndexOf(text, i + text.Length, StringComparison.OrdinalIgnoreCase))
                yield return new KeyValuePair<int, int>(i, text.Length);
        }
    }
}
