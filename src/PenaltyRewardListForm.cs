/*
 * Shows penalty and reward records in a list view, filtered by type, block, unit, person, person
 * type and a date range. FillFilters loads blocks, persons and units into the filter combos and
 * keeps the person and unit lists. FillMethod turns the combo selections into a SearchFilter,
 * reloads the rows and shows their count. The toolbar handlers open the add form to create, edit
 * or copy a record, delete through a shared helper, or import from Excel, then reload through
 * FillMethod. Each handler first checks its button's Enabled state, so it does nothing while that
 * button is disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia;
using System.Data.Common;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;




namespace GalsaVia.Management
{
    public partial class PenaltyRewardListForm : ListForm
    {
        /// <summary>
        /// Rows from the last FillMethod call, bound to listView1.
        /// </summary>
        List<PenaltyReward> _List;


        List<string> HomeBlocks;
        /// <summary>
        /// FillMethod reads PersonList[cbPerson.SelectedIndex] and HomeList[cbHome.SelectedIndex],
        /// so it relies on each combo's item order matching these lists.
        /// </summary>
        List<Person> PersonList;
        List<Home> HomeList;

        public PenaltyRewardListForm()
        {
            InitializeComponent();
            new TypedObjectListView<PenaltyReward>(listView1).GenerateAspectGetters();


            // The first entry stands for all person types. FillMethod passes cbPersonType.Text
            // unchanged, so this text also reaches the filter.
            cbPersonType.Items.Add("همه");
            cbPersonType.Items.Add(PersonTypes.Resident);
            cbPersonType.Items.Add(PersonTypes.ResidentOwner);
            cbPersonType.Items.Add(PersonTypes.Other);
            cbPersonType.Items.Add("مالک");
            cbPersonType.Items.Add("مستاجر");

            cbPersonType.SelectedIndex = 0;
            cbType.SelectedIndex = 0;

            Init(this);

        }

        protected override void FillFilters()
        {
            HomeBlocks = Home.GetBlocks();
            // With no blocks to offer, the block combo stays disabled and FillMethod sends no
            // block filter.
            if (HomeBlocks.Count > 0)
            {
                trimcbBlock.Enabled = true;
                GalsaVia.Helpers.FormHelper.FillStringCompletionToolStripComboBox(HomeBlocks, ref trimcbBlock);
            }
            else
                trimcbBlock.Enabled = false;


            PersonList = Person.GetList();
            GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref cbPerson, PersonList);

            HomeList = Home.GetList();
            GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox<Home>(HomeList, ref cbHome);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = en;
        }




        protected override void FillMethod()
        {
            var filter = new SearchFilter
            {


                PenaltyRewardType = cbType.SelectedIndex == 0 ? "" : cbType.SelectedItem.ToString(),


                HomeID = cbHome.SelectedIndex < 0 ? (int?)null : HomeList[cbHome.SelectedIndex].ID,
                HomeBlock = trimcbBlock.SelectedIndex < 0 ? null : trimcbBlock.Text.Trim(),

                PersonID = cbPerson.SelectedIndex < 0 ? (int?)null : PersonList[cbPerson.SelectedIndex].ID,

                PersonType = cbPersonType.Text,

                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value
            };

            _List = PenaltyReward.GetList(filter);

            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {

            if (!btnAdd.Enabled)
                return;

            if (new PenaltyRewardAddForm(0).ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }

             
            
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
           
            PenaltyReward item = (PenaltyReward)listView1.SelectedObjects[0];
            // A record cannot be edited once a charge has been computed for its date.
            if (Charge.HasChargeComputedForDate(item.Date))
            {
                MessageBoxFa.Show("قبض محاسبه شده ای برای قبل از تاریخ جریمه تشویقی وجود دارد.", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (new PenaltyRewardAddForm(item.ID).ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
            
        }

        /// <summary>
        /// Callback for DeleteItems: returns the same warning as editing when the selected record
        /// with this ID has a computed charge for its date, and an empty string otherwise.
        /// </summary>
        string GetMessage(int ID)
        {
            foreach (PenaltyReward item in listView1.SelectedObjects)
            {
                if (item.ID == ID && Charge.HasChargeComputedForDate(item.Date))
                    return "قبض محاسبه شده ای برای قبل از تاریخ جریمه تشویقی وجود دارد.";
            }
            return "";
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {

            if (!btnDelete.Enabled)
                return;
           
            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, GetMessage, PenaltyReward.Delete))
            { FillMethod(); }

             


        }


        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;
           
            // A copy starts from the selected object itself rather than from an ID, as the add and
            // edit calls do.
            if (new PenaltyRewardAddForm((PenaltyReward)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }




        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (!btnExcel.Enabled)
                return;
            
            // The list reloads after the import whatever its result.
            PenaltyReward.ImportExcel();
            FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }






    }
}
