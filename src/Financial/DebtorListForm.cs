/*
 * Lists debtor records filtered by person group, person and a date range, and lets the user add,
 * group-add, copy, edit, delete or import them from Excel. FillFilters loads both combo boxes, and
 * FillMethod builds a SearchFilter from them, loads the rows and updates the count and sum status
 * texts. Choosing a group reloads the person combo. Each action reloads the list afterwards: the
 * dialogs only when they return OK, and the Excel import always.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ValdaLor.Code;
using GalsaVia.Financial;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Drawing.Printing;
using ValdaLor.Classes;
using ValdaLor.Code.Utility;
using ValdaLor.Forms.ViewerForms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Financial
{
    public partial class DebtorListForm : ListForm
    {
        List<Debtor> list;
        /// <summary>
        /// groups and persons must stay in the same order as the items loaded into cmbPersonGroup
        /// and cmbPerson, because each combo's SelectedIndex is used directly as a position in
        /// these lists.
        /// </summary>
        List<PersonGroup> groups;
        List<Person> persons;

        public DebtorListForm()
        {
            InitializeComponent();
            // Builds typed getters for Debtor from the columns' aspect names before Init runs.
            var controller = new TypedObjectListView<Debtor>(listView1);
            controller.GenerateAspectGetters();
            Init(this);

            // The Building edition both disables and hides the Excel import, and hides its
            // separator as well.
            if (Spec.Software == Constants.Softwares.Building)
                btnExcel.Enabled = btnExcel.Visible = toolStripSeparator1.Visible = false;
        }

        protected override void FillFilters()
        {
            groups = PersonGroup.GetList();
            cmbPersonGroup.LoadItems(groups);
            // A SelectedIndex below zero means no group is chosen, so null is passed and persons
            // are not limited to a group.
            persons = Person.GetList(cmbPersonGroup.SelectedIndex < 0 ? null : (int?)groups[cmbPersonGroup.SelectedIndex].ID, "", null);
            cmbPerson.LoadItems(persons);
        }

        void cmbPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This replaces the persons list, so cmbPerson's indexes now point into the reloaded
            // list.
            persons = Person.GetList(cmbPersonGroup.SelectedIndex < 0 ? null : (int?)groups[cmbPersonGroup.SelectedIndex].ID, "", null);
            cmbPerson.LoadItems(persons);
        }

        protected override void FillMethod()
        {
            // Each ID stays null when its combo has no selection.
            var filter = new SearchFilter
            {
                PersonID = cmbPerson.SelectedIndex < 0 ? null : (int?)persons[cmbPerson.SelectedIndex].ID,
                PersonGroupID = cmbPersonGroup.SelectedIndex < 0 ? null : (int?)groups[cmbPersonGroup.SelectedIndex].ID,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value
            };

            list = Debtor.GetList(filter);
            listView1.SetObjects(list);
            statusCount.Text = PersianFormatter.ToPersianDigits(list.Count.ToString());

            var sum = list.Sum(x => x.Price);
            // The sum text is left empty when the total is zero, which includes an empty list.
            statusSum.Text = sum == 0 ? "" : "جمع مبالغ: " + ValdaLor.Code.Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;

            DeselectAll();
        }

        protected override void ControlsEnable(bool en)
        {
            // Only the actions that need a selected row are toggled. Add, group add and Excel are
            // not affected.
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = en;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;

            if (new DebtorAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnGroupAdd_Click(object sender, EventArgs e)
        {
            if (!btnGroupAdd.Enabled)
                return;

            if (new DebtorGroupAddForm().ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (!btnExcel.Enabled)
                return;

            // The list is reloaded whether or not the import changed anything.
            Debtor.ImportExcel();
            FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;

            // Only the first selected row is edited, by its ID.
            if (new DebtorAddForm(((Debtor)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        /// <summary>
        /// Gives DeleteItems the warning text for an item. It returns an empty string for every id.
        /// </summary>
        string GetWarning(int id)
        {
            return "";
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;

            if (FormHelper.DeleteItems(listView1.SelectedObjects, GetWarning, Debtor.Delete))
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;

            // The whole Debtor object is passed rather than its ID, so the dialog starts from that
            // row's values.
            if (new DebtorAddForm((Debtor)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        void List_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }


}
