/*
 * Lists receive records filtered by person group, person, bank and date range, and sends the
 * toolbar actions to dialogs and Receive operations. FillFilters loads the three lookup lists and
 * fills their combos. FillMethod turns the combo selections into a SearchFilter, reloads the list
 * view and writes the count and price sum to the status bar. Each combo's SelectedIndex is mapped
 * back to an entity through the list field filled alongside it, so a combo and its list must
 * always be refilled together. The add, edit, copy and delete handlers reload through FillMethod
 * when their dialog or action succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.SQL;
using ValdaLor.Modals;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace GalsaVia.Financial
{
	public partial class ReceiveListForm : ListForm
	{
		/// <summary>
		/// Holds the receives currently shown, as returned by the last FillMethod.
		/// </summary>
		private List<Receive> list;
		/// <summary>
		/// Kept in the same order as cboPersonGroup, so SelectedIndex indexes it directly;
		/// cboPersonList and cboBankList follow the same rule.
		/// </summary>
		private List<PersonGroup> cboPersonGroupList;
		private List<Person> cboPersonList;
		private List<Bank> cboBankList;

		public ReceiveListForm()
		{
			InitializeComponent();
			new TypedObjectListView<Receive>(listView1).GenerateAspectGetters();

			Init(this);

			// The designer leaves the charge button hidden and disabled; only Charge and Apartment
			// builds turn it on.
			if (Spec.Software == Constants.Softwares.Charge || Spec.Software == Constants.Softwares.Apartment)
				btnChargeAdd.Enabled = btnChargeAdd.Visible = true;
			if (Spec.Software == Constants.Softwares.Building)
			{
				// Building hides Excel import and the separator before it.
				btnExcel.Enabled = btnExcel.Visible = btnSeperator2.Visible = false;
			}
		}

		protected override void FillFilters()
		{
			cboPersonGroupList = PersonGroup.GetList();
			GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox(cboPersonGroupList, ref cboPersonGroup);
			// With no group chosen the index is -1 and null is passed, so the person list is not
			// narrowed by group.
			cboPersonList = Person.GetList(cboPersonGroup.SelectedIndex >= 0 ? (int?)cboPersonGroupList[cboPersonGroup.SelectedIndex].ID : null);
			GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref this.cboPerson, cboPersonList);
			cboBankList = Bank.GetList();
			GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox(cboBankList, ref cboBank);
		}

		/// <summary>
		/// Refilling here keeps cboPerson's indexes aligned with cboPersonList after the group
		/// changes.
		/// </summary>
		void cboPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			cboPersonList = Person.GetList(cboPersonGroup.SelectedIndex >= 0 ? (int?)cboPersonGroupList[cboPersonGroup.SelectedIndex].ID : null);
			GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref this.cboPerson, cboPersonList);
		}

		protected override void FillMethod()
		{
			// Any combo left at index -1 becomes a null filter, for example no bank chosen gives
			// BankID null.
			var filters = new SearchFilter()
			{
				PersonID = this.cboPerson.SelectedIndex >= 0 ? (int?)cboPersonList[this.cboPerson.SelectedIndex].ID : null,
				BankID = this.cboBank.SelectedIndex >= 0 ? (int?)cboBankList[cboBank.SelectedIndex].ID : null,
				PersonGroupID = this.cboPersonGroup.SelectedIndex >= 0 ? (int?)cboPersonGroupList[cboPersonGroup.SelectedIndex].ID : null,
				DateFrom = this.faDateFrom.Value,
				DateTo = this.faDateTo.Value,
			};

			list = Receive.GetList(filters);
			listView1.SetObjects(list);
			statusCount.Text = Localization.Language["CountString"] + " " + list.Count.ToString();
			var sum = list.Sum(x => x.Price);
			statusSum.Text = Localization.Language["SumPriceString"] + " " + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;
			// The list objects have just been replaced, so any earlier selection no longer
			// applies.
			DeselectAll();
		}

		/// <summary>
		/// Only selection-dependent buttons are toggled; add, group add and Excel stay as they are.
		/// </summary>
		protected override void ControlsEnable(bool en)
		{
			this.btnPrintRoll.Enabled = this.btnSMS.Enabled = en;
			btnPrint.Enabled = en;
			btnDelete.Enabled = en;
			btnEdit.Enabled = en;
			btnCopy.Enabled = en;
		}

		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// Returns early while disabled, so calling the handler directly has no effect then.
			if (!btnAdd.Enabled)
				return;

			// An ID of 0 opens the dialog for a new receive.
			if ((new ReceiveAddForm(0).ShowDialog()) == DialogResult.OK)
				FillMethod();
		}

		private void btnChargeAdd_Click(object sender, EventArgs e)
		{
			if ((new ReceiveChargeAddForm().ShowDialog()) == DialogResult.OK)
				FillMethod();
		}

		protected override void btnGroupAdd_Click(object sender, EventArgs e)
		{
			if (!btnGroupAdd.Enabled)
				return;

			if ((new ReceiveGroupAddForm().ShowDialog()) == DialogResult.OK)
				FillMethod();
		}

		protected override void btnExcel_Click(object sender, EventArgs e)
		{
			if (!btnExcel.Enabled)
				return;

			Receive.ImportExcel();
			FillMethod();
		}

		protected override void btnEdit_Click(object sender, EventArgs e)
		{
			if (!btnEdit.Enabled)
				return;

			// Only the first selected receive is edited.
			if ((new ReceiveAddForm(((Receive)listView1.SelectedObjects[0]).ID)).ShowDialog() == DialogResult.OK)
				FillMethod();
		}

		/// <summary>
		/// Turns Receive.CanDelete flags into a message, where an empty string means deletable.
		/// Flags are tested in order and the first match wins. A non-OK state with none of these
		/// three flags also yields an empty string.
		/// </summary>
		private string IsOpenToStr(int id)
		{
			var canDelete = Receive.CanDelete(id);
			if (canDelete == ReceiveDeleteState.OK)
				return "";
			string s = "";
			if ((canDelete & ReceiveDeleteState.MultiTerminal_LessSerial) > 0)
				s = "همچین شماره سریالی در ترمینال دیگری وجود دارد";
			else if ((canDelete & ReceiveDeleteState.MultiTerminal_CanNotGetLevel) > 0)
				s = "از نود سرور سریال گرفته نشد";
			else if ((canDelete & ReceiveDeleteState.FishPrintingError) > 0)
				s = "خطای چاپ فیش";
			return s;
		}

		protected override void btnDelete_Click(object sender, EventArgs e)
		{
			if (!btnDelete.Enabled)
				return;

			// Reloads only when DeleteItems returns true.
			if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, IsOpenToStr, x => Receive.Delete(x)))
				FillMethod();
		}

		protected override void btnCopy_Click(object sender, EventArgs e)
		{
			if (!btnCopy.Enabled)
				return;

			// Passes the whole Receive, not its ID, so the dialog starts from its values.
			if ((new ReceiveAddForm(((Receive)listView1.SelectedObjects[0]))).ShowDialog() == DialogResult.OK)
				FillMethod();
		}

		protected override void btnPrint_Click(object sender, EventArgs e)
		{
			if (!btnPrint.Enabled)
				return;

			// PaperSize 1 prints A5, and any other value prints A4.
			new FinancialPrintForm(((Receive)listView1.SelectedObjects[0]).ID, Utils.DisplayData.PaperSize == 1 ? PrintTypes.A5 : PrintTypes.A4, FinanceTypes.Received).ShowDialog();
		}

		protected override void btnPrintRoll_Click(object sender, EventArgs e)
		{
			if (!btnPrintRoll.Enabled)
				return;

			new FinancialPrintForm(((Receive)listView1.SelectedObjects[0]).ID, PrintTypes.Thermal, FinanceTypes.Received).ShowDialog();
		}

		protected override void btnSMS_Click(object sender, EventArgs e)
		{
			if (!btnSMS.Enabled)
				return;

			Receive.SendSMS(((Receive)listView1.SelectedObjects[0]).ID, false);
		}

		void ReceiveListForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Hands the key to the base form's CheckKeyDown.
			CheckKeyDown(e);
		}
	}
}
