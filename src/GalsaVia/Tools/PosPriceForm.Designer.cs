using System.Windows.Forms;
namespace GalsaVia.Tools
{
    partial class PosPriceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosPriceForm));
            this.grpInfo = new GroupBox();
            this.cmbPos = new ComboBox();
            this.lblPos = new Label();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblPrice = new Label();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.ttMain = new ValdaLor.Controls.EasyToolTip();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.cmbPos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPos.Location = new System.Drawing.Point(112, 30);
            this.cmbPos.Name = "cmbPos";
            this.cmbPos.Size = new System.Drawing.Size(175, 21);
            this.cmbPos.TabIndex = 1;
            this.lblPos.AutoSize = true;
            this.lblPos.Location = new System.Drawing.Point(293, 33);
            this.lblPos.Name = "lblPos";
            this.lblPos.Text = "دستگاه پوز:";
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.Format = "N0";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new System.Drawing.Point(112, 57);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(175, 21);
            this.txtPrice.TabIndex = 3;
            this.validator.SetRequired(this.txtPrice, true);
            this.validator.ValidatePro += this.validator_ValidatePro;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(293, 60);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "مبلغ:";
            this.lblCurrency.Location = new System.Drawing.Point(51, 60);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.grpInfo.Controls.AddRange(new Control[] { this.cmbPos, this.lblPos, this.txtPrice, this.lblPrice, this.lblCurrency });
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(370, 95);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "فروش با کارتخوان";
            // 
            // btnSend, btnClose
            // 
            this.btnSend.Location = new System.Drawing.Point(206, 115);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(95, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "ارسال به پوز";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(307, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PosPriceForm
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(394, 150);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosPriceForm";
            this.Text = "دریافت مبلغ با پوز";
            this.Load += new System.EventHandler(this.PosPriceForm_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox grpInfo;
        private ComboBox cmbPos;
        private Label lblPos;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private Label lblPrice;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private Button btnSend;
        private Button btnClose;
        private ValdaLor.Controls.ValidatorExtender validator;
        private ValdaLor.Controls.EasyToolTip ttMain;
    }
}
