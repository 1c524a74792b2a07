using System;
using System.Collections.Generic;
using System.Linq;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Report
{
    // What each user did over a range of dates: the number of events the log keeps for each, the first and the last.
    public partial class UserLogReportForm : ReportForm
    {
        private static readonly SortItem[] SortItems =
        {
            new SortItem("u.UserName", "کاربر", true),
            new SortItem("", "تعداد رویدادها", true),
            new SortItem("", "نخستین رویداد", true),
            new SortItem("", "آخرین رویداد", true),
        };

        public UserLogReportForm()
        {
            InitializeComponent();
            TwoLevelSorting = false;
            FillCheckedList(Text, SortItems, 0, true, 0, true);
            Init(this);
        }

        private void UserLogReportForm_Load(object sender, EventArgs e)
        {
            faDateFrom.Value = DateTime.Today.AddMonths(-1);
            faDateTo.Value = DateTime.Today;
            GenerateReport();
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private string GetReportTitle()
        {
            string title = "گزارش عملکرد کاربران";
            if (faDateFrom.Value.HasValue)
                title += " از تاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value.HasValue)
                title += " تا تاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            return title;
        }

        private void GenerateReport()
        {
            if (!BeginReport()) return;
            var users = Log.GetList(SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value, null)
                .GroupBy(l => l.UserName);
            int i = 0, events = 0;
            foreach (var user in users)
            {
                i++;
                var items = new[]
                {
                    i.ToString(), user.Key, user.Count().ToString(),
                    PersianFormatter.LocalizeDateTime(user.Min(l => l.DateAndTime)),
                    PersianFormatter.LocalizeDateTime(user.Max(l => l.DateAndTime)),
                };
                var data = new string[HeadersExcel.Count];
                for (int k = 0, j = 0; k < chkListItems.Items.Count; k++)
                    if (chkListItems.GetItemChecked(k))
                        data[j++] = items[k];
                DataExcel.Add(data);
                events += user.Count();
            }
            // the total of events under its column, the columns after it left blank
            string[] totals = null;
            if (i > 1 && chkListItems.GetItemChecked(2))
            {
                var row = new List<string> { "جمع کل", events.ToString() };
                for (int k = 3; k < chkListItems.Items.Count; k++)
                    if (chkListItems.GetItemChecked(k)) row.Add("&nbsp;");
                totals = row.ToArray();
            }
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetReportTitle(), HeadersExcel, DataExcel, totals, A4);
        }
    }
}
