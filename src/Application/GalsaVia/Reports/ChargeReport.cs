/*
 * Builds a charge report window from year-month and home/person filters. The constructor hides the
 * inherited date-range and interval controls, appends the year-month pickers to the filter toolbar
 * and puts an "all" entry at index 0 of the state and person-type lists. On load the form reads
 * the year-month list (closing itself if it is empty), fills both pickers, sets up the column and
 * sort lists and runs a first report. Print checks the range, builds a SearchFilter from the
 * selections, lays each returned row into the checked columns and renders them as HTML with a
 * filter caption and an optional total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    public partial class ChargeReportForm : ValdaLor.Forms.ReportForm
    {
        /// <summary>
        /// Print reads people and homes at the person and home combos' SelectedIndex, so these
        /// lists must stay in the same order as the items FormHelper puts into those combo boxes.
        /// </summary>
        List<Person> people;
        List<Home> homes;
        List<string> blocks;
        /// <summary>
        /// Shared by both year-month combos: Load adds names in list order, so index i in either
        /// combo is yearMonths[i].
        /// </summary>
        List<YearMonth> yearMonths;

        public ChargeReportForm()
        {
            InitializeComponent();

            // The period is chosen through the two year-month combos, so the inherited date-range
            // and interval controls are hidden.
            lblDateFrom.Visible = faDateFrom.Visible = lblDateTo.Visible = faDateTo.Visible = lblInterval.Visible = cmbInterval.Visible = false;

            toolStrip3.Items.AddRange(new ToolStripItem[] { toolStripLabel6, cmbYearMonth, toolStripLabel5, cmbYearMonthTo });
            cmbHomeState.Items.Add(Strings.AllHomes);
            cmbHomeState.Items.Add(Home.StateName.Busy);
            cmbHomeState.Items.Add(Home.StateName.Free);
            // Index 0 means no state filter; Print and GetFilterString map 1 to Busy and 2 to
            // Free.
            cmbHomeState.SelectedIndex = 0;

            cmbPersonType.Items.Add(Strings.AllPersons);
            cmbPersonType.Items.Add(Person.PersonType.Owner);
            cmbPersonType.Items.Add(Person.PersonType.Tenant);
            // Index 0 means no person-type filter; Print passes the selected text, and
            // GetFilterString maps 1 to Owner and any other index to Tenant.
            cmbPersonType.SelectedIndex = 0;

            Init(this);
        }

        private void ChargeReport_Load(object sender, EventArgs e)
        {
            yearMonths = YearMonth.GetList();
            if (yearMonths.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.NoYearMonth, Strings.Guide, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                // BeginInvoke delays Close until this handler has finished, and the return skips
                // filling the combos, which Print would index.
                this.BeginInvoke(new MethodInvoker(Close));
                return;
            }

            foreach (YearMonth ym in yearMonths)
            {
                cmbYearMonth.Items.Add(ym.Name);
                cmbYearMonthTo.Items.Add(ym.Name);
            }

            // Both start at the first entry, so the default range is a single month.
            cmbYearMonth.SelectedIndex = 0;
            cmbYearMonthTo.SelectedIndex = 0;

            FillCheckedList(this.Text, ChargeReport.SortItems, 1, false, 2, true);
            // Runs a first report so the form opens with results for the default selection.
            Print();
        }

        protected override void FillFilters()
        {
            // The block combo is disabled when no blocks exist.
            blocks = Home.GetBlocks();
            if (blocks.Count > 0)
            {
                cmbHomeBlock.Enabled = true;
                FormHelper.FillStringCompletionToolStripComboBox(blocks, ref cmbHomeBlock);
            }
            else
                cmbHomeBlock.Enabled = false;


            homes = Home.GetList();
            FormHelper.FillCompletionToolStripComboBox<Home>(homes, ref cmbHome);

            people = Person.GetList();
            FormHelper.FillPersonToolStripComboBox(ref cmbPerson, people);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Builds the report caption: month range first, then person type, state, block, home and
        /// person. For example, months A to C with Owner selected gives " / YearMonth= A To C /
        /// Owner".
        /// </summary>
        private string GetFilterString()
        {
            string SState = "";
            if (cmbHomeState.SelectedIndex == 1)
                SState = " / " + Home.Strings.State + "=" + Home.StateName.Busy;
            else if (cmbHomeState.SelectedIndex == 2)
                SState = " / " + Home.Strings.State + "=" + Home.StateName.Free;

            string SHome = "";
            if (cmbHome.SelectedIndex >= 0)
                SHome = " / " + Home.Strings.Name + "=" + cmbHome.Text;

            string SPerson = "";
            if (cmbPerson.SelectedIndex >= 0)
                SPerson = " / " + Person.Strings.Name + "=" + cmbPerson.Text;

            string STenantOwner = "";
            if (cmbPersonType.SelectedIndex > 0)
                if (cmbPersonType.SelectedIndex == 1)
                    STenantOwner = " / " + Person.Strings.Owner;
                else
                    STenantOwner = " / " + Person.Strings.Tenant;

            string SBlock = "";
            if (cmbHomeBlock.SelectedIndex >= 0)
                SBlock = " / " + Home.Strings.Blocks + "=" + cmbHomeBlock.Text;

            string RN = " / " + Strings.YearMonth + "= ";
            if (cmbYearMonth.SelectedIndex == cmbYearMonthTo.SelectedIndex)
                RN += yearMonths[cmbYearMonth.SelectedIndex].Name;
            else
            {
                RN += yearMonths[cmbYearMonth.SelectedIndex].Name;
                RN += " " + Strings.To + " " + yearMonths[cmbYearMonthTo.SelectedIndex].Name;
            }

            RN += STenantOwner + SState + SBlock + SHome + SPerson;
            return RN;
        }

        private void Print()
        {
            // Stops early when BeginReport returns false.
            if (!BeginReport()) return;

            // Rejects a range whose start month is later than its end month.
            if (yearMonths[cmbYearMonth.SelectedIndex].Date > yearMonths[cmbYearMonthTo.SelectedIndex].Date)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.DateRangeError, Strings.Error, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            // Total row holding a label and a value; it is replaced with null below when no total
            // is shown.
            string[] Sum = new string[] { Strings.Sum, "" };

            // Each unselected or "all" choice is passed as null.
            SearchFilter filter = new SearchFilter()
            {
                Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                PersonID = cmbPerson.SelectedIndex >= 0 ? (int?)people[cmbPerson.SelectedIndex].ID : null,
                PersonType = cmbPersonType.SelectedIndex <= 0 ? null : cmbPersonType.Text,
                HomeID = cmbHome.SelectedIndex >= 0 ? (int?)homes[cmbHome.SelectedIndex].ID : null,
                HomeState = cmbHomeState.SelectedIndex <= 0 ? null : cmbHomeState.SelectedIndex == 1 ? Home.StateName.Busy : Home.StateName.Free,
                HomeBlock = cmbHomeBlock.SelectedIndex < 0 ? null : cmbHomeBlock.Text.Trim(),
                DateFrom = yearMonths[cmbYearMonth.SelectedIndex].Date,
                DateTo = yearMonths[cmbYearMonthTo.SelectedIndex].Date
            };

            var ret = ChargeReport.GetList(filter);

            double Price = 0d;
            int Counter = 0;
            foreach (ChargeReport r in ret)
            {
                Counter++;
                // Entry j must match column item j in chkListItems, because the loop below indexes
                // both with j. Prices are shown as absolute values, with the currency suffix only
                // when the value is not zero: -1500 becomes "1500" plus the currency, while 0 has
                // no suffix.
                string[] ListItems = new string[] {
                                    Counter.ToString(),
                                    r.Name,
                                    r.YearMonth,
                                    r.HomeName,
                                    r.HomeBlock,
                                    r.HomeFloor,
                                    r.HomeNo,
                                    r.HomeState,
                                    r.PersonName,
                                    r.PersonType,
                                    r.Price>0 ? ValdaLor.Code.Utils.ToNumberString(r.Price,true) + ValdaLor.Controls.CurrencyLabel.Currency : 
                                    r.Price<0 ? ValdaLor.Code.Utils.ToNumberString(r.Price*-1,true) + ValdaLor.Controls.CurrencyLabel.Currency : ValdaLor.Code.Utils.ToNumberString(r.Price,true) };

                int i = 0;
                // Checked columns are packed in order, so this assumes HeadersExcel.Count equals
                // the number of checked items.
                string[] RowValue = new string[HeadersExcel.Count];

                for (int j = 0; j < chkListItems.Items.Count; j++)
                {
                    if (chkListItems.GetItemChecked(j))
                    {
                        RowValue[i] = ListItems[j];
                        i++;
                    }
                }
                DataExcel.Add(RowValue);
                // Keeps the sign, so refunds reduce the total.
                Price += r.Price;
            }

            // Shows a total only when the last column (price) is checked, Count is above 1 and
            // more than one row was returned; it uses the same absolute-value formatting as the
            // rows.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && Counter > 1)
                Sum[1] = Price > 0 ? ValdaLor.Code.Utils.ToNumberString(Price, true) + ValdaLor.Controls.CurrencyLabel.Currency :
                            Price < 0 ? ValdaLor.Code.Utils.ToNumberString(Price * -1.0, true) + ValdaLor.Controls.CurrencyLabel.Currency : ValdaLor.Code.Utils.ToNumberString(Price, true);
            else
                Sum = null;

            webBrowser1.DocumentText = ValdaLor.Code.HtmlReport.CreateReport(GetFilterString(), HeadersExcel, DataExcel, Sum, A4);
        }
    }
}
