namespace GalsaVia.Financial
{
    partial class CostPayForm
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
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grpInfo = new System.Windows.Forms.GroupBox();
            this._lblCostType = new System.Windows.Forms.Label();
            this._cmbCostType = new System.Windows.Forms.ComboBox();
            this._lblDate = new System.Windows.Forms.Label();
            this._edtDate = new ValdaLor.EasyDateTime();
            this._lblPrice = new System.Windows.Forms.Label();
            this._txtPrice = new ValdaLor.Controls.NumericTextBox();
            this._lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this._lblPayDate = new System.Windows.Forms.Label();
            this._edtPayDate = new ValdaLor.EasyDateTime();
            this._chkSameDate = new System.Windows.Forms.CheckBox();
            this._lblPayMethod = new System.Windows.Forms.Label();
            this._cmbPayMethod = new System.Windows.Forms.ComboBox();
            this._lblBank = new System.Windows.Forms.Label();
            this._cmbBank = new System.Windows.Forms.ComboBox();
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._lblBottom = new System.Windows.Forms.Label();
            this._grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.Location = new System.Drawing.Point(236, 247);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "تایید";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(317, 247);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "انصراف";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _grpInfo
            // 
            this._grpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._grpInfo.Controls.Add(this._lblCostType);
            this._grpInfo.Controls.Add(this._cmbCostType);
            this._grpInfo.Controls.Add(this._lblDate);
            this._grpInfo.Controls.Add(this._edtDate);
            this._grpInfo.Controls.Add(this._lblPrice);
            this._grpInfo.Controls.Add(this._lblCurrency);
            this._grpInfo.Controls.Add(this._txtPrice);
            this._grpInfo.Controls.Add(this._lblPayDate);
            this._grpInfo.Controls.Add(this._edtPayDate);
            this._grpInfo.Controls.Add(this._chkSameDate);
            this._grpInfo.Controls.Add(this._lblPayMethod);
            this._grpInfo.Controls.Add(this._cmbPayMethod);
            this._grpInfo.Controls.Add(this._lblBank);
            this._grpInfo.Controls.Add(this._cmbBank);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 229);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "پرداخت هزینه";
            // 
            // _lblCostType
            // 
            this._lblCostType.AutoSize = true;
            this._lblCostType.Location = new System.Drawing.Point(293, 33);
            this._lblCostType.Name = "_lblCostType";
            this._lblCostType.Size = new System.Drawing.Size(58, 13);
            this._lblCostType.TabIndex = 1;
            this._lblCostType.Text = "نوع هزینه :";
            // 
            // _cmbCostType
            // 
            this._cmbCostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbCostType.FormattingEnabled = true;
            this._cmbCostType.Location = new System.Drawing.Point(112, 29);
            this._cmbCostType.Name = "_cmbCostType";
            this._cmbCostType.Enabled = false;
            this._cmbCostType.Size = new System.Drawing.Size(175, 21);
            this._cmbCostType.TabIndex = 2;
            // 
            // _lblDate
            // 
            this._lblDate.AutoSize = true;
            this._lblDate.Location = new System.Drawing.Point(293, 61);
            this._lblDate.Name = "_lblDate";
            this._lblDate.Size = new System.Drawing.Size(58, 13);
            this._lblDate.TabIndex = 3;
            this._lblDate.Text = "تاریخ هزینه :";
            // 
            // _edtDate
            // 
            this._edtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._edtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._edtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._edtDate.Location = new System.Drawing.Point(112, 57);
            this._edtDate.Name = "_edtDate";
            this._edtDate.Enabled = false;
            this._edtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._edtDate.Size = new System.Drawing.Size(175, 22);
            this._edtDate.TabIndex = 4;
            this._edtDate.UsePersianFormat = true;
            // 
            // _lblPrice
            // 
            this._lblPrice.AutoSize = true;
            this._lblPrice.Location = new System.Drawing.Point(293, 89);
            this._lblPrice.Name = "_lblPrice";
            this._lblPrice.Size = new System.Drawing.Size(58, 13);
            this._lblPrice.TabIndex = 5;
            this._lblPrice.Text = "مبلغ :";
            // 
            // _txtPrice
            // 
            this._txtPrice.AcceptNegative = false;
            this._txtPrice.Format = "#,##0";
            this._txtPrice.HasDecimal = true;
            this._txtPrice.Location = new System.Drawing.Point(112, 85);
            this._txtPrice.MaxLength = 17;
            this._txtPrice.Name = "_txtPrice";
            this._txtPrice.Enabled = false;
            this._txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtPrice.Size = new System.Drawing.Size(175, 21);
            this._txtPrice.TabIndex = 6;
            // 
            // _lblCurrency
            // 
            this._lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblCurrency.Location = new System.Drawing.Point(51, 88);
            this._lblCurrency.Name = "_lblCurrency";
            this._lblCurrency.Size = new System.Drawing.Size(55, 13);
            this._lblCurrency.TabIndex = 7;
            this._lblCurrency.Text = "ریال";
            // 
            // _lblPayDate
            // 
            this._lblPayDate.AutoSize = true;
            this._lblPayDate.Location = new System.Drawing.Point(293, 117);
            this._lblPayDate.Name = "_lblPayDate";
            this._lblPayDate.Size = new System.Drawing.Size(58, 13);
            this._lblPayDate.TabIndex = 8;
            this._lblPayDate.Text = "تاریخ پرداخت :";
            // 
            // _edtPayDate
            // 
            this._edtPayDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._edtPayDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._edtPayDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._edtPayDate.Location = new System.Drawing.Point(112, 113);
            this._edtPayDate.Name = "_edtPayDate";
            this._validator.SetRequired(this._edtPayDate, true);
            this._edtPayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._edtPayDate.Size = new System.Drawing.Size(175, 22);
            this._edtPayDate.TabIndex = 9;
            this._edtPayDate.UsePersianFormat = true;
            // 
            // _chkSameDate
            // 
            this._chkSameDate.AutoSize = true;
            this._chkSameDate.Location = new System.Drawing.Point(112, 143);
            this._chkSameDate.Name = "_chkSameDate";
            this._chkSameDate.Size = new System.Drawing.Size(175, 17);
            this._chkSameDate.TabIndex = 10;
            this._chkSameDate.Text = "همان تاریخ هزینه";
            this._chkSameDate.UseVisualStyleBackColor = true;
            this._chkSameDate.CheckedChanged += new System.EventHandler(this._chkSameDate_CheckedChanged);
            // 
            // _lblPayMethod
            // 
            this._lblPayMethod.AutoSize = true;
            this._lblPayMethod.Location = new System.Drawing.Point(293, 173);
            this._lblPayMethod.Name = "_lblPayMethod";
            this._lblPayMethod.Size = new System.Drawing.Size(58, 13);
            this._lblPayMethod.TabIndex = 11;
            this._lblPayMethod.Text = "نحوه پرداخت :";
            // 
            // _cmbPayMethod
            // 
            this._cmbPayMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbPayMethod.FormattingEnabled = true;
            this._cmbPayMethod.Items.AddRange(new object[] {
            "از حساب",
            "سایر"});
            this._cmbPayMethod.Location = new System.Drawing.Point(112, 169);
            this._cmbPayMethod.Name = "_cmbPayMethod";
            this._cmbPayMethod.Size = new System.Drawing.Size(175, 21);
            this._cmbPayMethod.TabIndex = 12;
            this._cmbPayMethod.SelectedIndexChanged += new System.EventHandler(this._cmbPayMethod_SelectedIndexChanged);
            // 
            // _lblBank
            // 
            this._lblBank.AutoSize = true;
            this._lblBank.Location = new System.Drawing.Point(293, 201);
            this._lblBank.Name = "_lblBank";
            this._lblBank.Size = new System.Drawing.Size(58, 13);
            this._lblBank.TabIndex = 13;
            this._lblBank.Text = "حساب بانکی :";
            // 
            // _cmbBank
            // 
            this._cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbBank.FormattingEnabled = true;
            this._cmbBank.Location = new System.Drawing.Point(112, 197);
            this._cmbBank.Name = "_cmbBank";
            this._validator.SetRequired(this._cmbBank, true);
            this._cmbBank.Size = new System.Drawing.Size(175, 21);
            this._cmbBank.TabIndex = 14;
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // _lblBottom
            // 
            this._lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this._lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._lblBottom.Location = new System.Drawing.Point(0, 282);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(404, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // CostPayForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 287);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CostPayForm";
            this.Text = "پرداخت هزینه";
            this.Load += new System.EventHandler(this.CostPayForm_Load);
            this._grpInfo.ResumeLayout(false);
            this._grpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpInfo;
        private ValdaLor.Controls.ValidatorExtender _validator;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.Label _lblCostType;
        private System.Windows.Forms.ComboBox _cmbCostType;
        private System.Windows.Forms.Label _lblDate;
        private ValdaLor.EasyDateTime _edtDate;
        private System.Windows.Forms.Label _lblPrice;
        private ValdaLor.Controls.NumericTextBox _txtPrice;
        private ValdaLor.Controls.CurrencyLabel _lblCurrency;
        private System.Windows.Forms.Label _lblPayDate;
        private ValdaLor.EasyDateTime _edtPayDate;
        private System.Windows.Forms.CheckBox _chkSameDate;
        private System.Windows.Forms.Label _lblPayMethod;
        private System.Windows.Forms.ComboBox _cmbPayMethod;
        private System.Windows.Forms.Label _lblBank;
        private System.Windows.Forms.ComboBox _cmbBank;
        private System.Windows.Forms.Label _lblBottom;
    }
}
