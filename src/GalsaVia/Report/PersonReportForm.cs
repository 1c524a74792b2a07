using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Forms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report
{
    // The persons of a group and a type, with their details and their debt from before.
    public partial class PersonReportForm : ReportForm
    {
        private static readonly SortItem[] SortItems =
        {
            new SortItem("p.Code", "کد", true),
            new SortItem("p.PersonLastName", "نام", true),
            new SortItem("g.PGName", "گروه", true),
            new SortItem("p.[Type]", "نوع شخص", true),
            new SortItem("p.Father", "نام پدر", false),
            new SortItem("p.NationalCode", "کد ملی", false),
            new SortItem("p.Mobile", "موبایل", true),
            new SortItem("p.Tel", "تلفن", true),
            new SortItem("p.Address", "آدرس", false),
            new SortItem("p.PreDebt", "بدهی قبلی", true),
        };

        private List<PersonGroup> groups;

        public PersonReportForm()
        {
            InitializeComponent();
            cmbPersonType.Items.AddRange(new object[] { PersonTypes.All, PersonTypes.Resident, PersonTypes.Owner });
            cmbPersonType.SelectedIndex = 0;
            DisplayDate = false;
            FillCheckedList(Text, SortItems, 1, true, 0, true);
            Init(this);
        }

        private void PersonReportForm_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        protected override void FillFilters()
        {
            groups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(groups, ref cmbGroup);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private string GetReportTitle()
        {
            string title = "گزارش اشخاص";
            if (cmbGroup.SelectedIndex >= 0)
                title += "، گروه: " + groups[cmbGroup.SelectedIndex].Name;
            if (cmbPersonType.SelectedIndex > 0)
                title += "، " + cmbPersonType.Text;
            return title;
        }

        private void GenerateReport()
        {
            if (!BeginReport()) return;
            var totals = new[] { "جمع کل", "" };
            double total = 0;
            var persons = Person.GetList(new SearchFilter
            {
                Sort1 = SelectedSort1.DBName, SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName, SortAsc2 = Asc2,
                PersonGroupID = cmbGroup.SelectedIndex >= 0 ? groups[cmbGroup.SelectedIndex].ID : (int?)null,
                PersonType = cmbPersonType.SelectedIndex > 0 ? cmbPersonType.Text : null,
            });
            int i = 0;
            foreach (Person p in persons)
            {
                i++;
                var items = new[]
                {
                    i.ToString(), p.Code, p.Name, p.GroupInfo.Name, p.Type, p.Father, p.NationalCode,
                    p.Mobile, p.Tel, p.Address, Utils.ToNumberString(p.PreDebt, true),
                };
                var data = new string[HeadersExcel.Count];
                for (int k = 0, j = 0; k < chkListItems.Items.Count; k++)
                    if (chkListItems.GetItemChecked(k))
                        data[j++] = items[k];
                DataExcel.Add(data);
                total += p.PreDebt;
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && i > 1)
                totals[1] = Utils.ToNumberString(total, true);
            else
                totals = null;
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetReportTitle(), HeadersExcel, DataExcel, totals, A4);
        }
    }
}
