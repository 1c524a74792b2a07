using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public enum GridLines { None, Both }

    // A combo box whose items are rows of columns (SetData): the list shows the columns of a width
    // above zero side by side, the box shows column DisplayColumnNo, and a row's Value is its column
    // ValueColumnNo. What is typed is completed against the rows (see ComboCompletion).
    public class EasyMultiColumnComboBox : ComboBox
    {
        private readonly ComboCompletion completion;

        public EasyMultiColumnComboBox()
        {
            completion = new ComboCompletion(this);
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public class Row
        {
            private readonly EasyMultiColumnComboBox owner;

            internal Row(EasyMultiColumnComboBox owner, string[] cells)
            {
                this.owner = owner;
                Cells = cells;
            }

            public string[] Cells { get; }

            public string Value
            {
                get { return Cells[owner.ValueColumnNo]; }
            }

            public override string ToString()
            {
                return Cells[owner.DisplayColumnNo];
            }
        }

        public int[] ColumnWidth { get; set; }
        public int DisplayColumnNo { get; set; }
        public int ValueColumnNo { get; set; }
        public GridLines GridLine { get; set; }
        public bool ShowHeader { get; set; }
        public int MaxDropDownHeight { get; set; } = 200;
        public string[] SourceDataHeader { get; set; }
        public string[,] SourceDataString { get; set; }

        // Every designer turns this off: matches are listed without marking the matched part.
        public bool HighlightMatches { get; set; }

        public new Row SelectedItem
        {
            get { return (Row)base.SelectedItem; }
            set { base.SelectedItem = value; }
        }

        // Shows the rows of data (one row of cells a line) under the headers, in columns of the widths given.
        public void SetData(string[] headers, string[] widths, string[,] data)
        {
            SourceDataHeader = headers;
            SourceDataString = data;
            ColumnWidth = Array.ConvertAll(widths, int.Parse);
            BeginUpdate();
            Text = "";
            Items.Clear();
            for (int r = 0; r < data.GetLength(0); r++)
            {
                var cells = new string[data.GetLength(1)];
                for (int c = 0; c < cells.Length; c++)
                    cells[c] = data[r, c] ?? "";
                Items.Add(new Row(this, cells));
            }
            DropDownWidth = Math.Max(Width, Sum(VisibleWidths()) + SystemInformation.VerticalScrollBarWidth);
            DropDownHeight = MaxDropDownHeight;
            EndUpdate();
        }

        private List<int> VisibleColumns()
        {
            var columns = new List<int>();
            int count = SourceDataHeader?.Length ?? 0;
            for (int c = 0; c < count; c++)
                if (ColumnWidth == null || (c < ColumnWidth.Length && ColumnWidth[c] > 0))
                    columns.Add(c);
            return columns;
        }

        internal int[] VisibleWidths()
        {
            return VisibleColumns().ConvertAll(c => ColumnWidth == null ? 100 : ColumnWidth[c]).ToArray();
        }

        internal string HeaderText(int visibleColumn)
        {
            return SourceDataHeader[VisibleColumns()[visibleColumn]];
        }

        internal string[] VisibleCells(int index)
        {
            var row = (Row)Items[index];
            return VisibleColumns().ConvertAll(c => row.Cells[c]).ToArray();
        }

        private static int Sum(int[] values)
        {
            int sum = 0;
            foreach (int v in values)
                sum += v;
            return sum;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool rtl = RightToLeft == RightToLeft.Yes;
                int[] widths = VisibleWidths();
                string[] cells = VisibleCells(e.Index);
                int x = rtl ? e.Bounds.Right : e.Bounds.Left;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                    | (rtl ? TextFormatFlags.RightToLeft | TextFormatFlags.Right : TextFormatFlags.Left);
                for (int c = 0; c < cells.Length; c++)
                {
                    var cell = new Rectangle(rtl ? x - widths[c] : x, e.Bounds.Top, widths[c], e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, cells[c], e.Font, cell, e.ForeColor, flags);
                    x += rtl ? -widths[c] : widths[c];
                    if (GridLine == GridLines.Both)
                        using (var pen = new Pen(SystemColors.ControlLight))
                            e.Graphics.DrawLine(pen, x, e.Bounds.Top, x, e.Bounds.Bottom);
                }
                if (GridLine == GridLines.Both)
                    using (var pen = new Pen(SystemColors.ControlLight))
                        e.Graphics.DrawLine(pen, e.Bounds.Left, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return (keyData == Keys.Enter && completion.ListShown) || base.IsInputKey(keyData);
        }
    }
}
