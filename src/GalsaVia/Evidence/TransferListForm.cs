/*
 * Shows transfers for a date range, narrowed by two bank combos, and runs add, edit, copy, delete
 * and print actions against the selected row. The base list form drives the class through its
 * overrides. FillFilters loads the bank list into both combos. FillMethod then reads the dates and
 * the combo positions, fetches the matching transfers, binds them to the grid and writes the count
 * and the total to the status bar. Each dialog that returns OK calls FillMethod again, so the grid
 * shows the change. The banks field is shared state: both combos index into it, so FillFilters
 * must run before any refresh.
 */
namespace GalsaVia.Evidence
{
    using System;
    using GalsaVia.Helpers;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GalsaVia.Financial;
    using ValdaLor.Code;
    using ValdaLor.Classes;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using UJubfhP6RQOiO5EMvol8;
    using PersianFormatting;

    public class TransferListForm : ListForm
    {
        /// <summary>
        /// Rows from the last FillMethod call; their Price values are summed for the status bar.
        /// </summary>
        private System.Collections.Generic.List<Transfer> transfers;
        /// <summary>
        /// Filled by FillFilters; FillMethod reads it by combo SelectedIndex, so its order must
        /// match the order the combos were filled in.
        /// </summary>
        private System.Collections.Generic.List<Bank> banks;
        private IContainer components;
        private ToolStrip filterToolStrip;
        private ToolStrip mainToolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPrintRoll;
        private ToolStripButton btnPrint;
        private ToolStripLabel lblBank;
        private EasyCompletionToolStripComboBox cmbBank;
        private ToolStripLabel lblOtherBank;
        private EasyCompletionToolStripComboBox cmbOtherBank;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private ToolStripButton btnCopy;

        public TransferListForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent has added the six columns, so getters are built for
            // each column's AspectName against Transfer.
            new TypedObjectListView<Transfer>(this.listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void FillFilters()
        {
            this.banks = Bank.GetList();
            FormHelper.FillCompletionToolStripComboBox<Bank>(this.banks, ref this.cmbBank);
            FormHelper.FillCompletionToolStripComboBox<Bank>(this.banks, ref this.cmbOtherBank);
        }

        protected override void FillMethod()
        {
            // A negative SelectedIndex means no bank is picked and null is passed; otherwise the
            // index is looked up in banks, so index 2 gives banks[2].ID.
            int? NullableBankID = (this.cmbBank.SelectedIndex < 0) ? null : new int?(this.banks[this.cmbBank.SelectedIndex].ID);
            int? NullableOtherBankID = (this.cmbOtherBank.SelectedIndex < 0) ? null : new int?(this.banks[this.cmbOtherBank.SelectedIndex].ID);
            this.transfers = Transfer.GetList(this.faDateFrom.Value, this.faDateTo.Value, NullableBankID, NullableOtherBankID);
            this.listView1.SetObjects(this.transfers);
            // The count is shown in Persian digits, so 12 rows display as the two Persian-digit
            // characters for 1 and 2.
            this.statusCount.Text = PersianFormatter.ToPersianDigits(this.transfers.Count.ToString());
            // Prices of 1500 and 2500 give 4000, which is formatted by Utils.ToNumberString and
            // followed by the currency label.
            double num2 = this.transfers.Sum<Transfer>(x => x.Price);
            this.statusSum.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x97d4a) + Utils.ToNumberString(num2, true) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x986) + CurrencyLabel.Currency;
            this.DeselectAll();
        }

        /// <summary>
        /// One chained assignment sets copy, edit, delete, print and roll print to en; btnAdd is
        /// not touched, so adding stays available with nothing selected.
        /// </summary>
        protected override void ControlsEnable(bool en)
        {
            ToolStripButton btnCopy = this.btnCopy;
            ToolStripButton btnEdit = this.btnEdit;
            ToolStripButton btnDelete = this.btnDelete;
            bool flag;
            flag = this.btnPrintRoll.Enabled = en;
            this.btnPrint.Enabled = flag;
            bool flag2 = btnDelete.Enabled = flag;
            bool flag3 = btnEdit.Enabled = flag2;
            btnCopy.Enabled = flag3;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.btnAdd.Enabled)
            {
                // ID 0 opens the dialog for a new transfer.
                TransferAddForm form = new TransferAddForm(0);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.FillMethod();
                }
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.btnEdit.Enabled)
            {
                // Uses the first selected row, so this depends on btnEdit being enabled only while
                // a row is selected.
                TransferAddForm form = new TransferAddForm(((Transfer)this.listView1.SelectedObjects[0]).ID);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.FillMethod();
                }
            }
        }

        private string GetDeletionCaption(int id)
        {
            return "";
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // DeleteItems runs only when the button is enabled, because && short-circuits; the
            // list refreshes only when DeleteItems returns true.
            if (this.btnDelete.Enabled && FormHelper.DeleteItems(this.listView1.SelectedObjects, new Func<int, string>(this.GetDeletionCaption), new Action<int>(Transfer.Delete)))
            {
                this.FillMethod();
            }
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (this.btnCopy.Enabled)
            {
                // Passes the selected Transfer object itself, unlike edit, which passes only its
                // ID.
                TransferAddForm form = new TransferAddForm((Transfer)this.listView1.SelectedObjects[0]);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.FillMethod();
                }
            }
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.btnPrint.Enabled)
            {
                // A PaperSize of 1 selects A5; any other value selects A4.
                new FinancialPrintForm(((Transfer)this.listView1.SelectedObjects[0]).ID, (Utils.DisplayData.PaperSize == 1) ? PrintTypes.A5 : PrintTypes.A4, FinanceTypes.Transfer).ShowDialog();
            }
        }

        protected override void btnPrintRoll_Click(object sender, EventArgs e)
        {
            if (this.btnPrintRoll.Enabled)
            {
                // Uses the thermal layout whatever the PaperSize setting.
                new FinancialPrintForm(((Transfer)this.listView1.SelectedObjects[0]).ID, PrintTypes.Thermal, FinanceTypes.Transfer).ShowDialog();
            }
        }

        private void TransferListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is left to the base form's CheckKeyDown.
            this.CheckKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container components.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransferListForm));
            this.mainToolStrip = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnCopy = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnPrint = new ToolStripButton();
            this.btnPrintRoll = new ToolStripButton();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.filterToolStrip = new ToolStrip();
            this.lblBank = new ToolStripLabel();
            this.cmbBank = new EasyCompletionToolStripComboBox();
            this.lblOtherBank = new ToolStripLabel();
            this.cmbOtherBank = new EasyCompletionToolStripComboBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.listView1).BeginInit();
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.filterToolStrip);
            this.panel1.Controls.Add(this.mainToolStrip);
            this.panel1.Location = new Point(5, 0);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(920, 94);
            // panel2
            this.panel2.Size = new Size(5, 379);
            // listView1
            this.listView1.AllColumns.Add(this.olvColumn1);
            this.listView1.AllColumns.Add(this.olvColumn2);
            this.listView1.AllColumns.Add(this.olvColumn3);
            this.listView1.AllColumns.Add(this.olvColumn4);
            this.listView1.AllColumns.Add(this.olvColumn5);
            this.listView1.AllColumns.Add(this.olvColumn6);
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.olvColumn1, this.olvColumn2, this.olvColumn3, this.olvColumn4, this.olvColumn5, this.olvColumn6 });
            this.listView1.Margin = new Padding(4, 5, 4, 5);
            this.listView1.Size = new Size(920, 238);
            // mainToolStrip
            this.mainToolStrip.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.mainToolStrip.ImageScalingSize = new Size(24, 24);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnCopy, this.toolStripSeparator1, this.btnPrint, this.btnPrintRoll });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x6b1c);
            this.mainToolStrip.Padding = new Padding(0, 0, 2, 0);
            this.mainToolStrip.Size = new Size(920, 69);
            this.mainToolStrip.TabIndex = 0;
            this.mainToolStrip.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x6b1c);
            // btnAdd
            this.btnAdd.Image = GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dc74);
            this.btnAdd.Size = new Size(52, 66);
            this.btnAdd.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dc84);
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dc90);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // btnEdit
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = GalsaVia.Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dcb2);
            this.btnEdit.Size = new Size(52, 66);
            this.btnEdit.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dcc4);
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dcd4);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // btnDelete
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = GalsaVia.Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dcfa);
            this.btnDelete.Size = new Size(52, 66);
            this.btnDelete.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dd10);
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dd1a);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // btnCopy
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = GalsaVia.Properties.Resources.FolderCopy_48;
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.Magenta;
            this.btnCopy.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dd50);
            this.btnCopy.Size = new Size(52, 66);
            this.btnCopy.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dd62);
            this.btnCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dd6c);
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8aba);
            this.toolStripSeparator1.Size = new Size(6, 69);
            // btnPrint
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = GalsaVia.Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x89c6);
            this.btnPrint.Size = new Size(52, 66);
            this.btnPrint.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x89da);
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x89e4);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // btnPrintRoll
            this.btnPrintRoll.Enabled = false;
            this.btnPrintRoll.Image = GalsaVia.Properties.Resources.FolderFishPrint_48;
            this.btnPrintRoll.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrintRoll.ImageTransparentColor = Color.Magenta;
            this.btnPrintRoll.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x97f9c);
            this.btnPrintRoll.Size = new Size(72, 66);
            this.btnPrintRoll.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x97fb8);
            this.btnPrintRoll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrintRoll.ToolTipText = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x97fd0);
            this.btnPrintRoll.Click += new EventHandler(this.btnPrintRoll_Click);
            // olvColumn1
            this.olvColumn1.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dc2e);
            this.olvColumn1.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x856a);
            this.olvColumn1.Width = 80;
            // olvColumn2
            this.olvColumn2.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x9bf12);
            this.olvColumn2.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x98480);
            this.olvColumn2.Width = 132;
            // olvColumn3
            this.olvColumn3.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x60340);
            this.olvColumn3.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x157a6);
            this.olvColumn3.Width = 113;
            // olvColumn4
            this.olvColumn4.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x928d0);
            this.olvColumn4.Tag = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x6a20);
            this.olvColumn4.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x5fe38);
            this.olvColumn4.Width = 118;
            // olvColumn5
            this.olvColumn5.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x9bf32);
            this.olvColumn5.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x98496);
            this.olvColumn5.Width = 132;
            // olvColumn6
            this.olvColumn6.AspectName = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8dc58);
            this.olvColumn6.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x496b0);
            this.olvColumn6.Width = 240;
            // filterToolStrip
            this.filterToolStrip.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.filterToolStrip.ImageScalingSize = new Size(24, 24);
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] { this.lblBank, this.cmbBank, this.lblOtherBank, this.cmbOtherBank });
            this.filterToolStrip.Location = new Point(0, 69);
            this.filterToolStrip.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x89ae);
            this.filterToolStrip.Padding = new Padding(0, 0, 2, 0);
            this.filterToolStrip.Size = new Size(920, 25);
            this.filterToolStrip.TabIndex = 0;
            // lblBank
            this.lblBank.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f);
            this.lblBank.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x90936);
            this.lblBank.Size = new Size(70, 22);
            this.lblBank.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x9bea2);
            // cmbBank
            this.cmbBank.FlatStyle = FlatStyle.Standard;
            this.cmbBank.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f);
            this.cmbBank.HighlightMatches = false;
            this.cmbBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbBank.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x90964);
            this.cmbBank.Size = new Size(150, 25);
            // lblOtherBank
            this.lblOtherBank.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f);
            this.lblOtherBank.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x90978);
            this.lblOtherBank.Size = new Size(78, 22);
            this.lblOtherBank.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x9098c);
            // cmbOtherBank
            this.cmbOtherBank.FlatStyle = FlatStyle.Standard;
            this.cmbOtherBank.Font = new Font(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0xc3e), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cmbOtherBank.HighlightMatches = false;
            this.cmbOtherBank.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbOtherBank.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x909a4);
            this.cmbOtherBank.Size = new Size(150, 25);
            // TransferListForm
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(925, 379);
            this.DisplayDate = true;
            this.Icon = (Icon)resources.GetObject(h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x65f2));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x8b39e);
            this.Text = h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(0x157de);
            this.KeyDown += new KeyEventHandler(this.TransferListForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.listView1).EndInit();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
