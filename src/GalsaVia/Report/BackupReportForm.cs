/*
 * A log report window lets the user pick columns, a log type, a sort direction, a user and a date
 * range, then fetches matching logs and shows them as an HTML table in an embedded browser.
 * ShowReport fills the shared columnHeaders and rows fields and renders them. The Excel export
 * reuses those fields, and the PDF export and print buttons work on the browser's current
 * document, so a report must be produced before they have anything to export. The load handler
 * fills the log-type and user lists and sets the starting filter values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace GalsaVia.Report
{
    public class BackupReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns from the most recent ShowReport, in list order; the
        /// Excel export reads them.
        /// </summary>
        private System.Collections.Generic.List<string> columnHeaders;
        /// <summary>
        /// One array per log from the last report, each as long as columnHeaders.
        /// </summary>
        private System.Collections.Generic.List<string[]> rows;
        /// <summary>
        /// Users in the same order as userComboBox entries 1 onward, so combo index n maps to
        /// users[n - 1].
        /// </summary>
        private System.Collections.Generic.List<ValdaLor.Classes.User> users = new System.Collections.Generic.List<ValdaLor.Classes.User>();
        /// <summary>
        /// Four query keys, picked by logTypeComboBox.SelectedIndex; that combo receives columns 1
        /// to 4 of the five-item column list, so the counts line up.
        /// </summary>
        private string[] logTypes = unchecked(new string[] { Protection.StringDecoder.Decode(-(-1763026074) ^ 1762665660), Protection.StringDecoder.Decode(-(-1307812228) ^ 1307975780), Protection.StringDecoder.Decode(-(-1514057073) ^ 1513828199), Protection.StringDecoder.Decode(-1098578512 ^ -1098872908) });

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.SaveFileDialog excelSaveFileDialog;
        private System.Windows.Forms.ComboBox logTypeComboBox;
        private System.Windows.Forms.ComboBox sortOrderComboBox;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel userLabel;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox userComboBox;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private ValdaLor.Forms.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.Forms.ToolStripEasyDateTime toDatePicker;
        private System.Windows.Forms.ToolStripButton togglePanelButton;

        public BackupReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
        }

        /// <summary>
        /// Index 0 of periodComboBox makes its change handler do nothing, so the one-month default
        /// range set below stays in place.
        /// </summary>
        private void BackupReportForm_Load(object sender, EventArgs e)
        {
            periodComboBox.SelectedIndex = 0;
            // A stored PaperSize of 1 selects combo entry 1, which ShowReport treats as the narrow
            // layout; other values leave the combo unselected.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            fromDatePicker.Value = System.DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            // Index 1 means ShowReport passes false for the sort flag, since only index 0 passes
            // true.
            sortOrderComboBox.SelectedIndex = 1;
            // Every column starts checked; column 0 is skipped for the log-type list, so log-type
            // index i lines up with logTypes[i].
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    logTypeComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }
            logTypeComboBox.SelectedIndex = 0;
            users = ValdaLor.Classes.User.GetList();
            // This leading entry takes index 0 and means no user filter; real users start at index
            // 1.
            userComboBox.Items.Add(Protection.StringDecoder.Decode(unchecked(1060743752 + 1275199655) ^ -1959568503));
            foreach (ValdaLor.Classes.User user in users)
            {
                userComboBox.Items.Add(user.UserName);
            }
            userComboBox.SelectedIndex = 0;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Builds the query from the filter controls, keeps only the checked columns for each log
        /// and renders the result as HTML; it leaves the previous report untouched when no column
        /// is checked.
        /// </summary>
        private void ShowReport()
        {
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Protection.StringDecoder.Decode(1119706080 ^ 1119739438), Protection.StringDecoder.Decode(-2082832922 << 1 ^ 129280852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            columnHeaders = new List<string>();
            rows = new List<string[]>();
            // Any selection other than entry 1, including none, gives the wide layout.
            bool wideLayout = paperSizeComboBox.SelectedIndex != 1;
            string title = Protection.StringDecoder.Decode(985509143 ^ 984964241);
            if (fromDatePicker.Value.HasValue)
            {
                title += Protection.StringDecoder.Decode(unchecked(-(-1307812228)) ^ 1308315706) + PersianFormatting.PersianFormatter.LocalizeDigits(PersianFormatting.PersianFormatter.ToPersianDate(fromDatePicker.Value.Value));
            }
            if (toDatePicker.Value.HasValue)
            {
                title += Protection.StringDecoder.Decode(1486995159 ^ 1487490831) + PersianFormatting.PersianFormatter.LocalizeDigits(PersianFormatting.PersianFormatter.ToPersianDate(toDatePicker.Value.Value));
                // Only the query bound moves one day later; the title keeps the chosen date. For
                // example, a chosen end of 10 March at midnight is queried as 11 March at
                // midnight, so logs from later on 10 March can match.
                toDate = toDate.Value.AddDays(1);
            }
            int? userId;
            // SelectedIndex 0 gives a null user id, so no user filter; index 3 gives users[2].ID.
            List<ValdaLor.Classes.Log> logs = ValdaLor.Classes.Log.GetList(logTypes[logTypeComboBox.SelectedIndex], sortOrderComboBox.SelectedIndex == 0, fromDate, toDate, userId = userComboBox.SelectedIndex >= 1 ? users[userComboBox.SelectedIndex - 1].ID : (int?)null);
            foreach (object item in columnsCheckedListBox.CheckedItems)
            {
                columnHeaders.Add(item.ToString());
            }
            int rowNumber = 0;
            foreach (ValdaLor.Classes.Log log in logs)
            {
                rowNumber++;
                // Positions must match the column list order: number, date and time, name, user,
                // description.
                string[] values = { rowNumber.ToString(), PersianFormatting.PersianFormatter.LocalizeDateTime(log.DateAndTime), log.Name, log.UserName, log.Desc };
                int column = 0;
                string[] row = new string[columnHeaders.Count];
                // Copies only checked positions and packs them to the left. For example, with
                // columns 1 and 3 unchecked the row is values 0, 2 and 4, matching the three
                // headers.
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        row[column] = values[i];
                        column++;
                    }
                }
                rows.Add(row);
            }
            reportBrowser.Refresh();
            reportBrowser.DocumentText = HtmlReport.CreateReport(title, columnHeaders, rows, null, wideLayout, null);
        }

        /// <summary>
        /// Writes the headers and rows kept from the last ShowReport, not the browser HTML, so the
        /// file matches the last generated report even if the filters have changed since.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "" || columnHeaders.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Protection.StringDecoder.Decode(-280787028 ^ -280821318), Protection.StringDecoder.Decode(467810303 << 5 ^ 2085007224), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (excelSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(excelSaveFileDialog.FileName, columnHeaders, rows);
            }
        }

        /// <summary>
        /// Exports whatever the browser shows, with no check of which columns were chosen.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(Protection.StringDecoder.Decode(2062102009 << 4 ^ -1366140538), Protection.StringDecoder.Decode(972010205 ^ 972022341), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }

        /// <summary>
        /// Index 0 leaves the date pickers as they are. Any other index seeds both dates with today
        /// and lets SetDates adjust them for that period.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = System.DateTime.Today;
                DateTime? toDate = System.DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref fromDate, ref toDate);
                fromDatePicker.Value = fromDate;
                toDatePicker.Value = toDate;
            }
        }

        /// <summary>
        /// Collapses or restores the column and filter panel and swaps the arrow icon to match the
        /// new state.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Releases designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, wires their events and lays out the two tool strips above a split
        /// container, with the column, sort and log-type lists on the left and the browser on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalsaVia.Report.BackupReportForm));
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.logTypeComboBox = new System.Windows.Forms.ComboBox();
            this.sortOrderComboBox = new System.Windows.Forms.ComboBox();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.excelSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.userLabel = new System.Windows.Forms.ToolStripLabel();
            this.userComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDatePicker = new ValdaLor.Forms.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDatePicker = new ValdaLor.Forms.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // pageSetupButton
            //
            this.pageSetupButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = Protection.StringDecoder.Decode(unchecked(-1379972000 + -1240944621) ^ 1674513793);
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = Protection.StringDecoder.Decode(unchecked(-(-1372560330)) ^ 1372524878);
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            //
            // printPreviewButton
            //
            this.printPreviewButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = Protection.StringDecoder.Decode(-234761842 ^ -234282088);
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = Protection.StringDecoder.Decode(649337657 ^ 649367839);
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            //
            // printButton
            //
            this.printButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = Protection.StringDecoder.Decode(1348795338 ^ 1349257712);
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = Protection.StringDecoder.Decode(1119706080 ^ 1119736378);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            //
            // mainToolStrip
            //
            this.mainToolStrip.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(928553507 ^ 928552477), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.printButton, this.printPreviewButton, this.pageSetupButton, this.toolStripSeparator1, this.paperSizeComboBox, this.reportButton, this.excelButton, this.pdfButton });
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = Protection.StringDecoder.Decode(unchecked(-(1919101810)) ^ -1919107182);
            this.mainToolStrip.Size = new System.Drawing.Size(1059, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = Protection.StringDecoder.Decode(-744938810 ^ -744928806);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = Protection.StringDecoder.Decode(-1823935087 << 2 ^ 1294672930);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // paperSizeComboBox
            //
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(~1352715200 ^ -1352714239), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] { Protection.StringDecoder.Decode(unchecked(-(-1514057073)) ^ 1514054763), Protection.StringDecoder.Decode(-1342649540 << 5 ^ -15111172) });
            this.paperSizeComboBox.Name = Protection.StringDecoder.Decode(-891324247 ^ -891844039);
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            //
            // reportButton
            //
            this.reportButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = Protection.StringDecoder.Decode(1230319261 ^ 1230887973);
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = Protection.StringDecoder.Decode(972010205 ^ 971978807);
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            //
            // excelButton
            //
            this.excelButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = Protection.StringDecoder.Decode(unchecked(-2009665276 + -1998149757) ^ 286616155);
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = Protection.StringDecoder.Decode(1330756942 << 6 ^ -730867526);
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            //
            // pdfButton
            //
            this.pdfButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = Protection.StringDecoder.Decode(-391236510 ^ 1805719359 ^ -2096639907);
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = Protection.StringDecoder.Decode(-1723319605 >> 6 ^ -26891401);
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            //
            // splitContainer
            //
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = Protection.StringDecoder.Decode(-86966822 << 3 ^ -695736784);
            //
            // splitContainer.Panel1
            //
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.logTypeComboBox);
            this.splitContainer.Panel1.Controls.Add(this.sortOrderComboBox);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            //
            // splitContainer.Panel2
            //
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1059, 333);
            this.splitContainer.SplitterDistance = 167;
            this.splitContainer.TabIndex = 10;
            //
            // columnsCheckedListBox
            //
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] { Protection.StringDecoder.Decode(1802371010 ^ 1802336924), Protection.StringDecoder.Decode(-539482123 << 4 ^ -41735946), Protection.StringDecoder.Decode(-491027788 << 6 ^ -1360923172), Protection.StringDecoder.Decode(-1383761204 ^ -1383777974), Protection.StringDecoder.Decode(403159576 ^ 402861224) });
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 42);
            this.columnsCheckedListBox.Name = Protection.StringDecoder.Decode(-1046987795 ^ -1047476023);
            this.columnsCheckedListBox.Size = new System.Drawing.Size(167, 291);
            this.columnsCheckedListBox.TabIndex = 10;
            //
            // logTypeComboBox
            //
            this.logTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.logTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logTypeComboBox.FormattingEnabled = true;
            this.logTypeComboBox.Location = new System.Drawing.Point(0, 21);
            this.logTypeComboBox.Name = Protection.StringDecoder.Decode(-1342649540 << 5 ^ -15625018);
            this.logTypeComboBox.Size = new System.Drawing.Size(167, 21);
            this.logTypeComboBox.TabIndex = 14;
            //
            // sortOrderComboBox
            //
            this.sortOrderComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortOrderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortOrderComboBox.FormattingEnabled = true;
            this.sortOrderComboBox.Items.AddRange(new object[] { Protection.StringDecoder.Decode(985509143 ^ 984964687), Protection.StringDecoder.Decode(1748277752 >> 2 ^ 436589836) });
            this.sortOrderComboBox.Location = new System.Drawing.Point(0, 0);
            this.sortOrderComboBox.Name = Protection.StringDecoder.Decode(-1046987795 ^ -1047476127);
            this.sortOrderComboBox.Size = new System.Drawing.Size(167, 21);
            this.sortOrderComboBox.TabIndex = 13;
            //
            // reportBrowser
            //
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = Protection.StringDecoder.Decode(unchecked(-(-1307812228)) ^ 1307815328);
            this.reportBrowser.Size = new System.Drawing.Size(888, 333);
            this.reportBrowser.TabIndex = 9;
            //
            // excelSaveFileDialog
            //
            this.excelSaveFileDialog.FileName = Protection.StringDecoder.Decode(unchecked(2031410901 - 1723467362) ^ 307912415);
            this.excelSaveFileDialog.Filter = Protection.StringDecoder.Decode(unchecked(-2009665276 + -1998149757) ^ 287164123);
            //
            // filterToolStrip
            //
            this.filterToolStrip.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(2093694743 ^ 2093691689), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.togglePanelButton, this.userLabel, this.userComboBox, this.fromDateLabel, this.fromDatePicker, this.toDateLabel, this.toDatePicker, this.periodLabel, this.periodComboBox });
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = Protection.StringDecoder.Decode(unchecked(-(1596568642)) ^ -1596538352);
            this.filterToolStrip.Size = new System.Drawing.Size(1059, 25);
            this.filterToolStrip.TabIndex = 11;
            this.filterToolStrip.Text = Protection.StringDecoder.Decode(unchecked(-(1349518857)) ^ -1349554087);
            //
            // togglePanelButton
            //
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = (System.Drawing.Image)GalsaVia.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = Protection.StringDecoder.Decode(-712411007 ^ -712930531);
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            //
            // userLabel
            //
            this.userLabel.Name = Protection.StringDecoder.Decode(-863379378 ^ -863956096);
            this.userLabel.Size = new System.Drawing.Size(51, 22);
            this.userLabel.Text = Protection.StringDecoder.Decode(2078388615 ^ 2078884471);
            //
            // userComboBox
            //
            this.userComboBox.AccessibleName = Protection.StringDecoder.Decode(-1098578512 ^ -1097993800);
            this.userComboBox.DropDownWidth = 121;
            this.userComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.userComboBox.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-304486143 ^ -304487105), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userComboBox.HighlightMatches = false;
            this.userComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.userComboBox.Name = Protection.StringDecoder.Decode(~-1834898174 ^ 1834395363);
            this.userComboBox.Size = new System.Drawing.Size(121, 25);
            //
            // fromDateLabel
            //
            this.fromDateLabel.Name = Protection.StringDecoder.Decode(~1352715200 ^ -1353203697);
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = Protection.StringDecoder.Decode(-1098578512 ^ -1098551790);
            //
            // fromDatePicker
            //
            this.fromDatePicker.AccessibleName = Protection.StringDecoder.Decode(-1904216637 ^ -1904239605);
            this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-280787028 ^ -280786030), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDatePicker.Name = Protection.StringDecoder.Decode(882741384 ^ 1741962116 ^ 1397342388);
            this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            //
            // toDateLabel
            //
            this.toDateLabel.Name = Protection.StringDecoder.Decode(-102883049 ^ -103361211);
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = Protection.StringDecoder.Decode(-1723319605 >> 6 ^ -26916083);
            //
            // toDatePicker
            //
            this.toDatePicker.AccessibleName = Protection.StringDecoder.Decode(-1291159235 ^ 800444918 ^ -1665154793);
            this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-744938810 ^ -744935688), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDatePicker.Name = Protection.StringDecoder.Decode(unchecked(-(-450156614)) ^ 450147258);
            this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDatePicker.Size = new System.Drawing.Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            //
            // periodLabel
            //
            this.periodLabel.Name = Protection.StringDecoder.Decode(1348795338 ^ 1349259198);
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = Protection.StringDecoder.Decode(1827379120 ^ 1827404698);
            //
            // periodComboBox
            //
            this.periodComboBox.AccessibleName = Protection.StringDecoder.Decode(-1707417805 ^ -1707988059);
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.periodComboBox.Font = new System.Drawing.Font(Protection.StringDecoder.Decode(-796439750 >> 4 ^ -49776499), 9F);
            this.periodComboBox.Items.AddRange(unchecked(new object[] { Protection.StringDecoder.Decode(-(-1514057073) ^ 1514062871), Protection.StringDecoder.Decode(777911761 - -9115243 ^ 787053898), Protection.StringDecoder.Decode(1060743752 + 1275199655 ^ -1959017627), Protection.StringDecoder.Decode(-744938810 ^ -744928410), Protection.StringDecoder.Decode(2139167306 ^ 2139190270), Protection.StringDecoder.Decode(1338190274 << 6 ^ -255190712), Protection.StringDecoder.Decode(1827379120 ^ 1827405420), Protection.StringDecoder.Decode(397392513 ^ 397398897) }));
            this.periodComboBox.Name = Protection.StringDecoder.Decode(1855723183 ^ 1855250945);
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
            //
            // BackupReportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 383);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Protection.StringDecoder.Decode(1113703781 ^ 1113694359))));
            this.Name = Protection.StringDecoder.Decode(unchecked(-2124971962 - 1142108187) ^ 1028433145);
            this.Text = Protection.StringDecoder.Decode(-1383761204 ^ -1383232694);
            this.Load += new System.EventHandler(this.BackupReportForm_Load);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
