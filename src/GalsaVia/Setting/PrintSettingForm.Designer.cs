namespace GalsaVia.Setting
{
    partial class PrintSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSettingForm));
            this._grpPage = new System.Windows.Forms.GroupBox();
            this._lblPrinter = new System.Windows.Forms.Label();
            this._lblPrinterName = new System.Windows.Forms.Label();
            this._lblPaper = new System.Windows.Forms.Label();
            this._cmbPaper = new System.Windows.Forms.ComboBox();
            this._grpBill = new System.Windows.Forms.GroupBox();
            this._chkDate = new System.Windows.Forms.CheckBox();
            this._chkBlock = new System.Windows.Forms.CheckBox();
            this._chkFloor = new System.Windows.Forms.CheckBox();
            this._chkNo = new System.Windows.Forms.CheckBox();
            this._chkHomeName = new System.Windows.Forms.CheckBox();
            this._chkDeadline = new System.Windows.Forms.CheckBox();
            this._chkAmountLetter = new System.Windows.Forms.CheckBox();
            this._chkDebtor = new System.Windows.Forms.CheckBox();
            this._chkDebtorLetter = new System.Windows.Forms.CheckBox();
            this._chkDesc = new System.Windows.Forms.CheckBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grpPage.SuspendLayout();
            this._grpBill.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpPage
            // 
            this._grpPage.Controls.Add(this._lblPrinter);
            this._grpPage.Controls.Add(this._lblPrinterName);
            this._grpPage.Controls.Add(this._lblPaper);
            this._grpPage.Controls.Add(this._cmbPaper);
            this._grpPage.Location = new System.Drawing.Point(12, 12);
            this._grpPage.Name = "_grpPage";
            this._grpPage.Size = new System.Drawing.Size(360, 108);
            this._grpPage.TabIndex = 0;
            this._grpPage.TabStop = false;
            this._grpPage.Text = "صفحه";
            // 
            // _lblPrinter
            // 
            this._lblPrinter.AutoSize = true;
            this._lblPrinter.Location = new System.Drawing.Point(270, 78);
            this._lblPrinter.Name = "_lblPrinter";
            this._lblPrinter.Text = "چاپگر پیش فرض";
            // 
            // _lblPrinterName
            // 
            this._lblPrinterName.AutoSize = true;
            this._lblPrinterName.Location = new System.Drawing.Point(20, 78);
            this._lblPrinterName.Name = "_lblPrinterName";
            // 
            // _lblPaper
            // 
            this._lblPaper.AutoSize = true;
            this._lblPaper.Location = new System.Drawing.Point(270, 23);
            this._lblPaper.Name = "_lblPaper";
            this._lblPaper.Text = "اندازه کاغذ";
            // 
            // _cmbPaper
            // 
            this._cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbPaper.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this._cmbPaper.Location = new System.Drawing.Point(20, 20);
            this._cmbPaper.Name = "_cmbPaper";
            this._cmbPaper.Size = new System.Drawing.Size(150, 21);
            this._cmbPaper.TabIndex = 0;
            // 
            // _grpBill
            // 
            this._grpBill.Location = new System.Drawing.Point(12, 126);
            this._grpBill.Name = "_grpBill";
            this._grpBill.Size = new System.Drawing.Size(360, 260);
            this._grpBill.TabIndex = 1;
            this._grpBill.TabStop = false;
            this._grpBill.Text = "قبض شارژ";
            // 
            // _chkDate
            // 
            this._chkDate.AutoSize = true;
            this._chkDate.Location = new System.Drawing.Point(20, 50);
            this._chkDate.Name = "_chkDate";
            this._chkDate.TabIndex = 0;
            this._chkDate.Text = "تاریخ و ساعت چاپ در سربرگ";
            this._grpPage.Controls.Add(this._chkDate);
            // 
            // _chkBlock
            // 
            this._chkBlock.AutoSize = true;
            this._chkBlock.Location = new System.Drawing.Point(20, 22);
            this._chkBlock.Name = "_chkBlock";
            this._chkBlock.TabIndex = 1;
            this._chkBlock.Text = "بلوک";
            this._grpBill.Controls.Add(this._chkBlock);
            // 
            // _chkFloor
            // 
            this._chkFloor.AutoSize = true;
            this._chkFloor.Location = new System.Drawing.Point(20, 48);
            this._chkFloor.Name = "_chkFloor";
            this._chkFloor.TabIndex = 2;
            this._chkFloor.Text = "طبقه";
            this._grpBill.Controls.Add(this._chkFloor);
            // 
            // _chkNo
            // 
            this._chkNo.AutoSize = true;
            this._chkNo.Location = new System.Drawing.Point(20, 74);
            this._chkNo.Name = "_chkNo";
            this._chkNo.TabIndex = 3;
            this._chkNo.Text = "شماره واحد";
            this._grpBill.Controls.Add(this._chkNo);
            // 
            // _chkHomeName
            // 
            this._chkHomeName.AutoSize = true;
            this._chkHomeName.Location = new System.Drawing.Point(20, 100);
            this._chkHomeName.Name = "_chkHomeName";
            this._chkHomeName.TabIndex = 4;
            this._chkHomeName.Text = "نام واحد در عنوان قبض";
            this._grpBill.Controls.Add(this._chkHomeName);
            // 
            // _chkDeadline
            // 
            this._chkDeadline.AutoSize = true;
            this._chkDeadline.Location = new System.Drawing.Point(20, 126);
            this._chkDeadline.Name = "_chkDeadline";
            this._chkDeadline.TabIndex = 5;
            this._chkDeadline.Text = "مهلت پرداخت";
            this._grpBill.Controls.Add(this._chkDeadline);
            // 
            // _chkAmountLetter
            // 
            this._chkAmountLetter.AutoSize = true;
            this._chkAmountLetter.Location = new System.Drawing.Point(20, 152);
            this._chkAmountLetter.Name = "_chkAmountLetter";
            this._chkAmountLetter.TabIndex = 6;
            this._chkAmountLetter.Text = "مبلغ به حروف";
            this._grpBill.Controls.Add(this._chkAmountLetter);
            // 
            // _chkDebtor
            // 
            this._chkDebtor.AutoSize = true;
            this._chkDebtor.Location = new System.Drawing.Point(20, 178);
            this._chkDebtor.Name = "_chkDebtor";
            this._chkDebtor.TabIndex = 7;
            this._chkDebtor.Text = "مانده حساب";
            this._grpBill.Controls.Add(this._chkDebtor);
            // 
            // _chkDebtorLetter
            // 
            this._chkDebtorLetter.AutoSize = true;
            this._chkDebtorLetter.Location = new System.Drawing.Point(20, 204);
            this._chkDebtorLetter.Name = "_chkDebtorLetter";
            this._chkDebtorLetter.TabIndex = 8;
            this._chkDebtorLetter.Text = "مانده حساب به حروف";
            this._grpBill.Controls.Add(this._chkDebtorLetter);
            // 
            // _chkDesc
            // 
            this._chkDesc.AutoSize = true;
            this._chkDesc.Location = new System.Drawing.Point(20, 230);
            this._chkDesc.Name = "_chkDesc";
            this._chkDesc.TabIndex = 9;
            this._chkDesc.Text = "توضیحات شارژ";
            this._grpBill.Controls.Add(this._chkDesc);
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(216, 396);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 2;
            this._btnOK.Text = "تایید";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Location = new System.Drawing.Point(297, 396);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 3;
            this._btnCancel.Text = "انصراف";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // PrintSettingForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 431);
            this.Controls.Add(this._grpPage);
            this.Controls.Add(this._grpBill);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintSettingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات چاپ";
            this._grpPage.ResumeLayout(false);
            this._grpPage.PerformLayout();
            this._grpBill.ResumeLayout(false);
            this._grpBill.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _grpPage;
        private System.Windows.Forms.Label _lblPrinter;
        private System.Windows.Forms.Label _lblPrinterName;
        private System.Windows.Forms.Label _lblPaper;
        private System.Windows.Forms.ComboBox _cmbPaper;
        private System.Windows.Forms.GroupBox _grpBill;
        private System.Windows.Forms.CheckBox _chkDate;
        private System.Windows.Forms.CheckBox _chkBlock;
        private System.Windows.Forms.CheckBox _chkFloor;
        private System.Windows.Forms.CheckBox _chkNo;
        private System.Windows.Forms.CheckBox _chkHomeName;
        private System.Windows.Forms.CheckBox _chkDeadline;
        private System.Windows.Forms.CheckBox _chkAmountLetter;
        private System.Windows.Forms.CheckBox _chkDebtor;
        private System.Windows.Forms.CheckBox _chkDebtorLetter;
        private System.Windows.Forms.CheckBox _chkDesc;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
