/*
 * Builds a filtered report of penalty and reward records and shows it as HTML in the embedded
 * browser. The constructor fills the person-type choices, Load fills the sortable column list and
 * selects the first type, and FillFilters loads the block, home and person lists that the combo
 * boxes show. When the report button is pressed, GenerateReport turns the filter controls into a
 * SearchFilter, keeps only the checked columns of each record and builds an optional net total.
 * GetReportTitle describes the same filters in the heading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.DateTimeCode;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report
{
    public partial class PenaltyRewardReportForm : ValdaLor.Forms.ReportForm
    {
        /// <summary>
        /// Kept after FillFilters so that a selected combo index can be looked up in the list it
        /// was filled from; this relies on each combo keeping the list's order.
        /// </summary>
        private List<string> blocks;
        private List<Home> homes;
        private List<Person> persons;
        public PenaltyRewardReportForm()
        {
            InitializeComponent();
            cmbPersonType.Items.Add("مستاجر");
            cmbPersonType.Items.Add("مالک");
            cmbPersonType.Items.Add("عضو هیئت مدیره");
            cmbPersonType.Items.Add("همسایه");
            cmbPersonType.Items.Add("کارمند");
            cmbPersonType.Items.Add("همه");
            // Index 0 is the first item added, so the form opens filtered to that person type and
            // not to "همه", which is added last.
            cmbPersonType.SelectedIndex = 0;
            Init(this);
        }
        private void PenaltyRewardReportForm_Load(object sender,EventArgs e)
        {
            FillCheckedList(Text,PenaltyReward.SortItems, 10, false, 6, true);
            // Index 0 is "همه", which GenerateReport sends as an empty type so that no type filter
            // applies.
            cmbType.SelectedIndex=0;
        }
        protected override void FillFilters()
        {
            blocks = Home.GetBlocks();
            // With no blocks the combo is disabled and stays unselected, so neither the filter nor
            // the title gets a block.
            if(blocks.Count>0)
            {
                cmbBlock.Enabled=true;
                FormHelper.FillStringCompletionToolStripComboBox(blocks, ref cmbBlock);
            }
            else
            {
                cmbBlock.Enabled=false;
            }
            persons = Person.GetList();
            FormHelper.FillPersonToolStripComboBox(ref cmbPerson,persons);
            homes = Home.GetList();
            FormHelper.FillCompletionToolStripComboBox(homes, ref cmbHome);
        }
        protected override void btnReport_Click(object sender,EventArgs e)
        {
            GenerateReport();
        }
        private string GetReportTitle()
        {
            var type="همه";
            // The title uses its own word for each index and not the combo text, so index 1 reads
            // "پاداش" even though the item is "تشویقی".
            if(cmbType.SelectedIndex==1)
            {
                type="پاداش";
            }
            else if(cmbType.SelectedIndex==2)
            {
                type="جریمه";
            }
            var block = "";
            if(cmbBlock.SelectedIndex>=0)
                block=",بلاک:"+cmbBlock.Text;
            var home="";
            if(cmbHome.SelectedIndex>=0)
                home=",واحد:"+homes[cmbHome.SelectedIndex].Name;
            var person="";
            if(cmbPerson.SelectedIndex>=0)
                person=",شخص:"+persons[cmbPerson.SelectedIndex].Name;
            var title=" گزارش "+type+block+home+person;
            if(faDateFrom.Value.HasValue)
                title+=" از تاریخ "+PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
            if(faDateTo.Value.HasValue)
                title+=" تا تاریخ "+PersianFormatter.LocalizeDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
            return title;
        }
        void GenerateReport()
        {
            // BeginReport returning false stops the run before any rows are added or the page is
            // replaced.
            if(!BeginReport())return;
            // Only the second cell carries the net total, and the first stays empty.
            var totals = new string[2]{"","" };
            var total = 0.0;
            var s=new SearchFilter
            {
                Sort1=SelectedSort1.DBName,SortAsc1=Asc1,
                Sort2=SelectedSort2.DBName,SortAsc2=Asc2,
                DateFrom=faDateFrom.Value,
                DateTo=faDateTo.Value,
                PenaltyRewardType=cmbType.SelectedIndex==0?"":cmbType.SelectedItem.ToString(),
                PersonID=cmbPerson.SelectedIndex>=0?persons[cmbPerson.SelectedIndex].ID:(int?)null,
                HomeID=cmbHome.SelectedIndex>=0?homes[cmbHome.SelectedIndex].ID:(int?)null,
                HomeBlock=cmbBlock.SelectedIndex<0?(string)null:cmbBlock.Text.Trim(),
                PersonType=cmbPersonType.Text
            };
            var reports=PenaltyReward.GetList(s);
            var i=0;
            foreach(var report in reports)
            {
                i++;
                // The order of these 14 values must match the items in chkListItems, because the
                // loop below picks them by position.
                var items=new string[]
                {
                    i.ToString(),
                    PersianFormatter.ToPersianDate(report.RegTime),
                    report.ID.ToString(),
                    report.Name,
                    report.Type,
                    report.PersonInfo.Name,
                    report.PersonInfo.Type,
                    report.HomeInfo.Name,
                    report.HomeInfo.Block,
                    report.HomeInfo.Floor,
                    report.HomeInfo.No,
                    PersianFormatter.ToPersianDate(report.Date),
                    report.Desc,
                    Utils.ToNumberString(report.Price, true),
                };
                // Checked columns are packed to the left. For example, if only items 0, 2 and 13
                // are checked, data becomes the row number, the ID and the price.
                var j=0;
                var data=new string[HeadersExcel.Count];
                for(var index=0;index<chkListItems.Items.Count;index++)
                {
                    if(chkListItems.GetItemChecked(index))
                    {
                        data[j]=items[index];
                        j++;
                    }
                }
                this.DataExcel.Add(data);
                // Rewards reduce the total and every other type adds to it. For example, a penalty
                // of 500 and a reward of 200 give 300, shown as "300*", while the reverse gives
                // -300, shown as "300#".
                if(report.Type=="تشویقی")
                    total-=report.Price;
                else
                    total+=report.Price;
            }
            // The total needs the last column, the price, to be checked and at least two rows.
            // Otherwise totals is null and no total row is built.
            if(chkListItems.GetItemChecked(chkListItems.Items.Count-1)&&this.Count>1&&i>1)
            {
                if(total>0)
                    totals[1]=(Utils.ToNumberStringList(total, true)+"*");
                else if(total<0)
                    totals[1]=(Utils.ToNumberStringList((total*(-1)), true)+"#");
                else
                    totals[1]=(Utils.ToNumberStringList(total, true));
            }
            else
            {
                totals=null;
            }
            webBrowser1.DocumentText=HtmlReport.CreateReport(GetReportTitle(),this.HeadersExcel,this.DataExcel,totals,this.A4);
        }
    }
}
