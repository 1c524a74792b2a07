namespace GalsaVia.Framework
{
    partial class BankAddForm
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
            this._txtName = new System.Windows.Forms.TextBox();
            this._lblName = new System.Windows.Forms.Label();
            this._txtFirstAmount = new ValdaLor.Controls.NumericTextBox();
            this._lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this._lblFirstAmount = new System.Windows.Forms.Label();
            this._txtNo = new System.Windows.Forms.TextBox();
            this._lblNo = new System.Windows.Forms.Label();
            this._txtCart = new System.Windows.Forms.TextBox();
            this._lblCart = new System.Windows.Forms.Label();
            this._txtShaba = new System.Windows.Forms.TextBox();
            this._lblShaba = new System.Windows.Forms.Label();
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
            this._btnOK.Location = new System.Drawing.Point(236, 268);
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
            this._btnCancel.Location = new System.Drawing.Point(317, 268);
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
            this._grpInfo.Controls.Add(this._txtName);
            this._grpInfo.Controls.Add(this._lblName);
            this._grpInfo.Controls.Add(this._txtFirstAmount);
            this._grpInfo.Controls.Add(this._lblCurrency);
            this._grpInfo.Controls.Add(this._lblFirstAmount);
            this._grpInfo.Controls.Add(this._txtNo);
            this._grpInfo.Controls.Add(this._lblNo);
            this._grpInfo.Controls.Add(this._txtCart);
            this._grpInfo.Controls.Add(this._lblCart);
            this._grpInfo.Controls.Add(this._txtShaba);
            this._grpInfo.Controls.Add(this._lblShaba);
            this._grpInfo.Controls.Add(this._txtDesc);
            this._grpInfo.Controls.Add(this._lblDesc);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 247);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات بانک";
            // 
            // _txtName
            // 
            this._txtName.Location = new System.Drawing.Point(112, 29);
            this._txtName.MaxLength = 100;
            this._txtName.Name = "_txtName";
            this._validator.SetRequired(this._txtName, true);
            this._txtName.Size = new System.Drawing.Size(175, 21);
            this._txtName.TabIndex = 1;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(293, 32);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(51, 13);
            this._lblName.TabIndex = 0;
            this._lblName.Text = "نام بانک :";
            // 
            // _txtFirstAmount
            // 
            this._txtFirstAmount.AcceptNegative = true;
            this._txtFirstAmount.Format = "#,##0";
            this._txtFirstAmount.HasDecimal = true;
            this._txtFirstAmount.Location = new System.Drawing.Point(112, 56);
            this._txtFirstAmount.MaxLength = 17;
            this._txtFirstAmount.Name = "_txtFirstAmount";
            this._txtFirstAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtFirstAmount.Size = new System.Drawing.Size(175, 21);
            this._txtFirstAmount.TabIndex = 3;
            // 
            // _lblCurrency
            // 
            this._lblCurrency.Location = new System.Drawing.Point(51, 59);
            this._lblCurrency.Name = "_lblCurrency";
            this._lblCurrency.Size = new System.Drawing.Size(55, 13);
            this._lblCurrency.TabIndex = 4;
            this._lblCurrency.Text = "ریال";
            // 
            // _lblFirstAmount
            // 
            this._lblFirstAmount.AutoSize = true;
            this._lblFirstAmount.Location = new System.Drawing.Point(293, 59);
            this._lblFirstAmount.Name = "_lblFirstAmount";
            this._lblFirstAmount.Size = new System.Drawing.Size(72, 13);
            this._lblFirstAmount.TabIndex = 2;
            this._lblFirstAmount.Text = "موجودی اولیه :";
            // 
            // _txtNo
            // 
            this._txtNo.Location = new System.Drawing.Point(112, 83);
            this._txtNo.Name = "_txtNo";
            this._txtNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtNo.Size = new System.Drawing.Size(175, 21);
            this._txtNo.TabIndex = 6;
            // 
            // _lblNo
            // 
            this._lblNo.AutoSize = true;
            this._lblNo.Location = new System.Drawing.Point(293, 86);
            this._lblNo.Name = "_lblNo";
            this._lblNo.Size = new System.Drawing.Size(62, 13);
            this._lblNo.TabIndex = 5;
            this._lblNo.Text = "شماره حساب :";
            // 
            // _txtCart
            // 
            this._txtCart.Location = new System.Drawing.Point(112, 110);
            this._txtCart.Name = "_txtCart";
            this._txtCart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtCart.Size = new System.Drawing.Size(175, 21);
            this._txtCart.TabIndex = 8;
            // 
            // _lblCart
            // 
            this._lblCart.AutoSize = true;
            this._lblCart.Location = new System.Drawing.Point(293, 113);
            this._lblCart.Name = "_lblCart";
            this._lblCart.Size = new System.Drawing.Size(58, 13);
            this._lblCart.TabIndex = 7;
            this._lblCart.Text = "شماره کارت :";
            // 
            // _txtShaba
            // 
            this._txtShaba.Location = new System.Drawing.Point(112, 137);
            this._txtShaba.Name = "_txtShaba";
            this._txtShaba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtShaba.Size = new System.Drawing.Size(175, 21);
            this._txtShaba.TabIndex = 10;
            // 
            // _lblShaba
            // 
            this._lblShaba.AutoSize = true;
            this._lblShaba.Location = new System.Drawing.Point(293, 140);
            this._lblShaba.Name = "_lblShaba";
            this._lblShaba.Size = new System.Drawing.Size(55, 13);
            this._lblShaba.TabIndex = 9;
            this._lblShaba.Text = "شماره شبا :";
            // 
            // _txtDesc
            // 
            this._txtDesc.AcceptsReturn = true;
            this._txtDesc.Location = new System.Drawing.Point(12, 164);
            this._txtDesc.Multiline = true;
            this._txtDesc.Name = "_txtDesc";
            this._txtDesc.Size = new System.Drawing.Size(275, 64);
            this._txtDesc.TabIndex = 12;
            // 
            // _lblDesc
            // 
            this._lblDesc.AutoSize = true;
            this._lblDesc.Location = new System.Drawing.Point(293, 167);
            this._lblDesc.Name = "_lblDesc";
            this._lblDesc.Size = new System.Drawing.Size(51, 13);
            this._lblDesc.TabIndex = 11;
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
            this._lblBottom.Location = new System.Drawing.Point(0, 300);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(404, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // BankAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 305);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankAddForm";
            this.Text = "ثبت بانک";
            this.Load += new System.EventHandler(this.BankAddForm_Load);
            this._grpInfo.ResumeLayout(false);
            this._grpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpInfo;
        private ValdaLor.Controls.ValidatorExtender _validator;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.TextBox _txtName;
        private System.Windows.Forms.Label _lblName;
        private ValdaLor.Controls.NumericTextBox _txtFirstAmount;
        private ValdaLor.Controls.CurrencyLabel _lblCurrency;
        private System.Windows.Forms.Label _lblFirstAmount;
        private System.Windows.Forms.TextBox _txtNo;
        private System.Windows.Forms.Label _lblNo;
        private System.Windows.Forms.TextBox _txtCart;
        private System.Windows.Forms.Label _lblCart;
        private System.Windows.Forms.TextBox _txtShaba;
        private System.Windows.Forms.Label _lblShaba;
        private System.Windows.Forms.TextBox _txtDesc;
        private System.Windows.Forms.Label _lblDesc;
        private System.Windows.Forms.Label _lblBottom;
    }
}
