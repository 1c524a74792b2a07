namespace GalsaVia.Management
{
    partial class PenaltyRewardListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenaltyRewardListForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lblType = new System.Windows.Forms.ToolStripLabel();
            this.cbType = new System.Windows.Forms.ToolStripComboBox();
            this.lblBlock = new System.Windows.Forms.ToolStripLabel();
            this.trimcbBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblHome = new System.Windows.Forms.ToolStripLabel();
            this.cbHome = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cbPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblPersonType = new System.Windows.Forms.ToolStripLabel();
            this.cbPersonType = new System.Windows.Forms.ToolStripComboBox();
            this.colType = new ValdaLor.Controls.OLVColumn();
            this.colDate = new ValdaLor.Controls.OLVColumn();
            this.colPerson = new ValdaLor.Controls.OLVColumn();
            this.colHome = new ValdaLor.Controls.OLVColumn();
            this.colBlock = new ValdaLor.Controls.OLVColumn();
            this.colNumber = new ValdaLor.Controls.OLVColumn();
            this.colTitle = new ValdaLor.Controls.OLVColumn();
            this.colAmount = new ValdaLor.Controls.OLVColumn();
            this.colStatus = new ValdaLor.Controls.OLVColumn();
            this.colDescription = new ValdaLor.Controls.OLVColumn();
            this.colPersonType = new ValdaLor.Controls.OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(1173, 94);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.colType);
            this.listView1.AllColumns.Add(this.colDate);
            this.listView1.AllColumns.Add(this.colPerson);
            this.listView1.AllColumns.Add(this.colPersonType);
            this.listView1.AllColumns.Add(this.colHome);
            this.listView1.AllColumns.Add(this.colBlock);
            this.listView1.AllColumns.Add(this.colNumber);
            this.listView1.AllColumns.Add(this.colTitle);
            this.listView1.AllColumns.Add(this.colAmount);
            this.listView1.AllColumns.Add(this.colStatus);
            this.listView1.AllColumns.Add(this.colDescription);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.colDate,
            this.colPerson,
            this.colPersonType,
            this.colHome,
            this.colBlock,
            this.colNumber,
            this.colTitle,
            this.colAmount,
            this.colStatus,
            this.colDescription});
            this.listView1.Size = new System.Drawing.Size(1173, 238);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.toolStripSeparator1,
            this.btnExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1173, 69);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GalsaVia.Properties.Resources.BillAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::GalsaVia.Properties.Resources.BillEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::GalsaVia.Properties.Resources.BillDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::GalsaVia.Properties.Resources.BillCopy_48;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "کپی";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::GalsaVia.Properties.Resources.BillExcel_48;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(77, 66);
            this.btnExcel.Text = "ورود از اکسل";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcel.ToolTipText = "ورود از اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblType,
            this.cbType,
            this.lblBlock,
            this.trimcbBlock,
            this.lblHome,
            this.cbHome,
            this.lblPerson,
            this.cbPerson,
            this.lblPersonType,
            this.cbPersonType});
            this.toolStrip2.Location = new System.Drawing.Point(0, 69);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1173, 25);
            this.toolStrip2.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(26, 22);
            this.lblType.Text = "نوع";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbType.Items.AddRange(new object[] {
            "همه",
            "جریمه",
            "تشویقی"});
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(150, 25);
            // 
            // lblBlock
            // 
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(34, 22);
            this.lblBlock.Text = "بلوک";
            // 
            // trimcbBlock
            // 
            this.trimcbBlock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.trimcbBlock.Font = new System.Drawing.Font("Tahoma", 9F);
            this.trimcbBlock.HighlightMatches = false;
            this.trimcbBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.trimcbBlock.Name = "trimcbBlock";
            this.trimcbBlock.Size = new System.Drawing.Size(150, 25);
            // 
            // lblHome
            // 
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(52, 22);
            this.lblHome.Text = "واحد";
            // 
            // cbHome
            // 
            this.cbHome.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbHome.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbHome.HighlightMatches = false;
            this.cbHome.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbHome.Name = "cbHome";
            this.cbHome.Size = new System.Drawing.Size(170, 25);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(63, 22);
            this.lblPerson.Text = "شخص";
            // 
            // cbPerson
            // 
            this.cbPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPerson.Name = "cbPerson";
            this.cbPerson.Size = new System.Drawing.Size(150, 22);
            // 
            // lblPersonType
            // 
            this.lblPersonType.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.lblPersonType.Name = "lblPersonType";
            this.lblPersonType.Size = new System.Drawing.Size(64, 22);
            this.lblPersonType.Text = "نوع شخص";
            // 
            // cbPersonType
            // 
            this.cbPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPersonType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPersonType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPersonType.Name = "cbPersonType";
            this.cbPersonType.Size = new System.Drawing.Size(150, 25);
            // 
            // colType
            // 
            this.colType.AspectName = "Type";
            this.colType.Text = "نوع";
            this.colType.Width = 120;
            // 
            // colDate
            // 
            this.colDate.AspectName = "Date";
            this.colDate.Text = "تاریخ";
            this.colDate.Width = 80;
            // 
            // colPerson
            // 
            this.colPerson.AspectName = "PersonInfo.Name";
            this.colPerson.Text = "شخص";
            this.colPerson.Width = 120;
            // 
            // colHome
            // 
            this.colHome.AspectName = "HomeInfo.Name";
            this.colHome.Text = "واحد";
            this.colHome.Width = 120;
            // 
            // colBlock
            // 
            this.colBlock.AspectName = "HomeInfo.Block";
            this.colBlock.Text = "بلوک";
            // 
            // colNumber
            // 
            this.colNumber.AspectName = "HomeInfo.No";
            this.colNumber.Text = "شماره";
            // 
            // colTitle
            // 
            this.colTitle.AspectName = "Name";
            this.colTitle.Text = "عنوان";
            this.colTitle.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.AspectName = "Price";
            this.colAmount.Tag = "Price";
            this.colAmount.Text = "مبلغ";
            this.colAmount.Width = 100;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "Status";
            this.colStatus.Text = "وضعیت";
            this.colStatus.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "Desc";
            this.colDescription.Text = "توضیحات";
            this.colDescription.Width = 200;
            // 
            // colPersonType
            // 
            this.colPersonType.AspectName = "PersonInfo.Type";
            this.colPersonType.Text = "نوع شخص";
            this.colPersonType.Width = 100;
            // 
            // PenaltyRewardListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 379);
            this.DisplayDate = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PenaltyRewardListForm";
            this.Text = "جریمه و تشویقی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ValdaLor.Controls.OLVColumn colType;
        private ValdaLor.Controls.OLVColumn colDate;
        private ValdaLor.Controls.OLVColumn colPerson;
        private ValdaLor.Controls.OLVColumn colHome;
        private ValdaLor.Controls.OLVColumn colBlock;
        private ValdaLor.Controls.OLVColumn colNumber;
        private ValdaLor.Controls.OLVColumn colTitle;
        private ValdaLor.Controls.OLVColumn colAmount;
        private ValdaLor.Controls.OLVColumn colStatus;
        private ValdaLor.Controls.OLVColumn colDescription;
        private System.Windows.Forms.ToolStripLabel lblType;
        private System.Windows.Forms.ToolStripComboBox cbType;
        private System.Windows.Forms.ToolStripLabel lblHome;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbHome;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private System.Windows.Forms.ToolStripLabel lblBlock;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox trimcbBlock;
        private System.Windows.Forms.ToolStripLabel lblPersonType;
        private System.Windows.Forms.ToolStripComboBox cbPersonType;
        private ValdaLor.Controls.OLVColumn colPersonType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cbPerson;
        private System.Windows.Forms.ToolStripButton btnCopy;
    }
}
