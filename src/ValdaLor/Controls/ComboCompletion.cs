using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // How a completion combo matches what is typed against its items: as a regular expression
    // (plain text where the typed text is not a valid one), anywhere in the item, case and
    // Arabic/Persian letter forms ignored.
    public enum StringMatchingMethod { UseRegexs }

    // Completes what is typed in a combo box: the items that match the text are listed under it
    // (in columns, with the combo's header, for a multi-column combo); a click or the arrow keys
    // and Enter pick one, which selects that item of the combo. On leaving, the combo selects the
    // item whose text is typed in full, or no item (the typed text stays for the form to check).
    internal class ComboCompletion
    {
        private readonly ComboBox combo;
        private readonly ListView list;
        private readonly List<int> found = new List<int>();

        public ComboCompletion(ComboBox combo)
        {
            this.combo = combo;
            list = new ListView
            {
                View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false,
                TabStop = false, Visible = false, HeaderStyle = ColumnHeaderStyle.None
            };
            list.MouseClick += (s, e) => Pick();
            list.Leave += (s, e) => { if (!combo.ContainsFocus) Close(); };
            combo.TextUpdate += (s, e) => ShowMatches();
            combo.KeyDown += OnKeyDown;
            combo.Leave += (s, e) => combo.BeginInvoke((Action)(() => { if (!list.ContainsFocus) Close(); }));
            combo.Disposed += (s, e) => list.Dispose();
        }

        // True while the list of matches is shown (Enter then picks from it).
        public bool ListShown
        {
            get { return list.Visible; }
        }

        public static bool Matches(string item, string typed)
        {
            item = Normalize(item);
            typed = Normalize(typed);
            try
            {
                return Regex.IsMatch(item, typed, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }
            catch (ArgumentException)
            {
                return item.Contains(typed);
            }
        }

        private static string Normalize(string s)
        {
            return (s ?? "").ToLowerInvariant().Replace('ي', 'ی').Replace('ك', 'ک');
        }

        private void ShowMatches()
        {
            found.Clear();
            string typed = combo.Text;
            if (typed.Trim() != "")
                for (int i = 0; i < combo.Items.Count; i++)
                    if (Matches(RowText(i), typed))
                        found.Add(i);
            Form form = combo.FindForm();
            if (found.Count == 0 || form == null)
            {
                list.Visible = false;
                return;
            }
            var multi = combo as EasyMultiColumnComboBox;
            int[] widths = multi != null ? multi.VisibleWidths() : new[] { Math.Max(combo.Width, combo.DropDownWidth) - 4 };
            list.BeginUpdate();
            list.Columns.Clear();
            list.Items.Clear();
            list.RightToLeft = combo.RightToLeft;
            list.Font = combo.Font;
            list.HeaderStyle = multi != null && multi.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            list.GridLines = multi != null && multi.GridLine == GridLines.Both;
            for (int c = 0; c < widths.Length; c++)
                list.Columns.Add(multi != null ? multi.HeaderText(c) : "", widths[c]);
            foreach (int i in found)
                list.Items.Add(new ListViewItem(multi != null ? multi.VisibleCells(i) : new[] { combo.GetItemText(combo.Items[i]) }));
            list.EndUpdate();

            int width = Math.Max(combo.Width, SumOf(widths) + SystemInformation.VerticalScrollBarWidth + 4);
            int rowHeight = combo.ItemHeight + 4;
            int maxHeight = multi != null && multi.MaxDropDownHeight > 0 ? multi.MaxDropDownHeight : combo.DropDownHeight;
            int height = Math.Min(maxHeight, (found.Count + (list.HeaderStyle == ColumnHeaderStyle.None ? 0 : 1)) * rowHeight + 6);
            Point at = form.PointToClient(combo.PointToScreen(new Point(0, combo.Height)));
            if (combo.RightToLeft == RightToLeft.Yes)
                at.X += combo.Width - width;
            at.X = Math.Max(0, Math.Min(at.X, form.ClientSize.Width - width));
            height = Math.Max(rowHeight, Math.Min(height, form.ClientSize.Height - at.Y));
            list.Bounds = new Rectangle(at, new Size(width, height));
            if (list.Parent != form)
                form.Controls.Add(list);
            list.Items[0].Selected = true;
            list.Visible = true;
            list.BringToFront();
        }

        private string RowText(int index)
        {
            var multi = combo as EasyMultiColumnComboBox;
            return multi != null ? string.Join(" ", multi.VisibleCells(index)) : combo.GetItemText(combo.Items[index]);
        }

        private static int SumOf(int[] values)
        {
            int sum = 0;
            foreach (int v in values)
                sum += v;
            return sum;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (!list.Visible)
                return;
            int at = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1;
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Up:
                    at = Math.Max(0, Math.Min(found.Count - 1, at + (e.KeyCode == Keys.Down ? 1 : -1)));
                    list.Items[at].Selected = true;
                    list.EnsureVisible(at);
                    break;
                case Keys.Enter:
                    Pick();
                    break;
                case Keys.Escape:
                    list.Visible = false;
                    break;
                default:
                    return;
            }
            e.Handled = e.SuppressKeyPress = true;
        }

        private void Pick()
        {
            if (list.SelectedIndices.Count > 0)
                combo.SelectedIndex = found[list.SelectedIndices[0]];
            list.Visible = false;
            combo.Focus();
        }

        // Hides the list and selects the item whose text is typed in full, or none.
        private void Close()
        {
            list.Visible = false;
            string typed = combo.Text;
            if (combo.SelectedIndex >= 0 && combo.GetItemText(combo.SelectedItem) == typed)
                return;
            int index = -1;
            for (int i = 0; i < combo.Items.Count && index < 0; i++)
                if (string.Equals(Normalize(combo.GetItemText(combo.Items[i])), Normalize(typed).Trim()))
                    index = i;
            combo.SelectedIndex = index;
            if (index < 0)
                combo.Text = typed;
        }
    }
}
