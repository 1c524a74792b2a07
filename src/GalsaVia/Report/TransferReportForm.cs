using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Forms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report
{
    // The transfers between two accounts over a range of dates, with their total.
    public partial class TransferReportForm : ReportForm
    {
        private List<Bank> banks;

        public TransferReportForm()
        {
            InitializeComponent();
            FillCheckedList(Text, Transfer.SortItems, 2, false, 0, false);
            Init(this);
        }

        private void TransferReportForm_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        protected override void FillFilters()
        {
            banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(banks, ref cmbBank1);
            FormHelper.FillCompletionToolStripComboBox(banks, ref cmbBank2);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private string GetReportTitle()
        {
            string title = "گزارش انتقال وجه";
            if (cmbBank1.SelectedIndex >= 0)
                title += "، از بانک: " + banks[cmbBank1.SelectedIndex].Name;
            if (cmbBank2.SelectedIndex >= 0)
                title += "، به بانک: " + banks[cmbBank2.SelectedIndex].Name;
            if (faDateFrom.Value.HasValue)
                title += " از تاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value.HasValue)
                title += " تا تاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            return title;
        }

        private void GenerateReport()
        {
            if (!BeginReport()) return;
            var totals = new[] { "جمع کل", "" };
            double total = 0;
            var transfers = Transfer.GetList(new SearchFilter
            {
                Sort1 = SelectedSort1.DBName, SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName, SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                BankID = cmbBank1.SelectedIndex >= 0 ? banks[cmbBank1.SelectedIndex].ID : (int?)null,
                BankID2 = cmbBank2.SelectedIndex >= 0 ? banks[cmbBank2.SelectedIndex].ID : (int?)null,
            });
            int i = 0;
            foreach (Transfer t in transfers)
            {
                i++;
                var items = new[]
                {
                    i.ToString(), PersianFormatter.LocalizeDateTime(t.RegTime), t.ID.ToString(), PersianFormatter.ToPersianDate(t.Date),
                    t.BankInfo1.Name, t.BankInfo2.Name, t.Desc, Utils.ToNumberString(t.Price, true),
                };
                var data = new string[HeadersExcel.Count];
                for (int k = 0, j = 0; k < chkListItems.Items.Count; k++)
                    if (chkListItems.GetItemChecked(k))
                        data[j++] = items[k];
                DataExcel.Add(data);
                total += t.Price;
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && i > 1)
                totals[1] = Utils.ToNumberString(total, true);
            else
                totals = null;
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetReportTitle(), HeadersExcel, DataExcel, totals, A4);
        }
    }
}
