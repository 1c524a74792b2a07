/*
 * Shows a Windows Forms report of creditor records, filtered by person group, person and date
 * range, and renders the result as HTML in the form's web browser. The report-type combo chooses
 * between a per-record listing and a per-person total listing. Choosing a type reconfigures the
 * sort and column checklist, and the report button sends the work to the matching builder. Each
 * builder builds a SearchFilter, copies the checked columns of every row into DataExcel, adds up
 * the prices for an optional footer, and passes everything to HtmlReport.CreateReport.
 */
namespace GalsaVia.Report
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using PersianFormatting;
    using GalsaVia.Helpers;

    public class CreditorReportForm : ReportForm
    {
        /// <summary>
        /// Holds the groups loaded into cPersonGroup. The combo's SelectedIndex is used directly as
        /// an index into this list, so the list must be refilled whenever the combo is.
        /// </summary>
        private List<PersonGroup> _Groups;
        /// <summary>
        /// Holds the persons loaded into cPerson and is indexed by cPerson.SelectedIndex. It is
        /// reloaded each time the selected group changes, so the two stay aligned.
        /// </summary>
        private List<Person> _Persons;
        private ToolStripComboBox cmbReportType;
        private IContainer components;
        private EasyMultiColumnToolStripComboBox cPerson;
        private EasyCompletionToolStripComboBox cPersonGroup;
        private ToolStrip toolStrip4;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel toolStripLabel9;
        private ToolStripLabel toolStripLabelPerson;

        public CreditorReportForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the toolbar controls already exist when the base
            // form sets up.
            base.Init(this);
        }

        private void CreditorReportForm_Load(object sender, EventArgs e)
        {
            this.cmbReportType.Items.AddRange(new string[] { "تفصیلی", "خلاصه" });
            // The SelectedIndexChanged handler is wired in InitializeComponent, so this assignment
            // also runs cmbReportType_SelectedIndexChanged and fills the checklist for the
            // per-record report.
            this.cmbReportType.SelectedIndex = 0;
        }

        protected override void FillFilters()
        {
            this._Groups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(this._Groups, ref this.cPersonGroup);
            // Passes null as the group ID when no group is selected. Otherwise it passes the ID of
            // the selected group.
            this._Persons = Person.GetList(((this.cPersonGroup.SelectedIndex >= 0) ? new int?(this._Groups[this.cPersonGroup.SelectedIndex].ID) : null), "", null);
            FormHelper.FillPersonToolStripComboBox(ref this.cPerson, this._Persons);
        }

        private void cPersonGroup_SelectedIndexChanged(object a, EventArgs b)
        {
            // Reloads the person list for the newly chosen group. This keeps _Persons aligned with
            // cPerson's items.
            this._Persons = Person.GetList(((this.cPersonGroup.SelectedIndex >= 0) ? new int?(this._Groups[this.cPersonGroup.SelectedIndex].ID) : null), "", null);
            FormHelper.FillPersonToolStripComboBox(ref this.cPerson, this._Persons);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Index 0 is the per-record report and index 1 is the per-person total report. Any
            // other index does nothing.
            switch (this.cmbReportType.SelectedIndex)
            {
                case 0:
                    this.btnReportAll();
                    break;

                case 1:
                    this.btnReportSum();
                    break;
            }
        }

        private void cmbReportType_SelectedIndexChanged(object a, EventArgs b)
        {
            switch (this.cmbReportType.SelectedIndex)
            {
                case 0:
                    this.cPersonGroup.Enabled = this.cPerson.Enabled = true;
                    base.TwoLevelSorting = true;
                    // Column i of this checklist picks strArray2[i] in btnReportAll. The order of
                    // Creditor.SortItems must therefore match the 20 values built there.
                    base.FillCheckedList(Language.Translate("All"), Creditor.SortItems, 2, false, 0, false);
                    return;

                case 1:
                    this.cPersonGroup.Enabled = this.cPerson.Enabled = true;
                    base.TwoLevelSorting = false;
                    // The summary checklist comes from SortItemsPersonSum. Its order must match
                    // the three values built in btnReportSum: counter, name and sum.
                    base.FillCheckedList(Language.Translate("All"), Creditor.SortItemsPersonSum, 0, true, 1, true);
                    break;

                default:
                    return;
            }
        }

        private string GetFilterDesc()
        {
            // Only the group part checks Visible. The person part depends only on the selection.
            string str = (this.cPersonGroup.Visible && (this.cPersonGroup.SelectedIndex > -1)) ? ("گروه: " + this._Groups[this.cPersonGroup.SelectedIndex].Name) : "";
            string str2 = (this.cPerson.SelectedIndex < 0) ? "" : ("شماره حساب: " + this._Persons[this.cPerson.SelectedIndex].Name);
            string str3 = "فیلتر جستجوی:" + str + str2;
            if (base.faDateFrom.Value.HasValue)
            {
                str3 = str3 + " تاریخ از: " + PersianFormatter.ToPersianDate(base.faDateFrom.Value.Value);
            }
            if (base.faDateTo.Value.HasValue)
            {
                str3 = str3 + " تاریخ تا: " + PersianFormatter.ToPersianDate(base.faDateTo.Value.Value);
            }
            return str3;
        }

        private void btnReportAll()
        {
            if (base.BeginReport())
            {
                string[] strArray = new string[] { "", "" };
                double num = 0.0;
                SearchFilter filter = new SearchFilter
                {
                    Sort1 = base.SelectedSort1.DBName,
                    SortAsc1 = base.Asc1,
                    Sort2 = base.SelectedSort2.DBName,
                    SortAsc2 = base.Asc2,
                    DateFrom = base.faDateFrom.Value,
                    DateTo = base.faDateTo.Value
                };
                // A negative SelectedIndex leaves PersonID null. Otherwise the selected person's
                // ID is used.
                filter.PersonID = (this.cPerson.SelectedIndex >= 0) ? new int?(this._Persons[this.cPerson.SelectedIndex].ID) : null;
                filter.PersonGroupID = (this.cPersonGroup.SelectedIndex >= 0) ? new int?(this._Groups[this.cPersonGroup.SelectedIndex].ID) : null;
                List<Creditor> list = Creditor.GetList(filter);
                int num2 = 0;
                using (List<Creditor>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Creditor item = enumerator.Current;
                        num2++;
                        // The 20 values must keep the checklist's order, with Price last. The
                        // footer check below reads the last checklist item as the price column.
                        string[] strArray2 = new string[] { num2.ToString(), PersianFormatter.ToPersianDate(item.RegTime), item.ID.ToString(), PersianFormatter.ToPersianDate(item.Date), item.PersonGroupInfo.Name, item.PersonInfo.Code, item.PersonInfo.Name, item.PersonInfo.Father, item.PersonInfo.Sex, item.PersonInfo.NationalCode, item.PersonInfo.ShSh, item.PersonInfo.Mobile, item.PersonInfo.Tel, item.PersonInfo.Fax, item.PersonInfo.Email, item.PersonInfo.PostalCode, item.PersonInfo.Address, item.PersonInfo.Desc, item.Desc, Utils.ToNumberString(item.Price, true) };
                        int index = 0;
                        // Each row has one slot per header. Each checked item i fills the next
                        // slot from strArray2[i], so checked items and headers must match one to
                        // one. For example, if items 0, 6 and 19 are checked, the row holds the
                        // counter, the person name and the price.
                        string[] strArray3 = new string[base.HeadersExcel.Count];
                        for (int i = 0; i < base.chkListItems.Items.Count; i++)
                        {
                            if (base.chkListItems.GetItemChecked(i))
                            {
                                strArray3[index] = strArray2[i];
                                index++;
                            }
                        }
                        base.DataExcel.Add(strArray3);
                        num += item.Price;
                    }
                }
                // The total footer appears only if the last (price) column is checked, base.Count
                // is above 1, and more than one record was listed. Otherwise the footer is passed
                // as null.
                if ((base.chkListItems.GetItemChecked(base.chkListItems.Items.Count - 1) && (base.Count > 1)) && (num2 > 1))
                {
                    // The total goes in the footer's second cell. For example, prices of 1000 and
                    // 2500 give 3500, formatted by Utils.ToNumberString.
                    strArray[1] = Utils.ToNumberString(num, true);
                }
                else
                {
                    strArray = null;
                }
                // Combines the filter text, headers, collected rows, optional footer and the A4
                // setting into HTML, then assigns it straight to the browser.
                this.webBrowser1.DocumentText = HtmlReport.CreateReport(this.GetFilterDesc(), base.HeadersExcel, base.DataExcel, strArray, base.A4);
            }
        }

        private string GetFilterDesc2()
        {
            string str = (this.cPersonGroup.Visible && (this.cPersonGroup.SelectedIndex > -1)) ? ("گروه: " + this._Groups[this.cPersonGroup.SelectedIndex].Name) : "";
            string str2 = (this.cPerson.SelectedIndex < 0) ? "" : ("شماره حساب: " + this._Persons[this.cPerson.SelectedIndex].Name);
            string str3 = "فیلتر جستجوی:" + str + str2;
            if (base.faDateFrom.Value.HasValue)
            {
                str3 = str3 + " تاریخ از: " + PersianFormatter.ToPersianDate(base.faDateFrom.Value.Value);
            }
            if (base.faDateTo.Value.HasValue)
            {
                str3 = str3 + " تاریخ تا: " + PersianFormatter.ToPersianDate(base.faDateTo.Value.Value);
            }
            return str3;
        }

        private void btnReportSum()
        {
            if (base.BeginReport())
            {
                string[] strArray = new string[] { "", "" };
                double num = 0.0;
                SearchFilter filter = new SearchFilter
                {
                    Sort1 = base.SelectedSort1.DBName,
                    SortAsc1 = base.Asc1,
                    Sort2 = base.SelectedSort2.DBName,
                    SortAsc2 = base.Asc2,
                    DateFrom = base.faDateFrom.Value,
                    DateTo = base.faDateTo.Value
                };
                filter.PersonID = (this.cPerson.SelectedIndex >= 0) ? new int?(this._Persons[this.cPerson.SelectedIndex].ID) : null;
                filter.PersonGroupID = (this.cPersonGroup.SelectedIndex >= 0) ? new int?(this._Groups[this.cPersonGroup.SelectedIndex].ID) : null;
                // Returns one Person per row, each carrying its summed price in SumPrice.
                List<Person> list = Person.GetCreditorSumList(filter);
                int num2 = 0;
                foreach (Person person in list)
                {
                    num2++;
                    // These three values map by position onto the summary checklist, in the same
                    // way as the per-record builder.
                    string[] strArray2 = new string[] { num2.ToString(), person.Name, Utils.ToNumberString(person.SumPrice, true) };
                    int index = 0;
                    string[] strArray3 = new string[base.HeadersExcel.Count];
                    for (int i = 0; i < base.chkListItems.Items.Count; i++)
                    {
                        if (base.chkListItems.GetItemChecked(i))
                        {
                            strArray3[index] = strArray2[i];
                            index++;
                        }
                    }
                    base.DataExcel.Add(strArray3);
                    num += person.SumPrice;
                }
                // Here the footer depends only on the row count: two or more persons give a total,
                // and otherwise the footer is null.
                if (num2 > 1)
                {
                    strArray[1] = Utils.ToNumberString(num, true);
                }
                else
                {
                    strArray = null;
                }
                this.webBrowser1.DocumentText = HtmlReport.CreateReport(this.GetFilterDesc2(), base.HeadersExcel, base.DataExcel, strArray, base.A4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when it was created and disposal is
            // explicit. The base form then disposes the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter toolbar in panel1 with the report-type, group and person combos, and
        /// sets the form's layout. It also wires the combos' SelectedIndexChanged handlers and the
        /// Load handler that the filtering logic above depends on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DebtorReportForm));
            this.toolStrip4 = new ToolStrip();
            this.toolStripLabel9 = new ToolStripLabel();
            this.cmbReportType = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.cPersonGroup = new EasyCompletionToolStripComboBox();
            this.toolStripLabelPerson = new ToolStripLabel();
            this.cPerson = new EasyMultiColumnToolStripComboBox();
            base.splitContainer1.Panel1.SuspendLayout();
            base.splitContainer1.Panel2.SuspendLayout();
            base.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            base.panel1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            base.SuspendLayout();
            base.splitContainer1.Margin = new Padding(4, 5, 4, 5);
            base.splitContainer1.Size = new System.Drawing.Size(1184, 461);
            base.splitContainer1.SplitterWidth = 6;
            this.groupOperations.Margin = new Padding(2);
            this.groupOperations.Padding = new Padding(2);
            base.chkListOperations.Location = new System.Drawing.Point(2, 0x10);
            base.chkListOperations.Margin = new Padding(4, 5, 4, 5);
            base.chkListOperations.Size = new System.Drawing.Size(0xd8, 0x44);
            base.chkListItems.Margin = new Padding(6, 8, 6, 8);
            base.chkListItems.Size = new System.Drawing.Size(220, 0xa4);
            base.panel1.Controls.Add(this.toolStrip4);
            base.panel1.Margin = new Padding(4, 5, 4, 5);
            base.panel1.Size = new System.Drawing.Size(0x3be, 0x19);
            this.toolStrip4.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(0x18, 0x18);
            this.toolStrip4.Items.AddRange(new ToolStripItem[] { this.toolStripLabel9, this.cmbReportType, this.toolStripLabel4, this.cPersonGroup, this.toolStripLabelPerson, this.cPerson });
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip4.Size = new System.Drawing.Size(0x3be, 0x19);
            this.toolStrip4.TabIndex = 0;
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(0x3f, 0x16);
            this.toolStripLabel9.Text = "نوع گزارش: ";
            this.cmbReportType.DropDownHeight = 120;
            this.cmbReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReportType.FlatStyle = FlatStyle.Flat;
            this.cmbReportType.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbReportType.IntegralHeight = false;
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new System.Drawing.Size(150, 0x19);
            this.cmbReportType.SelectedIndexChanged += new EventHandler(this.cmbReportType_SelectedIndexChanged);
            this.toolStripLabel4.Font = new System.Drawing.Font("Tahoma", 9f);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(0x47, 0x16);
            this.toolStripLabel4.Text = "گروه حساب: ";
            this.cPersonGroup.FlatStyle = FlatStyle.Flat;
            this.cPersonGroup.Font = new System.Drawing.Font("Tahoma", 9f);
            this.cPersonGroup.HighlightMatches = false;
            this.cPersonGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cPersonGroup.Name = "cPersonGroup";
            this.cPersonGroup.Size = new System.Drawing.Size(170, 0x19);
            this.cPersonGroup.SelectedIndexChanged += new EventHandler(this.cPersonGroup_SelectedIndexChanged);
            this.toolStripLabelPerson.Name = "toolStripLabelPerson";
            this.toolStripLabelPerson.Size = new System.Drawing.Size(0x3f, 0x16);
            this.toolStripLabelPerson.Text = "شماره حساب:";
            this.cPerson.Font = new System.Drawing.Font("Tahoma", 9f);
            this.cPerson.Name = "cPerson";
            this.cPerson.Size = new System.Drawing.Size(170, 0x16);
            base.ActivateEnable = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1184, 461);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(4, 5, 4, 5);
            base.Name = "DebtorReportForm";
            this.Text = "گزارش بدهی";
            base.Load += new EventHandler(this.CreditorReportForm_Load);
            base.splitContainer1.Panel1.ResumeLayout(false);
            base.splitContainer1.Panel1.PerformLayout();
            base.splitContainer1.Panel2.ResumeLayout(false);
            base.splitContainer1.Panel2.PerformLayout();
            base.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            base.panel1.ResumeLayout(false);
            base.panel1.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
