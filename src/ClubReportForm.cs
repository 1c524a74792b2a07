/*
 * Builds a brief summary report whose data source depends on the edition named by Spec.Software.
 * The Load handler and the report button both call LoadList. LoadList fetches a Brief list sorted
 * by the first selected sort column and bounded by the two optional date pickers. It keeps only
 * the checked columns of each record and renders the rows into the embedded browser through
 * HtmlReport. RowFilter turns the same date bounds into the text passed as the report's first
 * argument.
 */
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Collections.Generic;
using System;
using PersianFormatting;

namespace GalsaVia.Report
{
    public class BriefReportForm : ValdaLor.Forms.ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sort items are filled here in the constructor, after InitializeComponent, with two-level
        /// sorting turned off. Only the first selected sort column and its direction reach the
        /// query in LoadList.
        /// </summary>
        public BriefReportForm()
        {
            InitializeComponent();
            TwoLevelSorting = false;
            this.FillCheckedList(this.Text, Brief.SortItems, 0, true, 1, true);
            Init(this);
        }

        /// <summary>
        /// The interval selector is set before the first LoadList call, so the initial report is
        /// built with that selection already in place.
        /// </summary>
        private void BriefReportForm_Load(object sender, EventArgs e)
        {
            this.cmbInterval.SelectedIndex = 7;
            LoadList();
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// Returns an empty string when neither date is set. Otherwise it adds one clause per set
        /// bound, start date first, each using the localized date converted to Persian digits.
        /// </summary>
        private string RowFilter()
        {
            string rowfilter = "";

            if (faDateFrom.Value.HasValue)
                rowfilter += "AND RegTime>='" + PersianFormatter.ToPersianDigits(PersianFormatter.LocalizeDateTime(faDateFrom.Value.Value));
            if (faDateTo.Value.HasValue)
                rowfilter += "AND RegTime<='" + PersianFormatter.ToPersianDigits(PersianFormatter.LocalizeDateTime(faDateTo.Value.Value));

            return rowfilter;
        }

        private void LoadList()
        {
            // When BeginReport returns false, the method ends before any query runs or the browser
            // content changes.
            if (!BeginReport()) return;
            List<Brief> list = new List<Brief>();
            // Queue, Factor and AS, and any edition not listed, keep the empty list, so the report
            // shows headers with no rows.
            switch (Spec.Software)
            {
                case Constants.Softwares.Charge:
                    list = Brief.GetListGold(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Apartment:
                    list = Brief.GetListSilver(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Building:
                    list = Brief.GetListBronze(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Club:
                case Constants.Softwares.Fitness:
                    list = Brief.GetListClub(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Academy:
                    list = Brief.GetListAcademy(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.GameClub:
                    list = Brief.GetListGameClub(this.SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Queue:
                    break;
                case Constants.Softwares.Factor:
                    break;
                case Constants.Softwares.AS:
                    break;
            }
            int row = 0;
            foreach (Brief br in list)
            {
                row++;
                // Index i of this array is the value for checkbox item i. Asterisks are stripped
                // from the name, and the sum is shown without its sign, so -1500 and 1500 print
                // alike.
                string[] data = new string[] 
                { 
                    row.ToString(),
                    br.ID.ToString(),
                    br.Name.Replace("*",""),
                    Utils.ToNumberString(Math.Abs(br.SumPrice),true)
                };

                int j = 0;
                string[] str = new string[HeadersExcel.Count];
                // Copies only the checked columns, packed to the left: with items 0 and 3 checked,
                // str becomes {data[0], data[3]}. This relies on HeadersExcel holding one header
                // per checked item and on data having an entry for every item.
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        str[j] = data[i];
                        j++;
                    }
                }

                DataExcel.Add(str);
            }

            // The RowFilter text is passed as the first argument of CreateReport, together with
            // the accumulated DataExcel rows.
            webBrowser1.DocumentText = HtmlReport.CreateReport(RowFilter(), HeadersExcel, DataExcel, null, A4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BriefReportForm));
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(896, 402);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Size = new System.Drawing.Size(214, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Size = new System.Drawing.Size(220, 164);
            // 
            // panel1
            // 
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(672, 26);
            // 
            // BriefReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BriefReportForm";
            this.Text = "گزارش خلاصه";
            this.Load += new System.EventHandler(this.BriefReportForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
