namespace GalsaVia.About
{
    partial class ProfileForm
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSystemId = new System.Windows.Forms.Label();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(396, 25);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "";
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblVersion.Location = new System.Drawing.Point(12, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(396, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "";
            // 
            // lblSystemId
            // 
            this.lblSystemId.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSystemId.Location = new System.Drawing.Point(12, 75);
            this.lblSystemId.Name = "lblSystemId";
            this.lblSystemId.Size = new System.Drawing.Size(396, 20);
            this.lblSystemId.TabIndex = 2;
            this.lblSystemId.Text = "";
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 100);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(396, 20);
            this.lblCustomerCode.TabIndex = 3;
            this.lblCustomerCode.Text = "";
            // 
            // lblState
            // 
            this.lblState.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblState.Location = new System.Drawing.Point(12, 125);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(396, 20);
            this.lblState.TabIndex = 4;
            this.lblState.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "بستن";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // ProfileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblCustomerCode);
            this.Controls.Add(this.lblSystemId);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblName);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشخصات";
            this.Load += new System.EventHandler(this.ProfileForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblSystemId;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnClose;
    }
}
