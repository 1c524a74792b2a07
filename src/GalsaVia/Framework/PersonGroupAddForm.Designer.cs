namespace GalsaVia.Framework
{
    partial class PersonGroupAddForm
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
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._lblBottom = new System.Windows.Forms.Label();
            this._grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.Location = new System.Drawing.Point(196, 86);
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
            this._btnCancel.Location = new System.Drawing.Point(277, 86);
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
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(340, 65);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات گروه";
            // 
            // _txtName
            // 
            this._txtName.Location = new System.Drawing.Point(20, 27);
            this._txtName.MaxLength = 100;
            this._txtName.Name = "_txtName";
            this._validator.SetRequired(this._txtName, true);
            this._txtName.Size = new System.Drawing.Size(220, 21);
            this._txtName.TabIndex = 1;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(246, 30);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(55, 13);
            this._lblName.TabIndex = 0;
            this._lblName.Text = "نام گروه :";
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // _lblBottom
            // 
            this._lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this._lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._lblBottom.Location = new System.Drawing.Point(0, 118);
            this._lblBottom.Name = "_lblBottom";
            this._lblBottom.Size = new System.Drawing.Size(364, 5);
            this._lblBottom.TabIndex = 4;
            // 
            // PersonGroupAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 123);
            this.Controls.Add(this._lblBottom);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonGroupAddForm";
            this.Text = "ثبت گروه اشخاص";
            this.Load += new System.EventHandler(this.PersonGroupAddForm_Load);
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
        private System.Windows.Forms.Label _lblBottom;
    }
}
