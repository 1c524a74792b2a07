/*
 * Drives a financial report form. It reads filter choices from tool-strip combo boxes, fetches
 * aggregated rows through FinanceChart.GetList and renders them into the web browser, either as a
 * chart or as an HTML table. The constructor adds branch entries that depend on the installed
 * software and moves the report-kind, chart-type and period selectors into toolStrip3. Load then
 * picks default indexes, which fires the handlers that decide which filters are visible.
 * FillFilters loads lookup lists that stay in step with their combo boxes, and GenerateReport
 * turns that shared state into a title, filter IDs and report rows.
 */
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using ValdaLor.Controls.Extensions;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Charting
{
    public partial class FinanceChartForm : ReportForm
    {
        /// <summary>
        /// Each list holds the items of its matching combo box in the same order, so a combo's
        /// SelectedIndex is used directly as an index into the list. _IncomeTypeCharges stays null
        /// unless FillFilters loads it.
        /// </summary>
        private List<PersonGroup> _Groups;
        private List<Person> _People;
        private List<Bank> _Banks;
        private List<CostTypeCharge> _CostTypeCharges;
        private List<IncomeTypeCharge> _IncomeTypeCharges;

        public FinanceChartForm()
        {
            InitializeComponent();
            btnCollapse.Visible = false;
            // The designer supplies three branches (indexes 0 to 2). Charge and Apartment add a
            // fourth entry and GameClub adds two, making five; GenerateReport and
            // cboBranch_SelectedIndexChanged act on these indexes.
            if (Spec.Software == Softwares.Charge || Spec.Software == Softwares.Apartment)
            {
                cboBranch.Items.Add(GalsaVia.UI.Localizing.General.Investment);
            }
            if (Spec.Software == Softwares.GameClub)
            {
                cboBranch.Items.Add(GalsaVia.UI.Localizing.General.Shop);
                cboBranch.Items.Add(GalsaVia.UI.Localizing.General.Investment);
            }
            // Each insert goes to position 0, so the six items end up in reverse call order:
            // label3, cboKind, label11, cboChartType, label1, cboStyle.
            toolStrip3.Items.Insert(0, cboStyle);
            toolStrip3.Items.Insert(0, label1);
            toolStrip3.Items.Insert(0, cboChartType);
            toolStrip3.Items.Insert(0, label11);
            toolStrip3.Items.Insert(0, cboKind);
            toolStrip3.Items.Insert(0, label3);
            FillCheckedList(Text, FinanceChart.SortItems, 0, true, 1, true);
            Init(this);
        }

        private void frmFinanceChart_Load(object sender, EventArgs e)
        {
            // Setting these indexes raises the SelectedIndexChanged handlers: cboKind's handler
            // enables the chart type list, and cboBranch's handler sets filter visibility. Index 1
            // of cboStyle selects the second period entry.
            cboKind.SelectedIndex = 0;
            cboChartType.SelectedIndex = 0;
            cboStyle.SelectedIndex = 1;
            cboBranch.SelectedIndex = 0;
        }

        protected override void FillFilters()
        {
            _Groups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(_Groups, ref cboGroup);
            // People are loaded for the currently selected group, or with a null group ID when no
            // group is selected.
            _People = Person.GetList(cboGroup.SelectedIndex >= 0 ? _Groups[cboGroup.SelectedIndex].ID : (int?)null);
            FormHelper.FillPersonToolStripComboBox(ref cboPerson, _People);
            _Banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(_Banks, ref cboBank);
            _CostTypeCharges = CostTypeCharge.GetList();
            FormHelper.FillCompletionToolStripComboBox(_CostTypeCharges, ref cboCostType);
            // The item count only exceeds 3 when the constructor added extra branches. With just
            // the three designer branches, income types are never loaded.
            if (cboBranch.Items.Count > 3)
            {
                _IncomeTypeCharges = IncomeTypeCharge.GetList();
                FormHelper.FillCompletionToolStripComboBox(_IncomeTypeCharges, ref cboIncomeType);
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads people whenever the group changes. This replaces _People, so indexes taken
            // from cboPerson keep matching the new list.
            _People = Person.GetList(cboGroup.SelectedIndex >= 0 ? _Groups[cboGroup.SelectedIndex].ID : (int?)null);
            FormHelper.FillPersonToolStripComboBox(ref cboPerson, _People);
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void cboChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is wired to cboKind, not cboChartType. The chart type only matters when
            // index 0 (Chart) is chosen, so the list and its label are disabled for Table.
            if (cboKind.SelectedIndex == 0)
            {
                cboChartType.Enabled = label11.Enabled = true;
            }
            else
            {
                cboChartType.Enabled = label11.Enabled = false;
            }
        }

        private void GenerateReport()
        {
            // A false result from BeginReport stops the report before any filter is read.
            if (!BeginReport())
            {
                return;
            }
            string g = "";
            // Title fragments are added only for filters that are both shown and selected. The
            // bank fragment below checks only the selection.
            if (cboGroup.Visible && cboGroup.SelectedIndex > -1) g = "گروه: " + _Groups[cboGroup.SelectedIndex].Name;
            string n = "";
            if (cboPerson.Visible && cboPerson.SelectedIndex > -1)
            {
                n = "نام: " + _People[cboPerson.SelectedIndex].Name;
            }
            string b = "";
            if (cboBank.SelectedIndex > -1)
            {
                b += "بانک: " + _Banks[cboBank.SelectedIndex].Name;
            }
            string c = "";
            if (cboCostType.Visible && cboCostType.SelectedIndex > -1)
            {
                c = " نوع هزینه: " + _CostTypeCharges[cboCostType.SelectedIndex].Name;
            }
            string d = "";
            if (cboIncomeType.Visible && cboIncomeType.SelectedIndex > -1)
            {
                d = " نوع درآمد: " + _IncomeTypeCharges[cboIncomeType.SelectedIndex].Name;
            }
            // Indexed by cboBranch.SelectedIndex: 0 gives CashFlow, 2 gives Shop and 4 gives
            // Investment, while 1 and 3 add an empty string.
            string[] titles =
            {
                GalsaVia.UI.Localizing.ChargingOfficeForm.CashFlow,
                "", GalsaVia.UI.Localizing.General.Shop,
                "", GalsaVia.UI.Localizing.General.Investment
            };
            string t1 = GalsaVia.UI.Localizing.ChargingOfficeForm.Chart + " " + titles[cboBranch.SelectedIndex] + g + n + b + c + d;
            if (faDateFrom.Value.HasValue)
            {
                t1 += " ازتاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            }
            if (faDateTo.Value.HasValue)
            {
                t1 += " تا تاریخ " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            }
            // The first cell labels the total row; the second cell receives the formatted sum once
            // all rows are read.
            string[] values = { lblReportTitle.Text, "" };
            double sum = 0;
            int? groupId = cboGroup.SelectedIndex >= 0 ? _Groups[cboGroup.SelectedIndex].ID : (int?)null;
            int? bankId = cboBank.SelectedIndex >= 0 ? _Banks[cboBank.SelectedIndex].ID : (int?)null;
            int? peopleId = cboPerson.SelectedIndex >= 0 ? _People[cboPerson.SelectedIndex].ID : (int?)null;
            int? typeChargeId = null;
            // typeChargeId comes from cost types on branch 2 and from income types on branch 3;
            // every other branch passes null.
            if (cboBranch.SelectedIndex == 2 && cboCostType.SelectedIndex >= 0)
            {
                typeChargeId = _CostTypeCharges[cboCostType.SelectedIndex].ID;
            }
            if (cboBranch.SelectedIndex == 3 && cboIncomeType.SelectedIndex >= 0)
            {
                typeChargeId = _IncomeTypeCharges[cboIncomeType.SelectedIndex].ID;
            }
            // The branch and period indexes are passed through unchanged, so the order of the
            // combo items must match what GetList expects.
            var l = FinanceChart.GetList(
                   faDateFrom.Value,
                   faDateTo.Value,
                   cboBranch.SelectedIndex,
                   cboStyle.SelectedIndex,
                   bankId,
                   groupId,
                   peopleId,
                   typeChargeId);
            int row = 0;
            foreach (ChartData cd in l)
            {
                row++;
                string[] v =
                {
                    row.ToString(),
                    cd.text,
                    Utils.ToNumberString(cd.amount, true),
                };
                int j = 0;
                string[] vv = new string[HeadersExcel.Count];
                // Copies only the checked columns, packed to the left. With items 0 and 2 checked,
                // vv becomes {row number, amount} and the rest of vv stays null. Item i of
                // chkListItems must correspond to v[i].
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        vv[j] = v[i];
                        j++;
                    }
                }
                DataExcel.Add(vv);
                sum += cd.amount;
            }
            // A total row is sent only when the last column is checked, Count exceeds 1 and there
            // are at least two data rows. Otherwise values is null and no total is passed on.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && row > 1)
            {
                values[1] = Utils.ToNumberString(sum, true);
            }
            else
            {
                values = null;
            }
            // Column header 1 is replaced with the name of the first sort item.
            HeadersExcel[1] = FinanceChart.SortItems[0].FaName;
            if (cboKind.SelectedIndex == 0)
            {
                // A chart needs at least three rows. With fewer, the user gets a message, the
                // browser is cleared and the method returns.
                if (l.Count < 3)
                {
                    if (l.Count == 0)
                    {
                        MessageBoxFa.Show("موردی یافت نشد", "گزارش نمودار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    else
                    {
                        string[] messages =
                        {
                            "هیچ موردی یافت نشد",
                            "هیچ موردی یافت نشد",
                            "هیچ موردی یافت نشد",
                            "هیچ موردی یافت نشد"
                        };
                        // The message is picked by the period index; all four entries are the same
                        // text.
                        MessageBoxFa.Show(messages[cboStyle.SelectedIndex], "گزارش نمودار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    webBrowser1.DocumentText = "";
                    webBrowser1.Refresh();
                    return;
                }
                webBrowser1.Refresh();
                // The date-from word is removed from the chart title, and the period index is
                // shifted up by one before it is passed on.
                webBrowser1.DocumentText = GalsaVia.Print.TReports.ChartReport(t1.Replace("ازتاریخ", ""), HeadersExcel,
                    l, A4, this.CharingModel, cboStyle.SelectedIndex + 1);
            }
            else
            {
                webBrowser1.Refresh();
                // Table view uses the full title, the headers, the checked-column rows and the
                // optional total row.
                webBrowser1.DocumentText = HtmlReport.CreateReport(t1, HeadersExcel, DataExcel, values, A4);
            }
        }

        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cases 0, 1 and 4 show the person and group filters, case 2 shows only cost type and
            // case 3 shows only income type. Only case 4 sets bank visibility, by hiding it; the
            // other cases leave the bank filter as it is.
            var b = cboBranch.SelectedIndex;
            switch (b)
            {
                case 0:
                    label4.Visible = cboPerson.Visible = true;
                    cboGroup.Visible = label2.Visible = true;
                    label5.Visible = false;
                    cboCostType.Visible = false;
                    label7.Visible = false;
                    cboIncomeType.Visible = false;
                    break;
                case 1:
                    label4.Visible = cboPerson.Visible = true;
                    cboGroup.Visible = label2.Visible = true;
                    label5.Visible = false;
                    cboCostType.Visible = false;
                    label7.Visible = false;
                    cboIncomeType.Visible = false;
                    break;
                case 2:
                    label4.Visible = cboPerson.Visible = false;
                    cboGroup.Visible = label2.Visible = false;
                    label5.Visible = true;
                    cboCostType.Visible = true;
                    label7.Visible = false;
                    cboIncomeType.Visible = false;
                    break;
                case 3:
                    label4.Visible = cboPerson.Visible = false;
                    cboGroup.Visible = label2.Visible = false;
                    label5.Visible = false;
                    cboCostType.Visible = false;
                    label7.Visible = true;
                    cboIncomeType.Visible = true;
                    break;
                case 4:
                    label4.Visible = cboPerson.Visible = true;
                    cboGroup.Visible = label2.Visible = true;
                    label5.Visible = false;
                    cboCostType.Visible = false;
                    label7.Visible = false;
                    cboIncomeType.Visible = false;
                    label9.Visible = cboBank.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Maps cboChartType's index to a ChartModel in the same order as the designer items; for
        /// example, index 5 gives Pie. A selection must exist, which Load ensures by selecting
        /// index 0.
        /// </summary>
        private ValdaLor.Classes.Chart.ChartModel CharingModel
        {
            get
            {
                return new ValdaLor.Classes.Chart.ChartModel[]{
                    ValdaLor.Classes.Chart.ChartModel.Column,
                    ValdaLor.Classes.Chart.ChartModel.Line,
                    ValdaLor.Classes.Chart.ChartModel.Bar,
                    ValdaLor.Classes.Chart.ChartModel.Area,
                    ValdaLor.Classes.Chart.ChartModel.Scatter,
                    ValdaLor.Classes.Chart.ChartModel.Pie,
                    ValdaLor.Classes.Chart.ChartModel.Pie3D,
                }[cboChartType.SelectedIndex];
            }
        }
    }
}
