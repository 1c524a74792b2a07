namespace GalsaVia.Financial
{
    partial class ReceiveChargeAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label NewLabel(string name, string text, int y)
        {
            return new System.Windows.Forms.Label { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(293, y) };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveChargeAddForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbHome = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.dtDate = new ValdaLor.EasyDateTime();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.lblColorBar = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk, btnCancel
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(226, 261);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(307, 261);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // the receipt's fields
            // 
            this.cmbHome.Location = new System.Drawing.Point(112, 30);
            this.cmbHome.Name = "cmbHome";
            this.cmbHome.Size = new System.Drawing.Size(175, 21);
            this.cmbHome.TabIndex = 1;
            this.validator.SetRequired(this.cmbHome, true);
            this.cmbHome.SelectedIndexChanged += new System.EventHandler(this.cmbHome_SelectedIndexChanged);
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.Enabled = false;
            this.cmbPerson.Location = new System.Drawing.Point(112, 57);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(175, 21);
            this.cmbPerson.TabIndex = 3;
            this.validator.SetRequired(this.cmbPerson, true);
            this.dtDate.Location = new System.Drawing.Point(112, 84);
            this.dtDate.Name = "dtDate";
            this.dtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDate.Size = new System.Drawing.Size(175, 22);
            this.dtDate.TabIndex = 5;
            this.dtDate.UsePersianFormat = true;
            this.validator.SetRequired(this.dtDate, true);
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.Format = "N0";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new System.Drawing.Point(112, 113);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(175, 21);
            this.txtPrice.TabIndex = 7;
            this.validator.SetRequired(this.txtPrice, true);
            this.lblCurrency.Location = new System.Drawing.Point(51, 116);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Location = new System.Drawing.Point(112, 140);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(175, 21);
            this.cmbBank.TabIndex = 10;
            this.validator.SetRequired(this.cmbBank, true);
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Location = new System.Drawing.Point(11, 167);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(276, 64);
            this.txtDesc.TabIndex = 12;
            this.validator.ValidatePro += this.validator_ValidatePro;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cmbHome, this.NewLabel("lblHome", "واحد:", 33),
                this.cmbPerson, this.NewLabel("lblPerson", "پرداخت کننده:", 60),
                this.dtDate, this.NewLabel("lblDate", "تاریخ:", 87),
                this.txtPrice, this.lblCurrency, this.NewLabel("lblPrice", "مبلغ:", 116),
                this.cmbBank, this.NewLabel("lblBank", "نوع دریافت:", 143),
                this.txtDesc, this.NewLabel("lblDesc", "توضیحات:", 170) });
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 243);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات دریافت شارژ";
            // 
            // lblColorBar
            // 
            this.lblColorBar.BackColor = System.Drawing.Color.FromArgb(128, 200, 128);
            this.lblColorBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblColorBar.Name = "lblColorBar";
            this.lblColorBar.Size = new System.Drawing.Size(394, 5);
            // 
            // ReceiveChargeAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 301);
            this.Controls.Add(this.lblColorBar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceiveChargeAddForm";
            this.Text = "دریافت شارژ واحد";
            this.Load += new System.EventHandler(this.ReceiveChargeAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.EasyCompletionComboBox cmbHome;
        private System.Windows.Forms.ComboBox cmbPerson;
        private ValdaLor.EasyDateTime dtDate;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.TextBox txtDesc;
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.Label lblColorBar;
    }
}
