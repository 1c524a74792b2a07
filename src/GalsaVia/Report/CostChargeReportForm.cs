/*
 * A Windows Forms report screen that lists cost charges in three layouts: one row per charge,
 * totals per cost type, and totals per receiving bank. The report-type combo chooses the layout,
 * and its change handler enables the filter combos that layout uses and loads its column list into
 * chkListItems. On the report button, btnReport_Click dispatches by the same combo index to View,
 * ViewSum or ViewBankSum. Each builds a SearchFilter from the toolbar combos and the date range,
 * fetches rows, copies only the checked columns into DataExcel, and renders HTML into webBrowser1
 * under a title from its matching GetTitle method. Filter selections are turned into IDs by
 * indexing the CostTypeCharges and Banks lists that FillFilters loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Dates;
using ValdaLor.Forms;
using ValdaLor.Helpers;
using ValdaLor.Reporting;
using ValdaLor.TableModels;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    /// <summary>
    /// گزارش هزینه های واریزی
    /// </summary>
    public class CostChargeReportForm : ReportForm
    {
        /// <summary>
        /// Kept alongside the combos so a combo SelectedIndex can be turned back into the chosen
        /// item's ID and Name; filled in FillFilters.
        /// </summary>
        List<CostTypeCharge> CostTypeCharges;
        List<Bank> Banks;

        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblCostChargeType;
        private EasyCompletionToolStripComboBox cmbCostChargeType;
        private ToolStripLabel lblOperatorBank;
        private EasyCompletionToolStripComboBox cmbOperatorBank;
        private ToolStripLabel lblReportType;
        private ToolStripComboBox cmbReportType;
        private ToolStripLabel lblIsPaid;
        private ToolStripComboBox cmbIsPaid;

        public CostChargeReportForm()
        {
            // Controls are created before Init(this), so the toolbar combos already exist when the
            // form is passed on.
            InitializeComponent();

            Init(this);
        }

        private void CostChargeReportForm_Load(object sender, EventArgs e)
        {
            // Setting this index also raises cmbReportType_SelectedIndexChanged, because cmbIsPaid
            // is wired to that handler; cmbReportType has no items yet (index -1), so no case
            // matches and nothing changes.
            cmbIsPaid.SelectedIndex = 0;
            cmbReportType.Items.AddRange(new object[]
            {
                "مشخصات عملیات",
                "مشخصات واریزی تجمیعی",
                "هزینه به تفکیک بانک دریافت کننده",
            });
            // Selecting index 0 after the items are added raises SelectedIndexChanged, which sets
            // up the per-charge layout's filters and columns before the first report.
            cmbReportType.SelectedIndex = 0;
        }

        /// <summary>
        /// پر کردن فیلترها
        /// </summary>
        protected override void FillFilters()
        {
            // Lookups such as CostTypeCharges[cmbCostChargeType.SelectedIndex] elsewhere rely on
            // the combo holding items in this list's order.
            CostTypeCharges = CostTypeCharge.GetList();
            FormHelper.FillCompletionToolStripComboBox(CostTypeCharges, ref cmbCostChargeType);

            Banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(Banks, ref cmbOperatorBank);
        }

        /// <summary>
        /// کلیک کردن دکمه نمایش گزارش
        /// </summary>
        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Index 0 runs the per-charge report, 1 the per-type totals; any other index,
            // including -1, falls to the per-bank totals.
            switch (cmbReportType.SelectedIndex)
            {
                case 0:
                    View();
                    break;
                case 1:
                    ViewSum();
                    break;
                default:
                    ViewBankSum();
                    break;
            }
        }

        /// <summary>
        /// تغییر انتخاب گزینه نوع گزارش
        /// </summary>
        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for report-type changes and also for paid-state changes. Each layout enables
            // only the filters its view method reads: the per-type view ignores the bank, and the
            // per-bank view ignores cost type and paid state.
            switch (cmbReportType.SelectedIndex)
            {
                case 0:
                    cmbCostChargeType.Enabled = true;
                    cmbIsPaid.Enabled = true;
                    cmbOperatorBank.Enabled = true;

                    TwoLevelSorting = true;

                    FillCheckedList("ردیف|N|40|c,شماره|N|70|c,ثبت|T|150|c,کد|N|70|c,نوع هزینه|S|140|,تاریخ|T|100|c,لحاظ در شارژ|S|100|,پرداخت شده|CH|70|,تاریخ پرداخت|T|100|c,نوع|S|180,بانک|S|,شرح|S|,هزینه|N|100|e", CostCharge.SortItems, 3, false, 1, false);
                    break;
                case 1:
                    cmbCostChargeType.Enabled = true;
                    cmbIsPaid.Enabled = true;
                    cmbOperatorBank.Enabled = false;

                    TwoLevelSorting = false;

                    // Entries are comma-separated and pipe-delimited; entry i here feeds
                    // allValues[i] in ViewSum (row number, type name, summed price).
                    FillCheckedList("ردیف|N|40|c,نوع|S|,مجموع هزینه|N|150|e", CostCharge.SortItemsTypeSum, 0, true, 1, true);
                    break;
                case 2:
                    cmbCostChargeType.Enabled = false;
                    cmbIsPaid.Enabled = false;
                    cmbOperatorBank.Enabled = true;

                    TwoLevelSorting = false;

                    // Same three-column shape as the per-type layout, with entry i feeding
                    // allValues[i] in ViewBankSum.
                    FillCheckedList("ردیف|N|40|c,بانک|S|,مجموع هزینه|N|150|e", CostCharge.SortItemsBankSum, 0, true, 1, true);
                    break;
            }
        }

        /// <summary>
        /// گرفتن عنوان تاریخ بازه از، تا
        /// </summary>
        private string GetTitleDate()
        {
            // An unselected combo (index -1) contributes nothing to the title.
            var titleDate = "";
            if (cmbCostChargeType.SelectedIndex > -1)
            {
                titleDate = " - نوع هزینه= " + CostTypeCharges[cmbCostChargeType.SelectedIndex].Name;
            }

            var strOperatorBank = "";
            if (cmbOperatorBank.SelectedIndex > -1)
            {
                strOperatorBank += " - بانک دریافت کننده= " + Banks[cmbOperatorBank.SelectedIndex].Name;
            }

            // The paid-state prefix is always present. A selected state is appended only for index
            // 1 or 2; at index 0, the first item in cmbIsPaid, the prefix stands alone.
            var strIsPaid = "پرداخت شده= ";
            if (cmbIsPaid.SelectedIndex > 0)
            {
                strIsPaid += " - " + cmbIsPaid.SelectedItem?.ToString();
            }

            var title = strIsPaid + titleDate + strOperatorBank;

            // Each bound that is set is appended as a Persian date with localized digits,
            // separated only by a space, "from" before "to".
            if (faDateFrom.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }

            if (faDateTo.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }

            return title;
        }

        /// <summary>
        /// نمایش گزارش
        /// </summary>
        private void View()
        {
            // When BeginReport returns false, no query is run and the browser content is left as
            // it was.
            if (!BeginReport())
            {
                return;
            }

            // Two cells: a label and the grand total. The array is replaced by null when no total
            // row should be shown.
            var rowTotal = new string[] { "جمع", "" };
            var sum = 0.0;

            // IsPaid maps cmbIsPaid index 0 to null, so paid state is not filtered, index 1 to
            // true and index 2 to false. Cost type and bank become null when nothing is selected
            // (index -1).
            var search = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                IsPaid = (cmbIsPaid.SelectedIndex == 0 ? (bool?)null : (cmbIsPaid.SelectedIndex == 1 ? true : false)),
                CostTypeID = (cmbCostChargeType.SelectedIndex < 0 ? (int?)null : CostTypeCharges[cmbCostChargeType.SelectedIndex].ID),
                BankID = (cmbOperatorBank.SelectedIndex < 0 ? (int?)null : Banks[cmbOperatorBank.SelectedIndex].ID)
            };


            var costCharges = CostCharge.GetList(search);

            var counter = 0;
            foreach (var item in costCharges)
            {
                counter++;

                var allValues = new string[]
                {
                    counter.ToString(),
                    PersianFormatter.LocalizeDateTime(item.RegTime),
                    item.ID.ToString(),
                    item.CostTypeInfo.Name,
                    PersianFormatter.ToPersianDate(item.Date),
                    ((item.ConsiderInCharge) ? "نعم" : "لا"),
                    ((item.IsPaid) ? "پرداخت شده" : ""),
                    ((item.PayDate == null) ? "" : PersianFormatter.ToPersianDate(item.PayDate.Value)),
                    Utils.GetPayText(item.Type),
                    item.BankInfo.Name,
                    item.Desc,
                    Utils.ToNumberString(item.Price, true)
                };

                // counter2 packs the checked values to the left. For example, if only items 0 and
                // 3 are checked, arr becomes {allValues[0], allValues[3]}.
                var counter2 = 0;

                // arr is sized by HeadersExcel, so the number of checked items must not exceed
                // that count, or the write at arr[counter2] goes out of range.
                var arr = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        arr[counter2] = allValues[i];
                        counter2++;
                    }
                }
                DataExcel.Add(arr);

                // Prices are summed whether or not the price column is shown.
                sum += item.Price;
            }
            // A total row is added only when the last column (price) is checked, the base Count is
            // above 1, and more than one charge was listed. A single row would just repeat its own
            // price.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && counter > 1)
            {
                rowTotal[1] = Utils.ToNumberString(sum, true);
            }
            else
            {
                rowTotal = null;
            }
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetTitleDate(), HeadersExcel, DataExcel, rowTotal, A4);
        }
        /// <summary>
        /// گرفتن عنوان مجموع هزینه در نوع
        /// </summary>
        private string GetTitleTypeSum()
        {
            var type = "";
            if (cmbCostChargeType.SelectedIndex > -1)
            {
                type = " - نوع هزینه= " + CostTypeCharges[cmbCostChargeType.SelectedIndex].Name;
            }

            var strIsPaid = "پرداخت شده= ";
            if (cmbIsPaid.SelectedIndex > 0)
            {
                strIsPaid += " - " + cmbIsPaid.SelectedItem?.ToString();
            }

            var title = strIsPaid + " " + type;

            if (faDateFrom.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }

            if (faDateTo.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }

            return title;
        }

        /// <summary>
        /// نمایش مجموع بر اساس نوع
        /// </summary>
        private void ViewSum()
        {
            if (!BeginReport())
            {
                return;
            }

            var rowTotal = new string[] { "جمع", "" };
            var sum = 0.0;

            // No BankID is set, matching the disabled bank combo in this layout.
            var search = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                IsPaid = (cmbIsPaid.SelectedIndex == 0 ? (bool?)null : (cmbIsPaid.SelectedIndex == 1 ? true : false)),
                CostTypeID = (cmbCostChargeType.SelectedIndex < 0 ? (int?)null : CostTypeCharges[cmbCostChargeType.SelectedIndex].ID)
            };

            // Each returned item carries a type name and its SumPrice, giving one row per type.
            var costCharges = CostTypeCharge.GetSumList(search);

            var counter = 0;
            foreach (var item in costCharges)
            {
                counter++;

                var allValues = new string[]
                {
                    counter.ToString(),
                    item.Name,
                    Utils.ToNumberString(item.SumPrice, true)
                };

                var counter2 = 0;
                var arr = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        arr[counter2] = allValues[i];
                        counter2++;
                    }
                }
                DataExcel.Add(arr);

                sum += item.SumPrice;
            }
            // Unlike View, the total depends only on having more than one row, not on which
            // columns are checked.
            if (counter > 1)
            {
                rowTotal[1] = Utils.ToNumberString(sum, true);
            }
            else
            {
                rowTotal = null;
            }

            webBrowser1.DocumentText = HtmlReport.CreateReport(GetTitleTypeSum(), HeadersExcel, DataExcel, rowTotal, A4);
        }

        /// <summary>
        /// گرفتن عنوان بانک
        /// </summary>
        private string GetTitleBank()
        {
            var titleBank = "";
            if (cmbOperatorBank.SelectedIndex > -1)
            {
                titleBank = " - بانک دریافت کننده= " + Banks[cmbOperatorBank.SelectedIndex].Name;
            }

            // Begins with a fixed phrase rather than paid-state and cost-type parts, because this
            // layout filters by neither.
            var title = "با در نظر گرفتن تمام حالت های پرداخت شده و نوع هزینه ها " + titleBank;

            if (faDateFrom.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }

            if (faDateTo.Value != null)
            {
                title += " " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }

            return title;
        }

        /// <summary>
        /// نمایش مجموع هزینه به تفکیک بانک دریافت کننده
        /// </summary>
        private void ViewBankSum()
        {
            if (!BeginReport())
            {
                return;
            }

            // This view rebuilds HeadersExcel itself so the sum header carries
            // CurrencyLabel.Currency. The loop stops at the shorter of the checked list and these
            // three headers.
            var allHeaders = new List<string>
            {
                "ردیف",
                "بانک",
                "مجموع هزینه (" + CurrencyLabel.Currency + ")"
            };
            HeadersExcel = new List<string>();
            for (int i = 0; i < chkListItems.Items.Count && i < allHeaders.Count; i++)
            {
                if (chkListItems.GetItemChecked(i))
                {
                    HeadersExcel.Add(allHeaders[i]);
                }
            }

            var rowTotal = new string[] { "جمع", "" };
            var sum = 0.0;

            // Only the dates and the bank narrow the query. IsPaid and CostTypeID stay unset,
            // matching the combos disabled for this layout.
            var search = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                BankID = (cmbOperatorBank.SelectedIndex < 0 ? (int?)null : Banks[cmbOperatorBank.SelectedIndex].ID)
            };


            var bankSums = Bank.GetCostSumList(search);

            var counter = 0;
            foreach (var item in bankSums)
            {
                counter++;

                var allValues = new string[]
                {
                    counter.ToString(),
                    item.Name,
                    Utils.ToNumberString(item.SumPrice, true)
                };

                var counter2 = 0;
                var arr = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        arr[counter2] = allValues[i];
                        counter2++;
                    }
                }
                DataExcel.Add(arr);

                sum += item.SumPrice;
            }
            // As in ViewSum, a total row appears only when more than one bank row was produced.
            if (counter > 1)
            {
                rowTotal[1] = Utils.ToNumberString(sum, true);
            }
            else
            {
                rowTotal = null;
            }
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetTitleBank(), HeadersExcel, DataExcel, rowTotal, A4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar inside the inherited panel1, fills the paid-state choices, and wires
        /// Load plus two SelectedIndexChanged events. The events come from cmbReportType and
        /// cmbIsPaid, and both go to the same layout handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CostChargeReportForm));
            this.toolStrip1 = new ToolStrip();
            this.lblReportType = new ToolStripLabel();
            this.cmbReportType = new ToolStripComboBox();
            this.lblCostChargeType = new ToolStripLabel();
            this.cmbCostChargeType = new EasyCompletionToolStripComboBox();
            this.lblIsPaid = new ToolStripLabel();
            this.cmbIsPaid = new ToolStripComboBox();
            this.lblOperatorBank = new ToolStripLabel();
            this.cmbOperatorBank = new EasyCompletionToolStripComboBox();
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
            this.chkListItems.Size = new Size(220, 116);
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
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.lblReportType,
                this.cmbReportType,
                this.lblCostChargeType,
                this.cmbCostChargeType,
                this.lblIsPaid,
                this.cmbIsPaid,
                this.lblOperatorBank,
                this.cmbOperatorBank
            });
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
            this.lblReportType.Text = "نوع گزارش";
            // 
            // cmbReportType
            // 
            this.cmbReportType.DropDownHeight = 120;
            this.cmbReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReportType.FlatStyle = FlatStyle.Standard;
            this.cmbReportType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbReportType.IntegralHeight = false;
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new Size(150, 26);
            this.cmbReportType.SelectedIndexChanged += new EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // lblCostChargeType
            // 
            this.lblCostChargeType.Font = new Font("Tahoma", 9F);
            this.lblCostChargeType.Name = "lblCostChargeType";
            this.lblCostChargeType.Size = new Size(57, 23);
            this.lblCostChargeType.Text = "نوع هزینه";
            // 
            // cmbCostChargeType
            // 
            this.cmbCostChargeType.FlatStyle = FlatStyle.Standard;
            this.cmbCostChargeType.Font = new Font("Tahoma", 9F);
            this.cmbCostChargeType.HighlightMatches = false;
            this.cmbCostChargeType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbCostChargeType.Name = "cmbCostChargeType";
            this.cmbCostChargeType.Size = new Size(170, 26);
            // 
            // lblIsPaid
            // 
            this.lblIsPaid.Name = "lblIsPaid";
            this.lblIsPaid.Size = new Size(86, 23);
            this.lblIsPaid.Text = "وضعیت پرداخت";
            // 
            // cmbIsPaid
            // 
            this.cmbIsPaid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIsPaid.FlatStyle = FlatStyle.Standard;
            this.cmbIsPaid.Font = new Font("Tahoma", 9F);
            this.cmbIsPaid.Items.AddRange(new object[]
            {
                "همه",
                "پرداخت شده",
                "پرداخت نشده"
            });
            this.cmbIsPaid.Name = "cmbIsPaid";
            this.cmbIsPaid.Size = new Size(150, 22);
            this.cmbIsPaid.SelectedIndexChanged += new EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // lblOperatorBank
            // 
            this.lblOperatorBank.Font = new Font("Tahoma", 9F);
            this.lblOperatorBank.Name = "lblOperatorBank";
            this.lblOperatorBank.Size = new Size(64, 14);
            this.lblOperatorBank.Text = "بانک دریافت";
            // 
            // cmbOperatorBank
            // 
            this.cmbOperatorBank.FlatStyle = FlatStyle.Standard;
            this.cmbOperatorBank.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbOperatorBank.HighlightMatches = false;
            this.cmbOperatorBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbOperatorBank.Name = "cmbOperatorBank";
            this.cmbOperatorBank.Size = new Size(170, 22);
            // 
            // CostChargeReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(896, 402);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CostChargeReportForm";
            this.Text = "گزارش هزینه های واریزی";
            this.Load += new EventHandler(this.CostChargeReportForm_Load);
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
