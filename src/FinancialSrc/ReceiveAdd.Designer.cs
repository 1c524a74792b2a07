namespace GalsaVia.Financial
{
	partial class ReceiveAddForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveAddForm));
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpMain = new System.Windows.Forms.GroupBox();
			this.cmbPersons = new ValdaLor.Controls.EasyMultiColumnComboBox();
			this.btnAddPerson = new System.Windows.Forms.Button();
			this.dfDate = new ValdaLor.EasyDateTime();
			this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
			this.nmrMablagh = new ValdaLor.Controls.NumericTextBox();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.cmbBanks = new System.Windows.Forms.ComboBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblBank = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lblPerson = new System.Windows.Forms.Label();
			this.valAll = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.lblBottomLine = new System.Windows.Forms.Label();
			this.btnPos = new System.Windows.Forms.Button();
			this.ttMain = new ValdaLor.Controls.EasyToolTip();
			this.btnPosOther = new System.Windows.Forms.Button();
			this.grpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAccept.Location = new System.Drawing.Point(236, 239);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "تایید";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(317, 239);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "انصراف";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpMain
			// 
			this.grpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpMain.Controls.Add(this.cmbPersons);
			this.grpMain.Controls.Add(this.btnAddPerson);
			this.grpMain.Controls.Add(this.dfDate);
			this.grpMain.Controls.Add(this.lblCurrency);
			this.grpMain.Controls.Add(this.nmrMablagh);
			this.grpMain.Controls.Add(this.txtDesc);
			this.grpMain.Controls.Add(this.lblDesc);
			this.grpMain.Controls.Add(this.cmbBanks);
			this.grpMain.Controls.Add(this.lblDate);
			this.grpMain.Controls.Add(this.lblBank);
			this.grpMain.Controls.Add(this.lblPrice);
			this.grpMain.Controls.Add(this.lblPerson);
			this.grpMain.Location = new System.Drawing.Point(12, 12);
			this.grpMain.Name = "grpMain";
			this.grpMain.Size = new System.Drawing.Size(380, 218);
			this.grpMain.TabIndex = 0;
			this.grpMain.TabStop = false;
			this.grpMain.Text = "اطلاعات دریافت";
			// 
			// cmbPersons
			// 
			this.cmbPersons.ColumnWidth = null;
			this.cmbPersons.DataSource = null;
			this.cmbPersons.DisplayColumnNo = 1;
			this.cmbPersons.Font = new System.Drawing.Font("Tahoma", 9F);
			this.cmbPersons.FormattingEnabled = true;
			this.cmbPersons.GridLine = ValdaLor.Controls.GridLines.Both;
			this.cmbPersons.HighlightMatches = false;
			this.cmbPersons.Location = new System.Drawing.Point(111, 29);
			this.cmbPersons.MaxDropDownHeight = 200;
			this.cmbPersons.Name = "cmbPersons";
			this.valAll.SetRequired(this.cmbPersons, true);
			this.cmbPersons.SelectedItem = null;
			this.cmbPersons.ShowHeader = true;
			this.cmbPersons.Size = new System.Drawing.Size(175, 22);
			this.cmbPersons.SourceDataHeader = null;
			this.cmbPersons.SourceDataString = null;
			this.cmbPersons.TabIndex = 1;
			this.cmbPersons.ValueColumnNo = 0;
			// 
			// btnAddPerson
			// 
			this.btnAddPerson.Image = GalsaVia.Properties.Resources.Add_13;
			this.btnAddPerson.Location = new System.Drawing.Point(85, 30);
			this.btnAddPerson.Name = "btnAddPerson";
			this.btnAddPerson.Size = new System.Drawing.Size(21, 21);
			this.btnAddPerson.TabIndex = 2;
			this.btnAddPerson.UseVisualStyleBackColor = true;
			this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
			// 
			// dfDate
			// 
			this.dfDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dfDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dfDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dfDate.Location = new System.Drawing.Point(112, 57);
			this.dfDate.Name = "dfDate";
			this.valAll.SetRequired(this.dfDate, true);
			this.dfDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dfDate.Size = new System.Drawing.Size(174, 22);
			this.dfDate.TabIndex = 4;
			this.dfDate.UsePersianFormat = true;
			// 
			// lblCurrency
			// 
			this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrency.Location = new System.Drawing.Point(51, 88);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(55, 13);
			this.lblCurrency.TabIndex = 7;
			this.lblCurrency.Text = "ریال";
			// 
			// nmrMablagh
			// 
			this.nmrMablagh.AcceptNegative = false;
			this.nmrMablagh.Format = "#,##0";
			this.nmrMablagh.HasDecimal = true;
			this.nmrMablagh.Location = new System.Drawing.Point(112, 85);
			this.nmrMablagh.MaxLength = 17;
			this.nmrMablagh.Name = "nmrMablagh";
			this.valAll.SetRequired(this.nmrMablagh, true);
			this.nmrMablagh.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nmrMablagh.Size = new System.Drawing.Size(174, 21);
			this.nmrMablagh.TabIndex = 6;
			// 
			// txtDesc
			// 
			this.txtDesc.AcceptsReturn = true;
			this.txtDesc.Location = new System.Drawing.Point(12, 139);
			this.txtDesc.Multiline = true;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(275, 64);
			this.txtDesc.TabIndex = 11;
			// 
			// lblDesc
			// 
			this.lblDesc.AutoSize = true;
			this.lblDesc.Location = new System.Drawing.Point(293, 142);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(51, 13);
			this.lblDesc.TabIndex = 10;
			this.lblDesc.Text = "توضیحات:";
			// 
			// cmbBanks
			// 
			this.cmbBanks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBanks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBanks.FormattingEnabled = true;
			this.cmbBanks.Location = new System.Drawing.Point(112, 112);
			this.cmbBanks.Name = "cmbBanks";
			this.valAll.SetRequired(this.cmbBanks, true);
			this.cmbBanks.Size = new System.Drawing.Size(175, 21);
			this.cmbBanks.TabIndex = 9;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(292, 61);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(32, 13);
			this.lblDate.TabIndex = 3;
			this.lblDate.Text = "تاریخ:";
			// 
			// lblBank
			// 
			this.lblBank.AutoSize = true;
			this.lblBank.Location = new System.Drawing.Point(293, 115);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(58, 13);
			this.lblBank.TabIndex = 8;
			this.lblBank.Text = "نوع دریافت:";
			// 
			// lblPrice
			// 
			this.lblPrice.AutoSize = true;
			this.lblPrice.Location = new System.Drawing.Point(293, 88);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(31, 13);
			this.lblPrice.TabIndex = 5;
			this.lblPrice.Text = "مبلغ:";
			// 
			// lblPerson
			// 
			this.lblPerson.AutoSize = true;
			this.lblPerson.Location = new System.Drawing.Point(292, 33);
			this.lblPerson.Name = "lblPerson";
			this.lblPerson.Size = new System.Drawing.Size(58, 13);
			this.lblPerson.TabIndex = 0;
			this.lblPerson.Text = "نام شخص:";
			// 
			// valAll
			// 
			this.valAll.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.valAll_ValidatePro);
			// 
			// lblBottomLine
			// 
			this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottomLine.Location = new System.Drawing.Point(0, 271);
			this.lblBottomLine.Name = "lblBottomLine";
			this.lblBottomLine.Size = new System.Drawing.Size(404, 5);
			this.lblBottomLine.TabIndex = 4;
			// 
			// btnPos
			// 
			this.btnPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPos.Location = new System.Drawing.Point(100, 239);
			this.btnPos.Name = "btnPos";
			this.btnPos.Size = new System.Drawing.Size(130, 23);
			this.btnPos.TabIndex = 1;
			this.btnPos.Text = "دریافت با کارتخوان";
			this.btnPos.UseVisualStyleBackColor = true;
			this.btnPos.Click += new System.EventHandler(this.btnPos_Click);
			// 
			// ttMain
			// 
			this.ttMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ttMain.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ttMain.OwnerDraw = true;
			// 
			// btnPosOther
			// 
			this.btnPosOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPosOther.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPosOther.Location = new System.Drawing.Point(12, 239);
			this.btnPosOther.Name = "btnPosOther";
			this.btnPosOther.Size = new System.Drawing.Size(82, 23);
			this.btnPosOther.TabIndex = 6;
			this.btnPosOther.Text = "کارتخوان دوم";
			this.btnPosOther.UseVisualStyleBackColor = true;
			this.btnPosOther.Click += new System.EventHandler(this.btnPosOther_Click);
			// 
			// ReceiveAddForm
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(404, 276);
			this.Controls.Add(this.btnPosOther);
			this.Controls.Add(this.btnPos);
			this.Controls.Add(this.lblBottomLine);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(420, 315);
			this.Name = "ReceiveAddForm";
			this.Text = "دریافت";
			this.Load += new System.EventHandler(this.ReceiveAdd_Load);
			this.grpMain.ResumeLayout(false);
			this.grpMain.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpMain;
		private ValdaLor.Controls.ValidatorExtender valAll;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblPerson;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.ComboBox cmbBanks;
		private System.Windows.Forms.Label lblBank;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label lblDesc;
		private ValdaLor.Controls.NumericTextBox nmrMablagh;
		private ValdaLor.Controls.CurrencyLabel lblCurrency;
		private ValdaLor.EasyDateTime dfDate;
		private System.Windows.Forms.Label lblBottomLine;
		private System.Windows.Forms.Button btnPos;
		private ValdaLor.Controls.EasyToolTip ttMain;
		private System.Windows.Forms.Button btnAddPerson;
		private ValdaLor.Controls.EasyMultiColumnComboBox cmbPersons;
		private System.Windows.Forms.Button btnPosOther;
	}
}
