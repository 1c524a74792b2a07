/*
 * Builds a payments report in one of three layouts, chosen in the report-kind combo: one row per
 * payment, payment totals per person, or payment totals per bank. Picking a kind enables the
 * filter combos that layout uses and refills the column checklist. On the report click, the
 * matching method reads the combos and date pickers into a SearchFilter and fetches rows. It then
 * keeps only the checked columns of each row and hands the rows, a filter caption and an optional
 * totals footer to HtmlReport for the embedded browser. The three lists below are shared by every
 * method and read through combo SelectedIndex values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValdaLor.Forms;
using ValdaLor.Controls;
using PersianFormatting;
using ValdaLor.Code;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    public partial class PayReportForm : ReportForm
    {
        /// <summary>
        /// PersonGroups, Persons and Banks are indexed by the SelectedIndex of ccbxPersonGroup,
        /// mccbxPerson and ccbxBank, so each list must stay in the same order as its combo's items.
        /// </summary>
        List<PersonGroup> PersonGroups;
        List<Person> Persons;
        List<Bank> Banks;
        
        public PayReportForm()
        {
			InitializeComponent();
            // InitializeComponent runs first, so the designer controls already exist when the
            // inherited Init receives the form.
            Init(this);
        }

        private void PayReportForm_Load(object sender, EventArgs e)
        {
			cbxReportKind.Items.AddRange(new object[] { "تفصیلی", "با جمع اشخاص", "با جمع بانک ها" });
            // Moving the selection from -1 to 0 raises SelectedIndexChanged, so
            // cbxReportKind_SelectionChanged sets up the per-payment layout before the first
            // report.
            cbxReportKind.SelectedIndex = 0;
        }

        /// <summary>
        /// Groups are filled before persons because the person query reads the group combo's
        /// selection, passing null when no group is picked.
        /// </summary>
        protected override void FillFilters()
        {
            PersonGroups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(PersonGroups, ref ccbxPersonGroup);
            
			Persons = Person.GetList(ccbxPersonGroup.SelectedIndex >= 0 ? PersonGroups[ccbxPersonGroup.SelectedIndex].ID : (int?)null, "", null);
            FormHelper.FillPersonToolStripComboBox(ref mccbxPerson, Persons);

            Banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(Banks, ref ccbxBank);
        }
        
        private void ccbxPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Replacing Persons along with the combo items keeps mccbxPerson indices pointing into
			// the new list; an index into the old list would name the wrong person.
			Persons = Person.GetList(ccbxPersonGroup.SelectedIndex >= 0 ? PersonGroups[ccbxPersonGroup.SelectedIndex].ID : (int?)null, "", null);
            FormHelper.FillPersonToolStripComboBox(ref mccbxPerson, Persons);
        }

		protected override void btnReport_Click(object sender, EventArgs e)
		{
			// Index 0 gives per-payment rows and 1 gives person totals. Any other value, including
			// -1, falls to bank totals.
			switch (cbxReportKind.SelectedIndex)
			{
                case 0: Report(); break;
                case 1: ReportSumPerson(); break;
                default: ReportSumBank(); break;
			};
		}
        
        private void cbxReportKind_SelectionChanged(object sender, EventArgs e)
        {
			// Each layout enables only the filters its query uses, but a disabled combo keeps its
			// selection. Only per-payment rows get two-level sorting.
			switch (cbxReportKind.SelectedIndex)	
			{
                case 0:
                    ccbxPersonGroup.Enabled = true;
                    mccbxPerson.Enabled = true;
                    ccbxBank.Enabled = true;

                    TwoLevelSorting = true;
                    FillCheckedList("پرداختی ها", Pay.SortItems, 2, false, 0, false);
                    break;

                case 1:
                    ccbxPersonGroup.Enabled = true;
                    mccbxPerson.Enabled = true;
                    ccbxBank.Enabled = false;

                    TwoLevelSorting = false;
                    FillCheckedList("اشخاص", Pay.SortItemsPersonSum, 0, true, 1, true);
                    break;

                default:
                    ccbxPersonGroup.Enabled = false;
                    mccbxPerson.Enabled = false;
                    ccbxBank.Enabled = true;

                    TwoLevelSorting = false;
                    FillCheckedList("بانک ها", Pay.SortItemsBankSum, 0, true, 1, true);
                    break;
            };
        }

        private string GetFilter()
        {
            #region Search Desc          
			// The caption is a fixed heading plus a part for each active filter. With no
			// selections and no dates, only the heading is returned. The group part also requires
			// the combo to be visible.
			string fs = ccbxPersonGroup.Visible && ccbxPersonGroup.SelectedIndex > -1 ? "  گروه: " + PersonGroups[ccbxPersonGroup.SelectedIndex].Name : "";
			string fs2 = mccbxPerson.SelectedIndex < 0 ? "" : "  شخص: " + Persons[mccbxPerson.SelectedIndex].Name;
			string fs3 = ccbxBank.SelectedIndex < 0 ? "" : "  بانک: " + Banks[ccbxBank.SelectedIndex].Name;
            string fs4 = "تاریخ پرداخت\r\nفیلتر عبارت است از" + fs + fs2 + fs3;
            
            // Date bounds are shown as Persian calendar dates with localized digits.
            if (faDateFrom.Value != null)
                fs4 += "  تاریخ پرداخت از " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value != null)
                fs4 += "  تاریخ پرداخت تا " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            
            return fs4;
            #endregion
        }
        
        private void Report()
        {
            // A false result from BeginReport stops the report before any query runs or the
            // browser content changes.
            if (!BeginReport())
                return;

            string[] FootersExcel = {"خلاصه تعداد" , ""};
            double sumPrice = 0.0;
			SearchFilter sf = new SearchFilter() {	
				Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value, 
                DateTo = faDateTo.Value, 
                PersonID = mccbxPerson.SelectedIndex < 0 ? (int?)null : Persons[mccbxPerson.SelectedIndex].ID,
                BankID = ccbxBank.SelectedIndex < 0 ? (int?)null : Banks[ccbxBank.SelectedIndex].ID,
		    };

            // The group ID is added after the initializer and only when a group is selected, so it
            // is left unset rather than null.
            if (ccbxPersonGroup.SelectedIndex >= 0)
                sf.PersonGroupID = PersonGroups[ccbxPersonGroup.SelectedIndex].ID;
                        
			List<Pay> pays = Pay.GetList(sf);
            
            int i = 0;
            foreach (Pay item in pays)
			{
                i++;
                // The order of these 22 values must match the order of the column checklist,
                // because it[j] is taken as the value of checklist item j.
                string[] it = { 
                    i.ToString(),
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
                    Utils.GetPayText(item.Type),
                    item.BankInfo.Name,
                    item.Desc,
                    ValdaLor.Code.Utils.ToNumberString(item.Price, true) ,
                };        
                
                // Checked columns are packed from slot 0 onward. For example, with items 0, 3 and
                // 21 checked, data becomes {it[0], it[3], it[21]}. This requires
                // HeadersExcel.Count to be at least the number of checked items.
                int ii = 0;
                string[] data = new string[HeadersExcel.Count];
                for (int j = 0; j < chkListItems.Items.Count; j++)
                {
                    if (chkListItems.GetItemChecked(j))
                    {
                        data[ii] = it[j];
                        ii++;
                    }
                }

                DataExcel.Add(data);   
                // Every fetched price is summed, whether or not the price column is checked.
                sumPrice += item.Price;          
            }

            // The footer is shown only when the last column (price) is checked, the inherited
            // Count exceeds 1 and more than one payment was listed. For example, prices 100, 250
            // and 50 give a footer of 400. Otherwise, the null footer produces no totals row.
            if (chkListItems.GetItemChecked(chkListItems.Items.Count - 1) && Count > 1 && i > 1)
                FootersExcel[1] = ValdaLor.Code.Utils.ToNumberString(sumPrice, true);
            else
                FootersExcel = null;
            
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilter(), HeadersExcel, DataExcel, FootersExcel, A4);
        }
        
        private string GetFilterPersonSum()
        {
            #region Search Desc          
			string fs = ccbxPersonGroup.Visible && ccbxPersonGroup.SelectedIndex > -1 ? "  گروه: " + PersonGroups[ccbxPersonGroup.SelectedIndex].Name : "";
			string fs2 = mccbxPerson.SelectedIndex < 0 ? "" : "  شخص: " + Persons[mccbxPerson.SelectedIndex].Name;
            string fs3 = "تاریخ پرداخت\r\nفیلتر عبارت است از" + fs + fs2;
            
            if (faDateFrom.Value != null)
                fs3 += "  تاریخ پرداخت از " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value != null)
                fs3 += "  تاریخ پرداخت تا " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            
            return fs3;
            #endregion
        }

        private void ReportSumPerson()
        {
            if (!BeginReport())
                return;

            string[] FootersExcel = {"خلاصه جمع" , ""};
            double sumPrice = 0.0;
			SearchFilter sf = new SearchFilter() {	
				Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value, 
                DateTo = faDateTo.Value, 
                PersonID = mccbxPerson.SelectedIndex < 0 ? (int?)null : Persons[mccbxPerson.SelectedIndex].ID,
		    };
                        
            if (ccbxPersonGroup.SelectedIndex >= 0)
                sf.PersonGroupID = PersonGroups[ccbxPersonGroup.SelectedIndex].ID;

			// Each person carries a SumPrice from GetPaySumList. No bank filter is set here,
			// matching the disabled bank combo in this layout.
			List<Person> persons = Person.GetPaySumList(sf);
            
            int i = 0;
            foreach (Person item in persons)
			{
                i++;
                // Three values map to the three checklist items: row number, name and sum.
                string[] it = { 
                    i.ToString(),
                    item.Name,
                    ValdaLor.Code.Utils.ToNumberString(item.SumPrice, true) ,
                };        
                
                int ii = 0;
                string[] data = new string[HeadersExcel.Count];
                for (int j = 0; j < chkListItems.Items.Count; j++)
                {
                    if (chkListItems.GetItemChecked(j))
                    {
                        data[ii] = it[j];
                        ii++;
                    }
                }

                DataExcel.Add(data);   
                sumPrice += item.SumPrice;          
            }

            // Here the footer depends only on there being more than one row, not on whether the
            // sum column is checked.
            if (i > 1)
                FootersExcel[1] = ValdaLor.Code.Utils.ToNumberString(sumPrice, true);
            else
                FootersExcel = null;
            
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilterPersonSum(), HeadersExcel, DataExcel, FootersExcel, A4);
        }

        private string GetFilterBankSum()
        {
            #region Search Desc          
			// The bank caption leaves out group and person, as the bank-total query uses neither.
			string fs2 = ccbxBank.SelectedIndex < 0 ? "" : "  بانک: " + Banks[ccbxBank.SelectedIndex].Name;
            string fs3 = "تاریخ پرداخت\r\nفیلتر عبارت است از" + fs2;
            
            if (faDateFrom.Value != null)
                fs3 += "  تاریخ پرداخت از " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if (faDateTo.Value != null)
                fs3 += "  تاریخ پرداخت تا " + PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            
            return fs3;
            #endregion
        }

        private void ReportSumBank()
        {
            if (!BeginReport())
                return;

            string[] FootersExcel = {"خلاصه جمع" , ""};
            double sumPrice = 0.0;
			// Only dates, sorting and the bank are passed; the person and group selections are
			// ignored in this layout.
			SearchFilter sf = new SearchFilter() {	
				Sort1 = SelectedSort1.DBName,
                SortAsc1 = Asc1,
                Sort2 = SelectedSort2.DBName,
                SortAsc2 = Asc2,
                DateFrom = faDateFrom.Value, 
                DateTo = faDateTo.Value, 
                BankID = ccbxBank.SelectedIndex < 0 ? (int?)null : Banks[ccbxBank.SelectedIndex].ID,
		    };

            List<Bank> banks = Bank.GetPaySumList(sf);
            
            int i = 0;
            foreach (Bank item in banks)
			{
                i++;
                string[] it = { 
                    i.ToString(),
                    item.Name,
                    ValdaLor.Code.Utils.ToNumberString(item.SumPrice, true) ,
                };        
                
                int ii = 0;
                string[] data = new string[HeadersExcel.Count];
                for (int j = 0; j < chkListItems.Items.Count; j++)
                {
                    if (chkListItems.GetItemChecked(j))
                    {
                        data[ii] = it[j];
                        ii++;
                    }
                }

                DataExcel.Add(data);   
                sumPrice += item.SumPrice;          
            }

            if (i > 1)
                FootersExcel[1] = ValdaLor.Code.Utils.ToNumberString(sumPrice, true);
            else
                FootersExcel = null;
            
            // Setting DocumentText replaces whatever the browser showed with the new HTML report.
            webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilterBankSum(), HeadersExcel, DataExcel, FootersExcel, A4);
        }
    }
}
