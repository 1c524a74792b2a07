namespace GalsaVia.Framework
{
	partial class CostTypeChargeGoldAddForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupMain = new System.Windows.Forms.GroupBox();
			this.groupIncluded = new System.Windows.Forms.GroupBox();
			this.listboxSpecHomes = new System.Windows.Forms.CheckedListBox();
			this.comboIncluded = new System.Windows.Forms.ComboBox();
			this.labelIncluded = new System.Windows.Forms.Label();
			this.groupDividedBy = new System.Windows.Forms.GroupBox();
			this.groupFormula = new System.Windows.Forms.GroupBox();
			this.labelForm = new System.Windows.Forms.Label();
			this.txtForm = new System.Windows.Forms.TextBox();
			this.labelConst = new System.Windows.Forms.Label();
			this.numCostChargeMetr = new ValdaLor.Controls.NumericTextBox();
			this.numCostChargeDgt = new ValdaLor.Controls.NumericTextBox();
			this.numCostChargeConst = new ValdaLor.Controls.NumericTextBox();
			this.labelDgt = new System.Windows.Forms.Label();
			this.labelMetr = new System.Windows.Forms.Label();
			this.labelParking = new System.Windows.Forms.Label();
			this.numCostChargeParking = new ValdaLor.Controls.NumericTextBox();
			this.comboDividedBy = new System.Windows.Forms.ComboBox();
			this.labelDividedBy = new System.Windows.Forms.Label();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.labelDesc = new System.Windows.Forms.Label();
			this.comboFor = new System.Windows.Forms.ComboBox();
			this.labelFor = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.validatorCostCharge = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.groupMain.SuspendLayout();
			this.groupIncluded.SuspendLayout();
			this.groupDividedBy.SuspendLayout();
			this.groupFormula.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(409, 373);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "تایید";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOKClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(490, 373);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "انصراف";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancelClick);
			// 
			// groupMain
			// 
			this.groupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupMain.Controls.Add(this.groupIncluded);
			this.groupMain.Controls.Add(this.groupDividedBy);
			this.groupMain.Controls.Add(this.txtDesc);
			this.groupMain.Controls.Add(this.labelDesc);
			this.groupMain.Controls.Add(this.comboFor);
			this.groupMain.Controls.Add(this.labelFor);
			this.groupMain.Controls.Add(this.txtName);
			this.groupMain.Controls.Add(this.labelName);
			this.groupMain.Location = new System.Drawing.Point(12, 12);
			this.groupMain.Name = "groupMain";
			this.groupMain.Text = "مشخصات";
			this.groupMain.Size = new System.Drawing.Size(553, 355);
			this.groupMain.TabIndex = 0;
			this.groupMain.TabStop = false;
			// 
			// groupIncluded
			// 
			this.groupIncluded.Controls.Add(this.listboxSpecHomes);
			this.groupIncluded.Controls.Add(this.comboIncluded);
			this.groupIncluded.Controls.Add(this.labelIncluded);
			this.groupIncluded.Location = new System.Drawing.Point(6, 20);
			this.groupIncluded.Name = "groupIncluded";
			this.groupIncluded.Text = "واحدهای مشمول";
			this.groupIncluded.Size = new System.Drawing.Size(269, 283);
			this.groupIncluded.TabIndex = 11;
			this.groupIncluded.TabStop = false;
			// 
			// listboxSpecHomes
			// 
			this.listboxSpecHomes.Enabled = false;
			this.listboxSpecHomes.FormattingEnabled = true;
			this.listboxSpecHomes.Location = new System.Drawing.Point(6, 47);
			this.listboxSpecHomes.Name = "listboxSpecHomes";
			this.validatorCostCharge.SetRequired(this.listboxSpecHomes, true);
			this.listboxSpecHomes.Size = new System.Drawing.Size(257, 228);
			this.listboxSpecHomes.TabIndex = 13;
			// 
			// comboIncluded
			// 
			this.comboIncluded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboIncluded.DropDownWidth = 150;
			this.comboIncluded.FormattingEnabled = true;
			this.comboIncluded.Location = new System.Drawing.Point(49, 20);
			this.comboIncluded.Name = "comboIncluded";
			this.comboIncluded.Size = new System.Drawing.Size(160, 21);
			this.comboIncluded.TabIndex = 12;
			this.comboIncluded.SelectedIndexChanged += new System.EventHandler(this.ComboIncludedSelectedIndexChanged);
			// 
			// labelIncluded
			// 
			this.labelIncluded.AutoSize = true;
			this.labelIncluded.Location = new System.Drawing.Point(215, 23);
			this.labelIncluded.Name = "labelIncluded";
			this.labelIncluded.Text = "شامل :";
			this.labelIncluded.Size = new System.Drawing.Size(48, 13);
			this.labelIncluded.TabIndex = 55;
			// 
			// groupDividedBy
			// 
			this.groupDividedBy.Controls.Add(this.groupFormula);
			this.groupDividedBy.Controls.Add(this.comboDividedBy);
			this.groupDividedBy.Controls.Add(this.labelDividedBy);
			this.groupDividedBy.Location = new System.Drawing.Point(287, 94);
			this.groupDividedBy.Name = "groupDividedBy";
			this.groupDividedBy.Text = "نحوه تقسیم";
			this.groupDividedBy.Size = new System.Drawing.Size(260, 209);
			this.groupDividedBy.TabIndex = 3;
			this.groupDividedBy.TabStop = false;
			// 
			// groupFormula
			// 
			this.groupFormula.Controls.Add(this.labelForm);
			this.groupFormula.Controls.Add(this.txtForm);
			this.groupFormula.Controls.Add(this.labelConst);
			this.groupFormula.Controls.Add(this.numCostChargeMetr);
			this.groupFormula.Controls.Add(this.numCostChargeDgt);
			this.groupFormula.Controls.Add(this.numCostChargeConst);
			this.groupFormula.Controls.Add(this.labelDgt);
			this.groupFormula.Controls.Add(this.labelMetr);
			this.groupFormula.Controls.Add(this.labelParking);
			this.groupFormula.Controls.Add(this.numCostChargeParking);
			this.groupFormula.Location = new System.Drawing.Point(6, 53);
			this.groupFormula.Name = "groupFormula";
			this.groupFormula.Text = "ضرایب";
			this.groupFormula.Size = new System.Drawing.Size(248, 148);
			this.groupFormula.TabIndex = 5;
			this.groupFormula.TabStop = false;
			// 
			// labelForm
			// 
			this.labelForm.AutoSize = true;
			this.labelForm.Location = new System.Drawing.Point(172, 77);
			this.labelForm.Name = "labelForm";
			this.labelForm.Text = "فرمول :";
			this.labelForm.Size = new System.Drawing.Size(39, 13);
			this.labelForm.TabIndex = 65;
			// 
			// txtForm
			// 
			this.txtForm.BackColor = System.Drawing.SystemColors.Info;
			this.txtForm.Location = new System.Drawing.Point(6, 74);
			this.txtForm.Multiline = true;
			this.txtForm.Name = "txtForm";
			this.txtForm.ReadOnly = true;
			this.txtForm.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtForm.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtForm.Size = new System.Drawing.Size(160, 68);
			this.txtForm.TabIndex = 10;
			this.txtForm.TabStop = false;
			// 
			// labelConst
			// 
			this.labelConst.AutoSize = true;
			this.labelConst.Location = new System.Drawing.Point(62, 50);
			this.labelConst.Name = "labelConst";
			this.labelConst.Text = "ثابت";
			this.labelConst.Size = new System.Drawing.Size(51, 13);
			this.labelConst.TabIndex = 63;
			// 
			// numCostChargeMetr
			// 
			this.numCostChargeMetr.AcceptNegative = false;
			this.numCostChargeMetr.Enabled = false;
			this.numCostChargeMetr.HasDecimal = false;
			this.numCostChargeMetr.Location = new System.Drawing.Point(6, 20);
			this.numCostChargeMetr.MaxLength = 17;
			this.numCostChargeMetr.Name = "numCostChargeMetr";
			this.numCostChargeMetr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numCostChargeMetr.Size = new System.Drawing.Size(50, 21);
			this.numCostChargeMetr.TabIndex = 7;
			this.numCostChargeMetr.TextChanged += new System.EventHandler(this.NumCostChargeTextChanged);
			// 
			// numCostChargeDgt
			// 
			this.numCostChargeDgt.AcceptNegative = false;
			this.numCostChargeDgt.Enabled = false;
			this.numCostChargeDgt.HasDecimal = false;
			this.numCostChargeDgt.Location = new System.Drawing.Point(116, 20);
			this.numCostChargeDgt.MaxLength = 17;
			this.numCostChargeDgt.Name = "numCostChargeDgt";
			this.numCostChargeDgt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numCostChargeDgt.Size = new System.Drawing.Size(50, 21);
			this.numCostChargeDgt.TabIndex = 6;
			this.numCostChargeDgt.TextChanged += new System.EventHandler(this.NumCostChargeTextChanged);
			// 
			// numCostChargeConst
			// 
			this.numCostChargeConst.AcceptNegative = false;
			this.numCostChargeConst.Enabled = false;
			this.numCostChargeConst.HasDecimal = false;
			this.numCostChargeConst.Location = new System.Drawing.Point(6, 47);
			this.numCostChargeConst.MaxLength = 17;
			this.numCostChargeConst.Name = "numCostChargeConst";
			this.numCostChargeConst.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numCostChargeConst.Size = new System.Drawing.Size(50, 21);
			this.numCostChargeConst.TabIndex = 9;
			this.numCostChargeConst.TextChanged += new System.EventHandler(this.NumCostChargeTextChanged);
			// 
			// labelDgt
			// 
			this.labelDgt.AutoSize = true;
			this.labelDgt.Location = new System.Drawing.Point(172, 23);
			this.labelDgt.Name = "labelDgt";
			this.labelDgt.Text = "تعداد نفرات";
			this.labelDgt.Size = new System.Drawing.Size(37, 13);
			this.labelDgt.TabIndex = 57;
			// 
			// labelMetr
			// 
			this.labelMetr.AutoSize = true;
			this.labelMetr.Location = new System.Drawing.Point(62, 23);
			this.labelMetr.Name = "labelMetr";
			this.labelMetr.Text = "متراژ";
			this.labelMetr.Size = new System.Drawing.Size(33, 13);
			this.labelMetr.TabIndex = 59;
			// 
			// labelParking
			// 
			this.labelParking.AutoSize = true;
			this.labelParking.Location = new System.Drawing.Point(172, 50);
			this.labelParking.Name = "labelParking";
			this.labelParking.Text = "پارکینگ";
			this.labelParking.Size = new System.Drawing.Size(45, 13);
			this.labelParking.TabIndex = 61;
			// 
			// numCostChargeParking
			// 
			this.numCostChargeParking.AcceptNegative = false;
			this.numCostChargeParking.Enabled = false;
			this.numCostChargeParking.HasDecimal = false;
			this.numCostChargeParking.Location = new System.Drawing.Point(116, 47);
			this.numCostChargeParking.MaxLength = 17;
			this.numCostChargeParking.Name = "numCostChargeParking";
			this.numCostChargeParking.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numCostChargeParking.Size = new System.Drawing.Size(50, 21);
			this.numCostChargeParking.TabIndex = 8;
			this.numCostChargeParking.TextChanged += new System.EventHandler(this.NumCostChargeTextChanged);
			// 
			// comboDividedBy
			// 
			this.comboDividedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDividedBy.DropDownWidth = 150;
			this.comboDividedBy.FormattingEnabled = true;
			this.comboDividedBy.Location = new System.Drawing.Point(12, 20);
			this.comboDividedBy.Name = "comboDividedBy";
			this.validatorCostCharge.SetRequired(this.comboDividedBy, true);
			this.comboDividedBy.Size = new System.Drawing.Size(160, 21);
			this.comboDividedBy.TabIndex = 4;
			this.comboDividedBy.SelectedIndexChanged += new System.EventHandler(this.ComboDividedBySelectedIndexChanged);
			// 
			// labelDividedBy
			// 
			this.labelDividedBy.AutoSize = true;
			this.labelDividedBy.Location = new System.Drawing.Point(178, 23);
			this.labelDividedBy.Name = "labelDividedBy";
			this.labelDividedBy.Text = "تقسیم بر :";
			this.labelDividedBy.Size = new System.Drawing.Size(52, 13);
			this.labelDividedBy.TabIndex = 57;
			// 
			// txtDesc
			// 
			this.txtDesc.AcceptsReturn = true;
			this.txtDesc.Location = new System.Drawing.Point(6, 309);
			this.txtDesc.Multiline = true;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(453, 39);
			this.txtDesc.TabIndex = 14;
			// 
			// labelDesc
			// 
			this.labelDesc.AutoSize = true;
			this.labelDesc.Location = new System.Drawing.Point(465, 312);
			this.labelDesc.Name = "labelDesc";
			this.labelDesc.Text = "توضیحات :";
			this.labelDesc.Size = new System.Drawing.Size(51, 13);
			this.labelDesc.TabIndex = 59;
			// 
			// comboFor
			// 
			this.comboFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFor.DropDownWidth = 150;
			this.comboFor.FormattingEnabled = true;
			this.comboFor.Location = new System.Drawing.Point(299, 67);
			this.comboFor.Name = "comboFor";
			this.comboFor.Size = new System.Drawing.Size(160, 21);
			this.comboFor.TabIndex = 2;
			// 
			// labelFor
			// 
			this.labelFor.AutoSize = true;
			this.labelFor.Location = new System.Drawing.Point(465, 70);
			this.labelFor.Name = "labelFor";
			this.labelFor.Text = "برای :";
			this.labelFor.Size = new System.Drawing.Size(32, 13);
			this.labelFor.TabIndex = 53;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(299, 40);
			this.txtName.Name = "txtName";
			this.validatorCostCharge.SetRequired(this.txtName, true);
			this.txtName.Size = new System.Drawing.Size(160, 21);
			this.txtName.TabIndex = 1;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(465, 43);
			this.labelName.Name = "labelName";
			this.labelName.Text = "نام هزینه :";
			this.labelName.Size = new System.Drawing.Size(71, 13);
			this.labelName.TabIndex = 0;
			// 
			// validatorCostCharge
			// 
			this.validatorCostCharge.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatorCostChargeValidatePro);
			// 
			// CostTypeChargeGoldAddForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(577, 408);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(593, 447);
			this.Name = "CostTypeChargeGoldAddForm";
			this.Text = "نوع هزینه شارژ";
			this.Load += new System.EventHandler(this.CostChargeAddFormLoad);
			this.groupMain.ResumeLayout(false);
			this.groupMain.PerformLayout();
			this.groupIncluded.ResumeLayout(false);
			this.groupIncluded.PerformLayout();
			this.groupDividedBy.ResumeLayout(false);
			this.groupDividedBy.PerformLayout();
			this.groupFormula.ResumeLayout(false);
			this.groupFormula.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupMain;
		private ValdaLor.Controls.ValidatorExtender validatorCostCharge;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.ComboBox comboFor;
		private System.Windows.Forms.Label labelFor;
		private System.Windows.Forms.ComboBox comboDividedBy;
		private System.Windows.Forms.Label labelDividedBy;
		private System.Windows.Forms.ComboBox comboIncluded;
		private System.Windows.Forms.Label labelIncluded;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label labelDesc;
		private System.Windows.Forms.GroupBox groupDividedBy;
		private System.Windows.Forms.Label labelConst;
		private ValdaLor.Controls.NumericTextBox numCostChargeConst;
		private System.Windows.Forms.Label labelParking;
		private ValdaLor.Controls.NumericTextBox numCostChargeParking;
		private System.Windows.Forms.Label labelMetr;
		private ValdaLor.Controls.NumericTextBox numCostChargeMetr;
		private System.Windows.Forms.Label labelDgt;
		private ValdaLor.Controls.NumericTextBox numCostChargeDgt;
		private System.Windows.Forms.GroupBox groupIncluded;
		private System.Windows.Forms.CheckedListBox listboxSpecHomes;
		private System.Windows.Forms.GroupBox groupFormula;
		private System.Windows.Forms.Label labelForm;
		private System.Windows.Forms.TextBox txtForm;
	}
}
