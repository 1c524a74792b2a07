/*
 * A dialog sets a fixed charge for homes that match a chosen contract type and block. Load adapts
 * the layout to Spec.Software and fills the combo boxes. Changing the mode or the monthly amount
 * copies that amount into one of four value boxes, and each value edit refreshes a read-only
 * formula preview through ChargeType.GetFormula. OK runs the validator, asks for confirmation,
 * passes the values to Home.SetFixedCharge and reports how many homes were affected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalsaVia.Properties;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Helper;
using System.Collections.Generic;
namespace GalsaVia.Framework
{
	public class HomeEditFixedCharge : LocalForm
	{
		public HomeEditFixedCharge()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Only the Charge and Apartment software kinds keep the dialog open. Charge gets a third
		/// mode item, and Apartment hides the formula group and shrinks the form to match.
		/// </summary>
		private void HomeEditFixedCharge_Load(object sender, EventArgs e)
		{
			switch (Spec.Software)
			{
				case Softwares.Charge:
					this.cmbMode.Items.Add(CommonSections.ModeComplex);
					break;
				case Softwares.Apartment:
					this.grpFormula.Visible = false;
					this.MinimumSize = new System.Drawing.Size(340, 240);
					base.Size = new System.Drawing.Size(340, 240);
					break;
				default:
					base.Close();
					break;
			}
			this.cmbContractType.Items.AddRange(new object[]
			{
				CommonSections.ContractTypeCash,
				CommonSections.ContractTypeCredit,
				CommonSections.ContractTypeNationalHouse
			});
			this.cmbContractType.SelectedIndex = 0;
			// Selecting the first mode raises cmbMode_SelectedIndexChanged, which sets whether the
			// value boxes are enabled and resets them to zero.
			this.cmbMode.SelectedIndex = 0;
			this.blocks = new List<string>();
			// The Empty entry sits at index 0 so that btnOk_Click can treat index 0 as no block
			// filter.
			this.blocks.Add(CommonSections.Empty);
			this.blocks.AddRange(Home.GetBlocks());
			GalsaVia.Helpers.FormHelper.FillStringComboBox(this.blocks, ref this.cmbBlock);
			this.cmbBlock.SelectedIndex = 0;
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!this.validator.Validate())
			{
				return;
			}
			if (MessageBoxFa.Show(CommonSections.SaveQuestion, CommonSections.LSaving, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
			{
				return;
			}
			// Index 0 (cash) sends null, index 1 sends CreditText, and any later index sends
			// NationalHouseText.
			string contractType = (this.cmbContractType.SelectedIndex <= 0) ? null : ((this.cmbContractType.SelectedIndex == 1) ? ContractTypes.CreditText : ContractTypes.NationalHouseText);
			string @namespace = (this.cmbBlock.SelectedIndex == 0) ? null : this.cmbBlock.Text.Trim();
			// The arguments go in the order value4, value1, value2, value3, unlike the 1-2-3-4
			// order given to GetFormula.
			int num = Home.SetFixedCharge(contractType, @namespace, this.txtValue4.GetValue(), this.txtValue1.GetValue(), this.txtValue2.GetValue(), this.txtValue3.GetValue());
			// The count is capped only when MaxHomes is positive. With MaxHomes 50 and a result of
			// 80, the message shows 50.
			if (Home.MaxHomes > 0 && num > Home.MaxHomes)
			{
				num = Home.MaxHomes;
			}
			MessageBoxFa.Show(CommonSections.LRegionalSuccessfully + num.ToString() + CommonSections.L_Subscribers, CommonSections.LSaving, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
		private void UpdateFormula()
		{
			this.txtFormula.Text = ChargeType.GetFormula(this.txtValue1.GetValue(), this.txtValue2.GetValue(), this.txtValue3.GetValue(), this.txtValue4.GetValue());
		}
		private void ApplyMonthlyValue()
		{
			// Every value box is reset first, and each assignment also fires
			// FormulaValue_TextChanged, which refreshes the preview. For a mode text that matches
			// neither literal, or an empty monthly amount, all four values stay zero.
			this.txtValue2.Text = (this.txtValue3.Text = (this.txtValue1.Text = (this.txtValue4.Text = CommonSections.Zero)));
			string text = this.cmbMode.Text;
			if (text == "ساده")
			{
				if (this.txtMonthly.Text != "")
				{
					this.txtValue4.Text = this.txtMonthly.Text;
					return;
				}
			}
			else if (text == "محاسبه‌ای")
			{
				if (this.txtMonthly.Text != "")
				{
					this.txtValue2.Text = this.txtMonthly.Text;
					return;
				}
			}
		}
		private void FormulaValue_TextChanged(object sender, EventArgs e)
		{
			this.UpdateFormula();
		}
		private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Simple mode locks the four value boxes and the preview, so the monthly amount alone
			// drives the charge.
			if (this.cmbMode.Text == CommonSections.ModeSimple)
			{
				this.txtFormula.Enabled = false;
				this.txtValue2.Enabled = (this.txtValue4.Enabled = false);
				this.txtValue1.Enabled = (this.txtValue3.Enabled = false);
			}
			else
			{
				this.txtFormula.Enabled = true;
				this.txtValue2.Enabled = (this.txtValue4.Enabled = true);
				this.txtValue1.Enabled = (this.txtValue3.Enabled = true);
			}
			this.ApplyMonthlyValue();
		}
		private void txtMonthly_TextChanged(object sender, EventArgs e)
		{
			this.ApplyMonthlyValue();
		}
		private void validator_ValidatePro(object sender, ValidateProEventArgs e)
		{
			// For the mode box and the monthly box, PerformDefault is cleared and the checks below
			// decide the error. Any other control is left untouched.
			if (e.Control.Name == this.cmbMode.Name)
			{
				e.PerformDefault = false;
				// In complex mode the monthly amount is not checked, but the four formula values
				// must not all be zero.
				if (this.cmbMode.Text == CommonSections.ModeComplex && this.txtValue4.GetValue() == 0.0 && this.txtValue1.GetValue() == 0.0 && this.txtValue2.GetValue() == 0.0 && this.txtValue3.GetValue() == 0.0)
				{
					e.ErrorString = CommonSections.LRegionalUnivrsalChargeFormulaBeEntered;
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == this.txtMonthly.Name)
			{
				e.PerformDefault = false;
				// Outside complex mode the monthly amount is the only input, so zero is rejected.
				if (this.cmbMode.Text != CommonSections.ModeComplex && this.txtMonthly.GetValue() == 0.0)
				{
					e.ErrorString = CommonSections.LValueGreaterZero;
					e.ValidateOK = false;
					return;
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The value boxes start disabled, and the form's minimum size is 340 by 400. Load may
		/// later shrink the form for Apartment.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager a = new ComponentResourceManager(typeof(HomeEditFixedCharge));
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.grpFixedCharge = new GroupBox();
			this.lblMonthlyCurrency = new CurrencyLabel();
			this.lblMonthly = new Label();
			this.txtMonthly = new NumericTextBox();
			this.grpFormula = new GroupBox();
			this.lblFormula = new Label();
			this.txtFormula = new TextBox();
			this.lblValue4 = new Label();
			this.txtValue2 = new NumericTextBox();
			this.txtValue1 = new NumericTextBox();
			this.txtValue4 = new NumericTextBox();
			this.lblValue1 = new Label();
			this.lblValue2 = new Label();
			this.lblValue3 = new Label();
			this.txtValue3 = new NumericTextBox();
			this.cmbContractType = new ComboBox();
			this.cmbMode = new ComboBox();
			this.lblMode = new Label();
			this.lblContractType = new Label();
			this.cmbBlock = new ComboBox();
			this.lblBlock = new Label();
			this.validator = new ValidatorExtender(this.components);
			this.grpFixedCharge.SuspendLayout();
			this.grpFormula.SuspendLayout();
			base.SuspendLayout();
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(156, 326);
			this.btnOk.Name = "LBhOiBTRmq";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "تأیيد";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(237, 326);
			this.btnCancel.Name = "FCLhOx0BPp";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "انصراف";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.grpFixedCharge.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.grpFixedCharge.Controls.Add(this.lblMonthlyCurrency);
			this.grpFixedCharge.Controls.Add(this.lblMonthly);
			this.grpFixedCharge.Controls.Add(this.txtMonthly);
			this.grpFixedCharge.Controls.Add(this.grpFormula);
			this.grpFixedCharge.Controls.Add(this.cmbContractType);
			this.grpFixedCharge.Controls.Add(this.cmbMode);
			this.grpFixedCharge.Controls.Add(this.lblMode);
			this.grpFixedCharge.Controls.Add(this.lblContractType);
			this.grpFixedCharge.Controls.Add(this.cmbBlock);
			this.grpFixedCharge.Controls.Add(this.lblBlock);
			this.grpFixedCharge.Location = new System.Drawing.Point(12, 12);
			this.grpFixedCharge.Name = "HXzhOTDdSZ";
			this.grpFixedCharge.Size = new System.Drawing.Size(300, 308);
			this.grpFixedCharge.TabIndex = 0;
			this.grpFixedCharge.TabStop = false;
			this.grpFixedCharge.Text = "شارژ ثابت";
			this.lblMonthlyCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMonthlyCurrency.Location = new System.Drawing.Point(6, 120);
			this.lblMonthlyCurrency.Name = "YwRhOy4S8I";
			this.lblMonthlyCurrency.Size = new System.Drawing.Size(55, 13);
			this.lblMonthlyCurrency.TabIndex = 59;
			this.lblMonthlyCurrency.Text = "0";
			this.lblMonthly.AutoSize = true;
			this.lblMonthly.Location = new System.Drawing.Point(223, 120);
			this.lblMonthly.Name = "KuphOLpaLt";
			this.lblMonthly.Size = new System.Drawing.Size(31, 13);
			this.lblMonthly.TabIndex = 58;
			this.lblMonthly.Text = "ماهیانه";
			this.txtMonthly.AcceptNegative = false;
			this.txtMonthly.Format = "N0";
			this.txtMonthly.HasDecimal = false;
			this.txtMonthly.Location = new System.Drawing.Point(67, 117);
			this.txtMonthly.MaxLength = 17;
			this.txtMonthly.Name = "AzlhOf6dns";
			this.validator.SetRequired(this.txtMonthly, true);
			this.txtMonthly.RightToLeft = RightToLeft.No;
			this.txtMonthly.Size = new System.Drawing.Size(150, 21);
			this.txtMonthly.TabIndex = 5;
			this.txtMonthly.TextChanged += new EventHandler(this.txtMonthly_TextChanged);
			this.grpFormula.Controls.Add(this.lblFormula);
			this.grpFormula.Controls.Add(this.txtFormula);
			this.grpFormula.Controls.Add(this.lblValue4);
			this.grpFormula.Controls.Add(this.txtValue2);
			this.grpFormula.Controls.Add(this.txtValue1);
			this.grpFormula.Controls.Add(this.txtValue4);
			this.grpFormula.Controls.Add(this.lblValue1);
			this.grpFormula.Controls.Add(this.lblValue2);
			this.grpFormula.Controls.Add(this.lblValue3);
			this.grpFormula.Controls.Add(this.txtValue3);
			this.grpFormula.Location = new System.Drawing.Point(6, 154);
			this.grpFormula.Name = "oPLhONQoml";
			this.grpFormula.Size = new System.Drawing.Size(288, 148);
			this.grpFormula.TabIndex = 6;
			this.grpFormula.TabStop = false;
			this.grpFormula.Text = "تکمیلی";
			this.lblFormula.AutoSize = true;
			this.lblFormula.Location = new System.Drawing.Point(217, 77);
			this.lblFormula.Name = "zhihO3hrJa";
			this.lblFormula.Size = new System.Drawing.Size(39, 13);
			this.lblFormula.TabIndex = 65;
			this.lblFormula.Text = "ثابت 2";
			this.txtFormula.BackColor = System.Drawing.SystemColors.Info;
			this.txtFormula.Location = new System.Drawing.Point(6, 74);
			this.txtFormula.Multiline = true;
			this.txtFormula.Name = "FyXhOe7Veb";
			this.txtFormula.ReadOnly = true;
			this.txtFormula.RightToLeft = RightToLeft.No;
			this.txtFormula.ScrollBars = ScrollBars.Both;
			this.txtFormula.Size = new System.Drawing.Size(205, 68);
			this.txtFormula.TabIndex = 10;
			this.txtFormula.TabStop = false;
			this.lblValue4.AutoSize = true;
			this.lblValue4.Location = new System.Drawing.Point(77, 50);
			this.lblValue4.Name = "b2uhOZSXb4";
			this.lblValue4.Size = new System.Drawing.Size(51, 13);
			this.lblValue4.TabIndex = 63;
			this.lblValue4.Text = "فراز  2";
			this.txtValue2.AcceptNegative = false;
			this.txtValue2.Enabled = false;
			this.txtValue2.Format = "N0";
			this.txtValue2.HasDecimal = false;
			this.txtValue2.Location = new System.Drawing.Point(6, 20);
			this.txtValue2.MaxLength = 17;
			this.txtValue2.Name = "jdYhOiHP8A";
			this.txtValue2.RightToLeft = RightToLeft.No;
			this.txtValue2.Size = new System.Drawing.Size(65, 21);
			this.txtValue2.TabIndex = 7;
			this.txtValue2.TextChanged += new EventHandler(this.FormulaValue_TextChanged);
			this.txtValue1.AcceptNegative = false;
			this.txtValue1.Enabled = false;
			this.txtValue1.Format = "N0";
			this.txtValue1.HasDecimal = false;
			this.txtValue1.Location = new System.Drawing.Point(146, 20);
			this.txtValue1.MaxLength = 17;
			this.txtValue1.Name = "20Yhosk19F";
			this.txtValue1.RightToLeft = RightToLeft.No;
			this.txtValue1.Size = new System.Drawing.Size(65, 21);
			this.txtValue1.TabIndex = 6;
			this.txtValue1.TextChanged += new EventHandler(this.FormulaValue_TextChanged);
			this.txtValue4.AcceptNegative = false;
			this.txtValue4.Enabled = false;
			this.txtValue4.Format = "N0";
			this.txtValue4.HasDecimal = false;
			this.txtValue4.Location = new System.Drawing.Point(6, 47);
			this.txtValue4.MaxLength = 17;
			this.txtValue4.Name = "lZEhRXQRN5";
			this.txtValue4.RightToLeft = RightToLeft.No;
			this.txtValue4.Size = new System.Drawing.Size(65, 21);
			this.txtValue4.TabIndex = 9;
			this.txtValue4.TextChanged += new EventHandler(this.FormulaValue_TextChanged);
			this.lblValue1.AutoSize = true;
			this.lblValue1.Location = new System.Drawing.Point(217, 23);
			this.lblValue1.Name = "xRQhOIavme";
			this.lblValue1.Size = new System.Drawing.Size(37, 13);
			this.lblValue1.TabIndex = 57;
			this.lblValue1.Text = "فراز 1";
			this.lblValue2.AutoSize = true;
			this.lblValue2.Location = new System.Drawing.Point(77, 23);
			this.lblValue2.Name = "nb5h0hmfdl";
			this.lblValue2.Size = new System.Drawing.Size(33, 13);
			this.lblValue2.TabIndex = 59;
			this.lblValue2.Text = "پایه 1";
			this.lblValue3.AutoSize = true;
			this.lblValue3.Location = new System.Drawing.Point(217, 50);
			this.lblValue3.Name = "sflh01LopJ";
			this.lblValue3.Size = new System.Drawing.Size(45, 13);
			this.lblValue3.TabIndex = 61;
			this.lblValue3.Text = "تعرفه 2";
			this.txtValue3.AcceptNegative = false;
			this.txtValue3.Enabled = false;
			this.txtValue3.Format = "N0";
			this.txtValue3.HasDecimal = false;
			this.txtValue3.Location = new System.Drawing.Point(146, 47);
			this.txtValue3.MaxLength = 17;
			this.txtValue3.Name = "CaShAILH6H";
			this.txtValue3.RightToLeft = RightToLeft.No;
			this.txtValue3.Size = new System.Drawing.Size(65, 21);
			this.txtValue3.TabIndex = 8;
			this.txtValue3.TextChanged += new EventHandler(this.FormulaValue_TextChanged);
			this.cmbContractType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbContractType.DropDownWidth = 150;
			this.cmbContractType.FormattingEnabled = true;
			this.cmbContractType.Location = new System.Drawing.Point(67, 36);
			this.cmbContractType.Name = "CcDhO3z5O5";
			this.cmbContractType.Size = new System.Drawing.Size(150, 21);
			this.cmbContractType.TabIndex = 1;
			this.cmbMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbMode.DropDownWidth = 150;
			this.cmbMode.FormattingEnabled = true;
			this.cmbMode.Items.AddRange(new object[]
			{
				"ساده",
				"محاسبه‌ای"
			});
			this.cmbMode.Location = new System.Drawing.Point(67, 90);
			this.cmbMode.Name = "lzOhODgEf3";
			this.validator.SetRequired(this.cmbMode, true);
			this.cmbMode.Size = new System.Drawing.Size(150, 21);
			this.cmbMode.TabIndex = 4;
			this.cmbMode.SelectedIndexChanged += new EventHandler(this.cmbMode_SelectedIndexChanged);
			this.lblMode.AutoSize = true;
			this.lblMode.Location = new System.Drawing.Point(223, 93);
			this.lblMode.Name = "Jk3hOAIddK";
			this.lblMode.Size = new System.Drawing.Size(71, 13);
			this.lblMode.TabIndex = 57;
			this.lblMode.Text = "نوع محاسبه";
			this.lblContractType.AutoSize = true;
			this.lblContractType.Location = new System.Drawing.Point(223, 39);
			this.lblContractType.Name = "xJ2hOG8PEU";
			this.lblContractType.Size = new System.Drawing.Size(48, 13);
			this.lblContractType.TabIndex = 55;
			this.lblContractType.Text = "نوع قرار";
			this.cmbBlock.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBlock.DropDownWidth = 150;
			this.cmbBlock.FormattingEnabled = true;
			this.cmbBlock.Location = new System.Drawing.Point(67, 63);
			this.cmbBlock.Name = "t2NhOkDHo5";
			this.cmbBlock.Size = new System.Drawing.Size(150, 21);
			this.cmbBlock.TabIndex = 2;
			this.lblBlock.AutoSize = true;
			this.lblBlock.Location = new System.Drawing.Point(223, 66);
			this.lblBlock.Name = "RMmhOuczJN";
			this.lblBlock.Size = new System.Drawing.Size(33, 13);
			this.lblBlock.TabIndex = 53;
			this.lblBlock.Text = "بلوک";
			this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(324, 361);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.grpFixedCharge);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = ((System.Drawing.Icon)a.GetObject("$this.Icon"));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(340, 400);
			base.Name = "WjzFCh883l";
			this.Text = "شارژ ثابت برای محل‌های بدون مشترک";
			base.Load += new EventHandler(this.HomeEditFixedCharge_Load);
			this.grpFixedCharge.ResumeLayout(false);
			this.grpFixedCharge.PerformLayout();
			this.grpFormula.ResumeLayout(false);
			this.grpFormula.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// These are the entries shown in cmbBlock: Empty first, then the results of
		/// Home.GetBlocks().
		/// </summary>
		List<string> blocks;
		private IContainer components;
		private GroupBox grpFixedCharge;
		private ValidatorExtender validator;
		private Button btnOk;
		private Button btnCancel;
		private ComboBox cmbBlock;
		private Label lblBlock;
		private ComboBox cmbMode;
		private Label lblMode;
		private ComboBox cmbContractType;
		private Label lblContractType;
		private Label lblValue4;
		private NumericTextBox txtValue4;
		private Label lblValue3;
		private NumericTextBox txtValue3;
		private Label lblValue2;
		private NumericTextBox txtValue2;
		private Label lblValue1;
		private NumericTextBox txtValue1;
		private GroupBox grpFormula;
		private Label lblFormula;
		private TextBox txtFormula;
		private NumericTextBox txtMonthly;
		private CurrencyLabel lblMonthlyCurrency;
		private Label lblMonthly;
	}
}
