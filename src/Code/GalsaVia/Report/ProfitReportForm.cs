/*
 * Shows a profit-and-loss report as a list of names and amounts in the base ReportForm's browser
 * pane. The constructor turns off two-level sorting before filling the column checklist, and
 * LoadDataList runs on load and on each report click. It picks one Profit list query by the
 * running software type, passing only the first sort key and the date range. It then packs the
 * checked columns of each row and appends one total footer.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Code.Reports;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;
using GalsaVia;
using PersianFormatting;

namespace GalsaVia.Report;

public class ProfitReportForm : ReportForm
{
    private IContainer components;

    public ProfitReportForm()
    {
        InitializeComponent();
        TwoLevelSorting = false;
        // Column checklist order must match the three-element row built in LoadDataList, since
        // columns are copied by index.
        FillCheckedList(base.Text, Profit.SortItems, 0, true, 1, true);
        Init(this);
    }

    private void ExpertLevelReportForm_Load(object sender, EventArgs e)
    {
        // Picks the eighth interval preset of the base class before the first report is built.
        cmbInterval.SelectedIndex = 7;
        LoadDataList();
    }

    protected override void btnReport_Click(object sender, EventArgs e)
    {
        LoadDataList();
    }

    private string GetFilterDescription()
    {
        string DateFilter = "گزارش سود و زیان";
        if (faDateFrom.Value.HasValue)
        {
            DateFilter = DateFilter + " از " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
        }
        if (faDateTo.Value.HasValue)
        {
            DateFilter = DateFilter + " تا " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
        }
        return DateFilter;
    }

    private void LoadDataList()
    {
        // When BeginReport returns false nothing is fetched or rendered.
        if (BeginReport())
        {
            string[] footersvalue = new string[2] { "جمع", "" };
            double SumPrice = 0.0;
            List<Profit> items = new List<Profit>();
            // Charge, Apartment, Building, Club or Fitness, Academy and GameClub each map to their
            // own query; Queue, Factor, AS and any other value leave items empty, giving a report
            // with no rows and a zero total.
            switch (Spec.Software)
            {
                case Constants.Softwares.Charge:
                    items = Profit.GetListGold(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Apartment:
                    items = Profit.GetListSilver(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Building:
                    items = Profit.GetListBronze(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Club:
                case Constants.Softwares.Fitness:
                    items = Profit.GetListClub(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Academy:
                    items = Profit.GetListAcademy(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.GameClub:
                    items = Profit.GetListGameClub(base.SelectedSort1.DBName, base.Asc1, faDateFrom.Value, faDateTo.Value);
                    break;
                case Constants.Softwares.Queue:
                    break;
                case Constants.Softwares.Factor:
                    break;
                case Constants.Softwares.AS:
                    break;
            }

            int I = 0;
            foreach (Profit item in items)
            {
                I++;
                // Each row shows the magnitude of SumPrice, while the footer adds the signed
                // values: amounts 500 and -200 show as 500 and 200 with a total of 300.
                string[] row = new string[3]
                {
                    I.ToString(),
                    item.Name,
                    Utils.ToNumberString(Math.Abs(item.SumPrice), true)
                };
                int j = 0;
                // Checked columns are packed from the left into an array sized by HeadersExcel.
                string[] rowx = new string[base.HeadersExcel.Count];
                for (int i = 0; i < base.chkListItems.Items.Count; i++)
                {
                    if (base.chkListItems.GetItemChecked(i))
                    {
                        rowx[j] = row[i];
                        j++;
                    }
                }

                base.DataExcel.Add(rowx);
                SumPrice += item.SumPrice;
            }

            // The footer is always shown here, even when no rows were fetched.
            footersvalue[1] = Utils.ToNumberString(SumPrice, true);
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilterDescription(), base.HeadersExcel, base.DataExcel, footersvalue, base.A4);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Adjusts inherited control sizes and wires the Load handler; the form's design name differs
    /// from the class name.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitReportForm));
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
      this.panel1.Margin = new System.Windows.Forms.Padding(4,5,4,5);
      this.panel1.Size = new System.Drawing.Size(672, 26);
      // 
      // ExpertLevelReportForm
      // 
      this.ActivateEnable = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(896, 402);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ExpertLevelReportForm";
      this.Text = "گزارش سود و زیان";
      this.Load += new System.EventHandler(this.ExpertLevelReportForm_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      this.groupOperations.ResumeLayout(false);
      this.ResumeLayout(false);

    }
}
