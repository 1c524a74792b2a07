using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // Decides whether an object is shown in an EasyListView.
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class FormatRowEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public ListViewItem Item { get; internal set; }
        public int RowIndex { get; internal set; }
    }

    public class ItemsChangingEventArgs : EventArgs
    {
    }

    public class ItemsChangedEventArgs : EventArgs
    {
    }

    // A list of objects in columns (ObjectListView style): SetObjects fills it, each OLVColumn shows a value
    // of each object, a click on a header sorts by that column, AdditionalFilter hides the objects it refuses.
    // Rows are drawn by the list itself, so any column can show an image and matched search text is marked.
    public class EasyListView : ListView, ISupportInitialize
    {
        private List<object> objects = new List<object>();
        // The objects shown, filtered and sorted, in row order.
        private List<object> view = new List<object>();
        private ListViewItem[] cache = new ListViewItem[0];
        private IModelFilter additionalFilter;

        public EasyListView()
        {
            AllColumns = new List<OLVColumn>();
            AlternateRowBackColor = Color.Empty;
            DisabledRowBackColor = Color.Empty;
            OwnerDraw = true;
            View = View.Details;
        }

        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<ItemsChangingEventArgs> ItemsChanging;
        public event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        public event EventHandler SelectionChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<OLVColumn> AllColumns { get; private set; }

        public Color AlternateRowBackColor { get; set; }
        public Color DisabledRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public bool UseFiltering { get; set; }
        public bool UseFilterIndicator { get; set; }
        public bool UseHotItem { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        // Marks the text that the list's TextMatchFilter matched.
        public HighlightTextRenderer DefaultRenderer { get; set; }

        public OLVColumn PrimarySortColumn { get; set; }
        public SortOrder PrimarySortOrder { get; set; }
        public OLVColumn SecondarySortColumn { get; set; }
        public SortOrder SecondarySortOrder { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IModelFilter AdditionalFilter
        {
            get { return additionalFilter; }
            set
            {
                additionalFilter = value;
                if (DefaultRenderer != null && value is TextMatchFilter)
                    DefaultRenderer.Filter = (TextMatchFilter)value;
                BuildList();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList SelectedObjects
        {
            get
            {
                var list = new ArrayList();
                foreach (int i in SelectedIndices)
                    if (i < view.Count) list.Add(view[i]);
                return list;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 1 ? SelectedIndices[0] : -1; }
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < view.Count) SelectedIndices.Add(value);
            }
        }

        public void SetObjects(IEnumerable collection)
        {
            ItemsChanging?.Invoke(this, new ItemsChangingEventArgs());
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList();
            ItemsChanged?.Invoke(this, new ItemsChangedEventArgs());
        }

        public OLVColumn GetColumn(int index)
        {
            return (OLVColumn)Columns[index];
        }

        // Shows the columns of AllColumns whose IsVisible is set, in that order.
        public void RebuildColumns()
        {
            BeginUpdate();
            Columns.Clear();
            Columns.AddRange(AllColumns.Where(c => c.IsVisible).Cast<ColumnHeader>().ToArray());
            BuildList();
            EndUpdate();
        }

        public void SelectAll()
        {
            for (int i = 0; i < view.Count; i++) SelectedIndices.Add(i);
        }

        public void DeselectAll()
        {
            SelectedIndices.Clear();
        }

        // Fits each column to its header and to the text (and image) of its cells over all the rows shown,
        // measured as the list draws them: Mono's own fitting leaves a column of empty cells a few pixels
        // wide and cuts long cells.
        public new void AutoResizeColumns(ColumnHeaderAutoResizeStyle headerAutoResize)
        {
            if (headerAutoResize == ColumnHeaderAutoResizeStyle.None) return;
            const TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            BeginUpdate();
            foreach (ColumnHeader header in Columns)
            {
                var col = header as OLVColumn;
                int width = TextRenderer.MeasureText(header.Text, Font, Size.Empty, flags).Width + 12;
                if (headerAutoResize == ColumnHeaderAutoResizeStyle.ColumnContent && col != null)
                    foreach (object model in view)
                    {
                        int cell = TextRenderer.MeasureText(col.GetStringValue(model), Font, Size.Empty, flags).Width + 12;
                        int image = col.GetImageIndex(model);
                        if (image >= 0 && SmallImageList != null && image < SmallImageList.Images.Count)
                            cell += SmallImageList.ImageSize.Width + 4;
                        width = Math.Max(width, cell);
                    }
                header.Width = width;
            }
            EndUpdate();
        }

        // Headers name the program's currency in place of "ریال".
        public void UpdateCurrency()
        {
            foreach (OLVColumn col in AllColumns)
                col.Text = col.Text.Replace("ریال", CurrencyLabel.Currency);
        }

        private void BuildList()
        {
            object[] selected = SelectedObjects.Cast<object>().ToArray();
            IEnumerable<object> shown = objects;
            if (UseFiltering && additionalFilter != null)
                shown = shown.Where(additionalFilter.Filter);
            if (PrimarySortColumn != null && PrimarySortOrder != SortOrder.None)
            {
                IOrderedEnumerable<object> sorted = Order(shown, PrimarySortColumn, PrimarySortOrder);
                if (SecondarySortColumn != null && SecondarySortOrder != SortOrder.None)
                    sorted = Order(sorted, SecondarySortColumn, SecondarySortOrder);
                shown = sorted;
            }
            view = shown.ToList();
            cache = new ListViewItem[view.Count];

            BeginUpdate();
            SelectedIndices.Clear();
            if (VirtualMode)
                VirtualListSize = view.Count;
            else
            {
                Items.Clear();
                Items.AddRange(Enumerable.Range(0, view.Count).Select(GetItem).ToArray());
            }
            foreach (object o in selected)
            {
                int i = view.IndexOf(o);
                if (i >= 0) SelectedIndices.Add(i);
            }
            if (MirrorColumns)
                for (int i = 0; i < Columns.Count; i++)
                    Columns[i].DisplayIndex = Columns.Count - 1 - i;
            EndUpdate();
            Invalidate();
        }

        // Mono's list view does not lay its columns out from the right under RightToLeftLayout, as
        // Windows does: the list orders them so itself.
        private bool MirrorColumns
        {
            get { return RightToLeft == RightToLeft.Yes && RightToLeftLayout && Type.GetType("Mono.Runtime") != null; }
        }

        private static IOrderedEnumerable<object> Order(IEnumerable<object> list, OLVColumn col, SortOrder order)
        {
            var ordered = list as IOrderedEnumerable<object>;
            if (ordered != null)
                return order == SortOrder.Ascending
                    ? ordered.ThenBy(col.GetValue, ValueComparer.Instance)
                    : ordered.ThenByDescending(col.GetValue, ValueComparer.Instance);
            return order == SortOrder.Ascending
                ? list.OrderBy(col.GetValue, ValueComparer.Instance)
                : list.OrderByDescending(col.GetValue, ValueComparer.Instance);
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            }
        }

        // The row of an index: one cell a column, coloured, then given to FormatRow.
        private ListViewItem GetItem(int index)
        {
            if (index >= view.Count)
                return new ListViewItem(Enumerable.Repeat("", Math.Max(1, Columns.Count)).ToArray());
            ListViewItem item = cache[index];
            if (item != null && item.SubItems.Count == Math.Max(1, Columns.Count)) return item;

            object model = view[index];
            var texts = new string[Math.Max(1, Columns.Count)];
            for (int c = 0; c < Columns.Count; c++)
            {
                var col = Columns[c] as OLVColumn;
                texts[c] = col == null ? "" : col.GetStringValue(model);
            }
            item = new ListViewItem(texts) { Tag = model, UseItemStyleForSubItems = true };
            item.BackColor = UseAlternatingBackColors && index % 2 == 1 && !AlternateRowBackColor.IsEmpty
                ? AlternateRowBackColor : BackColor;
            FormatRow?.Invoke(this, new FormatRowEventArgs { Model = model, Item = item, RowIndex = index });
            cache[index] = item;
            return item;
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            e.Item = GetItem(e.ItemIndex);
            base.OnRetrieveVirtualItem(e);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            var col = Columns[e.Column] as OLVColumn;
            if (col != null && col.Sortable)
            {
                PrimarySortOrder = col == PrimarySortColumn && PrimarySortOrder == SortOrder.Ascending
                    ? SortOrder.Descending : SortOrder.Ascending;
                PrimarySortColumn = col;
                BuildList();
            }
            base.OnColumnClick(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnVirtualItemsSelectionRangeChanged(ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            base.OnVirtualItemsSelectionRangeChanged(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // Mono leaves a header laid out while the list was hidden (ListForm hides it to fit the columns)
        // covered by the rows; hiding and showing the header again brings it back.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && HeaderStyle != ColumnHeaderStyle.None)
            {
                ColumnHeaderStyle style = HeaderStyle;
                HeaderStyle = ColumnHeaderStyle.None;
                HeaderStyle = style;
            }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            var col = e.Header as OLVColumn;
            e.DrawBackground();
            if (col == null || col.ShowTextInHeader)
                TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, Rectangle.Inflate(e.Bounds, -3, 0), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                    | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left));
            base.OnDrawColumnHeader(e);
        }

        // A cell: its row's colour (the selection's when selected), the column's image, the text with
        // what the search matched marked.
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            var col = Columns[e.ColumnIndex] as OLVColumn;
            object model = e.Item.Tag;
            bool selected = e.Item.Selected;
            Rectangle r = e.Bounds;
            using (var back = new SolidBrush(selected ? SystemColors.Highlight : e.Item.BackColor))
                e.Graphics.FillRectangle(back, r);

            int image = col == null ? -1 : col.GetImageIndex(model);
            if (image >= 0 && SmallImageList != null && image < SmallImageList.Images.Count)
            {
                Image img = SmallImageList.Images[image];
                int x = RightToLeft == RightToLeft.Yes ? r.Right - img.Width - 2 : r.Left + 2;
                e.Graphics.DrawImage(img, x, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height);
                if (RightToLeft == RightToLeft.Yes) r.Width -= img.Width + 4;
                else { r.X += img.Width + 4; r.Width -= img.Width + 4; }
            }

            string text = e.SubItem.Text;
            bool rtl = RightToLeft == RightToLeft.Yes;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | TextFormatFlags.NoPrefix | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            TextMatchFilter filter = DefaultRenderer == null ? null : DefaultRenderer.Filter;
            if (filter != null && UseFiltering && col != null && col.Searchable && !string.IsNullOrEmpty(text))
                DefaultRenderer.DrawHighlights(e.Graphics, Font, r, text, rtl, filter);
            TextRenderer.DrawText(e.Graphics, text, Font, r, selected ? SystemColors.HighlightText : e.Item.ForeColor, flags);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
