/*
 * Lists income charge records in a grid, filtered by income type, bank, receipt status and the
 * date range inherited from ListForm. The overrides plug into ListForm. FillFilters loads the
 * lookup lists into the combos. FillMethod builds a SearchFilter, reloads the grid and shows the
 * row count and price total. ControlsEnable switches buttons by selection and receipt state. Each
 * action opens a dialog or runs a call, then reloads through FillMethod when it succeeds. The
 * incomeTypes and banks fields are indexed by combo SelectedIndex, so they must stay in step with
 * the combo items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using GalsaVia.Helpers;

namespace GalsaVia.Financial
{
    public class IncomeChargeListForm : ListForm
    {
        /// <summary>
        /// Result of the last FillMethod call; it supplies the grid rows, the count and the price
        /// sum.
        /// </summary>
        private List<IncomeCharge> incomes;
        /// <summary>
        /// FillMethod reads the ID at cmbIncomeType.SelectedIndex from this list, so its order is
        /// expected to match the combo items filled from it.
        /// </summary>
        private List<IncomeTypeCharge> incomeTypes;
        private List<Bank> banks;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStripFilter;
        private ToolStrip toolStripButtons;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPrintRoll;
        private ToolStripButton btnPrintReceive;
        private ToolStripSeparator toolStripSeparator2;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private ToolStripLabel lblIncomeType;
        private EasyCompletionToolStripComboBox cmbIncomeType;
        private ToolStripLabel lblBank;
        private EasyCompletionToolStripComboBox cmbBank;
        private ToolStripLabel lblStatus;
        private ToolStripComboBox cmbStatus;
        private ToolStripButton btnReceived;
        private ToolStripButton btnCancelReceived;
        private OLVColumn olvColumn9;
        private ToolStripButton btnCopy;

        /// <summary>
        /// The controls must exist before FillFormInstance reads olvColumn3. The status combo is
        /// set to index 0 ("all") last.
        /// </summary>
        public IncomeChargeListForm()
        {
            InitializeComponent();
            FillFormInstance();
            Init(this);
            this.cmbStatus.SelectedIndex = 0;
        }

        private void FillFormInstance()
        {
            // Builds typed aspect getters from each column's AspectName. It then replaces the
            // getter of the ConsiderInCharge column so it shows a check mark or nothing instead of
            // a boolean text.
            TypedObjectListView<IncomeCharge> tlistView = new TypedObjectListView<IncomeCharge>(this.listView1);
            tlistView.GenerateAspectGetters();
            tlistView.GetColumn(this.olvColumn3.Index).AspectGetter = delegate(IncomeCharge p)
            {
                if (p == null)
                    return string.Empty;
                if (!p.ConsiderInCharge)
                    return string.Empty;
                return "✔";
            };

            // Rebuilds so the replaced getter is used for the columns.
            this.listView1.RebuildColumns();
        }

        protected override void FillFilters()
        {
            this.incomeTypes = IncomeTypeCharge.GetList();
            FormHelper.FillCompletionToolStripComboBox(incomeTypes, ref this.cmbIncomeType);
            this.banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox(banks, ref this.cmbBank);
        }

        protected override void FillMethod()
        {
            // Status index 0 gives null (no filter), 1 gives true and 2 gives false; for example
            // "وصول شده" at index 1 gives IsReceived = true. A combo with SelectedIndex -1 gives a
            // null ID, so that field is not filtered.
            SearchFilter sf = new SearchFilter()
            {
                IsReceived = cmbStatus.SelectedIndex == 0 ? null : (cmbStatus.SelectedIndex == 1 ? (bool?)true : false),
                IncomeTypeID = cmbIncomeType.SelectedIndex < 0 ? null : (int?)incomeTypes[cmbIncomeType.SelectedIndex].ID,
                BankID = cmbBank.SelectedIndex < 0 ? null : (int?)banks[cmbBank.SelectedIndex].ID,
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value
            };

            incomes = IncomeCharge.GetList(sf);
            listView1.SetObjects(incomes);
            this.statusCount.Text = Utils.ToNumberString(incomes.Count, false);
            // A zero total leaves the sum label empty instead of showing a zero amount.
            var sum = incomes.Sum(x => x.Price);
            this.statusSum.Text = sum == 0 ? string.Empty : @"مجموع مبالغ: " + Utils.ToNumberString(sum, true) + @" " + CurrencyLabel.Currency;
            // Clears the selection after each reload, so buttons tied to the old rows do not stay
            // enabled.
            DeselectAll();
        }
        protected override void ControlsEnable(bool en)
        {
            // When en is true, the first selected object is read, so a selection is assumed. An
            // unreceived record can be marked received but not printed; a received one can be
            // reverted and printed.
            if (en)
            {
                btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = true;

                if (!((IncomeCharge)listView1.SelectedObjects[0]).IsReceived)
                {
                    btnReceived.Enabled = true;
                    btnCancelReceived.Enabled = false;
                    btnPrintReceive.Enabled = btnPrintRoll.Enabled = false;
                }
                else
                {
                    btnReceived.Enabled = false;
                    btnCancelReceived.Enabled = true;
                    btnPrintReceive.Enabled = btnPrintRoll.Enabled = true;
                }
            }
            else
            {
                btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = false;
                btnReceived.Enabled = btnCancelReceived.Enabled = false;
                btnPrintReceive.Enabled = btnPrintRoll.Enabled = false;
            }
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Handlers are overrides and can be reached outside a click, so each one returns while
            // ControlsEnable has its button disabled.
            if (!btnAdd.Enabled)
                return;

            // ID 0 opens the add form for a new record.
            IncomeChargeAddForm nw = new IncomeChargeAddForm(0);
            if (nw.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FillMethod();
        }
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;

            IncomeCharge income = ((IncomeCharge)listView1.SelectedObjects[0]);

            // A record counted in the charge is locked once a charge has been computed for its
            // date.
            if (income.ConsiderInCharge && Charge.HasChargeComputedForDate(income.Date))
            {
                MessageBoxFa.Show("بابت هزینه مورد نظر، قبض شارژ صادر شده شده و امکان ویرایش آن نیست.", "ویرایش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            IncomeChargeAddForm edt = new IncomeChargeAddForm(income.ID);
            if (edt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FillMethod();
        }
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;

            // Looks up the selected record with this ID and returns the first refusal reason: a
            // charge has already been issued for it, or its Type is 4. An empty string lets the
            // item be deleted.
            string errMessage(int id)
            {
                foreach (IncomeCharge income in listView1.SelectedObjects)
                {
                    if (income.ID == id && income.ConsiderInCharge && Charge.HasChargeComputedForDate(income.Date))
                        return "بابت هزینه مورد نظر، قبض شارژ صادر شده است و امکان حذف آن نیست!";
                    if (income.ID == id && income.Type == 4)
                        return "هزینه جمعی قابل حذف نمی باشد!";
                }

                return "";
            }

            // The grid reloads only when DeleteItems returns true.
            if (FormHelper.DeleteItems(listView1.SelectedObjects, errMessage, IncomeCharge.Delete))
                FillMethod();
        }
        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;

            // Passing the record object instead of an ID opens the add form with the selected
            // record as its source.
            IncomeChargeAddForm add = new IncomeChargeAddForm(((IncomeCharge)this.listView1.SelectedObjects[0]));
            if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FillMethod();
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (!btnPrintReceive.Enabled)
                return;

            // A PaperSize of 1 prints A5; any other value prints Letter.
            new FinancialPrintForm(((IncomeCharge)this.listView1.SelectedObjects[0]).ID, Utils.DisplayData.PaperSize == 1 ? PrintTypes.A5 : PrintTypes.Letter, FinanceTypes.Income).ShowDialog();
        }
        protected override void btnPrintRoll_Click(object sender, EventArgs e)
        {
            if (!btnPrintRoll.Enabled)
                return;

            // Always uses the thermal layout, unlike btnPrint_Click, which picks by paper size.
            new FinancialPrintForm(((IncomeCharge)this.listView1.SelectedObjects[0]).ID, PrintTypes.Thermal, FinanceTypes.Income).ShowDialog();
        }
        private void btnReceived_Click(object sender, EventArgs e)
        {
            if (!btnReceived.Enabled)
                return;

            IncomeReceivedForm rcv = new IncomeReceivedForm(((IncomeCharge)this.listView1.SelectedObjects[0]).ID);
            // The grid is reloaded and the selection cleared only when the receive dialog returns
            // OK.
            if (rcv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.FillMethod();
                this.listView1.SelectedIndices.Clear();
            }
        }
        private void btnCancelReceived_Click(object sender, EventArgs e)
        {
            if (!btnCancelReceived.Enabled)
                return;

            // Nothing is reverted unless the user answers Yes.
            if (MessageBoxFa.Show("آیا مایل به برگشت وصول مورد نظر هستید؟", "برگشت وصول", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                IncomeCharge.DeleteReceive(((IncomeCharge)this.listView1.SelectedObjects[0]).ID);
                this.FillMethod();
                this.listView1.SelectedIndices.Clear();
            }
        }
        private void FindFormKeyDown(object sender, KeyEventArgs e)
        {
            base.CheckKeyDown(e);
        }
        private void listView1_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Model == null)
                return;

            // Each row's color is set both ways, so a reused row follows the record's current
            // receipt state after a reload.
            e.Item.BackColor = ((IncomeCharge)e.Model).IsReceived ? Color.GreenYellow : Color.White;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// olvColumn9 (user) is added before olvColumn8 (description), so the grid order differs
        /// from field order. FillFormInstance finds the check-mark column by olvColumn3.Index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeChargeListForm));
            this.toolStripButtons = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnCopy = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnPrintReceive = new ToolStripButton();
            this.btnPrintRoll = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnReceived = new ToolStripButton();
            this.btnCancelReceived = new ToolStripButton();
            this.toolStripFilter = new ToolStrip();
            this.lblIncomeType = new ToolStripLabel();
            this.cmbIncomeType = new EasyCompletionToolStripComboBox();
            this.lblBank = new ToolStripLabel();
            this.cmbBank = new EasyCompletionToolStripComboBox();
            this.lblStatus = new ToolStripLabel();
            this.cmbStatus = new ToolStripComboBox();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.olvColumn7 = new OLVColumn();
            this.olvColumn8 = new OLVColumn();
            this.olvColumn9 = new OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStripButtons.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStripFilter);
            this.panel1.Controls.Add(this.toolStripButtons);
            this.panel1.Location = new Point(5, 0);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(920, 94);
            // 
            // panel2
            // 
            this.panel2.Size = new Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.olvColumn1);
            this.listView1.AllColumns.Add(this.olvColumn2);
            this.listView1.AllColumns.Add(this.olvColumn3);
            this.listView1.AllColumns.Add(this.olvColumn4);
            this.listView1.AllColumns.Add(this.olvColumn5);
            this.listView1.AllColumns.Add(this.olvColumn6);
            this.listView1.AllColumns.Add(this.olvColumn7);
            this.listView1.AllColumns.Add(this.olvColumn9);
            this.listView1.AllColumns.Add(this.olvColumn8);
            this.listView1.Columns.AddRange(new ColumnHeader[] {
                this.olvColumn1,
                this.olvColumn2,
                this.olvColumn3,
                this.olvColumn4,
                this.olvColumn5,
                this.olvColumn6,
                this.olvColumn7,
                this.olvColumn9,
                this.olvColumn8});
            this.listView1.Size = new Size(920, 238);
            this.listView1.FormatRow += new EventHandler<FormatRowEventArgs>(this.listView1_FormatRow);
            // 
            // toolStripButtons
            // 
            this.toolStripButtons.Font = new Font("Tahoma", 9F);
            this.toolStripButtons.Items.AddRange(new ToolStripItem[] {
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.btnCopy,
                this.toolStripSeparator1,
                this.btnPrintReceive,
                this.btnPrintRoll,
                this.toolStripSeparator2,
                this.btnReceived,
                this.btnCancelReceived});
            this.toolStripButtons.Location = new Point(0, 0);
            this.toolStripButtons.Name = "toolStripButtons";
            this.toolStripButtons.Padding = new Padding(0, 0, 2, 0);
            this.toolStripButtons.Size = new Size(920, 69);
            this.toolStripButtons.TabIndex = 0;
            this.toolStripButtons.Text = "toolStripButtons";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Properties.Resources.IncomeAdd_48;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "ثبت درآمد جدید";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.IncomeEdit_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش درآمد";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Properties.Resources.IncomeDelete_48;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف درآمد";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = Properties.Resources.IncomeCopy_48;
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "کپی درآمد";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 69);
            // 
            // btnPrintReceive
            // 
            this.btnPrintReceive.Enabled = false;
            this.btnPrintReceive.Image = Properties.Resources.IncomePrint_48;
            this.btnPrintReceive.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrintReceive.ImageTransparentColor = Color.Magenta;
            this.btnPrintReceive.Name = "btnPrintReceive";
            this.btnPrintReceive.Size = new Size(52, 66);
            this.btnPrintReceive.Text = "چاپ";
            this.btnPrintReceive.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrintReceive.ToolTipText = "چاپ رسید";
            this.btnPrintReceive.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPrintRoll
            // 
            this.btnPrintRoll.Enabled = false;
            this.btnPrintRoll.Image = Properties.Resources.IncomeFishPrint_48;
            this.btnPrintRoll.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrintRoll.ImageTransparentColor = Color.Magenta;
            this.btnPrintRoll.Name = "btnPrintRoll";
            this.btnPrintRoll.Size = new Size(72, 66);
            this.btnPrintRoll.Text = "چاپ فیش";
            this.btnPrintRoll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrintRoll.ToolTipText = "چاپ فیش";
            this.btnPrintRoll.Click += new EventHandler(this.btnPrintRoll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 69);
            // 
            // btnReceived
            // 
            this.btnReceived.Enabled = false;
            this.btnReceived.Image = Properties.Resources.IncomeDown_48;
            this.btnReceived.ImageScaling = ToolStripItemImageScaling.None;
            this.btnReceived.ImageTransparentColor = Color.Magenta;
            this.btnReceived.Name = "btnReceived";
            this.btnReceived.Size = new Size(52, 66);
            this.btnReceived.Text = "وصول";
            this.btnReceived.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnReceived.Click += new EventHandler(this.btnReceived_Click);
            // 
            // btnCancelReceived
            // 
            this.btnCancelReceived.Enabled = false;
            this.btnCancelReceived.Image = Properties.Resources.IncomeDownCancel_48;
            this.btnCancelReceived.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCancelReceived.ImageTransparentColor = Color.Magenta;
            this.btnCancelReceived.Name = "btnCancelReceived";
            this.btnCancelReceived.Size = new Size(62, 66);
            this.btnCancelReceived.Text = "برگشت وصول";
            this.btnCancelReceived.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCancelReceived.Click += new EventHandler(this.btnCancelReceived_Click);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.Items.AddRange(new ToolStripItem[] {
                this.lblIncomeType,
                this.cmbIncomeType,
                this.lblBank,
                this.cmbBank,
                this.lblStatus,
                this.cmbStatus});
            this.toolStripFilter.Location = new Point(0, 69);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.Padding = new Padding(0, 0, 2, 0);
            this.toolStripFilter.Size = new Size(920, 25);
            this.toolStripFilter.TabIndex = 0;
            // 
            // lblIncomeType
            // 
            this.lblIncomeType.Font = new Font("Tahoma", 9F);
            this.lblIncomeType.Name = "lblIncomeType";
            this.lblIncomeType.Size = new Size(56, 22);
            this.lblIncomeType.Text = "نوع درآمد:";
            // 
            // cmbIncomeType
            // 
            this.cmbIncomeType.FlatStyle = FlatStyle.Standard;
            this.cmbIncomeType.Font = new Font("Tahoma", 9F);
            this.cmbIncomeType.HighlightMatches = false;
            this.cmbIncomeType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbIncomeType.Name = "cmbIncomeType";
            this.cmbIncomeType.Size = new Size(150, 25);
            // 
            // lblBank
            // 
            this.lblBank.Font = new Font("Tahoma", 9F);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new Size(64, 22);
            this.lblBank.Text = "بانک:";
            // 
            // cmbBank
            // 
            this.cmbBank.FlatStyle = FlatStyle.Standard;
            this.cmbBank.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbBank.HighlightMatches = false;
            this.cmbBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new Size(150, 25);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(83, 22);
            this.lblStatus.Text = "وضعیت وصول:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStatus.FlatStyle = FlatStyle.Standard;
            this.cmbStatus.Font = new Font("Tahoma", 9F);
            this.cmbStatus.Items.AddRange(new object[] {
                "همه",
                "وصول شده",
                "وصول نشده"});
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new Size(150, 25);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "ID";
            this.olvColumn1.Text = "کد";
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "IncomeTypeInfo.Name";
            this.olvColumn2.Text = "نوع درآمد";
            this.olvColumn2.Width = 132;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "ConsiderInCharge";
            this.olvColumn3.Text = "منظور در شارژ";
            this.olvColumn3.Width = 150;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "BankInfo.Name";
            this.olvColumn4.Text = "بانک";
            this.olvColumn4.Width = 100;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Price";
            this.olvColumn5.Tag = "Price";
            this.olvColumn5.Text = "مبلغ";
            this.olvColumn5.Width = 118;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Date";
            this.olvColumn6.Tag = "Date";
            this.olvColumn6.Text = "تاریخ";
            this.olvColumn6.Width = 100;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "ReceivedDate";
            this.olvColumn7.Text = "تاریخ وصول";
            this.olvColumn7.Width = 100;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "Desc";
            this.olvColumn8.Text = "توضیحات";
            this.olvColumn8.Width = 240;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "UserInfo.Name";
            this.olvColumn9.Text = "کاربر";
            this.olvColumn9.Width = 100;
            // 
            // IncomeChargeListForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(925, 379);
            this.DisplayDate = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IncomeChargeListForm";
            this.Text = "لیست درآمدها";
            this.KeyDown += new KeyEventHandler(this.FindFormKeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
