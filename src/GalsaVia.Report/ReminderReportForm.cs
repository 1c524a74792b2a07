/*
 * Runs a reminder report over a date range and an optional person, then shows it as HTML. The
 * constructor sets up the sort and column lists from Reminder.SortItems. The Load handler sets the
 * range to start today and end seven days later, then runs the report at once. The report button
 * also goes through btnStart_Click, which builds a SearchFilter from the form, keeps only the
 * checked columns of each reminder, adds the rows to DataExcel and renders them under the text
 * from GetFilterString.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Helpers;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report
{
    public partial class ReminderReportForm : ReportForm
    {
        /// <summary>
        /// btnStart_Click reads this list by cmbPerson.SelectedIndex, so it must stay in the order
        /// the combo was filled from.
        /// </summary>
        private List<Person> persons;

        public ReminderReportForm()
        {
            InitializeComponent();
            if (Spec.Software==Constants.Softwares.Password)
            {
                toolStrip1.Visible = false;
            }
            FillCheckedList(Text, Reminder.SortItems, 2, false, 3, true);
            Init(this);
        }

        private void ReminderReportForm_Load(object sender, EventArgs e)
        {
            faDateFrom.Value = DateTime.Today;
            faDateTo.Value = DateTime.Today.AddDays(7);
            btnStart_Click(null, null);
        }

        protected override void FillFilters()
        {
            persons = Person.GetList();
            FormHelper.FillCompletionToolStripComboBox(persons, ref cmbPerson);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            btnStart_Click(null, null);
        }

        private string GetFilterString()
        {
            string str = "фильтр: ";
            // Each bound is added only when it is set, written as a Persian calendar date in
            // Persian digits.
            if (faDateFrom.Value != null)
            {
                str += " от " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }
            if (faDateTo.Value != null)
            {
                str += " до " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }
            return str;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!BeginReport())
            {
                return;
            }

            var f = new SearchFilter
                    {
                        Sort1 = SelectedSort1.DBName,
                        SortAsc1 = Asc1,
                        Sort2 = SelectedSort2.DBName,
                        SortAsc2 = Asc2,
                        DateFrom = faDateFrom.Value,
                        DateTo = faDateTo.Value,
                        PersonID = cmbPerson.SelectedIndex >= 0 ? persons[cmbPerson.SelectedIndex].ID : (int?) null,
                    };

            var list = Reminder.GetList(f);
            int i = 0;
            foreach (Reminder item in list)
            {
                i++;

                // Entries follow the order of chkListItems one for one; i numbers the rows from 1.
                var pos = new[]
                          {
                              i.ToString(), 
                              item.ID.ToString(),
                              PersianFormatter.ToPersianDate(item.Date), 
                              item.Desc,
                              item.Type,
                              item.PersonInfo.Name,
                              PersianFormatter.LocalizeDateTime(item.RegTime), 
                              PersianFormatter.LocalizeDateTime(item.EditTime), 
                          };

                int j = 0;
                var data = new string[HeadersExcel.Count];
                // Checked entries are packed from the left: with entries 0, 3 and 5 checked, data
                // holds the row number, Desc and the person name.
                for (int k = 0; k < chkListItems.Items.Count; k++)
                {
                    if (chkListItems.GetItemChecked(k))
                    {
                        data[j] = pos[k];
                        j++;
                    }
                }
                DataExcel.Add(data);
            }
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilterString(), HeadersExcel, DataExcel, null, A4);
        }
    }
}
