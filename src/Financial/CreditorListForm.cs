/*
 * A WinForms list form that shows creditor records filtered by person group, person and date
 * range, and totals their prices in the status bar. It overrides ListForm hooks: FillFilters loads
 * the two filter combos, FillMethod queries and displays the list, and ControlsEnable toggles the
 * buttons that need a selection. The personGroups and persons lists are indexed in step with their
 * combo boxes, so each is refilled together with its combo. Every toolbar action that succeeds
 * ends by calling FillMethod again.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using GalsaVia.Helpers;
using PersianFormatting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalsaVia.Financial
{
    public class CreditorListForm : ListForm
    {
        /// <summary>
        /// Holds the last result of FillMethod; the count and sum shown in the status bar come from
        /// it.
        /// </summary>
        List<Creditor> list;

        /// <summary>
        /// Item i of each combo is element i of these lists, so code reads them through the combo's
        /// SelectedIndex.
        /// </summary>
        List<PersonGroup> personGroups;
        List<Person> persons;

        private IContainer components;
        private ToolStrip toolStripFilter;
        private ToolStrip toolStripMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator line2;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private ToolStripLabel lblPerson;
        private ToolStripLabel lblPersonGroup;
        private EasyCompletionToolStripComboBox cmbPersonGroups;
        private OLVColumn olvColumn2;
        private ToolStripButton btnExcel;
        private EasyMultiColumnToolStripComboBox cmbPersons;
        private ToolStripButton btnCopy;
        private ToolStripButton btnGroupAdd;

        public CreditorListForm()
        {
            InitializeComponent();
            // Builds typed getters from the AspectName paths such as PersonInfo.Code, so it must
            // run after InitializeComponent creates the columns.
            new TypedObjectListView<Creditor>(listView1).GenerateAspectGetters();
            Init(this);
            // For the Building software the Excel button and its separator are hidden, and
            // disabling it makes btnExcel_Click return at its guard.
            if (ValdaLor.Code.Spec.Software == ValdaLor.Classes.Constants.Softwares.Building)
            {
                btnExcel.Visible = line2.Visible = false;
                btnExcel.Enabled = false;
            }

        }

        protected override void FillFilters()
        {
            personGroups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox<PersonGroup>(personGroups, ref cmbPersonGroups);
            // A SelectedIndex of -1, meaning no group is chosen, passes null instead of a group
            // ID.
            persons = Person.GetList(cmbPersonGroups.SelectedIndex < 0 ? null : new int?(personGroups[cmbPersonGroups.SelectedIndex].ID));
            FormHelper.FillPersonToolStripComboBox(ref cmbPersons, persons);
        }

        private void CmbPersonGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading persons on each group change keeps cmbPersons indexes pointing into the
            // current persons list.
            persons = Person.GetList(cmbPersonGroups.SelectedIndex < 0 ? null : new int?(personGroups[cmbPersonGroups.SelectedIndex].ID));
            FormHelper.FillPersonToolStripComboBox(ref cmbPersons, persons);
        }

        /// <summary>
        /// A combo with no selection (index -1) gives a null ID in the filter.
        /// </summary>
        protected override void FillMethod()
        {
            var filter = new GalsaVia.SearchFilter()
            {
                PersonID = cmbPersons.SelectedIndex < 0 ? null : new int?(persons[cmbPersons.SelectedIndex].ID),
                PersonGroupID = cmbPersonGroups.SelectedIndex < 0 ? null : new int?(personGroups[cmbPersonGroups.SelectedIndex].ID),
                DateFrom = faDateFrom.Value,
                DateTo = faDateTo.Value
            };
            list = Creditor.GetList(filter);
            listView1.SetObjects(list);
            statusCount.Text = PersianFormatter.ToPersianDigits(list.Count.ToString());
            Double sum = list.Sum(x => x.Price);
            // A zero sum, including an empty list, leaves the label blank; rows of 1000 and 2500
            // show 3500 with the currency label.
            statusSum.Text = sum == 0 ? "" : "جمع: " + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;

            DeselectAll();
        }

        /// <summary>
        /// Only the selection-dependent buttons change; add, group add and Excel keep their state.
        /// </summary>
        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = en;
            btnCopy.Enabled = en;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // The handler returns while the button is disabled, so calling it in that state does
            // nothing.
            if (!btnAdd.Enabled) return;

            if (new CreditorAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }
        protected override void btnGroupAdd_Click(object sender, EventArgs e)
        {
            if (!btnGroupAdd.Enabled) return;

            if (new CreditorGroupAddForm().ShowDialog() == DialogResult.OK)
                FillMethod();

        }

        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (!btnExcel.Enabled) return;

            Creditor.ImportExcel();
            FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled) return;

            // Only the first selected creditor is edited, even when several are selected.
            int id = ((Creditor)listView1.SelectedObjects[0]).ID;
            if (new CreditorAddForm(id).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        private string GetSelectedName(int id)
        {
            return "";
        }
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled) return;

            // The list reloads only when DeleteItems returns true.
            if (FormHelper.DeleteItems(listView1.SelectedObjects, GetSelectedName, Creditor.Delete)) FillMethod();
        }
        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled) return;

            // The selected Creditor object is passed itself rather than its ID, so the dialog
            // starts from its values.
            if (new CreditorAddForm((Creditor)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        private void CreditorList_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit, delete and copy start disabled. Column order in the list is code, date, name,
        /// group, price, description.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreditorListForm));
            this.toolStripMain = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnGroupAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnCopy = new ToolStripButton();
            this.line2 = new ToolStripSeparator();
            this.btnExcel = new ToolStripButton();
            this.toolStripFilter = new ToolStrip();
            this.lblPersonGroup = new ToolStripLabel();
            this.cmbPersonGroups = new EasyCompletionToolStripComboBox();
            this.lblPerson = new ToolStripLabel();
            this.cmbPersons = new EasyMultiColumnToolStripComboBox();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.listView1).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStripFilter);
            this.panel1.Controls.Add(this.toolStripMain);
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
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6});
            this.listView1.Margin = new Padding(4, 5, 4, 5);
            this.listView1.Size = new Size(920, 238);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.ImageScalingSize = new Size(24, 24);
            this.toolStripMain.Items.AddRange(new ToolStripItem[] {
            this.btnAdd,
            this.btnGroupAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.line2,
            this.btnExcel});
            this.toolStripMain.Location = new Point(0, 0);
            this.toolStripMain.Name = "toolStrip1";
            this.toolStripMain.Padding = new Padding(0, 0, 2, 0);
            this.toolStripMain.Size = new Size(920, 69);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "ثبت بستانکاری جدید (Ctrl+N)";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Image = GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnGroupAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnGroupAdd.ImageTransparentColor = Color.Magenta;
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Size = new Size(69, 66);
            this.btnGroupAdd.Text = "ثبت گروهی";
            this.btnGroupAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnGroupAdd.ToolTipText = "ثبت بستانکاری برای گروهی از اشخاص (Ctrl+G)";
            this.btnGroupAdd.Click += new EventHandler(this.btnGroupAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = GalsaVia.Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش بستانکاری انتخاب شده (Ctrl+E)";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = GalsaVia.Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف بستانکاری انتخاب شده (Ctrl+D)";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = GalsaVia.Properties.Resources.FolderCopy_48;
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "ثبت بستانکاری جدید از روی بستانکاری انتخاب شده (Ctrl+C)";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // line2
            // 
            this.line2.Margin = new Padding(5, 0, 5, 0);
            this.line2.Name = "line2";
            this.line2.Size = new Size(6, 69);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = GalsaVia.Properties.Resources.FolderExcel_48;
            this.btnExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(77, 66);
            this.btnExcel.Text = "ورود از اکسل";
            this.btnExcel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnExcel.ToolTipText = "ورود بستانکاری ها از فایل اکسل (Ctrl+X)";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.ImageScalingSize = new Size(24, 24);
            this.toolStripFilter.Items.AddRange(new ToolStripItem[] {
            this.lblPersonGroup,
            this.cmbPersonGroups,
            this.lblPerson,
            this.cmbPersons});
            this.toolStripFilter.Location = new Point(0, 69);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.Padding = new Padding(0, 0, 2, 0);
            this.toolStripFilter.Size = new Size(920, 25);
            this.toolStripFilter.TabIndex = 0;
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.Font = new Font("Tahoma", 9F);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Size = new Size(71, 22);
            this.lblPersonGroup.Text = "گروه اشخاص";
            // 
            // cmbPersonGroups
            // 
            this.cmbPersonGroups.FlatStyle = FlatStyle.Standard;
            this.cmbPersonGroups.Font = new Font("Tahoma", 9F);
            this.cmbPersonGroups.HighlightMatches = false;
            this.cmbPersonGroups.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbPersonGroups.Name = "cmbPersonGroups";
            this.cmbPersonGroups.Size = new Size(170, 25);
            this.cmbPersonGroups.SelectedIndexChanged += new EventHandler(this.CmbPersonGroups_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Font = new Font("Tahoma", 9F);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new Size(63, 22);
            this.lblPerson.Text = "شخص";
            // 
            // cmbPersons
            // 
            this.cmbPersons.Font = new Font("Tahoma", 9F);
            this.cmbPersons.Name = "cmbPersons";
            this.cmbPersons.Size = new Size(150, 22);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "PersonInfo.Code";
            this.olvColumn1.Text = "کد شخص";
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "PersonInfo.Name";
            this.olvColumn3.Text = "نام شخص";
            this.olvColumn3.Width = 132;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "PersonGroupInfo.Name";
            this.olvColumn4.Text = "گروه";
            this.olvColumn4.Width = 113;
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
            this.olvColumn6.AspectName = "Desc";
            this.olvColumn6.Text = "توضیحات";
            this.olvColumn6.Width = 240;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Date";
            this.olvColumn2.Text = "تاریخ";
            this.olvColumn2.Width = 100;
            // 
            // CreditorListForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(925, 379);
            this.DisplayDate = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "CreditorListForm";
            this.Text = "بستانکاران";
            this.KeyDown += new KeyEventHandler(this.CreditorList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.listView1).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
