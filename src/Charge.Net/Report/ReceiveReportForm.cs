/*
 * Builds a receipts report window with three modes chosen by the report-type combo: a detailed
 * list of receipts, totals per person, and totals per bank. On load the type combo is set to its
 * first entry, and the resulting change event enables only the filters that mode uses and refills
 * the checkable column list. The group, person and bank combos are filled from lists kept in
 * fields, and each selection is turned back into an ID by indexing those lists with the combo's
 * SelectedIndex. The report button dispatches on the mode, and each loader queries with a
 * SearchFilter, keeps only the checked columns of every row, optionally adds a total footer, and
 * puts the HTML from HtmlReport.CreateReport into webBrowser1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Report
{
    public class ReceiveReportForm : ReportForm
    {
        /// <summary>
        /// These three lists are indexed with their combo's SelectedIndex throughout the form, so
        /// each list must stay in the same order as the items filled into its combo.
        /// </summary>
        private List<PersonGroup> personGroupList;
        private List<Person> personList;
        private List<Bank> bankList;

        /// <summary>
        /// Holds designer components and is disposed in Dispose when not null.
        /// </summary>
        private IContainer components = null;
        private ToolStripLabel lblPerson;
        private EasyMultiColumnToolStripComboBox cboPersons;
        private ToolStripLabel lblBank;
        private EasyCompletionToolStripComboBox cboBanks;
        private ToolStripLabel lblSortType;
        private ToolStripComboBox cbSortType;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblPersonGroup;
        private EasyCompletionToolStripComboBox cboPersonGroups;

        public ReceiveReportForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every control it may touch already exists.
            Init(this);
        }

        private void ReceiveReportForm_Load(object sender, EventArgs e)
        {
            cbSortType.Items.AddRange(new object[] { "گزارش تفصیلی", "خلاصه به تفکیک اشخاص", "خلاصه به تفکیک بانک" });
            // Setting the index fires cbSortType_SelectedIndexChanged, wired in
            // InitializeComponent, so the first mode's filters and column list are set up before
            // the user does anything.
            cbSortType.SelectedIndex = 0;
        }

        /// <summary>
        /// Groups are filled before persons because the person list is filtered by whatever group
        /// is selected once the group combo is filled; with no group selected, null is passed as
        /// the group ID.
        /// </summary>
        protected override void FillFilters()
        {
            personGroupList = PersonGroup.GetList();
            cboPersonGroups.FillCombo(personGroupList);
            personList = Person.GetList(cboPersonGroups.SelectedIndex >= 0 ? (int?)personGroupList[cboPersonGroups.SelectedIndex].ID : null, "", null);
            cboPersons.FillCombo(personList);
            bankList = Bank.GetList();
            cboBanks.FillCombo(bankList);
        }

        /// <summary>
        /// Replaces personList together with the person combo, so a person index always refers to
        /// the list for the current group.
        /// </summary>
        private void cboPersonGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            personList = Person.GetList(cboPersonGroups.SelectedIndex >= 0 ? (int?)personGroupList[cboPersonGroups.SelectedIndex].ID : null, "", null);
            cboPersons.FillCombo(personList);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Index 0 gives the detailed list and 1 the per-person totals; any other index,
            // including -1 with nothing selected, falls through to the per-bank totals.
            switch (cbSortType.SelectedIndex)
            {
                case 0:
                    loadListReport();
                    break;
                case 1:
                    loadPersonSumReport();
                    break;
                default:
                    loadBankSumReport();
                    break;
            }
        }

        private void cbSortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each mode enables only the filters its loader copies into the SearchFilter.
            // Disabling a combo keeps its selection, but that selection is never read: the
            // person-sum loader omits BankID, and the bank-sum loader omits both person and group
            // IDs. Only the detailed mode turns on two-level sorting.
            switch (cbSortType.SelectedIndex)
            {
                case 0:
                    cboPersonGroups.Enabled = true;
                    cboPersons.Enabled = true;
                    cboBanks.Enabled = true;
                    TwoLevelSorting = true;
                    FillCheckedList("chkListItems", Receive.SortItems, 2, false, 0, false);
                    break;
                case 1:
                    cboPersonGroups.Enabled = true;
                    cboPersons.Enabled = true;
                    cboBanks.Enabled = false;
                    TwoLevelSorting = false;
                    FillCheckedList("chkListItems", Receive.SortItemsPersonSum, 0, true, 1, true);
                    break;
                default:
                    cboPersonGroups.Enabled = false;
                    cboPersons.Enabled = false;
                    cboBanks.Enabled = true;
                    TwoLevelSorting = false;
                    FillCheckedList("chkListItems", Receive.SortItemsBankSum, 0, true, 1, true);
                    break;
            }
        }

        /// <summary>
        /// Builds the header line for the detailed list. Each part is appended only when its combo
        /// has a selection, and the group part also needs the group combo to be visible. For
        /// example, with a group chosen and only a start date set, the text is the prefix, the
        /// group name, then the from-date in the Persian calendar.
        /// </summary>
        private String GetAsistiveLabelText()
        {
            string strPersonGroup = cboPersonGroups.Visible && cboPersonGroups.SelectedIndex > -1 ? "   گروه: " + personGroupList[cboPersonGroups.SelectedIndex].Name : "";
            string strPerson = cboPersons.SelectedIndex < 0 ? "" : "   شخص: " + personList[cboPersons.SelectedIndex].Name;
            string strBanks = cboBanks.SelectedIndex < 0 ? "" : "   بانک: " + bankList[cboBanks.SelectedIndex].Name;
            string strfilter = "فیلتر اعمال شده:" + strPersonGroup + strPerson + strBanks;
            if (faDateFrom.Value.HasValue)
                strfilter += "    از تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateFrom.Value));
            if (faDateTo.Value.HasValue)
                strfilter += "    تا تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateTo.Value));
            return strfilter;
        }

        private void loadListReport()
        {
            // When BeginReport returns false, nothing is queried or rendered.
            if (!BeginReport()) { return; }
            string[] strFooterList = new string[2] { "جمع", "" };
            // Adds up every receipt's price, whether or not the price column is checked.
            double doubleFooter = 0;
            var searchFilter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                PersonID = cboPersons.SelectedIndex >= 0 ? (int?)personList[cboPersons.SelectedIndex].ID : null,
                BankID = cboBanks.SelectedIndex >= 0 ? (int?)bankList[cboBanks.SelectedIndex].ID : null,
                PersonGroupID = cboPersonGroups.SelectedIndex >= 0 ? (int?)personGroupList[cboPersonGroups.SelectedIndex].ID : null,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
            };
            List<Receive> list = Receive.GetList(searchFilter);
            int tedad = 0;
            foreach (Receive receive in list)
            {
                tedad++;
                // The 22 values must appear in the same order as the items in chkListItems,
                // because item i of that list selects rowData[i]. The price comes last, and the
                // footer check relies on that position.
                string[] rowData = { tedad.ToString(),
                                 PersianFormatter.ToPersianDate(receive.RegTime),
                                 receive.ID.ToString(),
                                 PersianFormatter.ToPersianDate(receive.Date),
                                 receive.PersonGroupInfo.Name,
                                 receive.PersonInfo.Code,
                                 receive.PersonInfo.Name,
                                 receive.PersonInfo.Father,
                                 receive.PersonInfo.Sex,
                                 receive.PersonInfo.NationalCode,
                                 receive.PersonInfo.ShSh,
                                 receive.PersonInfo.Mobile,
                                 receive.PersonInfo.Tel,
                                 receive.PersonInfo.Fax,
                                 receive.PersonInfo.Email,
                                 receive.PersonInfo.PostalCode,
                                 receive.PersonInfo.Address,
                                 receive.PersonInfo.Desc,
                                 Utils.GetPayText(receive.Type),
                                 receive.BankInfo.Name,
                                 receive.Desc,
                                 Utils.ToNumberString(receive.Price, true) 
                                };
                // Checked values are packed to the left in the order they appear.
                // HeadersExcel.Count must be at least the number of checked items, or the write
                // past the end throws.
                var rowDataExcel = new string[HeadersExcel.Count];
                int index = 0;
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        rowDataExcel[index] = rowData[i];
                        index++;
                    }
                }
                DataExcel.Add(rowDataExcel);
                doubleFooter += receive.Price;
            }
            // The total is shown only when the last column (price) is checked, Count is above 1
            // and there is more than one row. For example, receipts of 100, 250 and 50 give a
            // footer of the label and 400, while a single receipt gives no footer at all.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && tedad > 1)
                strFooterList[1] = Utils.ToNumberString(doubleFooter, true);
            else
                strFooterList = null;
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetAsistiveLabelText(), HeadersExcel, DataExcel, strFooterList, A4);
        }

        /// <summary>
        /// Same as GetAsistiveLabelText but without the bank part, matching the filters the
        /// per-person mode uses.
        /// </summary>
        private string GetAsistiveLabelText2()
        {
            string strPersonGroup = cboPersonGroups.Visible && cboPersonGroups.SelectedIndex > -1 ? "   گروه: " + personGroupList[cboPersonGroups.SelectedIndex].Name : "";
            string strPerson = cboPersons.SelectedIndex < 0 ? "" : "   شخص: " + personList[cboPersons.SelectedIndex].Name;
            string strfilter = "فیلتر اعمال شده:" + strPersonGroup + strPerson;
            if (faDateFrom.Value.HasValue)
                strfilter += "    از تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateFrom.Value));
            if (faDateTo.Value.HasValue)
                strfilter += "    تا تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateTo.Value));
            return strfilter;
        }

        private void loadPersonSumReport()
        {
            if (!BeginReport()) { return; }
            string[] strFooterList = new string[2] { "جمع", "" };
            double doubleFooter = 0;
            // Carries only the group, person and date filters. The bank filter is left unset
            // because this mode disables the bank combo.
            var searchFilter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                PersonID = cboPersons.SelectedIndex >= 0 ? (int?)personList[cboPersons.SelectedIndex].ID : null,
                PersonGroupID = cboPersonGroups.SelectedIndex >= 0 ? (int?)personGroupList[cboPersonGroups.SelectedIndex].ID : null,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
            };
            List<Person> list = Person.GetReceiveSumList(searchFilter);
            int tedad = 0;
            foreach (Person person in list)
            {
                tedad++;
                // Three values, namely row number, name and summed price. At most three
                // checked-list items can be mapped, since item i reads rowData[i].
                string[] rowData = { tedad.ToString(),
                                 person.Name,
                                 Utils.ToNumberString(person.SumPrice, true) 
                                };
                var rowDataExcel = new string[HeadersExcel.Count];
                int index = 0;
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        rowDataExcel[index] = rowData[i];
                        index++;
                    }
                }
                DataExcel.Add(rowDataExcel);
                doubleFooter += person.SumPrice;
            }
            // Unlike the detailed list, the footer depends only on there being more than one row.
            // Two persons with sums of 300 and 700 give a total of 1000.
            if (tedad > 1)
                strFooterList[1] = Utils.ToNumberString(doubleFooter, true);
            else
                strFooterList = null;
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetAsistiveLabelText2(), HeadersExcel, DataExcel, strFooterList, A4);
        }

        /// <summary>
        /// Shows only the bank and the date range, the filters the per-bank mode keeps enabled.
        /// </summary>
        private string GetAsistiveLabelText3()
        {
            string strBanks = cboBanks.SelectedIndex < 0 ? "" : "   بانک: " + bankList[cboBanks.SelectedIndex].Name;
            string strfilter = "فیلتر اعمال شده:" + strBanks;
            if (faDateFrom.Value.HasValue)
                strfilter += "    از تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateFrom.Value));
            if (faDateTo.Value.HasValue)
                strfilter += "    تا تاریخ " + PersianFormatter.ToPersianDate(((DateTime)faDateTo.Value));
            return strfilter;
        }

        private void loadBankSumReport()
        {
            if (!BeginReport()) { return; }
            string[] strFooterList = new string[2] { "جمع", "" };
            double doubleFooter = 0;
            // Only the bank and date filters are passed, since this mode disables the group and
            // person combos.
            var searchFilter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                BankID = cboBanks.SelectedIndex >= 0 ? (int?)bankList[cboBanks.SelectedIndex].ID : null,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
            };
            List<Bank> list = Bank.GetReceiveSumList(searchFilter);
            int tedad = 0;
            foreach (Bank bank in list)
            {
                tedad++;
                string[] rowData = { tedad.ToString(),
                                 bank.Name,
                                 Utils.ToNumberString(bank.SumPrice, true) 
                                };
                var rowDataExcel = new string[HeadersExcel.Count];
                int index = 0;
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        rowDataExcel[index] = rowData[i];
                        index++;
                    }
                }
                DataExcel.Add(rowDataExcel);
                doubleFooter += bank.SumPrice;
            }
            // The footer appears only for two or more banks. A single bank's sum would just repeat
            // its own row.
            if (tedad > 1)
                strFooterList[1] = Utils.ToNumberString(doubleFooter, true);
            else
                strFooterList = null;
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetAsistiveLabelText3(), HeadersExcel, DataExcel, strFooterList, A4);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during explicit disposal, then always lets the
            // base form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar with the report-type, group, person and bank combos, and adjusts
        /// controls inherited from ReportForm. It also wires Load, cbSortType_SelectedIndexChanged
        /// and cboPersonGroups_SelectedIndexChanged, which drive the form's setup and filter
        /// syncing. Layout is suspended while properties are set and resumed at the end, so the
        /// controls are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveReportForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblSortType = new System.Windows.Forms.ToolStripLabel();
            this.cbSortType = new System.Windows.Forms.ToolStripComboBox();
            this.lblPersonGroup = new System.Windows.Forms.ToolStripLabel();
            this.cboPersonGroups = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cboPersons = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblBank = new System.Windows.Forms.ToolStripLabel();
            this.cboBanks = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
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
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Size = new System.Drawing.Size(1181, 402);
            this.splitContainer1.SplitterWidth = 6;
            // 
            // groupOperations
            // 
            this.groupOperations.Margin = new System.Windows.Forms.Padding(2);
            this.groupOperations.Padding = new System.Windows.Forms.Padding(2);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Location = new System.Drawing.Point(2, 16);
            this.chkListOperations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkListOperations.Size = new System.Drawing.Size(216, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.chkListItems.Size = new System.Drawing.Size(220, 164);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(955, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSortType,
            this.cbSortType,
            this.lblPersonGroup,
            this.cboPersonGroups,
            this.lblPerson,
            this.cboPersons,
            this.lblBank,
            this.cboBanks});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(955, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblSortType
            // 
            this.lblSortType.Name = "lblSortType";
            this.lblSortType.Size = new System.Drawing.Size(63, 22);
            this.lblSortType.Text = "نوع گزارش:";
            // 
            // cbSortType
            // 
            this.cbSortType.DropDownHeight = 120;
            this.cbSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbSortType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSortType.IntegralHeight = false;
            this.cbSortType.Name = "cbSortType";
            this.cbSortType.Size = new System.Drawing.Size(150, 25);
            this.cbSortType.SelectedIndexChanged += new System.EventHandler(this.cbSortType_SelectedIndexChanged);
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Size = new System.Drawing.Size(71, 22);
            this.lblPersonGroup.Text = "گروه اشخاص:";
            // 
            // cboPersonGroups
            // 
            this.cboPersonGroups.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPersonGroups.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboPersonGroups.HighlightMatches = false;
            this.cboPersonGroups.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboPersonGroups.Name = "cboPersonGroups";
            this.cboPersonGroups.Size = new System.Drawing.Size(170, 25);
            this.cboPersonGroups.SelectedIndexChanged += new System.EventHandler(this.cboPersonGroups_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(63, 22);
            this.lblPerson.Text = "شخص:";
            // 
            // cboPersons
            // 
            this.cboPersons.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboPersons.Name = "cboPersons";
            this.cboPersons.Size = new System.Drawing.Size(170, 22);
            // 
            // lblBank
            // 
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(64, 22);
            this.lblBank.Text = "بانک:";
            // 
            // cboBanks
            // 
            this.cboBanks.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboBanks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBanks.HighlightMatches = false;
            this.cboBanks.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboBanks.Name = "cboBanks";
            this.cboBanks.Size = new System.Drawing.Size(170, 25);
            // 
            // ReceiveReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ReceiveReportForm";
            this.Text = "گزارش دریافت ها";
            this.Load += new System.EventHandler(this.ReceiveReportForm_Load);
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
