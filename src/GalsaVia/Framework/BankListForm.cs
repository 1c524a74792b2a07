/*
 * Shows every bank with its current amount in a grid, with toolbar actions to add, edit, copy,
 * delete, toggle active status, mark the default bank and open an account-turnover report.
 * FillMethod loads the list from Bank.GetListWithAmount, binds it to listView1, fills the count
 * and summed-amount status labels and clears the selection. Add, edit, copy and delete call it
 * again only when their dialog or delete succeeds; status and default changes always call it.
 * ControlsEnable switches all selection-dependent buttons together, and the key handler reaches
 * three of them through Ctrl shortcuts only while the matching button is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Properties;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Framework
{
    public partial class BankListForm : ListForm
    {
        private List<Bank> DataSource;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private OLVColumn UserName;
        private OLVColumn BankName;
        private OLVColumn Family;
        private OLVColumn Mali;
        private OLVColumn Address;
        private OLVColumn olvColumn1;
        private OLVColumn Tozihat;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnManage;
        private ImageList imageList1;
        private OLVColumn icon;
        private ToolStripButton btnDaneshAmuz;
        private ToolStripButton btnCancel;
        private ToolStripButton btnCopy;
        private OLVColumn IDColumn;
        public BankListForm()
        {
            InitializeComponent();
            // Builds typed getters from the columns' AspectName values against Bank, so it must
            // run after InitializeComponent has set those names.
            new TypedObjectListView<Bank>(listView1).GenerateAspectGetters();
            Init(this);
            // The star becomes image index 0, which the icon column's ImageGetter returns for a
            // bank whose Default equals 0; -1 shows no image, including for a null model.
            imageList1.Images.Add(@"", Resources.Star_16);
            icon.ImageGetter = o => ((Bank) o)?.Default == 0 ? 0 : -1;
        }

        protected override void FillFilters()
        {
        }

        protected override void FillMethod()
        {
            DataSource = Bank.GetListWithAmount();
            listView1.SetObjects(DataSource);
            statusCount.Text = PersianFormatter.ToPersianDigits(DataSource.Count.ToString());
            var sum = DataSource.Sum(x => x.Amount);
            // The total is the sum of Amount over all loaded banks, followed by the currency
            // label.
            statusSum.Text = string.Format(@" "+Utils.ToNumberString(sum, true) + @" " + CurrencyLabel.Currency);
            DeselectAll();
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnManage.Enabled = btnDaneshAmuz.Enabled = btnCancel.Enabled = btnCopy.Enabled = en;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Clicking a disabled button raises no event, so this guard matters only when the
            // handler is called directly.
            if (!btnAdd.Enabled) return;
            // Add passes -1 where edit passes the selected bank's ID.
            var form = new BankAddForm(-1);
            if (form.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled) return;
            // Only the first selected bank is edited.
            var form = new BankAddForm(((Bank)listView1.SelectedObjects[0]).ID);
            if (form.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled) return;
            // DeleteItems gets the selection, a function giving the refusal message for a bank
            // (empty when it can be deleted) and the delete action; the grid reloads only when it
            // returns true.
            if (FormHelper.DeleteItems(listView1.SelectedObjects,
                //نمایش پیغام حذف یک رکورد یا هر رکورد
                x =>
                {
                    var state = Bank.CanDelete(x);
                    if (state == 0)
                    { return ""; }

                    string str;
                    // The Default flag takes precedence over the usage flags.
                    if ((state & BankDeleteState.Default) > 0)
                    {
                        str = @"صندوق پیش فرض قابل حذف نیست.";
                    }
                    else
                    {
                        str = @"این بانک در این اسناد به کار رفته و قابل حذف نیست: ";
                                str += (state & BankDeleteState.HasPay) > 0 ? @"پرداخت ، " : "";
                                str += (state & BankDeleteState.HasReceive) > 0 ? @"دریافت ، " : "";
                                str += (state & BankDeleteState.HasCost) > 0 ? @"هزینه ، " : "";
                                str += (state & BankDeleteState.HasTransfer) > 0 ? @"انتقال وجه ، " : "";
                                str += (state & BankDeleteState.HasIncome) > 0 ? @"درآمد ، " : "";
                                str += (state & BankDeleteState.HasFactor) > 0 ? @"فاکتور ، " : "";
                                // Each label ends with " ، ", so cutting three characters drops
                                // the last separator; for HasPay and HasCost the text ends "پرداخت
                                // ، هزینه" and then gets a period.
                                str = str.Substring(0, str.Length - 3);
                                str += @".";
                    }
                    return str;
                },
                //حذف واقعی
                Bank.Delete)) //رفرش گرید
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled) return;
            // Copy hands the whole Bank object to the form instead of an ID.
            var form = new BankAddForm((Bank)listView1.SelectedObjects[0]);
            if (form.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // There is no Enabled guard here; the Ctrl+Y path checks btnCancel.Enabled before
            // calling.
            Bank.ChangeStatus(((Bank)listView1.SelectedObjects[0]).ID);
            FillMethod();
        }

        private void BtnAsli_OnClick(object sender, EventArgs e)
        {
            Bank.SetDefault(((Bank)listView1.SelectedObjects[0]).ID);
            FillMethod();
        }

        private void KardexMojoodi_Click(object sender, EventArgs eventArgs)
        {
            var r = (Bank)listView1.SelectedObjects[0];
            // Inactive accounts are refused before any report opens.
            if (!r.Status)
            {
                MessageBoxFa.Show(@"این حساب غیرفعال است.", @"خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The report opens non-modally as an MDI child of the main form, so nothing is
            // refreshed afterward.
            var form = new Report.MoeenHesabReportForm(r.ID) { MdiParent = MainForm.Main };
            form.Show();
        }

        private void BankListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared shortcuts go through CheckKeyDown first; only Ctrl combinations are handled
            // below.
            CheckKeyDown(e);
            if (!e.Control) return;
            switch (e.KeyCode)
            {
                case Keys.M:
                    if (btnManage.Enabled) BtnAsli_OnClick(this, e);
                    break;

                case Keys.Y:
                    if (btnCancel.Enabled) BtnCancel_Click(this, e);
                    break;

                case Keys.R:
                    if (btnDaneshAmuz.Enabled) KardexMojoodi_Click(this, e);
                    break;
            }
        }

        private void listView1_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Model == null) return;
            // Active rows alternate by row index parity, so row 3 gets AlternateRowBackColor;
            // inactive rows always get DisabledRowBackColor.
            e.Item.BackColor = ((Bank)e.Model).Status
                ? e.RowIndex % 2 == 0
                    ? listView1.BackColor
                    : listView1.AlternateRowBackColor
                : listView1.DisabledRowBackColor;
        }

    }
}
