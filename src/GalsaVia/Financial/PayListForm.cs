/*
 * Lists Pay records, filtered by person group, person, bank and the inherited date range.
 * FillFilters loads the group, person and bank lists into the filter combo boxes, and changing the
 * group reloads the person list. FillMethod turns each combo box's selected index into an ID from
 * the matching cached list, fetches the pays, shows their count and price sum, then clears the
 * selection. The toolbar handlers act on the first selected pay or open an add dialog, and refill
 * the list when a dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using GalsaVia.Properties;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    public partial class PayListForm : ListForm
    {
        public PayListForm()
        {
            InitializeComponent();
            // Set up for Pay before Init so the columns bound to paths such as PersonInfo.Name can
            // read from Pay rows.
            new TypedObjectListView<Pay>(listView1).GenerateAspectGetters();
            Init(this);
            // The designer hides and disables this button, so only Charge and Apartment builds
            // show it; Ctrl+H in listView1_KeyDown also checks Enabled, so it does nothing
            // elsewhere.
            if (Spec.Software == Softwares.Charge || Spec.Software == Softwares.Apartment)
            {
                btnChargeAdd.Enabled = btnChargeAdd.Visible = true;
            }

            // Hiding the separator too avoids a stray divider, and btnExcel_Click checks Enabled,
            // so the import cannot run here.
            if (Spec.Software == Softwares.Building)
            {
                btnExcel.Enabled = btnExcel.Visible = btnSeperator3.Visible = false;
            }
        }

        /// <summary>
        /// Each filter combo box's SelectedIndex is used directly as a position in one of these
        /// lists, so a list must be reassigned whenever its combo box is refilled.
        /// </summary>
        List<Pay> PayList;
        List<PersonGroup> PersonGroupList;
        List<Person> PersonList;
        List<Bank> BankList;

        protected override void FillFilters()
        {
            PersonGroupList = PersonGroup.GetList();
            GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox(PersonGroupList, ref cmbPersonGroupFilter);
            // SelectedIndex is -1 when no group is chosen, which passes null so the person list is
            // not narrowed by group.
            PersonList = Person.GetList(cmbPersonGroupFilter.SelectedIndex >= 0
                ? PersonGroupList[cmbPersonGroupFilter.SelectedIndex].ID
                : (int?)null);
            GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref cmbPersonFilter, PersonList);

            BankList = Bank.GetList();
            GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox(BankList, ref cmbBank);
        }

        void cmbPersonGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refilling keeps cmbPersonFilter's indices in step with the new PersonList; for
            // example, choosing group index 2 loads only the persons of PersonGroupList[2].ID.
            PersonList = Person.GetList(cmbPersonGroupFilter.SelectedIndex >= 0
                ? PersonGroupList[cmbPersonGroupFilter.SelectedIndex].ID
                : (int?)null);
            GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref cmbPersonFilter, PersonList);
        }

        protected override void FillMethod()
        {
            // Any combo box without a selection contributes null for its ID, so that filter is
            // left unset.
            var filter = new SearchFilter
            {
                PersonID = cmbPersonFilter.SelectedIndex >= 0 ? PersonList[cmbPersonFilter.SelectedIndex].ID : (int?)null,
                BankID = cmbBank.SelectedIndex >= 0 ? BankList[cmbBank.SelectedIndex].ID : (int?)null,
                PersonGroupID = cmbPersonGroupFilter.SelectedIndex >= 0 ? PersonGroupList[cmbPersonGroupFilter.SelectedIndex].ID : (int?)null,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value
            };
            PayList = Pay.GetList(filter);
            listView1.SetObjects(PayList);
            statusCount.Text = PersianFormatting.PersianFormatter.ToPersianDigits(PayList.Count.ToString());
            Double s = PayList.Sum(x => x.Price);
            // A sum of zero, including an empty list, leaves the sum label blank instead of
            // showing a zero amount.
            statusSum.Text = s == 0 ? "" : Localization.Language["SumPriceString"] + Utils.ToNumberString(s, true) +
                             CurrencyLabel.Currency;
            DeselectAll();
        }

        protected override void ControlsEnable(bool en)
        {
            // These buttons act on a selection; their handlers read SelectedObjects[0] and rely on
            // these Enabled flags as their only guard.
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled =
                btnPrint.Enabled = btnPrintRoll.Enabled = btnSMS.Enabled = en;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // As an override, this can be reached by more than a button click, so the Enabled
            // check blocks it whenever the button is off.
            if (!btnAdd.Enabled) return;

            // An ID of 0 opens the form for a new pay; edit passes an existing ID and copy passes
            // the Pay object itself.
            if (new PayAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        void btnChargeAdd_Click(object sender, EventArgs e)
        {
            if (new PayChargeAddForm().ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnGroupAdd_Click(object sender, EventArgs e)
        {
            if (!btnGroupAdd.Enabled) return;

            if (new PayGroupAddForm().ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (btnExcel.Enabled)
            {
                Pay.ImportExcel();
                FillMethod();
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled) return;

            if (new PayAddForm((listView1.SelectedObjects[0] as Pay).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        string DeleteName(int id)
        {
            return "";
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled) return;

            // All selected pays go to Pay.Delete, and the list is reloaded only when DeleteItems
            // returns true.
            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, DeleteName, Pay.Delete))
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled) return;

            if (new PayAddForm(listView1.SelectedObjects[0] as Pay).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (!btnPrint.Enabled) return;

            // A PaperSize of 1 selects the normal receipt layout; any other value selects the
            // small one.
            new FinancialPrintForm((listView1.SelectedObjects[0] as Pay).ID,
                Utils.DisplayData.PaperSize == 1 ? PrintTypes.Normal : PrintTypes.Small, FinanceTypes.Pay).ShowDialog();
        }

        protected override void btnPrintRoll_Click(object sender, EventArgs e)
        {
            if (!btnPrintRoll.Enabled) return;

            new FinancialPrintForm((listView1.SelectedObjects[0] as Pay).ID, PrintTypes.Thermal, FinanceTypes.Pay)
                .ShowDialog();
        }

        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            if (!btnSMS.Enabled) return;
            Pay.SendSMS((listView1.SelectedObjects[0] as Pay).ID, false);
        }

        void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
            // The designer attaches this handler to the form's KeyDown; the shared keys go through
            // CheckKeyDown first, and only Ctrl+H is handled here.
            if (!e.Control) return;

            if (e.KeyCode == Keys.H)
            {
                if (btnChargeAdd.Enabled) btnChargeAdd_Click(this, e);
            }
        }
    }
}
