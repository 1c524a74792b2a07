/*
 * Builds an HTML report of finance records for the form's preview browser, filtered by person,
 * bank, date range and the checked operation types. FillFilters loads the person and bank lists,
 * and the later code reads them by combo index. Clicking the report button checks that at least
 * one operation is ticked, then ShowReport builds rows of cells in this order: a title, an
 * optional balance row, the column headers, one row per record and an optional total row. Each
 * record row is also added to DataExcel. cmbJob is enabled only while a bank is selected, and its
 * first item turns on the balance row.
 */
using System;
using System.Data;
using GalsaVia.Classes;
using GalsaVia.CommonForms;
using GalsaVia.Definitions;
using GalsaVia.MdiChildForms.FinanceForm;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Swap;
using WinFormEx;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Constants;
using System.Collections.Generic;
using System.Linq;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    public class FinanceReportForm : ReportForm
    {
        #region Private Fields

        /// <summary>
        /// Read with cmbFullName.SelectedIndex, so it must keep the same order as the combo it was
        /// loaded into.
        /// </summary>
        private List<Person> _persons;
        private List<Bank> _banks;

        #endregion
        #region Constructors/Destructors
        public FinanceReportForm()
        {
            InitializeComponent();
            FillCheckedList(Text, Finance.SortItems, 4, false, 1, false);
            Init(this);

            // Only these four editions set the operations group height to 117; the others keep the
            // height they inherit.
            if (Spec.Software == Softwares.Charge || Spec.Software == Softwares.Club ||
                Spec.Software == Softwares.Academy || Spec.Software == Softwares.Fitness)
            {
                groupOperations.Size = new System.Drawing.Size(groupOperations.Size.Width, 117);
            }
        }
        #endregion

        #region Overridden Methods

        private void FinanceReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 of cmbJob is the choice ShowReport tests to request and show the balance
            // from Finance.GetList.
            cmbJob.Items.AddRange(new object[] { Culture.Values[18], Culture.Values[26] });
            cmbJob.SelectedIndex = 0;
            // The checked positions of these items, not their text, are passed to Finance.GetList,
            // so their order matters. Queue, Factor and AS add nothing, which leaves the list
            // empty and makes btnReport_Click refuse every report.
            switch (Spec.Software)
            {
                case Softwares.Club:
                case Softwares.Academy:
                case Softwares.Fitness:
                    chkListOperations.Items.AddRange(new object[]
                    {
                    Culture.Values[182], Culture.Values[210], Culture.Values[225], Culture.Values[160],
                    Culture.Values[203],
                    Culture.Values[181], Culture.Values[264], Culture.Values[342], Culture.Values[302],
                    });
                    break;
                case Softwares.GameClub:
                    chkListOperations.Items.AddRange(new object[]
                    {
                    Culture.Values[238], Culture.Values[244], Culture.Values[264], Culture.Values[230],
                    Culture.Values[203],
                    Culture.Values[250], Culture.Values[98]
                    });
                    break;
                case Softwares.Charge:
                    chkListOperations.Items.AddRange(new object[]
                    {
                    Culture.Values[32], Culture.Values[243], Culture.Values[225], Culture.Values[160],
                    Culture.Values[40], Culture.Values[148], Culture.Values[311], Culture.Values[308],
                    Culture.Values[160], Culture.Values[164],
                    });
                    break;
                case Softwares.Apartment:
                    chkListOperations.Items.AddRange(new object[]
                    {
                    Culture.Values[49], Culture.Values[18], Culture.Values[182], Culture.Values[210], Culture.Values[97],
                    Culture.Values[210],
                    Culture.Values[67], Culture.Values[338]
                    });
                    break;
                case Softwares.Building:
                    chkListOperations.Items.AddRange(new object[]
                    {
                    Culture.Values[266], Culture.Values[307], Culture.Values[238], Culture.Values[61], Culture.Values[103],
                    Culture.Values[172], Culture.Values[232]
                    });
                    break;
                case Softwares.Queue:
                    break;
                case Softwares.Factor:
                    break;
                case Softwares.AS:
                    break;
            }
            // Every operation starts checked, so the first report covers all of them.
            for (var i = 0; i < chkListOperations.Items.Count; i++)
            {
                chkListOperations.SetItemChecked(i, true);
            }
        }
        /// <summary>
        /// Reloads both lists on each call, so the combos and the index lookups stay matched.
        /// </summary>
        protected override void FillFilters()
        {
            _persons = Person.GetList();
            FormHelper.FillPersonToolStripComboBox(ref cmbFullName, _persons);
            _banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox<Bank>(_banks, ref cmbBank);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Also reached when the edition added no operations to the list.
            if (chkListOperations.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show(Culture.GetString("MB_MainMenu_RdbInvoice_No_Selection"),
                    Culture.ReportInvoice,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            ShowReport();
        }
        private string GetReportCaption()
        {
            // Each part is empty when nothing is selected. For example, with no person but a bank,
            // the caption is the title text followed by " - ", the bank label and the bank name,
            // then any date parts.
            var name = cmbFullName.SelectedIndex < 0 ? "" : $" {Culture.Values[18]}: {_persons[cmbFullName.SelectedIndex].Name}";
            var bank = cmbBank.SelectedIndex < 0 ? "" : $" - {Culture.Values[368]}: {_banks[cmbBank.SelectedIndex].Name}";
            var reportCaption = $"{Culture.Values[205]}{name}{bank}";
            if (faDateFrom.Value != null)
                reportCaption += $" {Culture.Values[328]}: " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value != null)
                reportCaption += $" {Culture.Values[361]}: " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            return reportCaption;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing when BeginReport returns false.
        /// </summary>
        private void ShowReport()
        {
            if (!BeginReport())
                return;

            // Syncs cmbJob again here in case the bank selection changed without firing the event
            // handler.
            cmbJob.Enabled = cmbBank.SelectedIndex >= 0;
            var row = 0;
            var rows = new List<List<HtmlReport.TextCell>> { new List<HtmlReport.TextCell>() };
            // The title cell spans one column for each checked item in chkListItems.
            rows[row++].Add(new HtmlReport.TextCell(GetReportCaption(), HtmlReport.CellStyle.Title, chkListItems.CheckedItems.Count));

            var remain = 0d;
            // The balance is asked for only when a bank is chosen and the first cmbJob item is
            // selected.
            var showRemain = cmbJob.Enabled && cmbJob.SelectedIndex == 0;
            var filter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                PersonID = cmbFullName.SelectedIndex >= 0 ? _persons[cmbFullName.SelectedIndex].ID : (int?)null,
                BankID = cmbBank.SelectedIndex >= 0 ? _banks[cmbBank.SelectedIndex].ID : (int?)null
            };
            var finances = Finance.GetList(filter, chkListOperations.CheckedIndices, showRemain, ref remain);

            if (showRemain)
            {
                rows.Add(new List<HtmlReport.TextCell>());
                // The label spans Count - 1 columns so that, with the one value cell, the row
                // fills Count columns. The value is shown without its sign.
                rows[row].Add(new HtmlReport.TextCell(Culture.Values[121], HtmlReport.CellStyle.Header, Count - 1));
                rows[row++].Add(new HtmlReport.TextCell(Utils.ToNumberString(Math.Abs(remain), true), HtmlReport.CellStyle.Header, 1));
            }

            rows.Add(new List<HtmlReport.TextCell>());
            foreach (var header in HeadersExcel)
            {
                rows[row].Add(new HtmlReport.TextCell(header, HtmlReport.CellStyle.Header, 1));
            }

            // The running total starts from the value GetList left in remain, keeping its sign,
            // unlike the displayed balance.
            var total = remain;
            var number = 0;
            foreach (var finance in finances)
            {
                row++;
                number++;
                // Fixed order of ten values, indexed by position in chkListItems. For example, if
                // items 0, 3 and 9 are checked, the row shows the number, the operation type and
                // the price.
                var values = new[]
                {
                    number.ToString(), PersianFormatter.LocalizeDateTime(finance.RegTime), finance.Code, finance.OperationType,
                    PersianFormatter.ToPersianDate(finance.Date), finance.Brief, finance.PayType, finance.Name,
                    finance.Desc, Utils.ToNumberString(finance.Price, true)
                };
                rows.Add(new List<HtmlReport.TextCell>());
                var column = 0;
                // Filled only in the checked slots, so the number of checked items must not exceed
                // HeadersExcel.Count.
                var excelRow = new string[HeadersExcel.Count];
                for (var i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (!chkListItems.GetItemChecked(i))
                        continue;
                    rows[row].Add(new HtmlReport.TextCell(values[i], HtmlReport.CellStyle.Normal, 1));
                    // column advances only for checked items, so the Excel row packs values to the
                    // left in the same order as the HTML row.
                    excelRow[column++] = values[i];
                }
                DataExcel.Add(excelRow);
                total += finance.Price;
            }

            // Moves past the last record row so that any total row gets a new index.
            row++;
            // The total row appears only with a bank filter, with the last chkListItems column
            // (the price) checked, and when Count is above 1.
            if (filter.BankID.HasValue && chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1)
            {
                rows.Add(new List<HtmlReport.TextCell>());
                // The label spans all header columns but one, which leaves the final column for
                // the total.
                rows[row].Add(new HtmlReport.TextCell(Culture.Values[122], HtmlReport.CellStyle.Header, HeadersExcel.Count - 1));
                rows[row].Add(new HtmlReport.TextCell(Utils.ToNumberString(total, true), HtmlReport.CellStyle.Header, 1));
            }

            webBrowser1.DocumentText = HtmlReport.Generate(rows, Paper, 1);
        }

        /// <summary>
        /// Keeps cmbJob usable only while a bank is selected, matching the check in ShowReport.
        /// </summary>
        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbJob.Enabled = cmbBank.SelectedIndex >= 0;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null, so it is disposed with the null-conditional call.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinanceReportForm));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            lblFullName = new System.Windows.Forms.ToolStripLabel();
            cmbFullName = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            lblBank = new System.Windows.Forms.ToolStripLabel();
            cmbBank = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            cmbJob = new System.Windows.Forms.ToolStripComboBox();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupOperations.SuspendLayout();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            splitContainer1.Size = new System.Drawing.Size(896, 402);
            splitContainer1.SplitterWidth = 6;
            // 
            // groupOperations
            // 
            groupOperations.Margin = new System.Windows.Forms.Padding(2);
            groupOperations.Padding = new System.Windows.Forms.Padding(2);
            groupOperations.Visible = true;
            // 
            // chkListOperations
            // 
            chkListOperations.Location = new System.Drawing.Point(2, 16);
            chkListOperations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chkListOperations.Size = new System.Drawing.Size(216, 68);
            // 
            // chkListItems
            // 
            chkListItems.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            chkListItems.Size = new System.Drawing.Size(220, 116);
            // 
            // panel1
            // 
            panel1.Controls.Add(toolStrip1);
            panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel1.Size = new System.Drawing.Size(670, 25);
            // 
            // toolStrip1
            // 
            toolStrip1.CanOverflow = false;
            toolStrip1.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            lblFullName,
            cmbFullName,
            lblBank,
            cmbBank,
            cmbJob});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            toolStrip1.Size = new System.Drawing.Size(670, 25);
            toolStrip1.TabIndex = 0;
            // 
            // lblFullName
            // 
            lblFullName.Name = "lblFullName";
            lblFullName.Size = new System.Drawing.Size(63, 22);
            lblFullName.Text = "toolStripLabel1";
            // 
            // cmbFullName
            // 
            cmbFullName.Font = new System.Drawing.Font("B Sahel", 9F);
            cmbFullName.Name = "cmbFullName";
            cmbFullName.Size = new System.Drawing.Size(170, 22);
            // 
            // lblBank
            // 
            lblBank.Name = "lblBank";
            lblBank.Size = new System.Drawing.Size(64, 22);
            lblBank.Text = "toolStripLabel2";
            // 
            // cmbBank
            // 
            cmbBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbBank.Font = new System.Drawing.Font("B Homa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbBank.HighlightMatches = false;
            cmbBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            cmbBank.Name = "cmbBank";
            cmbBank.Size = new System.Drawing.Size(170, 25);
            cmbBank.SelectedIndexChanged += new System.EventHandler(cmbBank_SelectedIndexChanged);
            // 
            // cmbJob
            // 
            cmbJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbJob.Enabled = false;
            cmbJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbJob.Font = new System.Drawing.Font("B Koodak", 9F);
            cmbJob.Name = "cmbJob";
            cmbJob.Size = new System.Drawing.Size(150, 25);
            // 
            // FinanceReportForm
            // 
            ActivateEnable = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(896, 402);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "FinanceReportForm";
            Text = "گزارش پرداخت ها و رسیدها";
            Load += new System.EventHandler(FinanceReportForm_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            groupOperations.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripLabel lblFullName;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cmbFullName;
        private System.Windows.Forms.ToolStripLabel lblBank;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBank;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox cmbJob;
    }
}
