/*
 * Builds a ledger report for persons as an HTML table shown in the embedded browser. FillFilters
 * loads person groups and persons into two filter combos, and LoadReport reads the selected combo
 * indexes straight back into those same lists to get IDs and names. LoadReport asks Moeen.GetList
 * for the entries and the opening balance. It then writes a filter caption row, an optional
 * opening-balance row, a header row, one row per entry limited to the checked columns, and a
 * totals row. When built with a positive person ID, the form selects that person and runs the
 * report as soon as it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    public class DaftarMoeenReportForm : ReportForm
    {
        /// <summary>
        /// Kept in the same order as cmbGroup's items, because the selected index is used directly
        /// as an index into this list.
        /// </summary>
        private List<PersonGroup> _PersonGroups;
        /// <summary>
        /// Kept in the same order as cmbHesab's items, because the selected index is used directly
        /// as an index into this list.
        /// </summary>
        private List<Person> _Persons;
        /// <summary>
        /// Person to preselect on load; zero or less means no preselection and no automatic report.
        /// </summary>
        private int _PersonID;

        private IContainer components = null;
        private ToolStripLabel lblHesab;
        private EasyMultiColumnToolStripComboBox cmbHesab;
        private ToolStripComboBox cmbHesabTyp;
        private ToolStrip toolStripFilters;
        private ToolStripLabel lblGroup;
        private EasyCompletionToolStripComboBox cmbGroup;

        public DaftarMoeenReportForm(int personID)
        {
            InitializeComponent();

            _PersonID = personID;
            btnCollapse.Visible = false;
            FillCheckedList(Text, Moeen.SortItems, 0, true, 0, false);
            Init(this);
        }

        private void DaftarMoeenReportForm_Load(object sender, EventArgs e)
        {
            cmbHesabTyp.Items.AddRange(new string[] { Strings.All, Strings.Desktop });
            // Index 1 is the second added item, which LoadReport checks to decide whether to add
            // the opening-balance row.
            cmbHesabTyp.SelectedIndex = 1;
            cmbInterval.SelectedIndex = 7;
            if (_PersonID > 0)
            {
                // Relies on _Persons having been filled before Load, since the person's position
                // in that list becomes cmbHesab's selection.
                cmbHesab.SelectedIndex = FormHelper.IndexOfId(_PersonID, _Persons.ToArray());
                LoadReport();
            }

            ToolStripLabel lbl = new ToolStripLabel { Text = Strings.Currency + ": " + CurrencyLabel.Currency, ForeColor = Color.Crimson, Margin = new Padding(0, 0, 10, 0) };
            toolStrip3.Items.Add(lbl);
        }

        protected override void FillFilters()
        {
            _PersonGroups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(_PersonGroups, ref cmbGroup);
            _Persons = Person.GetList();
            FormHelper.FillPersonToolStripComboBox(ref cmbHesab, _Persons);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        private string FilterString()
        {
            // An index below zero means nothing is selected, so that part of the caption is left
            // empty.
            string groupFilter = cmbGroup.SelectedIndex < 0 ? "" : Strings.Group + ": " + _PersonGroups[cmbGroup.SelectedIndex].Name;
            string hesabFilter = cmbHesab.SelectedIndex < 0 ? "" : Strings.AccountName + ": " + _Persons[cmbHesab.SelectedIndex].Name;
            string filter = Strings.Filters + ": " + groupFilter + hesabFilter;
            // Each date is optional; a set date adds its own line in the Persian calendar with
            // localized digits.
            if (faDateFrom.Value != null)
                filter += Environment.NewLine + Strings.FromDate + ": " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value != null)
                filter += Environment.NewLine + Strings.ToDate + ": " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));

            return filter;
        }

        private void LoadReport()
        {
            if (!BeginReport())
                return;

            // Totals row cells, in order: title, debit, credit, state and remaining amount.
            string[] sum = new[] { Strings.TotalTitle, "", "", "", "" };
            // Index of the row being written in l, advanced as each row is completed.
            int t = 0;
            List<List<HtmlReport.TextCell>> l = new List<List<HtmlReport.TextCell>> { new List<HtmlReport.TextCell>() };
            l[t++].Add(new HtmlReport.TextCell(FilterString(), HtmlReport.Align.Right, Count));
            Moeen openMoe = new Moeen(0, Strings.OpeningBalance) { State = Strings.InitialDebt };
            // A negative combo index becomes null, so no account or group filter is passed;
            // openMoe goes by ref so GetList can supply the opening balance.
            List<Moeen> list = Moeen.GetList(cmbHesab.SelectedIndex < 0 ? (int?)null :
                _Persons[cmbHesab.SelectedIndex].ID, cmbGroup.SelectedIndex < 0 ? (int?)null : _PersonGroups[cmbGroup.SelectedIndex].ID,
                ref openMoe, faDateFrom.Value, faDateTo.Value);
            double totalDebit = 0;
            double totalCredit = 0;
            // Needs an enabled type combo, which means an account is selected, and its second item
            // chosen. The name cell spans Count - 2 columns so state and amount fill the last two.
            if (cmbHesabTyp.Enabled && cmbHesabTyp.SelectedIndex == 1)
            {
                l.Add(new List<HtmlReport.TextCell>());
                l[t].Add(new HtmlReport.TextCell(openMoe.Name, HtmlReport.Align.Center, Count - 2));
                l[t].Add(new HtmlReport.TextCell(openMoe.State, HtmlReport.Align.Center));
                l[t++].Add(new HtmlReport.TextCell(Utils.ToNumberString(Math.Abs(openMoe.Remain), true)));
                // With no entries, the opening balance alone makes the totals: a Remain of 500
                // adds 500 to credit, and a Remain of -500 adds 500 to debit.
                if (list.Count == 0)
                {
                    if (openMoe.Remain > 0)
                        totalCredit += openMoe.Remain;
                    else
                        totalDebit += openMoe.Remain * -1;
                }
            }
            l.Add(new List<HtmlReport.TextCell>());
            foreach (string headerExcel in HeadersExcel)
                l[t].Add(new HtmlReport.TextCell(headerExcel));
            int c = 0;
            foreach (Moeen mo in list)
            {
                t++;
                c++;
                // Nine candidate cells per entry; position i matches item i of chkListItems, so
                // that list must keep this order and length.
                string[] s = { c.ToString(), mo.Name, PersianFormatter.ToPersianDate(mo.Date), mo.DocNo, mo.Desc + (string.IsNullOrEmpty(mo.ExtraDesc) ? "" : " -- " + mo.ExtraDesc + " -- "),
                                 Utils.ToNumberString(mo.Debtor, true), Utils.ToNumberString(mo.Creditor, true), mo.State, Utils.ToNumberString(Math.Abs(mo.Remain), true) };
                totalDebit += mo.Debtor;
                totalCredit += mo.Creditor;

                #region Quff
                l.Add(new List<HtmlReport.TextCell>());
                int d = 0;
                string[] data = new string[HeadersExcel.Count];
                // Only checked columns are written; d packs them to the left of data, so the Excel
                // row holds the chosen values in order and leaves unused slots null.
                for (int i = 0; i < chkListItems.Items.Count; i++)
                    if (chkListItems.GetItemChecked(i))
                    {
                        l[t].Add(new HtmlReport.TextCell(s[i], HtmlReport.Align.Left, 1));
                        data[d] = s[i];
                        d++;
                    }
                DataExcel.Add(data);

                #endregion
            }
            double balance = totalCredit - totalDebit;
            sum[1] = Utils.ToNumberString(totalDebit, true);
            sum[2] = Utils.ToNumberString(totalCredit, true);
            // With entries, the last entry's State and Remain give the closing figures; otherwise
            // the sign of balance picks Creditor, Debtor, or Balance for zero.
            sum[3] = list.Count > 0 ? list[list.Count - 1].State : balance > 0 ? Strings.Creditor : (balance < 0 ? Strings.Debtor : Strings.Balance);
            sum[4] = list.Count > 0 ? Utils.ToNumberString(Math.Abs(list[list.Count - 1].Remain), true) : Utils.ToNumberString(Math.Abs(balance), true);
            t++;
            l.Add(new List<HtmlReport.TextCell>());
            // The title spans all but the last four header columns, so the four figures sit under
            // the last four columns.
            l[t].Add(new HtmlReport.TextCell(sum[0], HtmlReport.Align.Center, HeadersExcel.Count - 4));
            l[t].Add(new HtmlReport.TextCell(sum[1]));
            l[t].Add(new HtmlReport.TextCell(sum[2]));
            l[t].Add(new HtmlReport.TextCell(sum[3]));
            l[t].Add(new HtmlReport.TextCell(sum[4]));

            webBrowser1.DocumentText = HtmlReport.Generate(l, Paper, 1);
        }

        private void cmbHesab_TextChanged(object sender, EventArgs e)
        {
            // The account-type choice applies only to a selected account, so it is disabled while
            // no account is selected.
            cmbHesabTyp.Enabled = cmbHesab.SelectedIndex >= 0;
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
        /// Adds the group, account and type combos to a filter strip inside panel1 and collapses
        /// the split container's first panel. It also starts cmbHesabTyp disabled as a fixed
        /// drop-down list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarMoeenReportForm));
            this.toolStripFilters = new System.Windows.Forms.ToolStrip();
            this.lblGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblHesab = new System.Windows.Forms.ToolStripLabel();
            this.cmbHesab = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.cmbHesabTyp = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(896, 402);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Size = new System.Drawing.Size(214, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Size = new System.Drawing.Size(220, 148);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripFilters);
            this.panel1.Size = new System.Drawing.Size(896, 25);
            // 
            // toolStripFilters
            // 
            this.toolStripFilters.CanOverflow = false;
            this.toolStripFilters.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblGroup,
            this.cmbGroup,
            this.lblHesab,
            this.cmbHesab,
            this.cmbHesabTyp});
            this.toolStripFilters.Location = new System.Drawing.Point(0, 0);
            this.toolStripFilters.Name = "toolStripFilters";
            this.toolStripFilters.Size = new System.Drawing.Size(896, 25);
            this.toolStripFilters.TabIndex = 0;
            // 
            // lblGroup
            // 
            this.lblGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(71, 22);
            this.lblGroup.Text = "Group:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbGroup.HighlightMatches = false;
            this.cmbGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(170, 25);
            // 
            // lblHesab
            // 
            this.lblHesab.Name = "lblHesab";
            this.lblHesab.Size = new System.Drawing.Size(63, 22);
            this.lblHesab.Text = "Account:";
            // 
            // cmbHesab
            // 
            this.cmbHesab.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbHesab.Name = "cmbHesab";
            this.cmbHesab.Size = new System.Drawing.Size(170, 22);
            this.cmbHesab.TextChanged += new System.EventHandler(this.cmbHesab_TextChanged);
            // 
            // cmbHesabTyp
            // 
            this.cmbHesabTyp.DropDownHeight = 150;
            this.cmbHesabTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHesabTyp.DropDownWidth = 150;
            this.cmbHesabTyp.Enabled = false;
            this.cmbHesabTyp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHesabTyp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHesabTyp.IntegralHeight = false;
            this.cmbHesabTyp.Name = "cmbHesabTyp";
            this.cmbHesabTyp.Size = new System.Drawing.Size(170, 25);
            // 
            // DaftarMoeenReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DaftarMoeenReportForm";
            this.Text = "Daftar Moeen";
            this.Load += new System.EventHandler(this.DaftarMoeenReportForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStripFilters.ResumeLayout(false);
            this.toolStripFilters.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
