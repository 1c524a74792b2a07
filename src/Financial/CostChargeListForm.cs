/*
 * Lists cost charges in a filterable grid and drives add, edit, copy, delete, print, pay and unpay
 * actions on the selected charge. FillFilters loads the cost-type and bank lists into the filter
 * combos, and FillMethod builds a SearchFilter from those combos, the paid-state combo and the
 * date range. It then reloads the grid and the count and sum status text. ControlsEnable switches
 * the toolbar buttons by the first selected row's paid state. Each action refreshes through
 * FillMethod once its dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using GalsaVia.Helpers;

namespace GalsaVia.Financial
{
    public class CostChargeListForm : ListForm
    {
        #region Declare Vars
        /// <summary>
        /// The rows now shown in the grid, replaced on each FillMethod call.
        /// </summary>
        private List<CostCharge> costCharges;
        /// <summary>
        /// Kept in the same order as the cost-type combo's items, so a combo index maps straight to
        /// a list entry in FillMethod.
        /// </summary>
        private List<CostTypeCharge> costTypes;
        /// <summary>
        /// Kept in the same order as the bank combo's items, for the same index-to-ID lookup as
        /// costTypes.
        /// </summary>
        private List<Bank> banks;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStrip toolStripSub;
        private ToolStripButton costAdd;
        private ToolStripButton costEdit;
        private ToolStripButton costDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton printCost;
        private ToolStripButton printCostFishing;
        private ToolStripSeparator toolStripSeparator2;
        private OLVColumn olvRowIndex;
        private OLVColumn olvDate;
        private OLVColumn olvSerial;
        private OLVColumn olvType;
        private OLVColumn olvBank;
        private OLVColumn olvBankAccount;
        private OLVColumn olvPrice;
        private OLVColumn olvDetails;
        private ToolStripLabel toolStripLabel1;
        private EasyCompletionToolStripComboBox cmbCostType;
        private ToolStripLabel toolStripLabel2;
        private EasyCompletionToolStripComboBox cmbBank;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cboIsPaid;
        private ToolStripButton paenBtn;
        private ToolStripButton rebayBtn;
        private OLVColumn olvPaidDate;
        private ToolStripButton costRe;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the designer controls and generates aspect getters for CostCharge. It then
        /// replaces the Serial column's getter so the column shows a yes/no text from
        /// ConsiderInCharge, and an empty string for a null row. The override must come after
        /// GenerateAspectGetters, or the generated getter would replace it. The paid-state filter
        /// starts at index 0, which FillMethod reads as no filter.
        /// </summary>
        public CostChargeListForm()
        {
            this.InitializeComponent();
            var olv = new TypedObjectListView<CostCharge>(this.listView1);
            olv.GenerateAspectGetters();
            olv.GetColumn(this.olvSerial.Index).AspectGetter = p => p == null ? "" : (p.ConsiderInCharge ? "نعم" : "لا");
            this.listView1.RebuildColumns();
            Init(this);

            this.cboIsPaid.SelectedIndex = 0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The combos are filled from the same lists that are stored in fields, which keeps the
        /// index lookup in FillMethod valid.
        /// </summary>
        protected override void FillFilters()
        {
            this.costTypes = CostTypeCharge.GetList();
            FormHelper.FillCompletionToolStripComboBox(this.costTypes, ref this.cmbCostType);
            this.banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(this.banks, ref this.cmbBank);
        }

        protected override void FillMethod()
        {
            // Paid index 0 gives null (every charge), 1 gives true and 2 gives false. A combo
            // index of -1 (nothing picked) leaves CostTypeID or BankID null, so that filter is not
            // applied.
            var filter = new SearchFilter
            {
                IsPaid = this.cboIsPaid.SelectedIndex == 0
                 ? (bool?)null
                 : (this.cboIsPaid.SelectedIndex == 1 ? true : false),
                CostTypeID = this.cmbCostType.SelectedIndex >= 0
                    ? (int?)this.costTypes[this.cmbCostType.SelectedIndex].ID
                    : null,
                BankID = this.cmbBank.SelectedIndex >= 0
                    ? (int?)this.banks[this.cmbBank.SelectedIndex].ID
                    : null,
                DateFrom = this.faDateFrom.Value,
                DateTo = this.faDateTo.Value
            };
            var temp = filter;

            this.costCharges = CostCharge.GetList(temp);
            this.listView1.SetObjects(this.costCharges);
            this.statusCount.Text = Utils.ToNumberString((double)this.costCharges.Count, false);
            // An empty result sums to 0, which blanks the sum label. A non-empty result whose
            // prices total 0 blanks it too.
            var sum = this.costCharges.Sum(x => x.Price);
            this.statusSum.Text = sum == 0 ? "" : "المجموع: " + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;
            this.DeselectAll();

        }

        /// <summary>
        /// When en is true, at least one row must be selected, because the first selected object is
        /// read. Unpaid: pay is on, unpay and both prints are off. Paid: pay is off, unpay and both
        /// prints are on. Edit, copy and delete follow en alone.
        /// </summary>
        protected override void ControlsEnable(bool en)
        {
            if (en)
            {
                this.rebayBtn.Enabled = this.costDelete.Enabled = this.costEdit.Enabled = true;
                var isPaid = ((CostCharge)listView1.SelectedObjects[0]).IsPaid;
                if (!isPaid)
                {
                    this.paenBtn.Enabled = true;
                    this.costRe.Enabled = false;
                    this.printCostFishing.Enabled = this.printCost.Enabled = false;
                }
                else
                {
                    this.paenBtn.Enabled = false;
                    this.costRe.Enabled = true;
                    this.printCostFishing.Enabled = this.printCost.Enabled = true;
                }
            }
            else
            {
                this.rebayBtn.Enabled = this.costDelete.Enabled = this.costEdit.Enabled = false;
                this.paenBtn.Enabled = this.costRe.Enabled = false;
                this.printCostFishing.Enabled = this.printCost.Enabled = false;
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // The Enabled check also guards calls that don't come from the button, such as key
            // handling in the base form.
            if (!this.costAdd.Enabled) return;
            if (new Financial.CostChargeAddForm(0).ShowDialog() == DialogResult.OK)
            {
                this.FillMethod();
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!this.costEdit.Enabled) return;
            var item = (CostCharge)listView1.SelectedObjects[0];

            // A charge counted in a charge run whose date already has a computed charge is blocked
            // before the edit dialog opens.
            if (item.ConsiderInCharge && Charge.HasChargeComputedForDate(item.Date))
            {
                MessageBoxFa.Show("لا يمكن حذف هذه الفاتورة لأنها مرتبطة بحساب صرف تم حسابه", "رسالة نظام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (new Financial.CostChargeAddForm(item.ID).ShowDialog() == DialogResult.OK)
            {
                this.FillMethod();
            }
        }

        /// <summary>
        /// Looks up the selected charge with the given id. It returns a message when the charge is
        /// counted in a computed charge for its date, or when its Type is 4. Otherwise it returns
        /// an empty string, and also when no selected item has that id.
        /// </summary>
        private string DeleteCheck(int id)
        {
            foreach (CostCharge item in this.listView1.SelectedObjects)
                if (item.ID == id && item.ConsiderInCharge && Charge.HasChargeComputedForDate(item.Date))
                    return "لا يمكن حذف هذه الفاتورة لأنها مرتبطة بحساب صرف تم حسابه";
                else if (item.ID == id && item.Type == 4)
                    return "لا يمكن حذف هذه الفاتورة لأنها بنزين";
            return "";
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!this.costDelete.Enabled) return;
            // DeleteItems receives DeleteCheck as a per-id check and CostCharge.Delete as the
            // delete action. The grid reloads only when the call returns true.
            if (FormHelper.DeleteItems(this.listView1.SelectedObjects, DeleteCheck, CostCharge.Delete))
            {
                this.FillMethod();
            }
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!this.rebayBtn.Enabled) return;
            // Opens the add form with the selected charge object, not an id, so the new charge
            // starts from that charge's values.
            if (new Financial.CostChargeAddForm((CostCharge)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
            {
                this.FillMethod();
            }
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (!this.printCost.Enabled) return;
            // A PaperSize of 1 prints directly. Any other value prints indirectly.
            new Financial.FinancialPrintForm(((CostCharge)listView1.SelectedObjects[0]).ID, Utils.DisplayData.PaperSize == 1 ? PrintTypes.Direct : PrintTypes.Indirect, FinanceTypes.Cost).ShowDialog();
        }

        protected override void btnPrintRoll_Click(object sender, EventArgs e)
        {
            if (!this.printCostFishing.Enabled) return;
            new Financial.FinancialPrintForm(((CostCharge)listView1.SelectedObjects[0]).ID, PrintTypes.Thermal, FinanceTypes.Cost).ShowDialog();
        }
        #endregion

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (!this.paenBtn.Enabled) return;
            // After a successful payment the grid reloads and the selection is cleared. The
            // cleared selection stops the toolbar from acting on a row whose paid state has
            // changed.
            if (new CostPayForm(((CostCharge)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
            {
                FillMethod();
                listView1.SelectedIndices.Clear();
            }
        }

        private void btnUnpay_Click(object sender, EventArgs e)
        {
            if (!this.costRe.Enabled) return;
            // The payment is removed only after a Yes answer. The reload and the selection clear
            // then follow, as in btnPay_Click.
            if (MessageBoxFa.Show("هل أنت متأكد من التراجع عن دفعة رقم الفاتورة ؟", "رسالة نظام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                CostCharge.DeletePay(((CostCharge)listView1.SelectedObjects[0]).ID);
                FillMethod();
                listView1.SelectedIndices.Clear();
            }
        }
        /// <summary>
        /// Hands key presses to the base form's shortcut handling.
        /// </summary>
        private void CostChargeListForm_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }

        private void ListCostCharge_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Model == null) return;
            // Paid charges are shaded GreenYellow and all others white. This matches the
            // paid-state split that ControlsEnable uses.
            e.Item.BackColor = ((CostCharge)e.Model).IsPaid ? Color.GreenYellow : Color.White;
        }

        #region Dispose and Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose. The base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CostChargeListForm));
            this.toolStrip1 = new ToolStrip();
            this.costAdd = new ToolStripButton();
            this.costEdit = new ToolStripButton();
            this.costDelete = new ToolStripButton();
            this.rebayBtn = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.printCost = new ToolStripButton();
            this.printCostFishing = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.paenBtn = new ToolStripButton();
            this.costRe = new ToolStripButton();
            this.toolStripSub = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbCostType = new EasyCompletionToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.cmbBank = new EasyCompletionToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.cboIsPaid = new ToolStripComboBox();
            this.olvRowIndex = new OLVColumn();
            this.olvDate = new OLVColumn();
            this.olvSerial = new OLVColumn();
            this.olvType = new OLVColumn();
            this.olvBank = new OLVColumn();
            this.olvBankAccount = new OLVColumn();
            this.olvPrice = new OLVColumn();
            this.olvDetails = new OLVColumn();
            this.olvPaidDate = new OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStripSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStripSub);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(920, 94);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.olvRowIndex);
            this.listView1.AllColumns.Add(this.olvDate);
            this.listView1.AllColumns.Add(this.olvSerial);
            this.listView1.AllColumns.Add(this.olvType);
            this.listView1.AllColumns.Add(this.olvBank);
            this.listView1.AllColumns.Add(this.olvBankAccount);
            this.listView1.AllColumns.Add(this.olvPrice);
            this.listView1.AllColumns.Add(this.olvPaidDate);
            this.listView1.AllColumns.Add(this.olvDetails);
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.olvRowIndex,
            this.olvDate,
            this.olvSerial,
            this.olvType,
            this.olvBank,
            this.olvBankAccount,
            this.olvPrice,
            this.olvPaidDate,
            this.olvDetails});
            this.listView1.Size = new System.Drawing.Size(920, 238);
            this.listView1.FormatRow += this.ListCostCharge_FormatRow;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.costAdd,
            this.costEdit,
            this.costDelete,
            this.rebayBtn,
            this.toolStripSeparator1,
            this.printCost,
            this.printCostFishing,
            this.toolStripSeparator2,
            this.paenBtn,
            this.costRe});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(920, 69);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // costAdd
            // 
            this.costAdd.Image = Properties.Resources.CostAdd_48;
            this.costAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.costAdd.ImageTransparentColor = Color.Magenta;
            this.costAdd.Name = "costAdd";
            this.costAdd.Size = new System.Drawing.Size(52, 66);
            this.costAdd.Text = "جديد";
            this.costAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.costAdd.ToolTipText = "إضافة فاتورة صرف جديدة";
            this.costAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // costEdit
            // 
            this.costEdit.Enabled = false;
            this.costEdit.Image = Properties.Resources.CostEdit_48;
            this.costEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.costEdit.ImageTransparentColor = Color.Magenta;
            this.costEdit.Name = "costEdit";
            this.costEdit.Size = new System.Drawing.Size(52, 66);
            this.costEdit.Text = "تعديل";
            this.costEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.costEdit.ToolTipText = "تعديل الفاتورة المحددة";
            this.costEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // costDelete
            // 
            this.costDelete.Enabled = false;
            this.costDelete.Image = Properties.Resources.CostDelete_48;
            this.costDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.costDelete.ImageTransparentColor = Color.Magenta;
            this.costDelete.Name = "costDelete";
            this.costDelete.Size = new System.Drawing.Size(52, 66);
            this.costDelete.Text = "حذف";
            this.costDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.costDelete.ToolTipText = "حذف الفاتورة المحددة";
            this.costDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // rebayBtn
            // 
            this.rebayBtn.Enabled = false;
            this.rebayBtn.Image = Properties.Resources.CostCopy_48;
            this.rebayBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.rebayBtn.ImageTransparentColor = Color.Magenta;
            this.rebayBtn.Name = "rebayBtn";
            this.rebayBtn.Size = new System.Drawing.Size(52, 66);
            this.rebayBtn.Text = "تراجع";
            this.rebayBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rebayBtn.ToolTipText = "إضافة فاتورة مماثلة للعنصر المحدد";
            this.rebayBtn.Click += new EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
            // 
            // printCost
            // 
            this.printCost.Enabled = false;
            this.printCost.Image = Properties.Resources.CostPrint_48;
            this.printCost.ImageScaling = ToolStripItemImageScaling.None;
            this.printCost.ImageTransparentColor = Color.Magenta;
            this.printCost.Name = "printCost";
            this.printCost.Size = new System.Drawing.Size(52, 66);
            this.printCost.Text = "طباعة";
            this.printCost.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printCost.ToolTipText = "طباعة فاتورة المحددة";
            this.printCost.Click += new EventHandler(this.btnPrint_Click);
            // 
            // printCostFishing
            // 
            this.printCostFishing.Enabled = false;
            this.printCostFishing.Image = Properties.Resources.CostFishPrint_48;
            this.printCostFishing.ImageScaling = ToolStripItemImageScaling.None;
            this.printCostFishing.ImageTransparentColor = Color.Magenta;
            this.printCostFishing.Name = "printCostFishing";
            this.printCostFishing.Size = new System.Drawing.Size(72, 66);
            this.printCostFishing.Text = "طباعة سمكي";
            this.printCostFishing.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printCostFishing.ToolTipText = "طباعة فاتورة المحددة على الطابعة السمكية";
            this.printCostFishing.Click += new EventHandler(this.btnPrintRoll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
            // 
            // paenBtn
            // 
            this.paenBtn.Enabled = false;
            this.paenBtn.Image = Properties.Resources.CostUp_48;
            this.paenBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.paenBtn.ImageTransparentColor = Color.Magenta;
            this.paenBtn.Name = "paenBtn";
            this.paenBtn.Size = new System.Drawing.Size(52, 66);
            this.paenBtn.Text = "دفع";
            this.paenBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.paenBtn.Click += new EventHandler(this.btnPay_Click);
            // 
            // costRe
            // 
            this.costRe.Enabled = false;
            this.costRe.Image = Properties.Resources.CostUpCancel_48;
            this.costRe.ImageScaling = ToolStripItemImageScaling.None;
            this.costRe.ImageTransparentColor = Color.Magenta;
            this.costRe.Name = "costRe";
            this.costRe.Size = new System.Drawing.Size(65, 66);
            this.costRe.Text = "تراجع دفع";
            this.costRe.TextImageRelation = TextImageRelation.ImageAboveText;
            this.costRe.Click += new EventHandler(this.btnUnpay_Click);
            // 
            // toolStripSub
            // 
            this.toolStripSub.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSub.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbCostType,
            this.toolStripLabel2,
            this.cmbBank,
            this.toolStripLabel3,
            this.cboIsPaid});
            this.toolStripSub.Location = new System.Drawing.Point(0, 69);
            this.toolStripSub.Name = "toolStripSub";
            this.toolStripSub.Size = new System.Drawing.Size(920, 25);
            this.toolStripSub.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 22);
            this.toolStripLabel1.Text = "نوع الفاتورة :";
            // 
            // cmbCostType
            // 
            this.cmbCostType.FlatStyle = FlatStyle.Standard;
            this.cmbCostType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbCostType.HighlightMatches = false;
            this.cmbCostType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbCostType.Name = "cmbCostType";
            this.cmbCostType.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel2.Text = "حساب البنك :";
            // 
            // cmbBank
            // 
            this.cmbBank.FlatStyle = FlatStyle.Standard;
            this.cmbBank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBank.HighlightMatches = false;
            this.cmbBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(86, 22);
            this.toolStripLabel3.Text = "حالة صرف الفاتورة :";
            // 
            // cboIsPaid
            // 
            this.cboIsPaid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIsPaid.FlatStyle = FlatStyle.Standard;
            this.cboIsPaid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboIsPaid.Items.AddRange(new object[] {
            "الكل",
            "مصروفة",
            "غير مصروفة"});
            this.cboIsPaid.Name = "cboIsPaid";
            this.cboIsPaid.Size = new System.Drawing.Size(150, 25);
            // 
            // olvRowIndex
            // 
            this.olvRowIndex.AspectName = "ID";
            this.olvRowIndex.Text = "#";
            // 
            // olvDate
            // 
            this.olvDate.AspectName = "Date";
            this.olvDate.Text = "التاريخ";
            this.olvDate.Width = 132;
            // 
            // olvSerial
            // 
            this.olvSerial.AspectName = "Serial";
            this.olvSerial.Text = "الرقم التسلسلي";
            this.olvSerial.Width = 150;
            // 
            // olvType
            // 
            this.olvType.AspectName = "CostTypeInfo.Name";
            this.olvType.Text = "نوع الفاتورة";
            this.olvType.Width = 100;
            // 
            // olvBank
            // 
            this.olvBank.AspectName = "BankInfo.Name";
            this.olvBank.Tag = "البنك";
            this.olvBank.Text = "#";
            this.olvBank.Width = 118;
            // 
            // olvBankAccount
            // 
            this.olvBankAccount.AspectName = "Type";
            this.olvBankAccount.Tag = "حساب البنك";
            this.olvBankAccount.Text = "النوع";
            this.olvBankAccount.Width = 100;
            // 
            // olvPrice
            // 
            this.olvPrice.AspectName = "Price";
            this.olvPrice.Text = "السعر";
            this.olvPrice.Width = 100;
            // 
            // olvDetails
            // 
            this.olvDetails.AspectName = "Desc";
            this.olvDetails.Text = "تفاصيل";
            this.olvDetails.Width = 240;
            // 
            // olvPaidDate
            // 
            this.olvPaidDate.AspectName = "PayDate";
            this.olvPaidDate.Text = "تاريخ الصرف";
            this.olvPaidDate.Width = 100;
            // 
            // CostChargeListForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 379);
            this.DisplayDate = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CostChargeListForm";
            this.Text = "فواتير   المصروفات";
            this.KeyDown += new KeyEventHandler(this.CostChargeListForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripSub.ResumeLayout(false);
            this.toolStripSub.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
