namespace GalsaVia.Financial
{
    partial class PayListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnChargeAdd = new System.Windows.Forms.ToolStripButton();
            this.btnGroupAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnSeperator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnSeperator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintRoll = new System.Windows.Forms.ToolStripButton();
            this.btnSeperator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSMS = new System.Windows.Forms.ToolStripButton();
            this.toolStripFilter = new System.Windows.Forms.ToolStrip();
            this.lblPersonGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonGroupFilter = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonFilter = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblBank = new System.Windows.Forms.ToolStripLabel();
            this.cmbBank = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.olvColumn1 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn2 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn3 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn4 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn5 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn6 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn7 = new ValdaLor.Controls.OLVColumn();
            this.olvColumn8 = new ValdaLor.Controls.OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStripFilter);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(920, 94);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.olvColumn1);
            this.listView1.AllColumns.Add(this.olvColumn8);
            this.listView1.AllColumns.Add(this.olvColumn2);
            this.listView1.AllColumns.Add(this.olvColumn3);
            this.listView1.AllColumns.Add(this.olvColumn4);
            this.listView1.AllColumns.Add(this.olvColumn5);
            this.listView1.AllColumns.Add(this.olvColumn6);
            this.listView1.AllColumns.Add(this.olvColumn7);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn8,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7});
            this.listView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listView1.Size = new System.Drawing.Size(920, 238);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnChargeAdd,
            this.btnGroupAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.btnSeperator3,
            this.btnExcel,
            this.btnSeperator4,
            this.btnPrint,
            this.btnPrintRoll,
            this.btnSeperator5,
            this.btnSMS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(920, 69);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "جدید";
            this.btnAdd.ToolTipText = "ثبت پرداخت جدید (Ctrl+N)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnChargeAdd
            // 
            this.btnChargeAdd.Enabled = false;
            this.btnChargeAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnChargeAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChargeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChargeAdd.Size = new System.Drawing.Size(98, 66);
            this.btnChargeAdd.Name = "btnChargeAdd";
            this.btnChargeAdd.Text = "پرداخت شارژ واحد";
            this.btnChargeAdd.ToolTipText = "پرداخت شارژ از مستاجر یا مالک واحد (Ctrl+H)";
            this.btnChargeAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnChargeAdd.Visible = false;
            this.btnChargeAdd.Click += new System.EventHandler(this.btnChargeAdd_Click);
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnGroupAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGroupAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGroupAdd.Size = new System.Drawing.Size(69, 66);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Text = "ثبت گروهی";
            this.btnGroupAdd.ToolTipText = "ثبت پرداخت برای گروهی از اشخاص (Ctrl+G)";
            this.btnGroupAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::GalsaVia.Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.ToolTipText = "ویرایش پرداخت انتخاب شده (Ctrl+E)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::GalsaVia.Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.ToolTipText = "حذف پرداخت های انتخاب شده (Delete)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::GalsaVia.Properties.Resources.FolderCopy_48;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Size = new System.Drawing.Size(52, 66);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "کپی";
            this.btnCopy.ToolTipText = "ثبت پرداخت جدید از روی پرداخت انتخاب شده";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSeperator3
            // 
            this.btnSeperator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSeperator3.Size = new System.Drawing.Size(6, 69);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::GalsaVia.Properties.Resources.FolderExcel_48;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Size = new System.Drawing.Size(77, 66);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Text = "ورود از اکسل";
            this.btnExcel.ToolTipText = "ورود پرداخت ها از فایل اکسل";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSeperator4
            // 
            this.btnSeperator4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSeperator4.Size = new System.Drawing.Size(6, 69);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::GalsaVia.Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Size = new System.Drawing.Size(52, 66);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ رسید پرداخت";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintRoll
            // 
            this.btnPrintRoll.Enabled = false;
            this.btnPrintRoll.Image = global::GalsaVia.Properties.Resources.FolderFishPrint_48;
            this.btnPrintRoll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintRoll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintRoll.Size = new System.Drawing.Size(72, 66);
            this.btnPrintRoll.Name = "btnPrintRoll";
            this.btnPrintRoll.Text = "چاپ فیش";
            this.btnPrintRoll.ToolTipText = "چاپ فیش پرداخت با چاپگر حرارتی";
            this.btnPrintRoll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintRoll.Click += new System.EventHandler(this.btnPrintRoll_Click);
            // 
            // btnSeperator5
            // 
            this.btnSeperator5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSeperator5.Size = new System.Drawing.Size(6, 69);
            // 
            // btnSMS
            // 
            this.btnSMS.Enabled = false;
            this.btnSMS.Image = global::GalsaVia.Properties.Resources.FolderSMS_48;
            this.btnSMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSMS.Size = new System.Drawing.Size(75, 66);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Text = "ارسال پیامک";
            this.btnSMS.ToolTipText = "ارسال پیامک پرداخت به شخص";
            this.btnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPersonGroup,
            this.cmbPersonGroupFilter,
            this.lblPerson,
            this.cmbPersonFilter,
            this.lblBank,
            this.cmbBank});
            this.toolStripFilter.Location = new System.Drawing.Point(0, 69);
            this.toolStripFilter.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripFilter.Size = new System.Drawing.Size(920, 25);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.TabIndex = 0;
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.Size = new System.Drawing.Size(71, 22);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Text = "گروه اشخاص:";
            // 
            // cmbPersonGroupFilter
            // 
            this.cmbPersonGroupFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPersonGroupFilter.HighlightMatches = false;
            this.cmbPersonGroupFilter.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbPersonGroupFilter.Size = new System.Drawing.Size(170, 25);
            this.cmbPersonGroupFilter.Name = "cmbPersonGroupFilter";
            this.cmbPersonGroupFilter.SelectedIndexChanged += new System.EventHandler(this.cmbPersonGroupFilter_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Size = new System.Drawing.Size(63, 22);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Text = "شخص:";
            // 
            // cmbPersonFilter
            // 
            this.cmbPersonFilter.Size = new System.Drawing.Size(150, 22);
            this.cmbPersonFilter.Name = "cmbPersonFilter";
            // 
            // lblBank
            // 
            this.lblBank.Size = new System.Drawing.Size(64, 22);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "بانک:";
            // 
            // cmbBank
            // 
            this.cmbBank.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBank.HighlightMatches = false;
            this.cmbBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBank.Size = new System.Drawing.Size(150, 25);
            this.cmbBank.Name = "cmbBank";
            // 
            // olvColumn1
            // 
            this.olvColumn1.Width = 80;
            this.olvColumn1.AspectName = "ID";
            this.olvColumn1.Text = "شماره";
            // 
            // olvColumn2
            // 
            this.olvColumn2.Width = 132;
            this.olvColumn2.AspectName = "PersonInfo.Name";
            this.olvColumn2.Text = "نام شخص";
            // 
            // olvColumn3
            // 
            this.olvColumn3.Width = 113;
            this.olvColumn3.AspectName = "PersonGroupInfo.Name";
            this.olvColumn3.Text = "گروه";
            // 
            // olvColumn4
            // 
            this.olvColumn4.Width = 118;
            this.olvColumn4.AspectName = "Date";
            this.olvColumn4.Text = "تاریخ";
            this.olvColumn4.Tag = "Date";
            // 
            // olvColumn5
            // 
            this.olvColumn5.Width = 100;
            this.olvColumn5.AspectName = "Price";
            this.olvColumn5.Text = "مبلغ";
            this.olvColumn5.Tag = "Price";
            // 
            // olvColumn6
            // 
            this.olvColumn6.Width = 100;
            this.olvColumn6.AspectName = "BankInfo.Name";
            this.olvColumn6.Text = "نوع / بانک";
            // 
            // olvColumn7
            // 
            this.olvColumn7.Width = 240;
            this.olvColumn7.AspectName = "Desc";
            this.olvColumn7.Text = "توضیحات";
            // 
            // olvColumn8
            // 
            this.olvColumn8.Width = 100;
            this.olvColumn8.AspectName = "PersonInfo.Code";
            this.olvColumn8.Text = "کد شخص";
            // 
            // PayListForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 379);
            this.DisplayDate = true;
            this.Name = "PayListForm";
            this.Text = "پرداخت ها";
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripFilter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator btnSeperator3;
        private System.Windows.Forms.ToolStripButton btnPrintRoll;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator btnSeperator4;
        private System.Windows.Forms.ToolStripButton btnSMS;
        private ValdaLor.Controls.OLVColumn olvColumn1;
        private ValdaLor.Controls.OLVColumn olvColumn2;
        private ValdaLor.Controls.OLVColumn olvColumn3;
        private ValdaLor.Controls.OLVColumn olvColumn4;
        private ValdaLor.Controls.OLVColumn olvColumn5;
        private ValdaLor.Controls.OLVColumn olvColumn6;
        private ValdaLor.Controls.OLVColumn olvColumn7;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private System.Windows.Forms.ToolStripLabel lblBank;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBank;
        private System.Windows.Forms.ToolStripButton btnGroupAdd;
        private System.Windows.Forms.ToolStripLabel lblPersonGroup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbPersonGroupFilter;
        private ValdaLor.Controls.OLVColumn olvColumn8;
        private System.Windows.Forms.ToolStripButton btnChargeAdd;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripSeparator btnSeperator5;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cmbPersonFilter;
        private System.Windows.Forms.ToolStripButton btnCopy;
    }
}
