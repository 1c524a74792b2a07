namespace GalsaVia.Financial
{
    partial class CreditorAddForm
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
            this._cmbPerson = new ValdaLor.Controls.EasyMultiColumnComboBox();
            this._lblPerson = new System.Windows.Forms.Label();
            this._edtDate = new ValdaLor.EasyDateTime();
            this._lblDate = new System.Windows.Forms.Label();
            this._txtPrice = new ValdaLor.Controls.NumericTextBox();
            this._lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this._lblPrice = new System.Windows.Forms.Label();
            this._txtDesc = new System.Windows.Forms.TextBox();
            this._lblDesc = new System.Windows.Forms.Label();
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._lblBottom = new System.Windows.Forms.Label();
            this._grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.Location = new System.Drawing.Point(236, 214);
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
            this._btnCancel.Location = new System.Drawing.Point(317, 214);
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
            this._grpInfo.Controls.Add(this._lblPerson);
            this._grpInfo.Controls.Add(this._edtDate);
            this._grpInfo.Controls.Add(this._lblDate);
            this._grpInfo.Controls.Add(this._txtPrice);
            this._grpInfo.Controls.Add(this._lblCurrency);
            this._grpInfo.Controls.Add(this._lblPrice);
            this._grpInfo.Controls.Add(this._txtDesc);
            this._grpInfo.Controls.Add(this._lblDesc);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 193);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات بستانکاری";
            // 
            // _cmbPerson
            // 
            this._cmbPerson.DisplayColumnNo = 1;
            this._cmbPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this._cmbPerson.FormattingEnabled = true;
            this._cmbPerson.GridLine = ValdaLor.Controls.GridLines.Both;
            this._cmbPerson.HighlightMatches = false;
            this._cmbPerson.Location = new System.Drawing.Point(112, 29);
            this._cmbPerson.MaxDropDownHeight = 200;
            this._cmbPerson.Name = "_cmbPerson";
            this._validator.SetRequired(this._cmbPerson, true);
            this._cmbPerson.ShowHeader = true;
            this._cmbPerson.Size = new System.Drawing.Size(175, 22);
            this._cmbPerson.TabIndex = 1;
            this._cmbPerson.ValueColumnNo = 0;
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
            // _edtDate
            // 
            this._edtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._edtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._edtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._edtDate.Location = new System.Drawing.Point(112, 57);
            this._edtDate.Name = "_edtDate";
            this._validator.SetRequired(this._edtDate, true);
            this._edtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._edtDate.Size = new System.Drawing.Size(175, 22);
            this._edtDate.TabIndex = 3;
            this._edtDate.UsePersianFormat = true;
            // 
            // _lblDate
            // 
            this._lblDate.AutoSize = true;
            this._lblDate.Location = new System.Drawing.Point(293, 61);
            this._lblDate.Name = "_lblDate";
            this._lblDate.Size = new System.Drawing.Size(32, 13);
            this._lblDate.TabIndex = 2;
            this._lblDate.Text = "تاریخ :";
            // 
            // _txtPrice
            // 
            this._txtPrice.AcceptNegative = false;
            this._txtPrice.Format = "#,##0";
            this._txtPrice.HasDecimal = true;
            this._txtPrice.Location = new System.Drawing.Point(112, 85);
            this._txtPrice.MaxLength = 17;
            this._txtPrice.Name = "_txtPrice";
            this._validator.SetRequired(this._txtPrice, true);
            this._txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtPrice.Size = new System.Drawing.Size(175, 21);
            this._txtPrice.TabIndex = 5;
            // 
            // _lblCurrency
            // 
            this._lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblCurrency.Location = new System.Drawing.Point(51, 88);
            this._lblCurrency.Name = "_lblCurrency";
            this._lblCurrency.Size = new System.Drawing.Size(55, 13);
            this._lblCurrency.TabIndex = 6;
            this._lblCurrency.Text = "ریال";
            // 
            // _lblPrice
            // 
            this._lblPrice.AutoSize = true;
            this._lblPrice.Location = new System.Drawing.Point(293, 88);
            this._lblPrice.Name = "_lblPrice";
            this._lblPrice.Size = new System.Drawing.Size(31, 13);
            this._lblPrice.TabIndex = 4;
            this._lblPrice.Text = "مبلغ :";
            // 
            // _txtDesc
            // 
            this._txtDesc.AcceptsReturn = true;
            this._txtDesc.Location = new System.Drawing.Point(12, 112);
            this._txtDesc.Multiline = true;
            this._txtDesc.Name = "_txtDesc";
            this._txtDesc.Size = new System.Drawing.Size(275, 64);
            this._txtDesc.TabIndex = 8;
            // 
            // _lblDesc
            // 
            this._lblDesc.AutoSize = true;
            this._lblDesc.Location = new System.Drawing.Point(293, 115);
            this._lblDesc.Name = "_lblDesc";
            this._lblDesc.Size = new System.Drawing.Size(51, 13);
            this._lblDesc.TabIndex = 7;
            this._lblDesc.Text = "توضیحات :";
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // _lblBottom
            // 
            this._lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this._lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._lblBottom.Location = new System.Drawing.Point(0, 246);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(404, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // CreditorAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 251);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreditorAddForm";
            this.Text = "ثبت بستانکار";
            this.Load += new System.EventHandler(this.CreditorAddForm_Load);
            this._grpInfo.ResumeLayout(false);
            this._grpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpInfo;
        private ValdaLor.Controls.ValidatorExtender _validator;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private ValdaLor.Controls.EasyMultiColumnComboBox _cmbPerson;
        private System.Windows.Forms.Label _lblPerson;
        private ValdaLor.EasyDateTime _edtDate;
        private System.Windows.Forms.Label _lblDate;
        private ValdaLor.Controls.NumericTextBox _txtPrice;
        private ValdaLor.Controls.CurrencyLabel _lblCurrency;
        private System.Windows.Forms.Label _lblPrice;
        private System.Windows.Forms.TextBox _txtDesc;
        private System.Windows.Forms.Label _lblDesc;
        private System.Windows.Forms.Label _lblBottom;
    }
}
