using System.Windows.Forms;
namespace GalsaVia.Framework
{
    partial class PosAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Label NewLabel(string name, string text, int y)
        {
            return new Label { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(293, y) };
        }

        private static void Place(Control control, string name, int y, int tabIndex)
        {
            control.Name = name;
            control.Location = new System.Drawing.Point(112, y);
            control.Size = new System.Drawing.Size(175, 21);
            control.TabIndex = tabIndex;
            if (control is ComboBox)
                ((ComboBox)control).DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosAddForm));
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.grpInfo = new GroupBox();
            this.txtName = new TextBox();
            this.cmbDevice = new ComboBox();
            this.cmbMethod = new ComboBox();
            this.txtPSP = new ValdaLor.Controls.NumericTextBox();
            this.cmbConType = new ComboBox();
            this.txtIP = new TextBox();
            this.txtCom = new TextBox();
            this.txtTerminal = new TextBox();
            this.cmbBank = new ComboBox();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.lblBottom = new Label();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(226, 310);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(307, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // the device's fields
            // 
            Place(this.txtName, "txtName", 30, 1);
            Place(this.cmbDevice, "cmbDevice", 57, 2);
            Place(this.cmbMethod, "cmbMethod", 84, 3);
            Place(this.txtPSP, "txtPSP", 111, 4);
            Place(this.cmbConType, "cmbConType", 138, 5);
            Place(this.txtIP, "txtIP", 165, 6);
            Place(this.txtCom, "txtCom", 192, 7);
            Place(this.txtTerminal, "txtTerminal", 219, 8);
            Place(this.cmbBank, "cmbBank", 246, 9);
            this.txtPSP.AcceptNegative = false;
            this.txtPSP.Format = "N0";
            this.txtIP.RightToLeft = RightToLeft.No;
            this.txtCom.RightToLeft = RightToLeft.No;
            this.txtTerminal.RightToLeft = RightToLeft.No;
            this.validator.SetRequired(this.txtName, true);
            this.validator.SetRequired(this.cmbDevice, true);
            this.validator.SetRequired(this.txtIP, true);
            this.validator.SetRequired(this.txtCom, true);
            this.validator.ValidatePro += this.validator_ValidatePro;
            this.grpInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpInfo.Controls.AddRange(new Control[] {
                this.txtName, this.NewLabel("lblName", "نام دستگاه:", 33),
                this.cmbDevice, this.NewLabel("lblDevice", "نوع دستگاه:", 60),
                this.cmbMethod, this.NewLabel("lblMethod", "روش ارتباط:", 87),
                this.txtPSP, this.NewLabel("lblPSP", "شرکت پرداخت:", 114),
                this.cmbConType, this.NewLabel("lblConType", "نوع اتصال:", 141),
                this.txtIP, this.NewLabel("lblIP", "آدرس IP:پورت:", 168),
                this.txtCom, this.NewLabel("lblCom", "پورت سریال:", 195),
                this.txtTerminal, this.NewLabel("lblTerminal", "شماره پایانه:", 222),
                this.cmbBank, this.NewLabel("lblBank", "حساب بانکی:", 249) });
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(370, 288);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "مشخصات دستگاه پوز";
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(394, 5);
            // 
            // PosAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 350);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosAddForm";
            this.Text = "دستگاه پوز";
            this.Load += new System.EventHandler(this.PosAddForm_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Button btnOK;
        private Button btnCancel;
        private GroupBox grpInfo;
        private TextBox txtName;
        private ComboBox cmbDevice;
        private ComboBox cmbMethod;
        private ValdaLor.Controls.NumericTextBox txtPSP;
        private ComboBox cmbConType;
        private TextBox txtIP;
        private TextBox txtCom;
        private TextBox txtTerminal;
        private ComboBox cmbBank;
        private ValdaLor.Controls.ValidatorExtender validator;
        private Label lblBottom;
    }
}
