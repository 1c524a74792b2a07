/*
 * A shared list window that hosts a virtual-mode EasyListView under a search box, an optional
 * date-range filter and a small toolbar, while data loading and the add, edit, delete, print and
 * export actions are left to overrides of empty virtual methods. Init installs text converters for
 * each column, chosen by the column's Tag, then applies display preferences read from
 * Code.Utils.DisplayData. On Load the saved sort and column visibility are applied, and
 * FillFilters and FillMethod run there once, or on every Activated when ActivateEnable is true.
 * Typing in the search box re-filters the list and refreshes the record count, and every item
 * change re-syncs selection-dependent controls and may auto-size the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using PersianFormatting;
using CustomShow = ValdaLor.Classes.CustomShow;
using CustomSort = ValdaLor.Classes.CustomSort;

namespace ValdaLor.Forms
{
    public class ListForm : LocalForm
    {
        #region Propeties
        private bool _activateEnable;

        /// <summary>
        /// When true, FillFilters and FillMethod run on every Activated event instead of once in
        /// ListForm_Load, so the list reloads each time the window regains focus.
        /// </summary>
        [DefaultValue(false)]
        public bool ActivateEnable
        {
            get { return _activateEnable; }
            set { _activateEnable = value; }
        }

        private bool _displayDate;

        [DefaultValue(false)]
        public bool DisplayDate
        {
            get { return _displayDate; }
            // Shows or hides every date-filter toolbar item as one group; the getter returns only
            // the stored flag. Making the pickers visible raises dateInterval_VisibleChanged,
            // which re-syncs the interval combo with their current dates.
            set
            {
                _displayDate = value;
                lblDateFrom.Visible = separator2.Visible = faDateFrom.Visible =
                    lblDateTo.Visible = faDateTo.Visible = lblInterval.Visible = cmbInterval.Visible = value;
            }
        }

        private bool _displayPass;

        /// <summary>
        /// Read by the CATEGORY_PASS converter each time a cell is converted, so a change takes
        /// effect on the next repaint without reinstalling converters.
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayPass
        {
            get { return _displayPass; }
            set { _displayPass = value; }
        }
        #endregion
        public ListForm()
        {
            InitializeComponent();

            // Item order matters: the selected index is passed straight to Code.Utils.SetDates,
            // and index 0 is the manual choice that cmbInterval_SelectedIndexChanged leaves alone.
            cmbInterval.Items.AddRange(new object[] { "اختیاری", "روز جاری", "هفته جاری", "ماه جاری", "سال جاری", "دو روز اخیر", "دو هفته اخیر", "دو ماه اخیر" });
        }

        protected void Init(Form form)
        {
            // Converters are installed before anything else so that any later refresh already
            // formats cells through them.
            InitColumns();
            
            listView1.UpdateCurrency();

            // A DateLanguage value of 1 turns Persian formatting off on both date pickers.
            if (Code.Utils.DisplayData.DateLanguage == 1)
            {
                faDateFrom.UsePersianFormat = false;
                faDateTo.UsePersianFormat = false;
            }
            // Changing the index from -1 to 3 raises cmbInterval_SelectedIndexChanged, which fills
            // both pickers with the dates Code.Utils.SetDates gives for index 3.
            cmbInterval.SelectedIndex = 3;

            ControlTools.SetFormFont(form);
            // With ToolbarImageSize 1 the images of the toolbar found in panel1 are resized;
            // nothing happens when no such toolbar exists.
            if (Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ToolStrip toolBar = GetToolStrip();
                if (toolBar != null)
                {
                    ControlTools.SetToolStripImage(toolBar);
                }
            }
            WindowStateLoad();
        }

        /// <summary>
        /// Sorting is applied before any data is filled; when ActivateEnable is set, filling is
        /// left to ListForm_Activated.
        /// </summary>
        private void ListForm_Load(object sender, EventArgs e)
        {
            ApplyCustomSorts();
            if (!ActivateEnable)
            {
                FillFilters();
                FillMethod();
            }
        }

        /// <summary>
        /// Picks a formatter for each column from its Tag string. The typed converters cast the
        /// boxed value directly, so a TIME or PERCENT column must hold an int, a DATE column a
        /// DateTime and a PRICE column a double, or the cast throws. Null becomes an empty string.
        /// </summary>
        private void InitColumns()
        {
            for (var i = 0; i < listView1.Columns.Count; i++)
            {
                var col = listView1.GetColumn(i);
                if (col.Tag != null)
                {
                    switch (col.Tag.ToString())
                    {
                        case ListColumnType.CATEGORY_TIME:
                            col.AspectToStringConverter = delegate(object x) { return x == null ? "" : PersianFormatter.MinutesToTime((int) x); };
                            break;

                        case ListColumnType.CATEGORY_DATE:
                            col.AspectToStringConverter = delegate(object x) { return x == null ? "" : PersianFormatter.LocalizeDate((DateTime) x); };
                            break;

                        case ListColumnType.CATEGORY_PRICE:
                            col.AspectToStringConverter = delegate(object x) { return x == null ? "" : Code.Utils.ToNumberStringList((double)x, true); };
                            break;

                        case ListColumnType.CATEGORY_PERCENT:
                            col.AspectToStringConverter = delegate(object x) { return x == null ? "" : PersianFormatter.FormatPercent((int) x); };
                            break;

                        case ListColumnType.CATEGORY_PASS:
                            // While DisplayPass is off the column renders empty; when it is on, a
                            // null value yields null rather than an empty string.
                            col.AspectToStringConverter = delegate(object x) { return DisplayPass ? (x == null ? null : x.ToString()) : ""; };
                            break;
                    }
                }
                // Columns with no Tag, an unknown Tag or no converter yet get a generic converter
                // that formats by runtime type; a converter already set on a column is kept.
                if (col.AspectToStringConverter == null)
                {
                    listView1.GetColumn(i).AspectToStringConverter = delegate(object x)
                    {
                        if (x == null) return "";
                        if (x is DateTime) return PersianFormatter.LocalizeDate((DateTime) x);
                        if (x is double) return Code.Utils.ToNumberStringList((double) x, false);
                        if (x is bool) return (bool) x ? "بله" : "خیر";
                        // Arabic Yeh (ي) and Kaf (ك) are replaced with their Persian forms so that
                        // all displayed text uses one letter set.
                        return  ((x.ToString())
                                    .Replace('ي', 'ی')
                                    .Replace('ك', 'ک'));
                    };
                }
            }
        }

        private void WindowStateLoad()
        {
        }

        protected virtual void FillFilters()
        {
        }

        protected virtual void ControlsEnable(bool en)
        {
        }

        /// <summary>
        /// Re-evaluates selection-dependent controls right after deselecting instead of waiting for
        /// a selection event; with nothing selected, false is passed.
        /// </summary>
        protected void DeselectAll()
        {
            listView1.DeselectAll();
            ControlsEnable(listView1.SelectedObjects.Count > 0);
        }

        protected void SelectAll()
        {
            listView1.SelectAll();
            ControlsEnable(listView1.SelectedObjects.Count > 0);
        }

        /// <summary>
        /// Hides the list during the work, appends a temporary blank column, sets VirtualListSize
        /// to the column count (for example 6 with five columns plus the temporary one), sizes the
        /// columns by content, then restores the row count and removes the temporary column. A
        /// first column with a blank header, such as olvColumn1, is then collapsed back to 1 pixel.
        /// </summary>
        private void ResizeColumnsAuto()
        {
            listView1.Visible = false;
            //ستون خالی
            var olvc = new OLVColumn("", "");
            listView1.AllColumns.Add(olvc);
            listView1.Columns.Add(olvc);
            var v = listView1.VirtualListSize;
            listView1.VirtualListSize = listView1.AllColumns.Count;
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listView1.VirtualListSize = v;
            //حذف ستون خالی
            listView1.Columns.RemoveAt(listView1.Columns.Count - 1);
            listView1.AllColumns.RemoveAt(listView1.AllColumns.Count - 1);
            if (listView1.AllColumns[0].Text.Trim() == "") listView1.AllColumns[0].Width = 1;
            listView1.Visible = true;
        }

        protected virtual void FillMethod()
        {
        }

        /// <summary>
        /// Looks up saved settings by the window's Text, so two forms sharing a title share
        /// settings. A saved column name that matches no header makes Find return null, which
        /// leaves that sort level without a column.
        /// </summary>
        private void ApplyCustomSorts()
        {
            if (DesignMode) return;
            var cs = CustomSort.Get(Text);
            if (cs == null) return;
            listView1.PrimarySortColumn = listView1.AllColumns.Find(col => col.Text == cs.Level1Name);
            listView1.PrimarySortOrder = cs.Level1Asc ? SortOrder.Ascending : SortOrder.Descending;
            listView1.SecondarySortColumn = listView1.AllColumns.Find(col => col.Text == cs.Level2Name);
            listView1.SecondarySortOrder = cs.Level2Asc ? SortOrder.Ascending : SortOrder.Descending;
            if (cs.UseCustomShow)
            {
                var shows = CustomShow.GetList(Text);
                // The CustomShow list holds the names of the columns to hide: a column whose
                // header appears in it is hidden, and every other column is made visible.
                // RebuildColumns then applies the new visibility.
                for (var i = listView1.AllColumns.Count - 1; i >= 0; i--)
                {
                    if (shows.FindIndex(cs2 => cs2.ColumnNameFa == listView1.AllColumns[i].Text) >= 0)
                    {
                        listView1.AllColumns[i].IsVisible = false;
                    }
                    else
                    {
                        listView1.AllColumns[i].IsVisible = true;
                    }
                }
                listView1.RebuildColumns();
            }
        }

        private void listView1_SelectionChanged(object sender, EventArgs e)
        {
            ControlsEnable(listView1.SelectedObjects.Count > 0);
        }

        /// <summary>
        /// Clearing the search text raises TextChanged, which removes the text filter before
        /// FillMethod reloads the data.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            FillMethod();
        }

        /// <summary>
        /// Only columns with a non-blank header are offered, which keeps the blank olvColumn1
        /// placeholder out of the settings dialog; sorting and visibility are applied again only
        /// when the dialog returns OK.
        /// </summary>
        private void btnShowSettings_Click(object sender, EventArgs e)
        {
            var cols = new List<string>();
            for (var i = 0; i < listView1.AllColumns.Count; i++)
            {
                if (listView1.AllColumns[i].Text.Trim() != "")
                {
                    cols.Add(listView1.AllColumns[i].Text);
                }
            }
            if (new ShowSettingsForm(Text, cols).ShowDialog() == DialogResult.OK)
            {
                ApplyCustomSorts();
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            ResizeColumnsAuto();
        }

        /// <summary>
        /// Shows or hides the toolbar kept in panel1 and switches the arrow icon to match; it does
        /// nothing when panel1 holds no such toolbar.
        /// </summary>
        private void btnCollapse_Click(object sender, EventArgs e)
        {
            var v = GetToolStrip();
            if (v == null) 
                return;
            if (v.Visible)
            {
                v.Visible = false;
                btnCollapse.Image = global::GalsaVia.Properties.Resources.down_1_16;
            }
            else
            {
                v.Visible = true;
                btnCollapse.Image = global::GalsaVia.Properties.Resources.up_1_16;
            }
        }

        #region Tools

        #region Controls

        #region ListView
        #region Focus Events

        /// <summary>
        /// The selected index as it was just before the items change, so that ItemsChanged can tell
        /// whether the selection moved.
        /// </summary>
        private int selectedIndex = -1;

        private void listView1_ItemsChanging(object sender, ItemsChangingEventArgs e)
        {
            selectedIndex = listView1.SelectedIndex;
        }

        private void listView1_ItemsChanged(object sender, ItemsChangedEventArgs e)
        {
            // A changed index raises the selection logic by hand, then the snapshot is updated.
            if (selectedIndex != listView1.SelectedIndex)
            {
                listView1_SelectionChanged(sender, EventArgs.Empty);
                selectedIndex = listView1.SelectedIndex;
            }
            // An AutoSizeList value of 2 turns off resizing after each change; any other value
            // resizes the columns.
            if (Code.Utils.DisplayData.AutoSizeList != 2)
                ResizeColumnsAuto();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key is passed to the delete action only while something is selected.
            if (e.KeyCode == Keys.Delete && listView1.SelectedObjects.Count > 0)
            {
                btnDelete_Click(sender, EventArgs.Empty);
            }
        }

        #endregion
        #endregion

        #region Form

        private void ListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnReload_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Maps Ctrl+letter shortcuts to the virtual action handlers, passing the KeyEventArgs as
        /// their EventArgs. Ctrl+F only selects and focuses the search box, and keys pressed
        /// without Ctrl are ignored.
        /// </summary>
        protected void CheckKeyDown(KeyEventArgs key)
        {
            if (key.Control)
            {
                switch (key.KeyCode)
                {
                    case Keys.F:
                        txtSearch.SelectAll();
                        txtSearch.Focus();
                        break;

                    case Keys.N:
                        btnAdd_Click(this, key);
                        return;

                    case Keys.G:
                        btnGroupAdd_Click(this, key);
                        return;

                    case Keys.E:
                        btnEdit_Click(this, key);
                        return;

                    case Keys.D:
                        btnDelete_Click(this, key);
                        return;

                    case Keys.C:
                        btnCopy_Click(this, key);
                        return;

                    case Keys.P:
                        btnPrint_Click(this, key);
                        return;

                    case Keys.Q:
                        btnPrintRoll_Click(this, key);
                        return;

                    case Keys.X:
                        btnExcel_Click(this, key);
                        return;

                    case Keys.S:
                        btnSMS_Click(this, key);
                        return;
                }
            }
        }
        #endregion
        #region Virtual

        protected virtual void btnAdd_Click(object sender, EventArgs e) { }
        protected virtual void btnGroupAdd_Click(object sender, EventArgs e) { }
        protected virtual void btnEdit_Click(object sender, EventArgs e) { }
        protected virtual void btnDelete_Click(object sender, EventArgs e) { }
        protected virtual void btnCopy_Click(object sender, EventArgs e) { }
        protected virtual void btnPrint_Click(object sender, EventArgs e) { }
        protected virtual void btnPrintRoll_Click(object sender, EventArgs e) { }
        protected virtual void btnExcel_Click(object sender, EventArgs e) { }
        protected virtual void btnSMS_Click(object sender, EventArgs e) { }
        #endregion
        #region Others

        /// <summary>
        /// Only direct children of panel1 are searched, and the name is matched without regard to
        /// case.
        /// </summary>
        private ToolStrip GetToolStrip()
        {
            for (var i = 0; i < panel1.Controls.Count; i++)
            {
                if (panel1.Controls[i].Name.ToLower() == "toolstrip1")
                {
                    return (ToolStrip)panel1.Controls[i];
                }
            }

            return null;
        }
        #endregion
        #endregion
        #endregion
        #region Filter

        #region Search
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Search(listView1, txtSearch.Text);
        }

        private void Search(EasyListView lv, string filter)
        {
            Search(lv, filter, 0);
        }

        /// <summary>
        /// Mode 1 matches a prefix, mode 2 a regex, and any other value matches a substring; the
        /// two-argument overload always passes 0. An empty filter leaves matchFilter null, which
        /// clears AdditionalFilter and shows every row. The renderer is created only once, with the
        /// first filter it is given. The record count is read after Refresh and shown in Persian
        /// digits.
        /// </summary>
        private void Search(EasyListView lv, string filter, int search)
        {
            var matchFilter = default(TextMatchFilter);
            if (!String.IsNullOrEmpty(filter))
            {
                filter = PersianFormatter.NormalizePersian(filter);
                switch (search)
                {
                    default:
                        matchFilter = TextMatchFilter.Contains(lv, filter);
                        break;
                    case 1:
                        matchFilter = TextMatchFilter.Prefix(lv, filter);
                        break;
                    case 2:
                        matchFilter = TextMatchFilter.Regex(lv, filter);
                        break;
                }
            }

            if (lv.DefaultRenderer == null)
            {
                lv.DefaultRenderer = new HighlightTextRenderer(matchFilter);
            }

            lv.AdditionalFilter = matchFilter;
            lv.Refresh();
            statusCount.Text = PersianFormatter.ToPersianDigits(lv.Items.Count.ToString());
        }
        #endregion
        #region Interval

        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both dates start at today and SetDates adjusts them for the chosen index; index 0
            // leaves the pickers untouched.
            if (cmbInterval.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today, among = DateTime.Today;
                Code.Utils.SetDates(cmbInterval.SelectedIndex, ref from, ref among);
                faDateFrom.Value = from;
                faDateTo.Value = among;
            }
        }

        /// <summary>
        /// Maps the pickers' current dates back to an interval by running each index from 1 to 7
        /// through SetDates and comparing the results. For example, if the pickers hold exactly the
        /// range that index 3 produces, the combo shows 3; when nothing matches it falls back to 0.
        /// Two null values compare as equal.
        /// </summary>
        private void dateInterval_VisibleChanged(object sender, EventArgs e)
        {
            if (faDateFrom == null || faDateTo == null || Code.Utils.DisplayData == null)
            {
                return;
            }

            DateTime? from = faDateFrom.Value.HasValue ? faDateFrom.Value.Value.Date : (DateTime?)null;
            DateTime? to = faDateTo.Value.HasValue ? faDateTo.Value.Value.Date : (DateTime?)null;

            var interval = 0;
            for (var i = 1; i < 8; i++)
            {
                DateTime? startDate = from, endDate = to;
                Code.Utils.SetDates(i, ref startDate, ref endDate);
                if (startDate == from && endDate == to)
                {
                    interval = i;
                    break;
                }
            }

            // The handler is detached while the index is set, so selecting an index does not
            // overwrite the dates that were just matched; any exception raised while setting it is
            // swallowed.
            cmbInterval.SelectedIndexChanged -= cmbInterval_SelectedIndexChanged;
            try
            {
                cmbInterval.SelectedIndex = interval;
            }
            catch
            {

            }
            cmbInterval.SelectedIndexChanged += cmbInterval_SelectedIndexChanged;
        }

        /// <summary>
        /// Runs on every activation, after Load on the first showing, but fills only when
        /// ActivateEnable is set.
        /// </summary>
        private void ListForm_Activated(object sender, EventArgs e)
        {
            if (ActivateEnable)
            {
                FillFilters();
                FillMethod();
            }
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// کلیه منابع استفاده شده را پاک کنید.
        /// </summary>
        /// <param name="disposing">اگر مقدار true نشان دهنده آن است که منابع مدیریت شده باید پاک شوند؛در غیر اینصورت false است.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusCountText = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView1 = new ValdaLor.Controls.EasyListView();
            this.olvColumn1 = new ValdaLor.Controls.OLVColumn();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.faDateFrom = new ValdaLor.Forms.ToolStripEasyDateTime();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.faDateTo = new ValdaLor.Forms.ToolStripEasyDateTime();
            this.lblInterval = new System.Windows.Forms.ToolStripLabel();
            this.cmbInterval = new System.Windows.Forms.ToolStripComboBox();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReload = new System.Windows.Forms.ToolStripButton();
            this.btnCollapse = new System.Windows.Forms.ToolStripButton();
            this.btnResize = new System.Windows.Forms.ToolStripButton();
            this.btnShowSettings = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusCountText,
            this.statusCount,
            this.statusSum});
            this.statusStrip1.Location = new System.Drawing.Point(5, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1093, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusCountText
            // 
            this.statusCountText.Name = "statusCountText";
            this.statusCountText.Size = new System.Drawing.Size(77, 17);
            this.statusCountText.Text = "تعداد رکورد:";
            // 
            // statusCount
            // 
            this.statusCount.Name = "statusCount";
            this.statusCount.Size = new System.Drawing.Size(0, 17);
            // 
            // statusSum
            // 
            this.statusSum.Name = "statusSum";
            this.statusSum.Size = new System.Drawing.Size(0, 17);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1093, 94);
            this.panel1.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 411);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.olvColumn1);
            this.listView1.AllowColumnReorder = true;
            this.listView1.AlternateRowBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.listView1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.listView1.CellEditUseWholeCell = false;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1});
            this.listView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listView1.DisabledRowBackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(5, 119);
            this.listView1.Name = "listView1";
            this.listView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listView1.RightToLeftLayout = true;
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(1093, 270);
            this.listView1.TabIndex = 24;
            this.listView1.UseAlternatingBackColors = true;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.UseFilterIndicator = true;
            this.listView1.UseFiltering = true;
            this.listView1.UseHotItem = true;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.VirtualMode = true;
            this.listView1.ItemsChanged += new System.EventHandler<ValdaLor.Controls.ItemsChangedEventArgs>(this.listView1_ItemsChanged);
            this.listView1.ItemsChanging += new System.EventHandler<ValdaLor.Controls.ItemsChangingEventArgs>(this.listView1_ItemsChanging);
            this.listView1.SelectionChanged += new System.EventHandler(this.listView1_SelectionChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // olvColumn1
            // 
            this.olvColumn1.ButtonSizing = ValdaLor.Controls.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.Searchable = false;
            this.olvColumn1.ShowTextInHeader = false;
            this.olvColumn1.Sortable = false;
            this.olvColumn1.Text = "";
            this.olvColumn1.Width = 1;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.separator1,
            this.lblDateFrom,
            this.faDateFrom,
            this.lblDateTo,
            this.faDateTo,
            this.lblInterval,
            this.cmbInterval,
            this.separator2,
            this.btnReload,
            this.btnCollapse,
            this.btnResize,
            this.btnShowSettings});
            this.toolStrip3.Location = new System.Drawing.Point(5, 94);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip3.Size = new System.Drawing.Size(1093, 25);
            this.toolStrip3.TabIndex = 23;
            this.toolStrip3.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // separator1
            // 
            this.separator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(44, 22);
            this.lblDateFrom.Text = "از تاریخ";
            this.lblDateFrom.Visible = false;
            // 
            // faDateFrom
            // 
            this.faDateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.faDateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.faDateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.faDateFrom.Font = new System.Drawing.Font("IRANSans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faDateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.faDateFrom.Name = "faDateFrom";
            this.faDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDateFrom.Size = new System.Drawing.Size(127, 22);
            this.faDateFrom.UsePersianFormat = true;
            this.faDateFrom.Visible = false;
            this.faDateFrom.VisibleChanged += new System.EventHandler(this.dateInterval_VisibleChanged);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(44, 25);
            this.lblDateTo.Text = "تا تاریخ";
            this.lblDateTo.Visible = false;
            // 
            // faDateTo
            // 
            this.faDateTo.BackColor = System.Drawing.SystemColors.Window;
            this.faDateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.faDateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.faDateTo.Font = new System.Drawing.Font("IRANSans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faDateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.faDateTo.Name = "faDateTo";
            this.faDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDateTo.Size = new System.Drawing.Size(127, 22);
            this.faDateTo.UsePersianFormat = true;
            this.faDateTo.Visible = false;
            this.faDateTo.VisibleChanged += new System.EventHandler(this.dateInterval_VisibleChanged);
            // 
            // lblInterval
            // 
            this.lblInterval.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(61, 25);
            this.lblInterval.Text = "گزینه زمان:";
            this.lblInterval.Visible = false;
            // 
            // cmbInterval
            // 
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbInterval.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(100, 25);
            this.cmbInterval.Visible = false;
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // separator2
            // 
            this.separator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(6, 25);
            this.separator2.Visible = false;
            // 
            // btnReload
            // 
            this.btnReload.Image = global::GalsaVia.Properties.Resources.Refresh_16;
            this.btnReload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(91, 22);
            this.btnReload.Text = "به روز آوری";
            this.btnReload.ToolTipText = "ریست کردن فیلترها";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapse.Image = global::GalsaVia.Properties.Resources.up_1_16;
            this.btnCollapse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(23, 22);
            this.btnCollapse.ToolTipText = "بازگیری و بازگردانی کنترلها";
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnResize
            // 
            this.btnResize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnResize.Image = global::GalsaVia.Properties.Resources.Resize_16;
            this.btnResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(23, 22);
            this.btnResize.ToolTipText = "تغییر عرض ستونها";
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnShowSettings
            // 
            this.btnShowSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowSettings.Image = global::GalsaVia.Properties.Resources.Settings_16;
            this.btnShowSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowSettings.Name = "btnShowSettings";
            this.btnShowSettings.Size = new System.Drawing.Size(23, 22);
            this.btnShowSettings.ToolTipText = "تنظیمات نمایش";
            this.btnShowSettings.Click += new System.EventHandler(this.btnShowSettings_Click);
            // 
            // ListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 411);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "ListForm";
            this.Text = "ListForm";
            this.Activated += new System.EventHandler(this.ListForm_Activated);
            this.Load += new System.EventHandler(this.ListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        #region Protected Elements

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These controls are protected so that derived forms can reach the list, the toolbar and
        /// the status labels, and can place their own toolbar in panel1.
        /// </summary>
        protected StatusStrip statusStrip1;
        protected ToolStripStatusLabel statusCountText;
        protected ToolStripStatusLabel statusCount;
        protected Panel panel1;
        protected Panel panel2;
        protected EasyListView listView1;
        protected ToolStrip toolStrip3;
        protected ToolStripLabel lblSearch;
        protected ToolStripTextBox txtSearch;
        protected ToolStripSeparator separator1;
        protected ToolStripSeparator separator2;
        protected ToolStripButton btnReload;
        protected ToolStripLabel lblDateFrom;
        protected ToolStripLabel lblDateTo;
        protected ToolStripLabel lblInterval;
        protected ToolStripComboBox cmbInterval;
        protected ToolStripButton btnCollapse;
        protected ToolStripStatusLabel statusSum;
        protected ToolStripEasyDateTime faDateFrom;
        protected ToolStripEasyDateTime faDateTo;
        protected ToolStripButton btnResize;
        protected ToolStripButton btnShowSettings;
        /// <summary>
        /// A placeholder column with a blank header that cannot be sorted, searched or edited and
        /// is kept 1 pixel wide; ResizeColumnsAuto collapses it again after each resize.
        /// </summary>
        private OLVColumn olvColumn1;

        #endregion
    }
}
