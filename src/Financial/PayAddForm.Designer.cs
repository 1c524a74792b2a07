namespace GalsaVia.Financial
{
    partial class PayAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayAddForm));
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grpInfo = new System.Windows.Forms.GroupBox();
            this._cmbPerson = new ValdaLor.Controls.EasyMultiColumnComboBox();
            this._btnAdd = new System.Windows.Forms.Button();
            this._edtPayDate = new ValdaLor.EasyDateTime();
            this._lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this._pMoney = new ValdaLor.Controls.NumericTextBox();
            this._lblPerson = new System.Windows.Forms.Label();
            this._pDesc = new System.Windows.Forms.TextBox();
            this._lblDesc = new System.Windows.Forms.Label();
            this._cmbBank = new System.Windows.Forms.ComboBox();
            this._lblDate = new System.Windows.Forms.Label();
            this._lblBank = new System.Windows.Forms.Label();
            this._lblMoney = new System.Windows.Forms.Label();
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._lblBottom = new System.Windows.Forms.Label();
            this._grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.Location = new System.Drawing.Point(236, 239);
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
            this._btnCancel.Location = new System.Drawing.Point(317, 239);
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
            this._grpInfo.Controls.Add(this._cmbPerson);
            this._grpInfo.Controls.Add(this._btnAdd);
            this._grpInfo.Controls.Add(this._edtPayDate);
            this._grpInfo.Controls.Add(this._lblCurrency);
            this._grpInfo.Controls.Add(this._pMoney);
            this._grpInfo.Controls.Add(this._lblPerson);
            this._grpInfo.Controls.Add(this._pDesc);
            this._grpInfo.Controls.Add(this._lblDesc);
            this._grpInfo.Controls.Add(this._cmbBank);
            this._grpInfo.Controls.Add(this._lblDate);
            this._grpInfo.Controls.Add(this._lblBank);
            this._grpInfo.Controls.Add(this._lblMoney);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 218);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات پرداخت";
            // 
            // _cmbPerson
            // 
            this._cmbPerson.ColumnWidth = null;
            this._cmbPerson.DataSource = null;
            this._cmbPerson.DisplayColumnNo = 1;
            this._cmbPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this._cmbPerson.FormattingEnabled = true;
            this._cmbPerson.GridLine = ValdaLor.Controls.GridLines.Both;
            this._cmbPerson.HighlightMatches = false;
            this._cmbPerson.Location = new System.Drawing.Point(112, 29);
            this._cmbPerson.MaxDropDownHeight = 200;
            this._cmbPerson.Name = "_cmbPerson";
            this._validator.SetRequired(this._cmbPerson, true);
            this._cmbPerson.SelectedItem = null;
            this._cmbPerson.ShowHeader = true;
            this._cmbPerson.Size = new System.Drawing.Size(175, 22);
            this._cmbPerson.SourceDataHeader = null;
            this._cmbPerson.SourceDataString = null;
            this._cmbPerson.TabIndex = 1;
            this._cmbPerson.ValueColumnNo = 0;
            // 
            // _btnAdd
            // 
            this._btnAdd.Image = global::GalsaVia.Properties.Resources.Add_13;
            this._btnAdd.Location = new System.Drawing.Point(85, 30);
            this._btnAdd.Name = "_btnAdd";
            this._btnAdd.Size = new System.Drawing.Size(21, 21);
            this._btnAdd.TabIndex = 2;
            this._btnAdd.UseVisualStyleBackColor = true;
            this._btnAdd.Click += new System.EventHandler(this._btnAdd_Click);
            // 
            // _edtPayDate
            // 
            this._edtPayDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._edtPayDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._edtPayDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._edtPayDate.Location = new System.Drawing.Point(112, 57);
            this._edtPayDate.Name = "_edtPayDate";
            this._validator.SetRequired(this._edtPayDate, true);
            this._edtPayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._edtPayDate.Size = new System.Drawing.Size(175, 22);
            this._edtPayDate.TabIndex = 4;
            this._edtPayDate.UsePersianFormat = true;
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
            // _pMoney
            // 
            this._pMoney.AcceptNegative = false;
            this._pMoney.Format = "#,##0";
            this._pMoney.HasDecimal = true;
            this._pMoney.Location = new System.Drawing.Point(112, 85);
            this._pMoney.MaxLength = 17;
            this._pMoney.Name = "_pMoney";
            this._validator.SetRequired(this._pMoney, true);
            this._pMoney.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._pMoney.Size = new System.Drawing.Size(175, 21);
            this._pMoney.TabIndex = 6;
            // 
            // _lblPerson
            // 
            this._lblPerson.AutoSize = true;
            this._lblPerson.Location = new System.Drawing.Point(293, 33);
            this._lblPerson.Name = "_lblPerson";
            this._lblPerson.Size = new System.Drawing.Size(58, 13);
            this._lblPerson.TabIndex = 0;
            this._lblPerson.Text = "نام شخص :";
            // 
            // _pDesc
            // 
            this._pDesc.AcceptsReturn = true;
            this._pDesc.Location = new System.Drawing.Point(12, 139);
            this._pDesc.Multiline = true;
            this._pDesc.Name = "_pDesc";
            this._pDesc.Size = new System.Drawing.Size(275, 64);
            this._pDesc.TabIndex = 11;
            // 
            // _lblDesc
            // 
            this._lblDesc.AutoSize = true;
            this._lblDesc.Location = new System.Drawing.Point(293, 142);
            this._lblDesc.Name = "_lblDesc";
            this._lblDesc.Size = new System.Drawing.Size(51, 13);
            this._lblDesc.TabIndex = 10;
            this._lblDesc.Text = "توضیحات :";
            // 
            // _cmbBank
            // 
            this._cmbBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbBank.FormattingEnabled = true;
            this._cmbBank.Location = new System.Drawing.Point(112, 112);
            this._cmbBank.Name = "_cmbBankName";
            this._validator.SetRequired(this._cmbBank, true);
            this._cmbBank.Size = new System.Drawing.Size(175, 21);
            this._cmbBank.TabIndex = 9;
            // 
            // _lblDate
            // 
            this._lblDate.AutoSize = true;
            this._lblDate.Location = new System.Drawing.Point(293, 59);
            this._lblDate.Name = "_lblDate";
            this._lblDate.Size = new System.Drawing.Size(32, 13);
            this._lblDate.TabIndex = 3;
            this._lblDate.Text = "تاریخ :";
            // 
            // _lblBank
            // 
            this._lblBank.AutoSize = true;
            this._lblBank.Location = new System.Drawing.Point(293, 115);
            this._lblBank.Name = "_lblBank";
            this._lblBank.Size = new System.Drawing.Size(58, 13);
            this._lblBank.TabIndex = 8;
            this._lblBank.Text = "نام بانک :";
            // 
            // _lblMoney
            // 
            this._lblMoney.AutoSize = true;
            this._lblMoney.Location = new System.Drawing.Point(293, 88);
            this._lblMoney.Name = "_lblMoney";
            this._lblMoney.Size = new System.Drawing.Size(31, 13);
            this._lblMoney.TabIndex = 5;
            this._lblMoney.Text = "مبلغ :";
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // _lblBottom
            // 
            this._lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this._lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._lblBottom.Location = new System.Drawing.Point(0, 271);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(404, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // PayAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 276);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 315);
            this.Name = "PayAddForm";
            this.Text = "ثبت پرداخت";
            this.Load += new System.EventHandler(this.PayAddForm_Load);
            this._grpInfo.ResumeLayout(false);
            this._grpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpInfo;
        private ValdaLor.Controls.ValidatorExtender _validator;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.Label _lblMoney;
        private System.Windows.Forms.Label _lblDate;
        private System.Windows.Forms.ComboBox _cmbBank;
        private System.Windows.Forms.Label _lblBank;
        private System.Windows.Forms.TextBox _pDesc;
        private System.Windows.Forms.Label _lblDesc;
        private ValdaLor.Controls.NumericTextBox _pMoney;
        private System.Windows.Forms.Label _lblPerson;
        private ValdaLor.Controls.CurrencyLabel _lblCurrency;
        private ValdaLor.EasyDateTime _edtPayDate;
        private System.Windows.Forms.Label _lblBottom;
        private System.Windows.Forms.Button _btnAdd;
        private ValdaLor.Controls.EasyMultiColumnComboBox _cmbPerson;
    }
}
