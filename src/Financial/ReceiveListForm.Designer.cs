namespace GalsaVia.Financial
{
	partial class ReceiveListForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveListForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnGroupAdd = new System.Windows.Forms.ToolStripButton();
			this.btnChargeAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnSeperator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExcel = new System.Windows.Forms.ToolStripButton();
			this.btnSeperator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.btnPrintRoll = new System.Windows.Forms.ToolStripButton();
			this.btnSeperator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSMS = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.lblPersonGroup = new System.Windows.Forms.ToolStripLabel();
			this.cboPersonGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.lblPerson = new System.Windows.Forms.ToolStripLabel();
			this.cboPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
			this.lblBank = new System.Windows.Forms.ToolStripLabel();
			this.cboBank = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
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
			this.toolStrip1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnAdd,
				this.btnGroupAdd,
				this.btnChargeAdd,
				this.btnEdit,
				this.btnDelete,
				this.btnCopy,
				this.btnSeperator2,
				this.btnExcel,
				this.btnSeperator3,
				this.btnPrint,
				this.btnPrintRoll,
				this.btnSeperator4,
				this.btnSMS});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.toolStrip1.Size = new System.Drawing.Size(920, 69);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
			this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(52, 66);
			this.btnAdd.Text = "جدید";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAdd.ToolTipText = "ثبت دریافت جدید (Ctrl+N)";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnGroupAdd
			// 
			this.btnGroupAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
			this.btnGroupAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnGroupAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGroupAdd.Name = "btnGroupAdd";
			this.btnGroupAdd.Size = new System.Drawing.Size(69, 66);
			this.btnGroupAdd.Text = "ثبت گروهی";
			this.btnGroupAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnGroupAdd.ToolTipText = "ثبت دریافت برای گروهی از اشخاص (Ctrl+G)";
			this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupAdd_Click);
			// 
			// btnChargeAdd
			// 
			this.btnChargeAdd.Enabled = false;
			this.btnChargeAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
			this.btnChargeAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnChargeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChargeAdd.Name = "btnChargeAdd";
			this.btnChargeAdd.Size = new System.Drawing.Size(98, 66);
			this.btnChargeAdd.Text = "دریافت شارژ واحد";
			this.btnChargeAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnChargeAdd.ToolTipText = "دریافت شارژ از مستاجر یا مالک واحد (Ctrl+H)";
			this.btnChargeAdd.Visible = false;
			this.btnChargeAdd.Click += new System.EventHandler(this.btnChargeAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Enabled = false;
			this.btnEdit.Image = global::GalsaVia.Properties.Resources.FolderEdit_48;
			this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(52, 66);
			this.btnEdit.Text = "ویرایش";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnEdit.ToolTipText = "ویرایش دریافت انتخاب شده (Ctrl+E)";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Image = global::GalsaVia.Properties.Resources.FolderDelete_48;
			this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(52, 66);
			this.btnDelete.Text = "حذف";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnDelete.ToolTipText = "حذف دریافت های انتخاب شده (Delete)";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.Enabled = false;
			this.btnCopy.Image = global::GalsaVia.Properties.Resources.FolderCopy_48;
			this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(52, 66);
			this.btnCopy.Text = "کپی";
			this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCopy.ToolTipText = "ثبت دریافت جدید از روی دریافت انتخاب شده";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnSeperator2
			// 
			this.btnSeperator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.btnSeperator2.Name = "btnSeperator2";
			this.btnSeperator2.Size = new System.Drawing.Size(6, 69);
			// 
			// btnExcel
			// 
			this.btnExcel.Image = global::GalsaVia.Properties.Resources.FolderExcel_48;
			this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(77, 66);
			this.btnExcel.Text = "ورود از اکسل";
			this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnExcel.ToolTipText = "ورود دریافت ها از فایل اکسل";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnSeperator3
			// 
			this.btnSeperator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.btnSeperator3.Name = "btnSeperator3";
			this.btnSeperator3.Size = new System.Drawing.Size(6, 69);
			// 
			// btnPrint
			// 
			this.btnPrint.Enabled = false;
			this.btnPrint.Image = global::GalsaVia.Properties.Resources.FolderPrint_48;
			this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(52, 66);
			this.btnPrint.Text = "چاپ";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrint.ToolTipText = "چاپ رسید دریافت";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnPrintRoll
			// 
			this.btnPrintRoll.Enabled = false;
			this.btnPrintRoll.Image = global::GalsaVia.Properties.Resources.FolderFishPrint_48;
			this.btnPrintRoll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintRoll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintRoll.Name = "btnPrintRoll";
			this.btnPrintRoll.Size = new System.Drawing.Size(72, 66);
			this.btnPrintRoll.Text = "چاپ فیش";
			this.btnPrintRoll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintRoll.ToolTipText = "چاپ فیش دریافت با چاپگر حرارتی";
			this.btnPrintRoll.Click += new System.EventHandler(this.btnPrintRoll_Click);
			// 
			// btnSeperator4
			// 
			this.btnSeperator4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.btnSeperator4.Name = "btnSeperator4";
			this.btnSeperator4.Size = new System.Drawing.Size(6, 69);
			// 
			// btnSMS
			// 
			this.btnSMS.Enabled = false;
			this.btnSMS.Image = global::GalsaVia.Properties.Resources.FolderSMS_48;
			this.btnSMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSMS.Name = "btnSMS";
			this.btnSMS.Size = new System.Drawing.Size(75, 66);
			this.btnSMS.Text = "ارسال پیامک";
			this.btnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSMS.ToolTipText = "ارسال پیامک دریافت به شخص";
			this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblPersonGroup,
				this.cboPersonGroup,
				this.lblPerson,
				this.cboPerson,
				this.lblBank,
				this.cboBank});
			this.toolStrip2.Location = new System.Drawing.Point(0, 69);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.toolStrip2.Size = new System.Drawing.Size(920, 25);
			this.toolStrip2.TabIndex = 0;
			// 
			// lblPersonGroup
			// 
			this.lblPersonGroup.Font = new System.Drawing.Font("", 9F);
			this.lblPersonGroup.Name = "lblPersonGroup";
			this.lblPersonGroup.Size = new System.Drawing.Size(71, 22);
			this.lblPersonGroup.Text = "گروه اشخاص:";
			// 
			// cboPersonGroup
			// 
			this.cboPersonGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboPersonGroup.Font = new System.Drawing.Font("", 9F);
			this.cboPersonGroup.HighlightMatches = false;
			this.cboPersonGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cboPersonGroup.Name = "cboPersonGroup";
			this.cboPersonGroup.Size = new System.Drawing.Size(170, 25);
			this.cboPersonGroup.SelectedIndexChanged += new System.EventHandler(this.cboPersonGroup_SelectedIndexChanged);
			// 
			// lblPerson
			// 
			this.lblPerson.Font = new System.Drawing.Font("", 9F);
			this.lblPerson.Name = "lblPerson";
			this.lblPerson.Size = new System.Drawing.Size(63, 22);
			this.lblPerson.Text = "شخص:";
			// 
			// cboPerson
			// 
			this.cboPerson.Font = new System.Drawing.Font("", 9F);
			this.cboPerson.Name = "cboPerson";
			this.cboPerson.Size = new System.Drawing.Size(150, 22);
			// 
			// lblBank
			// 
			this.lblBank.Font = new System.Drawing.Font("", 9F);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(64, 22);
			this.lblBank.Text = "بانک:";
			// 
			// cboBank
			// 
			this.cboBank.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboBank.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBank.HighlightMatches = false;
			this.cboBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cboBank.Name = "cboBank";
			this.cboBank.Size = new System.Drawing.Size(150, 25);
			// 
			// olvColumn1
			// 
			this.olvColumn1.AspectName = "ID";
			this.olvColumn1.Text = "شماره";
			this.olvColumn1.Width = 80;
			// 
			// olvColumn2
			// 
			this.olvColumn2.AspectName = "PersonInfo.Name";
			this.olvColumn2.Text = "نام شخص";
			this.olvColumn2.Width = 132;
			// 
			// olvColumn3
			// 
			this.olvColumn3.AspectName = "PersonGroupInfo.Name";
			this.olvColumn3.Text = "گروه";
			this.olvColumn3.Width = 113;
			// 
			// olvColumn4
			// 
			this.olvColumn4.AspectName = "Date";
			this.olvColumn4.Tag = "Date";
			this.olvColumn4.Text = "تاریخ";
			this.olvColumn4.Width = 118;
			// 
			// olvColumn5
			// 
			this.olvColumn5.AspectName = "Price";
			this.olvColumn5.Tag = "Price";
			this.olvColumn5.Text = "مبلغ";
			this.olvColumn5.Width = 100;
			// 
			// olvColumn6
			// 
			this.olvColumn6.AspectName = "BankInfo.Name";
			this.olvColumn6.Text = "نوع / بانک";
			this.olvColumn6.Width = 100;
			// 
			// olvColumn7
			// 
			this.olvColumn7.AspectName = "Desc";
			this.olvColumn7.Text = "توضیحات";
			this.olvColumn7.Width = 240;
			// 
			// olvColumn8
			// 
			this.olvColumn8.AspectName = "PersonInfo.Code";
			this.olvColumn8.Text = "کد شخص";
			this.olvColumn8.Width = 100;
			// 
			// ReceiveListForm
			// 
			this.ActivateEnable = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(925, 379);
			this.DisplayDate = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "ReceiveListForm";
			this.Text = "دریافت ها";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceiveListForm_KeyDown);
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
		private System.Windows.Forms.ToolStripSeparator btnSeperator2;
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
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cboBank;
		private System.Windows.Forms.ToolStripButton btnGroupAdd;
		private ValdaLor.Controls.OLVColumn olvColumn8;
		private System.Windows.Forms.ToolStripLabel lblPersonGroup;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cboPersonGroup;
		private System.Windows.Forms.ToolStripButton btnChargeAdd;
		private System.Windows.Forms.ToolStripButton btnExcel;
		private System.Windows.Forms.ToolStripSeparator btnSeperator3;
		private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cboPerson;
		private System.Windows.Forms.ToolStripButton btnCopy;
	}
}
