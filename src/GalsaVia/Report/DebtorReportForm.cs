/*
 * Builds the debtor report window. The user picks a detailed table or a per-person summary and can
 * narrow it by person group and person. On the report button, the matching method queries the
 * records, keeps only the checked columns of each row and renders the rows as HTML in the browser
 * control. Every later lookup indexes PersonGroupList and PersonList by the combo's SelectedIndex,
 * so combo items must stay in the same order as those lists. Choosing a report type reloads the
 * column and sort settings that the report methods read back through chkListItems, HeadersExcel
 * and the selected sorts.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code.Controls;
using ValdaLor.Databases;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Report
{
    public partial class DebtorReportForm : ReportForm
    {
        /// <summary>
        /// Backing lists for cmbPersonGroup and cmbPerson; a selected index in either combo is used
        /// directly as an index into the matching list.
        /// </summary>
        List<PersonGroup> PersonGroupList;
        List<Person> PersonList;
        
        public DebtorReportForm()
        {
            InitializeComponent();
            // Init receives the form only after InitializeComponent has created its controls.
            Init(this);
        }

        private void DebtorReportForm_Load(object sender, EventArgs e)
        {
            cmbReportType.Items.AddRange(new object[] { "جدول", "خلاصه" });
            // Setting SelectedIndex raises cmbReportType_SelectedIndexChanged, so the table
            // layout's columns and sort options are loaded before the first report is run.
            cmbReportType.SelectedIndex = 0;
        }

        protected override void FillFilters()
        {
            PersonGroupList = PersonGroup.GetList();
            cmbPersonGroup.Fill(PersonGroupList);
            // The person list follows the group combo: the selected group's ID is passed, or null
            // when no group is selected.
            PersonList = Person.GetList(cmbPersonGroup.SelectedIndex >= 0 ? PersonGroupList[cmbPersonGroup.SelectedIndex].ID : (int?)null);
            cmbPerson.FillWithMultiColumns(PersonList);
        }

        /// <summary>
        /// Refilling the person combo on every group change keeps PersonList and cmbPerson aligned,
        /// so the person index read by the report methods points into the current list.
        /// </summary>
        private void cmbPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            PersonList = Person.GetList(cmbPersonGroup.SelectedIndex >= 0 ? PersonGroupList[cmbPersonGroup.SelectedIndex].ID : (int?)null);
            cmbPerson.FillWithMultiColumns(PersonList);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            // Index 0 is the detailed table and index 1 the per-person summary; any other index
            // produces no report.
            switch (cmbReportType.SelectedIndex) 
            {
                case 0: PersonReport(); break;
                case 1: PersonSumReport(); break;
            }
        }

        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbReportType.SelectedIndex)
            {
                case 0:
                    cmbPersonGroup.Enabled = true;
                    cmbPerson.Enabled = true;

                    // The table layout sorts on two keys, while the summary layout turns
                    // second-level sorting off.
                    TwoLevelSorting = true;
                    FillCheckedList("int82;nvar50;int250;int48", Debtor.SortItems, 2, false, 0, false);
                    break;
                case 1:
                    cmbPersonGroup.Enabled = true;
                    cmbPerson.Enabled = true;

                    TwoLevelSorting = false;
                    FillCheckedList("nvar250;float", Debtor.SortItemsPersonSum, 0, true, 1, true);
                    break;
            }
        }

        /// <summary>
        /// Builds the heading line from the current filters: the group and person names when
        /// selected, then each date bound converted to a Persian date written with Persian digits.
        /// For example, a selected group with no person and only a start date gives the range
        /// prefix, the group part and one from-date part.
        /// </summary>
        private string GetReportRange()
        {
            string GroupName = cmbPersonGroup.Visible && cmbPersonGroup.SelectedIndex > -1 ? "گروه: " + PersonGroupList[cmbPersonGroup.SelectedIndex].Name : "";
            string PersonName = cmbPerson.SelectedIndex < 0 ? "" : "نام: " + PersonList[cmbPerson.SelectedIndex].Name;

            string result = "محدوده: " + GroupName + PersonName;

            if (faDateFrom.Value.HasValue)
            {
                result += " از تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }

            if (faDateTo.Value.HasValue)
            {
                result += " تا تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }

            return result;
        }

        private void PersonReport()
        {
            // When BeginReport returns false, nothing is queried or rendered.
            if (!BeginReport()) return;

            string[] Footer = { "جمع کل:", "" };

            double SumPrice = 0;
            // Each ID is null when its combo has no selection.
            SearchFilter filter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                PersonID = cmbPerson.SelectedIndex >= 0 ? PersonList[cmbPerson.SelectedIndex].ID : (int?)null,
                PersonGroupID = cmbPersonGroup.SelectedIndex >= 0 ? PersonGroupList[cmbPersonGroup.SelectedIndex].ID : (int?)null,
            };
            var list = Debtor.GetList(filter);
            int RowNumber = 0;

            foreach (Debtor item in list)
            {
                RowNumber++;
                // Row holds every available column in the order of chkListItems, with the price as
                // the last entry.
                string[] Row = {RowNumber.ToString(),
                                PersianFormatter.LocalizeDateTime(item.RegTime),
                                item.ID.ToString(),
                                PersianFormatter.ToPersianDate(item.Date),
                                item.PersonGroupInfo.Name,
                                item.PersonInfo.Code,
                                item.PersonInfo.Name,
                                item.PersonInfo.Father,
                                item.PersonInfo.Sex,
                                item.PersonInfo.NationalCode,
                                item.PersonInfo.ShSh,
                                item.PersonInfo.Mobile,
                                item.PersonInfo.Tel,
                                item.PersonInfo.Fax,
                                item.PersonInfo.Email,
                                item.PersonInfo.PostalCode,
                                item.PersonInfo.Address,
                                item.PersonInfo.Desc,
                                item.Desc,
                                Utils.ToNumberString(item.Price, true),
			                    };
                // Copies only the checked columns, packed to the left, into currentRow. For
                // example, with items 0, 6 and 19 checked, currentRow becomes the row number, the
                // person name and the price. HeadersExcel must have exactly one entry per checked
                // item, or the write at ji runs past the array.
                int ji = 0;
                string[] currentRow = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        currentRow[ji] = Row[i];
                        ji++;
                    }
                }
                DataExcel.Add(currentRow);
                SumPrice += item.Price;
            }

            // The total is shown only when the last item (price) is checked, Count exceeds 1 and
            // at least two rows were listed. Otherwise Footer becomes null and no total row is
            // passed on.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && RowNumber > 1)
            {
                Footer[1] = Utils.ToNumberString(SumPrice, true);
            }
            else
            {
                Footer = null;
            }

            // The range text, HeadersExcel and the DataExcel rows filled above are turned into the
            // HTML shown in webBrowser1.
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetReportRange(), HeadersExcel, DataExcel, Footer, A4);
        }

        /// <summary>
        /// Produces the same range heading text as GetReportRange, for the summary layout.
        /// </summary>
        private string GetReportSumRange()
        {
            string GroupName = cmbPersonGroup.Visible && cmbPersonGroup.SelectedIndex > -1 ? "گروه: " + PersonGroupList[cmbPersonGroup.SelectedIndex].Name : "";
            string PersonName = cmbPerson.SelectedIndex < 0 ? "" : "نام: " + PersonList[cmbPerson.SelectedIndex].Name;

            string result = "محدوده: " + GroupName + PersonName;

            if (faDateFrom.Value.HasValue)
            {
                result += " از تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }

            if (faDateTo.Value.HasValue)
            {
                result += " تا تاریخ: " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }

            return result;
        }

        private void PersonSumReport()
        {
            if (!BeginReport()) return;

            string[] Footer = { "جمع کل:", "" };

            double SumPrice = 0;
            SearchFilter filter = new SearchFilter
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value,
                PersonID = cmbPerson.SelectedIndex >= 0 ? PersonList[cmbPerson.SelectedIndex].ID : (int?)null,
                PersonGroupID = cmbPersonGroup.SelectedIndex >= 0 ? PersonGroupList[cmbPersonGroup.SelectedIndex].ID : (int?)null
            };
            var list = Person.GetDebtorSumList(filter);
            int RowNumber = 0;

            foreach (Person item in list)
            {
                RowNumber++;
                // Row holds the row number, the name and the summed price, in that order, and is
                // projected through the checked items just as in PersonReport.
                string[] Row = {RowNumber.ToString(),
			                    item.Name,
			                    Utils.ToNumberString(item.SumPrice, true),
			                   };
                int ji = 0;
                string[] currentRow = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        currentRow[ji] = Row[i];
                        ji++;
                    }
                }
                DataExcel.Add(currentRow);
                SumPrice += item.SumPrice;
            }

            // Unlike the detailed report, the total depends only on there being at least two rows;
            // with one row or none, Footer is null.
            if (RowNumber > 1)
            {
                Footer[1] = Utils.ToNumberString(SumPrice, true);
            }
            else
            {
                Footer = null;
            }

            webBrowser1.DocumentText = HtmlReport.CreateReport(GetReportSumRange(), HeadersExcel, DataExcel, Footer, A4);
        }
    }
}
