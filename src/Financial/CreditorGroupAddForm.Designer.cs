namespace GalsaVia.Financial
{
    partial class CreditorGroupAddForm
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.txt_Price = new ValdaLor.Controls.NumericTextBox();
            this.easyDate_Date = new ValdaLor.EasyDateTime();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_Price = new System.Windows.Forms.Label();
            this.currencyLabel_Price = new ValdaLor.Controls.CurrencyLabel();
            this.txt_Desc = new System.Windows.Forms.TextBox();
            this.label_Desc = new System.Windows.Forms.Label();
            this.groupBox_Info = new System.Windows.Forms.GroupBox();
            this.groupBox_Person = new System.Windows.Forms.GroupBox();
            this.comb_Group = new System.Windows.Forms.ComboBox();
            this.label_Group = new System.Windows.Forms.Label();
            this.easyListChecked_Person = new ValdaLor.Controls.EasyListCheckedBox();
            this.label_Footer = new System.Windows.Forms.Label();
            this.groupBox_Info.SuspendLayout();
            this.groupBox_Person.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(566, 374);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "ثبت";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(647, 374);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // txt_Price
            // 
            this.txt_Price.AcceptNegative = false;
            this.txt_Price.Format = "#,##0";
            this.txt_Price.HasDecimal = true;
            this.txt_Price.Location = new System.Drawing.Point(73, 58);
            this.txt_Price.MaxLength = 17;
            this.txt_Price.Name = "txt_Price";
            this.validator.SetRequired(this.txt_Price, true);
            this.txt_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Price.Size = new System.Drawing.Size(175, 21);
            this.txt_Price.TabIndex = 3;
            // 
            // easyDate_Date
            // 
            this.easyDate_Date.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.easyDate_Date.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.easyDate_Date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyDate_Date.Location = new System.Drawing.Point(73, 30);
            this.easyDate_Date.Name = "easyDate_Date";
            this.validator.SetRequired(this.easyDate_Date, true);
            this.easyDate_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyDate_Date.Size = new System.Drawing.Size(175, 22);
            this.easyDate_Date.TabIndex = 1;
            this.easyDate_Date.UsePersianFormat = true;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new System.Drawing.Point(254, 34);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(32, 13);
            this.label_Date.TabIndex = 0;
            this.label_Date.Text = "تاریخ";
            // 
            // label_Price
            // 
            this.label_Price.AutoSize = true;
            this.label_Price.Location = new System.Drawing.Point(254, 61);
            this.label_Price.Name = "label_Price";
            this.label_Price.Size = new System.Drawing.Size(31, 13);
            this.label_Price.TabIndex = 2;
            this.label_Price.Text = "مبلغ";
            // 
            // currencyLabel_Price
            // 
            this.currencyLabel_Price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel_Price.Location = new System.Drawing.Point(12, 61);
            this.currencyLabel_Price.Name = "currencyLabel_Price";
            this.currencyLabel_Price.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel_Price.TabIndex = 4;
            this.currencyLabel_Price.Text = "ریال";
            // 
            // txt_Desc
            // 
            this.txt_Desc.AcceptsReturn = true;
            this.txt_Desc.Location = new System.Drawing.Point(13, 85);
            this.txt_Desc.Multiline = true;
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.Size = new System.Drawing.Size(235, 150);
            this.txt_Desc.TabIndex = 8;
            // 
            // label_Desc
            // 
            this.label_Desc.AutoSize = true;
            this.label_Desc.Location = new System.Drawing.Point(254, 88);
            this.label_Desc.Name = "label_Desc";
            this.label_Desc.Size = new System.Drawing.Size(51, 13);
            this.label_Desc.TabIndex = 7;
            this.label_Desc.Text = "توضیحات";
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Info.Controls.Add(this.easyDate_Date);
            this.groupBox_Info.Controls.Add(this.label_Desc);
            this.groupBox_Info.Controls.Add(this.txt_Desc);
            this.groupBox_Info.Controls.Add(this.currencyLabel_Price);
            this.groupBox_Info.Controls.Add(this.label_Price);
            this.groupBox_Info.Controls.Add(this.label_Date);
            this.groupBox_Info.Controls.Add(this.txt_Price);
            this.groupBox_Info.Location = new System.Drawing.Point(378, 12);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.Size = new System.Drawing.Size(344, 356);
            this.groupBox_Info.TabIndex = 1;
            this.groupBox_Info.TabStop = false;
            this.groupBox_Info.Text = "مشخصات بستانکاری";
            // 
            // groupBox_Person
            // 
            this.groupBox_Person.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Person.Controls.Add(this.comb_Group);
            this.groupBox_Person.Controls.Add(this.label_Group);
            this.groupBox_Person.Controls.Add(this.easyListChecked_Person);
            this.groupBox_Person.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Person.Name = "groupBox_Person";
            this.groupBox_Person.Size = new System.Drawing.Size(360, 356);
            this.groupBox_Person.TabIndex = 0;
            this.groupBox_Person.TabStop = false;
            this.groupBox_Person.Text = "اشخاص";
            // 
            // comb_Group
            // 
            this.comb_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_Group.FormattingEnabled = true;
            this.comb_Group.Location = new System.Drawing.Point(10, 31);
            this.comb_Group.Name = "comb_Group";
            this.comb_Group.Size = new System.Drawing.Size(239, 21);
            this.comb_Group.TabIndex = 1;
            this.comb_Group.SelectedIndexChanged += new System.EventHandler(this.comb_Group_SelectedIndexChanged);
            // 
            // label_Group
            // 
            this.label_Group.AutoSize = true;
            this.label_Group.Location = new System.Drawing.Point(255, 34);
            this.label_Group.Name = "label_Group";
            this.label_Group.Size = new System.Drawing.Size(65, 13);
            this.label_Group.TabIndex = 0;
            this.label_Group.Text = "گروه اشخاص";
            // 
            // easyListChecked_Person
            // 
            this.easyListChecked_Person.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyListChecked_Person.Location = new System.Drawing.Point(6, 58);
            this.easyListChecked_Person.Name = "easyListChecked_Person";
            this.easyListChecked_Person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.easyListChecked_Person.Size = new System.Drawing.Size(348, 292);
            this.easyListChecked_Person.TabIndex = 2;
            // 
            // label_Footer
            // 
            this.label_Footer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_Footer.Location = new System.Drawing.Point(0, 406);
            this.label_Footer.Name = "label_Footer";
            this.label_Footer.Size = new System.Drawing.Size(734, 5);
            this.label_Footer.TabIndex = 4;
            // 
            // CreditorGroupAddForm
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(734, 411);
            this.Controls.Add(this.label_Footer);
            this.Controls.Add(this.groupBox_Person);
            this.Controls.Add(this.groupBox_Info);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 450);
            this.Name = "CreditorGroupAddForm";
            this.Text = "ثبت بستانکاری گروهی";
            this.Load += new System.EventHandler(this.Bell_Add_Group_Credit_Load);
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_Info.PerformLayout();
            this.groupBox_Person.ResumeLayout(false);
            this.groupBox_Person.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ValdaLor.Controls.ValidatorExtender validator;
        private ValdaLor.Controls.NumericTextBox txt_Price;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label_Price;
        private ValdaLor.Controls.CurrencyLabel currencyLabel_Price;
        private System.Windows.Forms.TextBox txt_Desc;
        private System.Windows.Forms.Label label_Desc;
        private System.Windows.Forms.GroupBox groupBox_Info;
        private ValdaLor.EasyDateTime easyDate_Date;
        private System.Windows.Forms.GroupBox groupBox_Person;
        private ValdaLor.Controls.EasyListCheckedBox easyListChecked_Person;
        private System.Windows.Forms.Label label_Footer;
        private System.Windows.Forms.ComboBox comb_Group;
        private System.Windows.Forms.Label label_Group;
    }
}
