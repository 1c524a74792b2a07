/*
 * Reports income types as an HTML table, with an extended layout when the running edition is
 * Charge. On Load, the sort and column list is filled from SortItemsGold for Charge and from
 * SortItems otherwise, and the first report is built at once through btnReport_Click. That handler
 * picks IncomeTypeChargeHaveSpecs for Charge and LoadList for every other edition. Both builders
 * fetch the list with a two-level SearchFilter, keep only the checked columns of each row in
 * DataExcel, and render the result into the browser. The same edition test chooses both the item
 * list and the builder, which keeps each row's cells lined up with the checkbox items.
 */
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Collections.Generic;
using System;
using PersianFormatting;

namespace GalsaVia.Report
{
    public class IncomeTypeChargeReportForm : ValdaLor.Forms.ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        public IncomeTypeChargeReportForm()
        {
            InitializeComponent();
            Init(this);
        }

        /// <summary>
        /// The item list is filled here rather than in the constructor, and the first report is
        /// built right after it.
        /// </summary>
        private void IncomeTypeChargeReportForm_Load(object sender, EventArgs e)
        {
            if (Spec.Software == Constants.Softwares.Charge)
                FillCheckedList("ثبت گزارشات", IncomeTypeCharge.SortItemsGold, 1, true, 2, true);
            else
                FillCheckedList("ثبت گزارشات", IncomeTypeCharge.SortItems, 1, true, 2, true);

            btnReport_Click(sender, e);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            if (Spec.Software == Constants.Softwares.Charge)
                IncomeTypeChargeHaveSpecs();
            else
                LoadList();
        }

        /// <summary>
        /// Builds eight cells per record for the non-Charge item list, with the registration time
        /// localized before display.
        /// </summary>
        private void LoadList()
        {
            if (!BeginReport()) return;
            List<IncomeTypeCharge> list = IncomeTypeCharge.GetList(new SearchFilter()
            {
                Sort1 = this.SelectedSort1.DBName,
                SortAsc1 = this.Asc1,
                Sort2 = this.SelectedSort2.DBName,
                SortAsc2 = this.Asc2
            });
            int row = 0;
            foreach (IncomeTypeCharge inc in list)
            {
                row++;
                string[] data = new string[] 
                { 
                    row.ToString(),

                    PersianFormatter.LocalizeDateTime(inc.RegTime),
                    inc.ID.ToString(),
                    inc.Name,
                    inc.For,
                    inc.Included,
                    inc.DividedBY,
                    inc.Desc
                };

                // Checked columns are packed in order into a row sized to HeadersExcel. For
                // example, with items 1 and 3 checked, str is {localized time, Name}.
                int j = 0;
                string[] str = new string[HeadersExcel.Count];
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

            webBrowser1.DocumentText = HtmlReport.CreateReport("گزارش", HeadersExcel, DataExcel, null, A4);
        }

        /// <summary>
        /// Uses the same query and column packing as LoadList, plus two extra cells: the formula
        /// text from ChargeType.GetFormula and the names of the record's SpecHomes.
        /// </summary>
        private void IncomeTypeChargeHaveSpecs()
        {
            if (!BeginReport()) return;
            List<IncomeTypeCharge> list = IncomeTypeCharge.GetList(new SearchFilter()
            {
                Sort1 = this.SelectedSort1.DBName,
                SortAsc1 = this.Asc1,
                Sort2 = this.SelectedSort2.DBName,
                SortAsc2 = this.Asc2
            });
            int row = 0;
            foreach (IncomeTypeCharge inc in list)
            {
                row++;

                // Joins spec names with a two-character separator, then trims the final one, so
                // names A and B give A، B. With no spec homes the string stays empty and the trim
                // is skipped, which avoids a negative Substring length.
                string str_spechomes = "";
                foreach (SpecHome spec in inc.SpecHomes)
                {
                    str_spechomes += spec.Name + "، ";
                }
                if (str_spechomes != "") str_spechomes = str_spechomes.Substring(0, str_spechomes.Length - 2);

                string[] data = new string[] 
                { 
                    row.ToString(),

                    PersianFormatter.LocalizeDateTime(inc.RegTime),
                    inc.ID.ToString(),
                    inc.Name,
                    inc.For,
                    inc.Included,
                    inc.DividedBY,
                    inc.Desc,

                    ChargeType.GetFormula(inc),
                    str_spechomes
                };

                int j = 0;
                string[] str = new string[HeadersExcel.Count];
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

            webBrowser1.DocumentText = HtmlReport.CreateReport("گزارش", HeadersExcel, DataExcel, null, A4);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, before the base form
        /// does its own cleanup.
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
        /// Sizes the base form's split container, check lists and panel, turns the date display
        /// off, and attaches the Load handler that builds the first report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeTypeChargeReportForm));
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
            // IncomeTypeChargeReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 402);
            this.DisplayDate = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IncomeTypeChargeReportForm";
            this.Text = "گزارش انواع درآمد";
            this.Load += new System.EventHandler(this.IncomeTypeChargeReportForm_Load);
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
