namespace GalsaVia.Framework
{
    partial class TellAddForm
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
            this._txtPhone = new System.Windows.Forms.TextBox();
            this._lblPhone = new System.Windows.Forms.Label();
            this._txtMobile = new System.Windows.Forms.TextBox();
            this._lblMobile = new System.Windows.Forms.Label();
            this._txtFax = new System.Windows.Forms.TextBox();
            this._lblFax = new System.Windows.Forms.Label();
            this._cmbGroup = new System.Windows.Forms.ComboBox();
            this._lblGroup = new System.Windows.Forms.Label();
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
            this._btnOK.Location = new System.Drawing.Point(236, 265);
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
            this._btnCancel.Location = new System.Drawing.Point(317, 265);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "انصراف";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _grpInfo
            // 
            this._grpInfo.Controls.Add(this._txtName);
            this._grpInfo.Controls.Add(this._lblName);
            this._grpInfo.Controls.Add(this._txtPhone);
            this._grpInfo.Controls.Add(this._lblPhone);
            this._grpInfo.Controls.Add(this._txtMobile);
            this._grpInfo.Controls.Add(this._lblMobile);
            this._grpInfo.Controls.Add(this._txtFax);
            this._grpInfo.Controls.Add(this._lblFax);
            this._grpInfo.Controls.Add(this._cmbGroup);
            this._grpInfo.Controls.Add(this._lblGroup);
            this._grpInfo.Controls.Add(this._txtDesc);
            this._grpInfo.Controls.Add(this._lblDesc);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 244);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات";
            // 
            // _txtName
            // 
            this._txtName.Location = new System.Drawing.Point(112, 29);
            this._txtName.Name = "_txtName";
            this._validator.SetRequired(this._txtName, true);
            this._txtName.Size = new System.Drawing.Size(175, 21);
            this._txtName.TabIndex = 2;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(293, 32);
            this._lblName.Name = "_lblName";
            this._lblName.TabIndex = 1;
            this._lblName.Text = "نام :";
            // 
            // _txtPhone
            // 
            this._txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtPhone.Location = new System.Drawing.Point(112, 56);
            this._txtPhone.Name = "_txtPhone";
            this._txtPhone.Size = new System.Drawing.Size(175, 21);
            this._txtPhone.TabIndex = 4;
            // 
            // _lblPhone
            // 
            this._lblPhone.AutoSize = true;
            this._lblPhone.Location = new System.Drawing.Point(293, 59);
            this._lblPhone.Name = "_lblPhone";
            this._lblPhone.TabIndex = 3;
            this._lblPhone.Text = "تلفن :";
            // 
            // _txtMobile
            // 
            this._txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtMobile.Location = new System.Drawing.Point(112, 83);
            this._txtMobile.Name = "_txtMobile";
            this._txtMobile.Size = new System.Drawing.Size(175, 21);
            this._txtMobile.TabIndex = 6;
            // 
            // _lblMobile
            // 
            this._lblMobile.AutoSize = true;
            this._lblMobile.Location = new System.Drawing.Point(293, 86);
            this._lblMobile.Name = "_lblMobile";
            this._lblMobile.TabIndex = 5;
            this._lblMobile.Text = "موبایل :";
            // 
            // _txtFax
            // 
            this._txtFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._txtFax.Location = new System.Drawing.Point(112, 110);
            this._txtFax.Name = "_txtFax";
            this._txtFax.Size = new System.Drawing.Size(175, 21);
            this._txtFax.TabIndex = 8;
            // 
            // _lblFax
            // 
            this._lblFax.AutoSize = true;
            this._lblFax.Location = new System.Drawing.Point(293, 113);
            this._lblFax.Name = "_lblFax";
            this._lblFax.TabIndex = 7;
            this._lblFax.Text = "فکس :";
            // 
            // _cmbGroup
            // 
            this._cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this._cmbGroup.FormattingEnabled = true;
            this._cmbGroup.Location = new System.Drawing.Point(112, 137);
            this._cmbGroup.Name = "_cmbGroup";
            this._cmbGroup.Size = new System.Drawing.Size(175, 21);
            this._cmbGroup.TabIndex = 10;
            // 
            // _lblGroup
            // 
            this._lblGroup.AutoSize = true;
            this._lblGroup.Location = new System.Drawing.Point(293, 140);
            this._lblGroup.Name = "_lblGroup";
            this._lblGroup.TabIndex = 9;
            this._lblGroup.Text = "گروه :";
            // 
            // _txtDesc
            // 
            this._txtDesc.AcceptsReturn = true;
            this._txtDesc.Multiline = true;
            this._txtDesc.Location = new System.Drawing.Point(12, 164);
            this._txtDesc.Name = "_txtDesc";
            this._txtDesc.Size = new System.Drawing.Size(275, 64);
            this._txtDesc.TabIndex = 12;
            // 
            // _lblDesc
            // 
            this._lblDesc.AutoSize = true;
            this._lblDesc.Location = new System.Drawing.Point(293, 167);
            this._lblDesc.Name = "_lblDesc";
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
            this._lblBottom.Location = new System.Drawing.Point(0, 291);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(404, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // TellAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 296);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TellAddForm";
            this.Text = "ثبت شماره تلفن";
            this.Load += new System.EventHandler(this.TellAddForm_Load);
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
        private System.Windows.Forms.TextBox _txtPhone;
        private System.Windows.Forms.Label _lblPhone;
        private System.Windows.Forms.TextBox _txtMobile;
        private System.Windows.Forms.Label _lblMobile;
        private System.Windows.Forms.TextBox _txtFax;
        private System.Windows.Forms.Label _lblFax;
        private System.Windows.Forms.ComboBox _cmbGroup;
        private System.Windows.Forms.Label _lblGroup;
        private System.Windows.Forms.TextBox _txtDesc;
        private System.Windows.Forms.Label _lblDesc;
        private System.Windows.Forms.Label _lblBottom;
    }
}
