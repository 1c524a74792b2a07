namespace GalsaVia.Financial
{
    partial class ReceiveGroupAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label NewLabel(string name, string text, int x, int y)
        {
            return new System.Windows.Forms.Label { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(x, y) };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveGroupAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.reqValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gbReceive = new System.Windows.Forms.GroupBox();
            this.dtpDate = new ValdaLor.EasyDateTime();
            this.txtValue = new ValdaLor.Controls.NumericTextBox();
            this.curCoin = new ValdaLor.Controls.CurrencyLabel();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.gbPeople = new System.Windows.Forms.GroupBox();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.clbPeople = new ValdaLor.Controls.EasyListCheckedBox();
            this.lblColorBar = new System.Windows.Forms.Label();
            this.gbReceive.SuspendLayout();
            this.gbPeople.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(566, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(647, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.reqValidator.ValidatePro += this.reqValidator_ValidatePro;
            // 
            // gbReceive: the receipt's fields
            // 
            this.dtpDate.Location = new System.Drawing.Point(73, 30);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpDate.Size = new System.Drawing.Size(175, 22);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.UsePersianFormat = true;
            this.reqValidator.SetRequired(this.dtpDate, true);
            this.txtValue.AcceptNegative = false;
            this.txtValue.Format = "N0";
            this.txtValue.HasDecimal = true;
            this.txtValue.Location = new System.Drawing.Point(73, 58);
            this.txtValue.MaxLength = 17;
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValue.Size = new System.Drawing.Size(175, 21);
            this.txtValue.TabIndex = 3;
            this.reqValidator.SetRequired(this.txtValue, true);
            this.curCoin.Location = new System.Drawing.Point(12, 61);
            this.curCoin.Name = "curCoin";
            this.curCoin.Size = new System.Drawing.Size(55, 13);
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Location = new System.Drawing.Point(73, 85);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(175, 21);
            this.cmbBank.TabIndex = 6;
            this.reqValidator.SetRequired(this.cmbBank, true);
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.Location = new System.Drawing.Point(13, 112);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(235, 150);
            this.txtDescription.TabIndex = 8;
            this.gbReceive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbReceive.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dtpDate, this.NewLabel("lblDate", "تاریخ:", 254, 34),
                this.txtValue, this.curCoin, this.NewLabel("lblValue", "مبلغ:", 254, 61),
                this.cmbBank, this.NewLabel("lblBank", "نوع دریافت:", 254, 88),
                this.txtDescription, this.NewLabel("lblDesc", "توضیحات:", 254, 115) });
            this.gbReceive.Location = new System.Drawing.Point(378, 12);
            this.gbReceive.Name = "gbReceive";
            this.gbReceive.Size = new System.Drawing.Size(344, 356);
            this.gbReceive.TabIndex = 1;
            this.gbReceive.TabStop = false;
            this.gbReceive.Text = "اطلاعات دریافت";
            // 
            // gbPeople: the persons it is received from
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(10, 31);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(239, 21);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.clbPeople.Location = new System.Drawing.Point(6, 58);
            this.clbPeople.Name = "clbPeople";
            this.clbPeople.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clbPeople.Size = new System.Drawing.Size(348, 292);
            this.clbPeople.TabIndex = 2;
            this.gbPeople.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbPeople.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cmbGroup, this.NewLabel("lblGroup", "گروه اشخاص:", 255, 34), this.clbPeople });
            this.gbPeople.Location = new System.Drawing.Point(12, 12);
            this.gbPeople.Name = "gbPeople";
            this.gbPeople.Size = new System.Drawing.Size(360, 356);
            this.gbPeople.TabIndex = 0;
            this.gbPeople.TabStop = false;
            this.gbPeople.Text = "دریافت از";
            // 
            // lblColorBar
            // 
            this.lblColorBar.BackColor = System.Drawing.Color.FromArgb(128, 200, 128);
            this.lblColorBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblColorBar.Name = "lblColorBar";
            this.lblColorBar.Size = new System.Drawing.Size(734, 5);
            // 
            // ReceiveGroupAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(734, 411);
            this.Controls.Add(this.lblColorBar);
            this.Controls.Add(this.gbPeople);
            this.Controls.Add(this.gbReceive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceiveGroupAddForm";
            this.Text = "دریافت گروهی";
            this.Load += new System.EventHandler(this.ReceiveGroupAddForm_Load);
            this.gbReceive.ResumeLayout(false);
            this.gbReceive.PerformLayout();
            this.gbPeople.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender reqValidator;
        private System.Windows.Forms.GroupBox gbReceive;
        private ValdaLor.EasyDateTime dtpDate;
        private ValdaLor.Controls.NumericTextBox txtValue;
        private ValdaLor.Controls.CurrencyLabel curCoin;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.GroupBox gbPeople;
        private System.Windows.Forms.ComboBox cmbGroup;
        private ValdaLor.Controls.EasyListCheckedBox clbPeople;
        private System.Windows.Forms.Label lblColorBar;
    }
}
