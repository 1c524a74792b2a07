namespace GalsaVia.Management
{
    partial class NoticeAddForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeAddForm));
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grpInfo = new System.Windows.Forms.GroupBox();
            this._lblName = new System.Windows.Forms.Label();
            this._txtName = new System.Windows.Forms.TextBox();
            this._lblDate = new System.Windows.Forms.Label();
            this._edtDate = new ValdaLor.EasyDateTime();
            this._lblContent = new System.Windows.Forms.Label();
            this._txtContent = new System.Windows.Forms.TextBox();
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(236, 296);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "تایید";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Location = new System.Drawing.Point(317, 296);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "انصراف";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _grpInfo
            // 
            this._grpInfo.Controls.Add(this._lblName);
            this._grpInfo.Controls.Add(this._txtName);
            this._grpInfo.Controls.Add(this._lblDate);
            this._grpInfo.Controls.Add(this._edtDate);
            this._grpInfo.Controls.Add(this._lblContent);
            this._grpInfo.Controls.Add(this._txtContent);
            this._grpInfo.Location = new System.Drawing.Point(12, 12);
            this._grpInfo.Name = "_grpInfo";
            this._grpInfo.Size = new System.Drawing.Size(380, 278);
            this._grpInfo.TabIndex = 0;
            this._grpInfo.TabStop = false;
            this._grpInfo.Text = "مشخصات اطلاعیه";
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(312, 28);
            this._lblName.Name = "_lblName";
            this._lblName.Text = "عنوان";
            // 
            // _txtName
            // 
            this._txtName.Location = new System.Drawing.Point(16, 25);
            this._txtName.Name = "_txtName";
            this._txtName.Size = new System.Drawing.Size(271, 21);
            this._txtName.TabIndex = 0;
            this._validator.SetRequired(this._txtName, true);
            // 
            // _lblDate
            // 
            this._lblDate.AutoSize = true;
            this._lblDate.Location = new System.Drawing.Point(312, 58);
            this._lblDate.Name = "_lblDate";
            this._lblDate.Text = "تاریخ";
            // 
            // _edtDate
            // 
            this._edtDate.Location = new System.Drawing.Point(112, 55);
            this._edtDate.Name = "_edtDate";
            this._edtDate.Size = new System.Drawing.Size(175, 22);
            this._edtDate.TabIndex = 1;
            this._edtDate.UsePersianFormat = true;
            this._validator.SetRequired(this._edtDate, true);
            // 
            // _lblContent
            // 
            this._lblContent.AutoSize = true;
            this._lblContent.Location = new System.Drawing.Point(312, 88);
            this._lblContent.Name = "_lblContent";
            this._lblContent.Text = "متن";
            // 
            // _txtContent
            // 
            this._txtContent.Location = new System.Drawing.Point(16, 85);
            this._txtContent.Multiline = true;
            this._txtContent.Name = "_txtContent";
            this._txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtContent.Size = new System.Drawing.Size(271, 180);
            this._txtContent.TabIndex = 2;
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // NoticeAddForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 331);
            this.Controls.Add(this._grpInfo);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoticeAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت اطلاعیه";
            this.Load += new System.EventHandler(this.NoticeAddForm_Load);
            this._grpInfo.ResumeLayout(false);
            this._grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.GroupBox _grpInfo;
        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.TextBox _txtName;
        private System.Windows.Forms.Label _lblDate;
        private ValdaLor.EasyDateTime _edtDate;
        private System.Windows.Forms.Label _lblContent;
        private System.Windows.Forms.TextBox _txtContent;
        private ValdaLor.Controls.ValidatorExtender _validator;
    }
}
