namespace GalsaVia.Report {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GalsaVia.Classes;
    using ValdaLor;
    using GalsaVia.Core;
    using GalsaVia.Properties;
    using ValdaLor.Code;
    using ValdaLor.Controls.Design;
    using ValdaLor.Forms;
    using PersianFormatting;
    public class BankReportForm : ValdaLor.Forms.ReportForm {
        ToolStripSeparator toolStripSeparator1;
        ValdaLor.Controls.ToolStripCheckBox tschkChart;
        ValdaLor.Controls.ToolStripCheckBox tschkPrint;
        bool ShowChartCheckbox;
        private System.ComponentModel.IContainer components;
        public BankReportForm() {
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.tschkChart = new ValdaLor.Controls.ToolStripCheckBox {
                BackColor = System.Drawing.Color.Transparent,
                Checked = false,
                CheckState = System.Windows.Forms.CheckState.Unchecked,
                Font = new System.Drawing.Font("Arial", 9F),
                Margin = new System.Windows.Forms.Padding(0, 1, 5, 2),
                Name = "tschkChart",
                Size = new System.Drawing.Size(91, 22),
                Text = "نمودار بانکها"
            };
            this.tschkPrint = new ValdaLor.Controls.ToolStripCheckBox {
                BackColor = System.Drawing.Color.Transparent,
                Checked = false,
                CheckState = System.Windows.Forms.CheckState.Unchecked,
                Font = new System.Drawing.Font("Arial", 9F),
                Margin = new System.Windows.Forms.Padding(0, 1, 5, 2),
                Name = "tschkPrint",
                Size = new System.Drawing.Size(91, 22),
                Text = "چاپ دستگاه"

            };
            InitializeComponent();
            this.toolStrip1.Items.Add(this.toolStripSeparator1);
            this.toolStrip1.Items.Add(tschkPrint);
            ShowChartCheckbox = true;
            this.toolStrip1.Items.Add(tschkChart);


            this.FillCheckedList(this.Text, Bank.SortItems, 0, true, 1, true);
            this.Init(this);

        }

        void BankReportForm_Load(object sender, EventArgs e) {
            btnReport_Click();
        }

        protected override void btnReport_Click(object sender, EventArgs e) {

            btnReport_Click();

        }

        void btnReport_Click() {
            if(!BeginReport())
                return;
            var TotalRow = new string[] { "جمع کل", "0" };
            double TotalAmount = 0;
            var qry = Bank.GetListWithAmount(new SearchFilter { Sort1 = SelectedSort1.DBName, SortAsc1 = this.Asc1, Sort2 = SelectedSort2.DBName, SortAsc2 = this.Asc2 });

            var ls = new List<ValdaLor.Classes.ChartData>();

            var i = 0;
            foreach(var item in qry) {
                i++;
                var row = new string[] { i.ToString(), PersianFormatter.LocalizeDateTime(item.RegTime), item.Name, Utils.ToNumberString(item.FirstAmount, true), item.No, item.Cart, item.Shaba, item.Desc, Utils.ToNumberString(item.Amount, true) };
                var j = 0;

                var rr = new string[HeadersExcel.Count];
                for(var k = 0; k < chkListItems.Items.Count; k++) {
                    if(chkListItems.GetItemChecked(k)) {
                        rr[j] = row[k];
                        j++;
                    }
                }
                DataExcel.Add(rr);

                TotalAmount += item.Amount;
                if(item.Amount > 0) {
                    var cd = new ValdaLor.Classes.ChartData();
                    cd.text = item.Name;
                    cd.amount = item.Amount;
                    ls.Add(cd);
                }
            }
            if(chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && i > 1) {
                TotalRow[1] = Utils.ToNumberString(TotalAmount, true);
            } else {
                TotalRow = null;
            }

            webBrowser1.Refresh();

            var title = "گزارش بانکها";

            if(this.tschkPrint.Checked) {
                title += " تاریخ " + PersianFormatter.LocalizeDate(DateTime.Today) + " ";
            }

            if(ShowChartCheckbox && this.tschkChart.Checked) {
                webBrowser1.DocumentText = GalsaVia.Print.TReports.TableReport(title, HeadersExcel, DataExcel, TotalRow, A4, ls, ValdaLor.Classes.Chart.ChartModel.Pie, 5);
            } else {
                webBrowser1.DocumentText = HtmlReport.CreateReport(title, HeadersExcel, DataExcel, TotalRow, A4);
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankReportForm));
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Size = new System.Drawing.Size(1041, 402);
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
            this.chkListItems.Size = new System.Drawing.Size(220, 116);
            // 
            // panel1
            // 
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(815, 26);
            // 
            // BankReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 402);
            this.DisplayDate = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BankReportForm";
            this.Text = "گزارش بانکها";
            this.Load += new System.EventHandler(this.BankReportForm_Load);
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
