/*
 * A base report window: derived forms call Init and FillCheckedList to set up the column list and
 * sort choices, then in their btnReport_Click override call BeginReport, render HTML into
 * webBrowser1 and add rows to DataExcel. The left panel lets the user pick the columns to show and
 * up to two sort levels, and saves these choices per FormName through CustomSort and CustomShow. A
 * date toolbar keeps the from/to pickers and the interval presets in step both ways. Print,
 * preview, PDF and Excel actions work on the browser contents and the collected Excel lists, and
 * Ctrl shortcuts call the same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Properties = GalsaVia.Properties;

namespace ValdaLor.Forms
{
	public class ReportForm : LocalForm
	{
        #region Variables
        /// <summary>
        /// Key under which CustomSort and CustomShow settings are read and saved; set by
        /// FillCheckedList and needed before btnReportItemSave_Click can store anything meaningful.
        /// </summary>
        private string FormName;
        /// <summary>
        /// Number of checked columns, captured by BeginReport.
        /// </summary>
        protected int Count;
        /// <summary>
        /// A4 and Paper are both set in BeginReport from cmbPageSize; only index 1 (A5) gives false
        /// and PrintTypes.A5.
        /// </summary>
        protected bool A4;
        protected PrintTypes Paper = PrintTypes.A4;
        /// <summary>
        /// The array passed to FillCheckedList; entries with an empty DBName appear as columns but
        /// are not offered in the sort combos.
        /// </summary>
        private SortItem[] sortItems;
        /// <summary>
        /// BeginReport resets HeadersExcel to the checked column captions and DataExcel to an empty
        /// list that derived reports fill; btnExcel_Click exports both.
        /// </summary>
        protected List<string> HeadersExcel;
        protected List<string[]> DataExcel;
        /// <summary>
        /// Initial checked state of each chkListItems row, index-aligned with the list (row 0 is
        /// the number column); btnReportItemDefault_Click restores from it.
        /// </summary>
        private List<bool> showItems;
        private bool _activateEnable;

        private bool _Asc1 = true;
        private bool _Asc2 = true;
        private bool _twoLevelSorting = true;
        private bool _displayDate = true;
        #endregion

        #region Controls
        private IContainer components;
        protected SaveFileDialog saveFileDialogExcel;
        protected SplitContainer splitContainer1;
        protected GroupBox groupOperations;
        protected CheckedListBox chkListOperations;
        protected CheckedListBox chkListItems;
        protected WebBrowser webBrowser1;
        protected ToolStrip toolStrip3;
        protected Panel panel1;
        protected ToolStrip toolStrip1;
        protected ToolStripButton btnPrint;
        protected ToolStripButton btnPrintPreview;
        protected ToolStripButton btnPageSetup;
        protected ToolStripSeparator separator11;
        protected ToolStripComboBox cmbPageSize;
        protected ToolStripButton btnReport;
        protected ToolStripButton btnExcel;
        protected ToolStripButton btnPdf;
        protected ToolStripSeparator separator12;
        protected ToolStripButton btnSMS;
        protected ToolStripLabel lblDateFrom;
        protected ToolStripEasyDateTime faDateFrom;
        protected ToolStripLabel lblDateTo;
        protected ToolStripEasyDateTime faDateTo;
        protected ToolStripLabel lblInterval;
        protected ToolStripComboBox cmbInterval;
        protected ToolStripButton btnCollapse;
        protected Button btnReporting;
        private GroupBox groupSort;
        private Button button1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnChangeOrder2;
        private Button btnChangeOrder1;
        private Label lblSort;
        private Label lblOrder;
        private ToolTip toolTip1;
        private ToolStrip toolStrip2;
        private ToolStripButton btnChkReportItemsAll;
        private ToolStripButton btnChkReportItemsNone;
        private ToolStripButton btnReportItemDefault;
        private ToolStripButton btnReportItemSave;
        private ComboBox cmbSort1;
        private ComboBox cmbSort2;
        #endregion

        /// <summary>
        /// The setter keeps the button arrow and tooltip in step with the flag, so code should
        /// assign the property rather than _Asc1.
        /// </summary>
        protected bool Asc1
        {
            get { return _Asc1; }
            set
            {
                _Asc1 = value;
                btnChangeOrder1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.toolTip1.SetToolTip(this.btnChangeOrder1, value
                    ? ReportFormStrings.SortDescending
                    : ReportFormStrings.SortAscending);
            }
        }

        protected bool Asc2
        {
            get { return _Asc2; }
            set
            {
                _Asc2 = value;
                btnChangeOrder2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.toolTip1.SetToolTip(this.btnChangeOrder2, value
                    ? ReportFormStrings.SortDescending
                    : ReportFormStrings.SortAscending);
            }
        }

        /// <summary>
        /// Assigning this re-lays out the sort table through DisplaySort.
        /// </summary>
        public bool TwoLevelSorting
        {
            get { return _twoLevelSorting; }
            set
            {
                _twoLevelSorting = value;
                DisplaySort();
            }
        }

        /// <summary>
        /// Maps a sort combo index back to sortItems by skipping entries with empty DBName, as the
        /// combos hold only items with a DBName. Example: items A("a"), B(""), C("c") give combo
        /// entries A, C; index 1 passes A (1 becomes 0), skips B, and returns C. Gives null for a
        /// negative index, null sortItems or an index past the last sortable item.
        /// </summary>
        private SortItem GetSortItem(int comboIndex)
        {
            if (comboIndex < 0 || sortItems == null) return null;
            foreach (SortItem item in sortItems)
            {
                if (string.IsNullOrEmpty(item.DBName)) continue;
                if (comboIndex-- == 0) return item;
            }
            return null;
        }

        protected SortItem SelectedSort1
        {
            get
            {
                return GetSortItem(cmbSort1.SelectedIndex);
            }
        }

        protected SortItem SelectedSort2
        {
            get
            {
                return GetSortItem(cmbSort2.SelectedIndex);
            }
        }

        /// <summary>
        /// When false, FillFilters runs once from Init; when true, it runs on every Activated event
        /// instead.
        /// </summary>
        [DefaultValue(false)]
        public bool ActivateEnable
        {
            get { return _activateEnable; }
            set { _activateEnable = value; }
        }

        /// <summary>
        /// Hides or shows the whole date toolbar.
        /// </summary>
        [DefaultValue(true)]
        public bool DisplayDate
        {
            get { return _displayDate; }
            set
            {
                _displayDate = value;
                toolStrip3.Visible = value;
            }
        }

        /// <summary>
        /// The getter reads the button's visibility; the setter toggles the button and its
        /// separator together.
        /// </summary>
        [DefaultValue(false)]
        public bool DisplaySMS
        {
            get { return btnSMS.Visible; }
            set
            {
                btnSMS.Visible =
                    separator12.Visible = value;
            }
        }
        /// <summary>
        /// The order of these items matters: the position is passed to Utils.SetDates as the preset
        /// number and Init selects position 3. Position 0 applies no dates.
        /// </summary>
        protected ReportForm()
		{
			InitializeComponent();
            
            cmbInterval.Items.AddRange(new object[] {
            ReportFormStrings.Interval,                
            ReportFormStrings.Today,                
            ReportFormStrings.Daily,                
            ReportFormStrings.Monthly, 
            ReportFormStrings.Quarterly, 
            ReportFormStrings.HalfYearly, 
            ReportFormStrings.Yearly,
            ReportFormStrings.UserDefined
            });
		}
        
        /// <summary>
        /// Selects the first sort entry when none is chosen yet. Paper size 1 selects the second
        /// item (A5) and any other value the first (A4); any exception also falls back to the first
        /// item.
        /// </summary>
        void ReportForm_Load(object sender, EventArgs e)
        {
            if (cmbSort1.SelectedIndex < 0 && cmbSort1.Items.Count > 0) cmbSort1.SelectedIndex = 0;
            if (cmbSort2.SelectedIndex < 0 && cmbSort2.Items.Count > 0) cmbSort2.SelectedIndex = 0;
            try
            {
                cmbPageSize.SelectedIndex = Utils.DisplayData.PaperSize == 1 ? 1 : 0;
            }
            catch { cmbPageSize.SelectedIndex = 0; }
        }

        /// <summary>
        /// For derived forms to call during setup. DateLanguage 1 turns off the Persian format of
        /// both pickers. Setting cmbInterval to 3 raises its SelectedIndexChanged, which fills the
        /// pickers with that preset's range.
        /// </summary>
        protected void Init(Form form)
        {
            if (Utils.DisplayData.DateLanguage == 1)
            {
                faDateFrom.UsePersianFormat = false;
                faDateTo.UsePersianFormat = false;
            }
            ControlTools.SetFormFont(form);
            ControlTools.SetPanelFont(panel1);
            tableLayoutPanel2.Font = Utils.DisplayData.SoftwareFont;
            btnReporting.Font = Utils.DisplayData.SoftwareFont;
            cmbInterval.SelectedIndex = 3;
            panel1.AutoSize = true;

            if (!ActivateEnable) FillFilters();
        }

        /// <summary>
        /// Rebuilds the column list and both sort combos. A saved CustomSort replaces the given
        /// sort indexes only when its saved caption is found in the combos, but replaces the asc
        /// flags whenever it exists. With UseCustomShow every column starts checked and the saved
        /// CustomShow captions are then unchecked. The sort indexes must be -1 or within the combo
        /// item count, or the SelectedIndex assignment throws.
        /// </summary>
        protected void FillCheckedList(string title, SortItem[] items, int sortIndex1, bool asc1, int sortIndex2, bool asc2)
        {
            FormName = title;
            sortItems = items;
            chkListItems.Items.Clear();
            cmbSort1.Items.Clear();
            cmbSort2.Items.Clear();

            CustomSort customSort = CustomSort.Get(FormName);
            // Row 0 is always the checked number column; showItems starts with the matching entry
            // so both lists share indexes.
            chkListItems.Items.Add(ReportFormStrings.Number, true);
            showItems = new List<bool> { true };
            foreach (SortItem item in items)
            {
                chkListItems.Items.Add(item.FaName,
                    (customSort != null && customSort.UseCustomShow) ? true : item.Enable);
                showItems.Add((customSort != null && customSort.UseCustomShow) ? true : item.Enable);
                if (!string.IsNullOrEmpty(item.DBName))
                {
                    cmbSort1.Items.Add(item.FaName);
                    cmbSort2.Items.Add(item.FaName);
                }
            }
            if (customSort != null)
            {
                int index = cmbSort1.Items.IndexOf(customSort.Level1Name);
                if (index >= 0) sortIndex1 = index;
                asc1 = customSort.Level1Asc;
                index = cmbSort2.Items.IndexOf(customSort.Level2Name);
                if (index >= 0) sortIndex2 = index;
                asc2 = customSort.Level2Asc;
                if (customSort.UseCustomShow)
                {
                    List<CustomShow> customShows = CustomShow.GetList(FormName);
                    foreach (CustomShow customShow in customShows)
                    {
                        // Saved entries are matched by caption text, so a renamed column no longer
                        // matches its saved state; the same index is valid for showItems because
                        // both were filled in the same order.
                        index = chkListItems.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            chkListItems.SetItemChecked(index, false);
                            showItems[index] = false;
                        }
                    }
                }
            }
            cmbSort1.SelectedIndex = sortIndex1;
            Asc1 = asc1;
            cmbSort2.SelectedIndex = sortIndex2;
            Asc2 = asc2;
            Utils.EditCheckedListCurrency(ref chkListItems);
        }

        /// <summary>
        /// Hook for derived forms to load their filter controls; the base does nothing.
        /// </summary>
        protected virtual void FillFilters()
        { }   

        /// <summary>
        /// Returns false after an error box when no column is checked, and derived reports should
        /// stop then. Otherwise it snapshots count and paper size and resets the Excel lists, with
        /// headers in list order.
        /// </summary>
        protected bool BeginReport()
        {
            if (chkListItems.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی برای گزارش گیری انتخاب نشده است",
                                "خطای عملیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            Count = chkListItems.CheckedItems.Count;
            A4 = (cmbPageSize.SelectedIndex != 1);
            Paper = (cmbPageSize.SelectedIndex != 1) ? PrintTypes.A4 : PrintTypes.A5;
            HeadersExcel = new List<string>();
            DataExcel = new List<string[]>();
            foreach (object i in chkListItems.CheckedItems)
                HeadersExcel.Add(i.ToString());

            return true;
        }        

        /// <summary>
        /// Bound to both report buttons and Ctrl+R; derived forms override it to build the report.
        /// </summary>
        protected virtual void btnReport_Click(object sender, EventArgs e)
        { }

        void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        void btnExcel_Click(object sender, EventArgs e)
        {
            // Excel export needs a rendered document and at least one header.
            if (webBrowser1.DocumentText == "" || HeadersExcel.Count == 0)
            {
                MessageBoxFa.Show("گزارش برای ایجاد رویه اجرائی اکسل فرآهم نشده است",
                                    "هشدار",
                                    MessageBoxFaButtons.OK,
                                    MessageBoxFaIcon.Information);
                return;
            }

            if (saveFileDialogExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialogExcel.FileName, HeadersExcel, DataExcel);
            }
        }

        void btnPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی برای نمایش وجود ندارد", "خطای عملیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        protected virtual void btnSMS_Click(object sender, EventArgs e)
        {
        }

        private void ReportForm_Activated(object sender, EventArgs e)
        {
            if (ActivateEnable) FillFilters();
        }

        /// <summary>
        /// Position 0 leaves the dates as they are; any other position asks Utils.SetDates for that
        /// preset's range, starting from today.
        /// </summary>
        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInterval.SelectedIndex > 0)
            {
                DateTime? firstDate = DateTime.Today;
                DateTime? secondDate = DateTime.Today;
                Utils.SetDates(cmbInterval.SelectedIndex, ref firstDate, ref secondDate);
                faDateFrom.Value = firstDate;
                faDateTo.Value = secondDate;
            }
        }

        /// <summary>
        /// Works out which preset, if any, matches the current dates by trying positions 1 to 7 and
        /// selecting the first whose computed range equals them, else position 0. Example: dates
        /// equal to what preset 3 produces select position 3.
        /// </summary>
        private void dateTimeFromTo_ValueChanged(object sender, EventArgs e)
        {
            // Returns early when controls or display settings are not ready yet.
            if (faDateFrom == null ||
                faDateTo == null ||
                Utils.DisplayData == null)
                return;

            DateTime? first;
            DateTime? second;
            // Only the date part is compared, so times picked in the pickers don't prevent a
            // match.
            DateTime? firstDate = faDateFrom.Value == null ? (DateTime?)null : faDateFrom.Value.Value.Date;
            DateTime? secondDate = faDateTo.Value == null ? (DateTime?)null : faDateTo.Value.Value.Date;
            int index = 0;
            for (int i = 1; i < 8; i++)
            {
                first = firstDate;
                second = secondDate;
                // SetDates gets fresh copies each pass, leaving firstDate and secondDate unchanged
                // for the comparison.
                Utils.SetDates(i, ref first, ref second);
                if (first == firstDate &&
                    second == secondDate)
                {
                    index = i;
                    break;
                }
            }
            // The handler is detached so selecting the matched position does not run
            // cmbInterval_SelectedIndexChanged and overwrite the pickers.
            cmbInterval.SelectedIndexChanged -= cmbInterval_SelectedIndexChanged;
            try
            {
                cmbInterval.SelectedIndex = index;
            }
            catch { }
            cmbInterval.SelectedIndexChanged += cmbInterval_SelectedIndexChanged;
        }

        #region Navigation
        /// <summary>
        /// Toggles the left panel and flips the arrow on the collapse button to match.
        /// </summary>
        private void splitContainer1_Click_1(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                btnCollapse.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                btnCollapse.Image = Properties.Resources.Left_1_16;
            }
        }
        #endregion        

        #region Sort tools
        private void btnChangeOrder_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnChangeOrder2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Hiding the second level sets the third table row to height 0 and hides its combo and
        /// order button.
        /// </summary>
        private void DisplaySort()
        {
            if (_twoLevelSorting)
            {
                tableLayoutPanel2.RowStyles[2].Height = 30;
                cmbSort2.Visible = btnChangeOrder2.Visible = true;
            }
            else
            {
                tableLayoutPanel2.RowStyles[2].Height = 0;
                cmbSort2.Visible = btnChangeOrder2.Visible = false;
            }
        }
        /// <summary>
        /// انتخاب همی موارد
        /// </summary>
        private void btnChkReportItemsAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
                chkListItems.SetItemChecked(i, true);
        }
        /// <summary>
        /// انتخاب هیچ موردی
        /// </summary>
        private void btnChkReportItemsNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
                chkListItems.SetItemChecked(i, false);
        }
        /// <summary>
        /// بازگرداندن حالت پیش فرض
        /// </summary>
        private void btnReportItemDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
                chkListItems.SetItemChecked(i, showItems[i]);
        }
        /// <summary>
        /// ذخیره تنظیمات گزارش
        /// </summary>
        private void btnReportItemSave_Click(object sender, EventArgs e)
        {
            // Builds the record from the combo texts and order flags with UseCustomShow set;
            // inserts it when none exists for FormName, otherwise updates it under the existing
            // ID.
            CustomSort customSort = CustomSort.Get(FormName);
            CustomSort newCustomSort = new CustomSort(0, FormName)
            {
                Level1Name = cmbSort1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbSort2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (customSort == null)
            {
                newCustomSort.ID = CustomSort.Insert(newCustomSort);
            }
            else
            {
                newCustomSort.ID = customSort.ID;
                CustomSort.Update(newCustomSort);
            }

            List<CustomShow> customShowList = new List<CustomShow>();
            // Each unchecked caption, the number column included, is saved; the next
            // FillCheckedList checks all columns and unchecks these.
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                if (!chkListItems.GetItemChecked(i))
                {
                    CustomShow customShow = new CustomShow
                    {
                        FormName = FormName,
                        ColumnNameFa = (string)chkListItems.Items[i]
                    };
                    customShowList.Add(customShow);
                }
            }
            CustomShow.InsertGroup(FormName, customShowList);
            MessageBoxFa.Show(ReportFormStrings.SuccessfulOperation, ReportFormStrings.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        #endregion

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form even
        /// when a child control has focus; other keys and unmodified presses are ignored.
        /// </summary>
        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control) return;
            if (e.KeyCode == Keys.R)
                btnReport_Click(this, e);
            else if (e.KeyCode == Keys.P)
                btnPrint_Click(this, e);
            else if (e.KeyCode == Keys.Q)
                btnPrintPreview_Click(this, e);
            else if (e.KeyCode == Keys.X)
                btnExcel_Click(this, e);
            else if (e.KeyCode == Keys.T)
                btnPdf_Click(this, e);
        }

        #region Designer
        /// <summary>
        /// components owns toolTip1, so disposing it here releases the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. cmbPageSize lists A4 then A5, which is why index 1
        /// means A5 elsewhere; both date pickers route their VisibleChanged to
        /// dateTimeFromTo_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.saveFileDialogExcel = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkListItems = new System.Windows.Forms.CheckedListBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnChkReportItemsAll = new System.Windows.Forms.ToolStripButton();
            this.btnChkReportItemsNone = new System.Windows.Forms.ToolStripButton();
            this.btnReportItemDefault = new System.Windows.Forms.ToolStripButton();
            this.btnReportItemSave = new System.Windows.Forms.ToolStripButton();
            this.groupSort = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnChangeOrder2 = new System.Windows.Forms.Button();
            this.cmbSort1 = new System.Windows.Forms.ComboBox();
            this.cmbSort2 = new System.Windows.Forms.ComboBox();
            this.btnChangeOrder1 = new System.Windows.Forms.Button();
            this.lblSort = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.groupOperations = new System.Windows.Forms.GroupBox();
            this.chkListOperations = new System.Windows.Forms.CheckedListBox();
            this.btnReporting = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.lblDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.faDateFrom = new ToolStripEasyDateTime();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.faDateTo = new ToolStripEasyDateTime();
            this.lblInterval = new System.Windows.Forms.ToolStripLabel();
            this.cmbInterval = new System.Windows.Forms.ToolStripComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCollapse = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.cmbPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.separator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.separator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSMS = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupSort.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialogExcel
            // 
            this.saveFileDialogExcel.FileName = "Report";
            this.saveFileDialogExcel.Filter = "Excel files|*.xls";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkListItems);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer1.Panel1.Controls.Add(this.groupSort);
            this.splitContainer1.Panel1.Controls.Add(this.groupOperations);
            this.splitContainer1.Panel1.Controls.Add(this.btnReporting);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1013, 443);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 14;
            // 
            // chkListItems
            // 
            this.chkListItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListItems.FormattingEnabled = true;
            this.chkListItems.Location = new System.Drawing.Point(0, 261);
            this.chkListItems.Name = "chkListItems";
            this.chkListItems.Size = new System.Drawing.Size(220, 157);
            this.chkListItems.TabIndex = 26;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChkReportItemsAll,
            this.btnChkReportItemsNone,
            this.btnReportItemDefault,
            this.btnReportItemSave});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 418);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(220, 25);
            this.toolStrip2.TabIndex = 31;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnChkReportItemsAll
            // 
            this.btnChkReportItemsAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChkReportItemsAll.Image = Properties.Resources.SelectAll_16;
            this.btnChkReportItemsAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChkReportItemsAll.Name = "btnChkReportItemsAll";
            this.btnChkReportItemsAll.Size = new System.Drawing.Size(23, 22);
            this.btnChkReportItemsAll.Text = "Select all";
            this.btnChkReportItemsAll.Click += new System.EventHandler(this.btnChkReportItemsAll_Click);
            // 
            // btnChkReportItemsNone
            // 
            this.btnChkReportItemsNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChkReportItemsNone.Image = Properties.Resources.DeselectAll_16;
            this.btnChkReportItemsNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChkReportItemsNone.Name = "btnChkReportItemsNone";
            this.btnChkReportItemsNone.Size = new System.Drawing.Size(23, 22);
            this.btnChkReportItemsNone.Text = "Select none";
            this.btnChkReportItemsNone.Click += new System.EventHandler(this.btnChkReportItemsNone_Click);
            // 
            // btnReportItemDefault
            // 
            this.btnReportItemDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReportItemDefault.Image = Properties.Resources.SelectDefault_16;
            this.btnReportItemDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReportItemDefault.Name = "btnReportItemDefault";
            this.btnReportItemDefault.Size = new System.Drawing.Size(23, 22);
            this.btnReportItemDefault.Text = "Default";
            this.btnReportItemDefault.Click += new System.EventHandler(this.btnReportItemDefault_Click);
            // 
            // btnReportItemSave
            // 
            this.btnReportItemSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnReportItemSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReportItemSave.Image = Properties.Resources.Save_16;
            this.btnReportItemSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReportItemSave.Name = "btnReportItemSave";
            this.btnReportItemSave.Size = new System.Drawing.Size(23, 22);
            this.btnReportItemSave.ToolTipText = "Save settings";
            this.btnReportItemSave.Click += new System.EventHandler(this.btnReportItemSave_Click);
            // 
            // groupSort
            // 
            this.groupSort.AutoSize = true;
            this.groupSort.Controls.Add(this.tableLayoutPanel2);
            this.groupSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSort.Location = new System.Drawing.Point(0, 150);
            this.groupSort.Name = "groupSort";
            this.groupSort.Size = new System.Drawing.Size(220, 111);
            this.groupSort.TabIndex = 29;
            this.groupSort.TabStop = false;
            this.groupSort.Text = "Sort";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnChangeOrder2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbSort1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbSort2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnChangeOrder1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSort, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblOrder, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(214, 91);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // btnChangeOrder2
            // 
            this.btnChangeOrder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChangeOrder2.Image = Properties.Resources.up_1_16;
            this.btnChangeOrder2.Location = new System.Drawing.Point(1, 59);
            this.btnChangeOrder2.Margin = new System.Windows.Forms.Padding(1);
            this.btnChangeOrder2.Name = "btnChangeOrder2";
            this.btnChangeOrder2.Size = new System.Drawing.Size(48, 28);
            this.btnChangeOrder2.TabIndex = 32;
            this.toolTip1.SetToolTip(this.btnChangeOrder2, ReportFormStrings.SortDescending);
            this.btnChangeOrder2.UseVisualStyleBackColor = true;
            this.btnChangeOrder2.Click += new System.EventHandler(this.btnChangeOrder2_Click);
            // 
            // cmbSort1
            // 
            this.cmbSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort1.DropDownWidth = 150;
            this.cmbSort1.FormattingEnabled = true;
            this.cmbSort1.Location = new System.Drawing.Point(51, 29);
            this.cmbSort1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort1.Name = "cmbSort1";
            this.cmbSort1.Size = new System.Drawing.Size(162, 22);
            this.cmbSort1.TabIndex = 30;
            // 
            // cmbSort2
            // 
            this.cmbSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort2.FormattingEnabled = true;
            this.cmbSort2.Location = new System.Drawing.Point(51, 59);
            this.cmbSort2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort2.Name = "cmbSort2";
            this.cmbSort2.Size = new System.Drawing.Size(162, 22);
            this.cmbSort2.TabIndex = 29;
            // 
            // btnChangeOrder1
            // 
            this.btnChangeOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChangeOrder1.Image = Properties.Resources.up_1_16;
            this.btnChangeOrder1.Location = new System.Drawing.Point(1, 29);
            this.btnChangeOrder1.Margin = new System.Windows.Forms.Padding(1);
            this.btnChangeOrder1.Name = "btnChangeOrder1";
            this.btnChangeOrder1.Size = new System.Drawing.Size(48, 28);
            this.btnChangeOrder1.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btnChangeOrder1, ReportFormStrings.SortDescending);
            this.btnChangeOrder1.UseVisualStyleBackColor = true;
            this.btnChangeOrder1.Click += new System.EventHandler(this.btnChangeOrder_Click);
            // 
            // lblSort
            // 
            this.lblSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSort.Location = new System.Drawing.Point(53, 3);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(158, 25);
            this.lblSort.TabIndex = 34;
            this.lblSort.Text = "Sort by";
            this.lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrder.Location = new System.Drawing.Point(1, 4);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(1);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(48, 23);
            this.lblOrder.TabIndex = 35;
            this.lblOrder.Text = "Order";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupOperations
            // 
            this.groupOperations.BackColor = System.Drawing.SystemColors.Control;
            this.groupOperations.Controls.Add(this.chkListOperations);
            this.groupOperations.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOperations.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupOperations.Location = new System.Drawing.Point(0, 50);
            this.groupOperations.Name = "groupOperations";
            this.groupOperations.Size = new System.Drawing.Size(220, 100);
            this.groupOperations.TabIndex = 20;
            this.groupOperations.TabStop = false;
            this.groupOperations.Text = "Operations";
            this.groupOperations.Visible = false;
            // 
            // chkListOperations
            // 
            this.chkListOperations.BackColor = System.Drawing.SystemColors.Control;
            this.chkListOperations.ColumnWidth = 100;
            this.chkListOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListOperations.FormattingEnabled = true;
            this.chkListOperations.Location = new System.Drawing.Point(3, 17);
            this.chkListOperations.MultiColumn = true;
            this.chkListOperations.Name = "chkListOperations";
            this.chkListOperations.Size = new System.Drawing.Size(214, 80);
            this.chkListOperations.TabIndex = 17;
            // 
            // btnReporting
            // 
            this.btnReporting.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReporting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReporting.Image = Properties.Resources.Report_32;
            this.btnReporting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReporting.Location = new System.Drawing.Point(0, 0);
            this.btnReporting.Name = "btnReporting";
            this.btnReporting.Size = new System.Drawing.Size(220, 50);
            this.btnReporting.TabIndex = 27;
            this.btnReporting.Text = "Report";
            this.btnReporting.UseVisualStyleBackColor = true;
            this.btnReporting.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 76);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(789, 367);
            this.webBrowser1.TabIndex = 10;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDateFrom,
            this.faDateFrom,
            this.lblDateTo,
            this.faDateTo,
            this.lblInterval,
            this.cmbInterval});
            this.toolStrip3.Location = new System.Drawing.Point(0, 51);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(789, 25);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(44, 22);
            this.lblDateFrom.Text = "From";
            // 
            // faDateFrom
            // 
            this.faDateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.faDateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.faDateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.faDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faDateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.faDateFrom.Name = "faDateFrom";
            this.faDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDateFrom.Size = new System.Drawing.Size(100, 22);
            this.faDateFrom.UsePersianFormat = true;
            this.faDateFrom.VisibleChanged += new System.EventHandler(this.dateTimeFromTo_ValueChanged);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(44, 25);
            this.lblDateTo.Text = "To";
            // 
            // faDateTo
            // 
            this.faDateTo.BackColor = System.Drawing.SystemColors.Window;
            this.faDateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.faDateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.faDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faDateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.faDateTo.Name = "faDateTo";
            this.faDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDateTo.Size = new System.Drawing.Size(100, 22);
            this.faDateTo.UsePersianFormat = true;
            this.faDateTo.VisibleChanged += new System.EventHandler(this.dateTimeFromTo_ValueChanged);
            // 
            // lblInterval
            // 
            this.lblInterval.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(61, 25);
            this.lblInterval.Text = "Interval";
            // 
            // cmbInterval
            // 
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbInterval.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(100, 25);
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 26);
            this.panel1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCollapse,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.cmbPageSize,
            this.separator11,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.separator12,
            this.btnSMS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(789, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCollapse
            // 
            this.btnCollapse.Image = Properties.Resources.Right_1_16;
            this.btnCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapse.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(23, 22);
            this.btnCollapse.Click += new System.EventHandler(this.splitContainer1_Click_1);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.ToolTipText = "Print (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "Print preview";
            this.btnPrintPreview.ToolTipText = "Print preview (Ctrl+Q)";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "Page setup";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // cmbPageSize
            // 
            this.cmbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPageSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPageSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbPageSize.Name = "cmbPageSize";
            this.cmbPageSize.Size = new System.Drawing.Size(75, 25);
            // 
            // separator11
            // 
            this.separator11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.separator11.Name = "separator11";
            this.separator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "Report";
            this.btnReport.ToolTipText = "Report (Ctrl+R)";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "Excel";
            this.btnExcel.ToolTipText = "Excel (Ctrl+X)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "PDF";
            this.btnPdf.ToolTipText = "PDF (Ctrl+T)";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // separator12
            // 
            this.separator12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.separator12.Name = "separator12";
            this.separator12.Size = new System.Drawing.Size(6, 25);
            this.separator12.Visible = false;
            // 
            // btnSMS
            // 
            this.btnSMS.Image = Properties.Resources.SMS_16;
            this.btnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(91, 22);
            this.btnSMS.Text = "SMS";
            this.btnSMS.Visible = false;
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(142, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 443);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ReportForm";
            this.Text = "Report";
            this.Activated += new System.EventHandler(this.ReportForm_Activated);
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupSort.ResumeLayout(false);
            this.groupSort.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupOperations.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
