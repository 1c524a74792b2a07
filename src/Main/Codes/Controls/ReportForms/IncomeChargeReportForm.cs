/*
 * Builds a payments-received report in three modes (detail rows, totals per income type, totals
 * per bank), chosen in the report-type combo, and renders it as HTML in the inherited web browser.
 * Selecting a mode enables the matching filter combos and reloads the column checklist through the
 * base FillCheckedList. On the report button, the matching method builds a SearchFilter from the
 * combos and date pickers and fetches rows. It keeps only the checked columns of each row and
 * fills DataExcel. It then passes a header, the columns, the rows and an optional total footer to
 * HtmlReport.CreateReport. The filter lists are loaded in FillFilters and indexed by combo
 * position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Extentions;
using ValdaLor.Forms;
using AlvafenLibrary.Enums;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    public class IncomeChargeReportForm : ReportForm
    {
        /// <summary>
        /// Holds the income types in the order they were put into cboIncomeType; its SelectedIndex
        /// is used directly as an index into this list.
        /// </summary>
        List<IncomeTypeCharge> _incomeTypeList;
        /// <summary>
        /// Holds the banks in the order they were put into cboBank; its SelectedIndex is used
        /// directly as an index into this list.
        /// </summary>
        List<Bank> _bankList;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblIncomeType;
        private EasyCompletionToolStripComboBox cboIncomeType;
        private ToolStripLabel lblBank;
        private EasyCompletionToolStripComboBox cboBank;
        private ToolStripLabel lblReportType;
        /// <summary>
        /// Selects the report mode: 0 detail, 1 income-type totals, any other index bank totals.
        /// </summary>
        private ToolStripComboBox cboConditions2;
        private ToolStripLabel lblCondition;
        /// <summary>
        /// Received-status filter whose item order (all, received, not received) is what the code
        /// maps to IsReceived null, true and false.
        /// </summary>
        private ToolStripComboBox cboCondition;

        /// <summary>
        /// InitializeComponent runs first so that the controls exist before the base Init is given
        /// this form.
        /// </summary>
        public IncomeChargeReportForm()
        {
            InitializeComponent();
            Init(this);
        }

        private void IncomeChargeReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the "all" entry, so by default no received-status filter is applied.
            this.cboCondition.SelectedIndex = 0;
            this.cboConditions2.Items.AddRange(new object[]
            {
                "جزئیات وصولی", 
                "مجموع انواع وصولی ها",
                "مجموع بانک ها"
            });
            // Moving the index from -1 to 0 raises SelectedIndexChanged, which sets up the detail
            // mode's filters and columns before the first report.
            this.cboConditions2.SelectedIndex = 0;
        }

        /// <summary>
        /// The combos are filled from these same lists, and later code reads the lists by the
        /// combo's SelectedIndex, so both must keep the same order.
        /// </summary>
        protected override void FillFilters()
        {
            this._incomeTypeList = IncomeTypeCharge.GetList();
            FormHelper.FillCompletionToolStripComboBox(_incomeTypeList, ref this.cboIncomeType);
            this._bankList = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(_bankList, ref this.cboBank);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Any index other than 0 or 1, including -1, falls through to the bank-totals report.
            switch (cboConditions2.SelectedIndex)
            {
                case 0: this.btnReportShow(); break;
                case 1: this.btnReportIncomeSumShow(); break;
                default: this.btnReportBankSumShow(); break;
            }
        }

        private void cboConditions2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each mode enables only the filters its query reads: the bank totals ignore income
            // type and received status, and the income-type totals ignore the bank. Two-level
            // sorting is turned on only for the detail view.
            switch (cboConditions2.SelectedIndex)
            {
                case 0:
                    this.cboIncomeType.Enabled = this.cboCondition.Enabled = this.cboBank.Enabled = true;
                    this.TwoLevelSorting = true;
                    this.FillCheckedList("جزئیات وصولی", IncomeCharge.SortItems, 3, false, 1, false);
                    break;
                case 1:
                    this.cboIncomeType.Enabled = this.cboCondition.Enabled = true;
                    this.cboBank.Enabled = false;
                    this.TwoLevelSorting = false;
                    this.FillCheckedList("مجموع انواع وصولی ها", IncomeCharge.SortItemsTypeSum, 0, true, 1, true);
                    break;
                default:
                    this.cboIncomeType.Enabled = this.cboCondition.Enabled = false;
                    this.cboBank.Enabled = true;
                    this.TwoLevelSorting = false;
                    this.FillCheckedList("مجموع بانک ها", IncomeCharge.SortItemsBankSum, 0, true, 1, true);
                    break;
            }
        }

        /// <summary>
        /// Builds the detail report title by appending only the filters that are set. With no
        /// combos chosen and only a start date, the title is the base label followed by the start
        /// date in Persian digits.
        /// </summary>
        string GetExcelHeader()
        {
            string incomet = "";
            if (this.cboIncomeType.SelectedIndex > -1)
            {
                incomet = "، نوع درآمد: " + _incomeTypeList[this.cboIncomeType.SelectedIndex].Name;
            }
            string bnak = "";
            if (this.cboBank.SelectedIndex > -1)
            {
                bnak += "، نوع بانک: " + _bankList[this.cboBank.SelectedIndex].Name;
            }
            string filter = "";
            // Index 0 is "all", so the status goes into the title only for a real filter.
            if (this.cboCondition.SelectedIndex > 0)
            {
                filter = "، فیلتر دریافت شده: " + this.cboCondition.SelectedItem?.ToString();
            }
            string header = "درآمدهای دریافتی: " + filter + incomet + bnak;
            if (faDateFrom.Value.HasValue)
            {
                header += "، از تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }
            if (faDateTo.Value.HasValue)
            {
                header += "، تا تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }
            return header;
        }

        /// <summary>
        /// The detail report sends all four filters to IncomeCharge.GetList and writes one row per
        /// charge.
        /// </summary>
        void btnReportShow()
        {
            if (!BeginReport())
            {
                return;
            }
            var Footers = new[] { "جمع کل وصولی ها:", "" };
            double totalPrice = 0;
            // A cboCondition index of 0 gives null (no filter), 1 gives true and 2 gives false. An
            // unselected income type or bank gives a null ID.
            SearchFilter filter = new SearchFilter()
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = this.Asc1,
                Sort2 = this.SelectedSort2.DBName,
                SortAsc2 = this.Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                IsReceived = this.cboCondition.SelectedIndex == 0 ? null : (bool?)(this.cboCondition.SelectedIndex == 1),
                IncomeTypeID = this.cboIncomeType.SelectedIndex >= 0 ? (int?)this._incomeTypeList[this.cboIncomeType.SelectedIndex].ID : null,
                BankID = this.cboBank.SelectedIndex >= 0 ? (int?)this._bankList[this.cboBank.SelectedIndex].ID : null,
            };
            List<IncomeCharge> rows = IncomeCharge.GetList(filter);
            int i = 0;
            foreach (var r in rows)
            {
                i++;
                // One entry per chkListItems entry, in the same order, because the loop below
                // picks entries by checklist index; the price must stay last for the footer check.
                string[] item = new[]
                      {
                         i.ToString(),
                         PersianFormatter.LocalizeDateTime(r.RegTime),
                         r.ID.ToString(),
                         r.IncomeTypeInfo.Name,
                         PersianFormatter.ToPersianDate(r.Date),
                         r.ConsiderInCharge?"بلی" : "خیر",
                         r.IsReceived?"بلی":"",
                         !r.ReceivedDate.HasValue ? "" : PersianFormatter.ToPersianDate(r.ReceivedDate.Value),
                         Utils.GetPayText(r.Type),
                         r.BankInfo.Name,
                         r.Desc,
                         Utils.ToNumberString(r.Price, true)
                     };
                // Compacts the checked columns to the left of a row sized to HeadersExcel. For
                // example, with columns 0, 1 and 11 checked, the row is the row number, the
                // registration time and the price.
                int n = 0;
                string[] row = new string[this.HeadersExcel.Count];
                for (int j = 0; j < this.chkListItems.Items.Count; j++)
                {
                    if (this.chkListItems.GetItemChecked(j))
                    {
                        row[n] = item[j];
                        n++;
                    }
                }
                this.DataExcel.Add(row);
                // The total adds every price, whether or not the price column is shown.
                totalPrice += r.Price;
            }
            // The total footer is shown only when the last (price) column is checked, the base
            // Count is above 1 and more than one row was returned. Otherwise null is passed, so no
            // footer is shown.
            if (this.chkListItems.GetItemChecked(this.chkListItems.Items.Count - 1) && this.Count > 1 && i > 1)
            {
                Footers[1] = Utils.ToNumberString(totalPrice, true);
            }
            else
            {
                Footers = null;
            }
            this.webBrowser1.DocumentText = HtmlReport.CreateReport(this.GetExcelHeader(), this.HeadersExcel, this.DataExcel, Footers, this.A4);
        }

        /// <summary>
        /// Unlike the detail title, the income-type label is always appended, with an empty name
        /// when no type is selected.
        /// </summary>
        string GetExcelHeaderIncomeSumShow()
        {
            string incomet = "";
            if (this.cboIncomeType.SelectedIndex > -1)
            {
                incomet = _incomeTypeList[this.cboIncomeType.SelectedIndex].Name;
            }
            string filter = "مجموع انواع وصولی ها";
            if (this.cboCondition.SelectedIndex > 0)
            {
                filter += "، " + "فیلتر دریافت شده: " + this.cboCondition.SelectedItem?.ToString();
            }
            filter += "، نوع درآمد: " + incomet;
            if (faDateFrom.Value.HasValue)
            {
                filter += "، از تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }
            if (faDateTo.Value.HasValue)
            {
                filter += "، تا تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }
            return filter;
        }

        /// <summary>
        /// Totals per income type: BankID is left out of the filter, matching the disabled bank
        /// combo in this mode.
        /// </summary>
        void btnReportIncomeSumShow()
        {
            if (!BeginReport())
            {
                return;
            }
            var Footers = new[] { "جمع کل وصولی ها:", "" };
            double totalPrice = 0;
            SearchFilter filter = new SearchFilter()
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = this.Asc1,
                Sort2 = this.SelectedSort2.DBName,
                SortAsc2 = this.Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                IsReceived = this.cboCondition.SelectedIndex == 0 ? null : (bool?)(this.cboCondition.SelectedIndex == 1),
                IncomeTypeID = this.cboIncomeType.SelectedIndex >= 0 ? (int?)this._incomeTypeList[this.cboIncomeType.SelectedIndex].ID : null,
            };
            // Each returned IncomeTypeCharge carries a type name and its summed price, which fill
            // the three columns below.
            List<IncomeTypeCharge> rows = IncomeTypeCharge.GetSumList(filter);
            int i = 0;
            foreach (var r in rows)
            {
                i++;
                string[] item = new[]
                      {
                         i.ToString(),
                         r.Name,
                         Utils.ToNumberString(r.SumPrice, true)
                     };
                int n = 0;
                string[] row = new string[this.HeadersExcel.Count];
                for (int j = 0; j < this.chkListItems.Items.Count; j++)
                {
                    if (this.chkListItems.GetItemChecked(j))
                    {
                        row[n] = item[j];
                        n++;
                    }
                }
                this.DataExcel.Add(row);
                totalPrice += r.SumPrice;
            }
            // The footer depends only on having more than one total row, not on which columns are
            // checked.
            if (i > 1)
            {
                Footers[1] = Utils.ToNumberString(totalPrice, true);
            }
            else
            {
                Footers = null;
            }
            this.webBrowser1.DocumentText = HtmlReport.CreateReport(this.GetExcelHeaderIncomeSumShow(), this.HeadersExcel, this.DataExcel, Footers, this.A4);
        }

        /// <summary>
        /// This title has no received-status part because that filter is neither used nor enabled
        /// in bank mode.
        /// </summary>
        string GetExcelHeaderBankSumShow()
        {
            string bnak = "";
            if (this.cboBank.SelectedIndex > -1)
            {
                bnak = "، نوع بانک: " + _bankList[this.cboBank.SelectedIndex].Name;
            }
            string filter = "مجموع بانک ها";
            filter += bnak;
            if (faDateFrom.Value.HasValue)
            {
                filter += "، از تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }
            if (faDateTo.Value.HasValue)
            {
                filter += "، تا تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }
            return filter;
        }

        /// <summary>
        /// Totals per bank: only the dates, the sort settings and the bank are put into the filter.
        /// </summary>
        void btnReportBankSumShow()
        {
            if (!BeginReport())
            {
                return;
            }
            // Replaces the headers with three fixed columns after BeginReport. Each row therefore
            // has three slots, and any slot left over when fewer columns are checked stays null.
            this.HeadersExcel = new List<string>() { "ردیف", "نام بانک", "مبلغ (" + CurrencyLabel.Currency + ")" };
            var Footers = new[] { "جمع کل وصولی ها:", "" };
            double totalPrice = 0;
            SearchFilter filter = new SearchFilter()
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = this.Asc1,
                Sort2 = this.SelectedSort2.DBName,
                SortAsc2 = this.Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                BankID = this.cboBank.SelectedIndex >= 0 ? (int?)this._bankList[this.cboBank.SelectedIndex].ID : null,
            };
            // Each returned Bank carries a bank name and its summed income, which fill the three
            // columns below.
            List<Bank> rows = Bank.GetIncomeSumList(filter);
            int i = 0;
            foreach (var r in rows)
            {
                i++;
                string[] item = new[]
                      {
                         i.ToString(),
                         r.Name,
                         Utils.ToNumberString(r.SumPrice, true)
                     };
                int n = 0;
                string[] row = new string[this.HeadersExcel.Count];
                for (int j = 0; j < this.chkListItems.Items.Count; j++)
                {
                    if (this.chkListItems.GetItemChecked(j))
                    {
                        row[n] = item[j];
                        n++;
                    }
                }
                this.DataExcel.Add(row);
                totalPrice += r.SumPrice;
            }
            if (i > 1)
            {
                Footers[1] = Utils.ToNumberString(totalPrice, true);
            }
            else
            {
                Footers = null;
            }
            this.webBrowser1.DocumentText = HtmlReport.CreateReport(this.GetExcelHeaderBankSumShow(), this.HeadersExcel, this.DataExcel, Footers, this.A4);
        }

        /// <summary>
        /// Releases the designer component container before the base form's own cleanup.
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
        /// Designer layout: it wires the load and report-type handlers and fills cboCondition with
        /// the three status entries whose order drives the IsReceived mapping.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IncomeChargeReportForm));
            this.toolStrip1 = new ToolStrip();
            this.lblReportType = new ToolStripLabel();
            this.cboConditions2 = new ToolStripComboBox();
            this.lblIncomeType = new ToolStripLabel();
            this.cboIncomeType = new EasyCompletionToolStripComboBox();
            this.lblCondition = new ToolStripLabel();
            this.cboCondition = new ToolStripComboBox();
            this.lblBank = new ToolStripLabel();
            this.cboBank = new EasyCompletionToolStripComboBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new Size(896, 402);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Size = new Size(214, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Size = new Size(220, 164);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(672, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.lblReportType,
            this.cboConditions2,
            this.lblIncomeType,
            this.cboIncomeType,
            this.lblCondition,
            this.cboCondition,
            this.lblBank,
            this.cboBank});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new Size(672, 26);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new Size(63, 23);
            this.lblReportType.Text = "نوع گزارش:";
            // 
            // cboConditions2
            // 
            this.cboConditions2.DropDownHeight = 120;
            this.cboConditions2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboConditions2.FlatStyle = FlatStyle.Standard;
            this.cboConditions2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboConditions2.IntegralHeight = false;
            this.cboConditions2.Name = "cboConditions2";
            this.cboConditions2.Size = new Size(150, 26);
            this.cboConditions2.SelectedIndexChanged += new EventHandler(this.cboConditions2_SelectedIndexChanged);
            // 
            // lblIncomeType
            // 
            this.lblIncomeType.Font = new Font("Tahoma", 9F);
            this.lblIncomeType.Name = "lblIncomeType";
            this.lblIncomeType.Size = new Size(56, 23);
            this.lblIncomeType.Text = "نوع درآمد:";
            // 
            // cboIncomeType
            // 
            this.cboIncomeType.FlatStyle = FlatStyle.Standard;
            this.cboIncomeType.Font = new Font("Tahoma", 9F);
            this.cboIncomeType.HighlightMatches = false;
            this.cboIncomeType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboIncomeType.Name = "cboIncomeType";
            this.cboIncomeType.Size = new Size(170, 26);
            // 
            // lblCondition
            // 
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new Size(83, 23);
            this.lblCondition.Text = "وضعیت دریافت:";
            // 
            // cboCondition
            // 
            this.cboCondition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCondition.FlatStyle = FlatStyle.Standard;
            this.cboCondition.Font = new Font("Tahoma", 9F);
            this.cboCondition.Items.AddRange(new object[] {
            "همه",
            "دریافت شده",
            "دریافت نشده"});
            this.cboCondition.Name = "cboCondition";
            this.cboCondition.Size = new Size(150, 22);
            // 
            // lblBank
            // 
            this.lblBank.Font = new Font("Tahoma", 9F);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new Size(64, 14);
            this.lblBank.Text = "بانک:";
            // 
            // cboBank
            // 
            this.cboBank.FlatStyle = FlatStyle.Standard;
            this.cboBank.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBank.HighlightMatches = false;
            this.cboBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new Size(170, 22);
            // 
            // IncomeChargeReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(896, 402);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IncomeChargeReportForm";
            this.Text = "گزارش وصولی ها";
            this.Load += new EventHandler(this.IncomeChargeReportForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
