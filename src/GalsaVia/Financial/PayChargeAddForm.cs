/*
 * A dialog that records one payment against a home's tenant or owner. Load fills the home and bank
 * lists, and closes the form when there are no homes. Choosing a home rebuilds the person list. OK
 * runs the validator, whose ValidatePro handler checks home, person, price and date. It then
 * builds a Pay from the choices and inserts it. The homes and banks lists are indexed by their
 * combo boxes' SelectedIndex, so item positions are taken to match list positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalsaVia.TerroristCheck;
using GalsaVia.Traffic;
using ValdaLor.Code.Classes;
using ValdaLor.Code.Database;
using ValdaLor.Code.SSP;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
	public class PayChargeAddForm : LocalForm
	{
		/// <summary>
		/// Loaded once in Load, then read by position in the home-change and OK handlers.
		/// </summary>
		private List<Home> homes;

		/// <summary>
		/// Read by cmbBank.SelectedIndex; a bank whose ID is 0 selects pay type 1.
		/// </summary>
		private List<Bank> banks;

		private IContainer components;

		private GroupBox groupBox1;

		private ValidatorExtender validator;

		private Button btnOk;

		private Button btnCancel;

		private Label lblPrice;

		private Label lblDate;

		private TextBox txtDesc;

		private Label lblDesc;

		private NumericTextBox txtPrice;

		private CurrencyLabel lblCurrency;

		private ValdaLor.EasyDateTime dtDate;

		private Label lblPerson;

		private EasyCompletionComboBox cmbHome;

		private Label lblHome;

		private ComboBox cmbPerson;

		private ComboBox cmbBank;

		private Label lblBank;

		private Label lblColorBar;

		public PayChargeAddForm()
		{
			InitializeComponent();
		}

		private void PayChargeAddForm_Load(object sender, EventArgs e)
		{
			// Only the value 1 turns the Persian date format off; any other value keeps the
			// designer setting of true.
			if (DisplayData.EnterDateLanguage == 1)
			{
				dtDate.UsePersianFormat = false;
			}
			dtDate.Value = (DateTime?)DateTime.Today;
			homes = Home.GetList();
			// With no homes the form shows a message and closes before the bank list is loaded.
			if (homes == null || homes.Count == 0)
			{
				MessageBoxFa.Show(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-891324247 ^ -891892711), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1372560330)) ^ 1372558198), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				Close();
			}
			else
			{
				GalsaVia.Helpers.FormHelper.FillCompletionComboBox(homes, ref cmbHome);
				banks = Bank.GetList();
				GalsaVia.Helpers.FormHelper.FillComboBox(banks, ref cmbBank);
				// Preselects the first bank so the required bank box starts filled; with an empty
				// bank list it stays at -1.
				if (cmbBank.Items.Count > 0)
				{
					cmbBank.SelectedIndex = 0;
				}
			}
		}

		private void cmbHome_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing and disabling first means a deselected home leaves an empty, disabled
			// person list.
			cmbPerson.Items.Clear();
			cmbPerson.SelectedIndex = -1;
			cmbPerson.Enabled = false;
			if (cmbHome.SelectedIndex > -1)
			{
				cmbPerson.Enabled = true;
				// When tenant and owner share an ID, one entry is added and preselected at index
				// 0. Otherwise the tenant goes at index 0 and the owner at 1, with nothing
				// selected, so the user must pick one.
				if (homes[cmbHome.SelectedIndex].TenantInfo.ID == homes[cmbHome.SelectedIndex].OwnerInfo.ID)
				{
					cmbPerson.Items.Add(homes[cmbHome.SelectedIndex].TenantInfo.Name + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(265101464 + 117109531) ^ 381761965));
					cmbPerson.SelectedIndex = 0;
				}
				else
				{
					cmbPerson.Items.Add(homes[cmbHome.SelectedIndex].TenantInfo.Name + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013353486));
					cmbPerson.Items.Add(homes[cmbHome.SelectedIndex].OwnerInfo.Name + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 396792017));
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!validator.Validate())
			{
				return;
			}
			// Defaults to 2; for example, a bank with ID 0 gives 1 and a bank with ID 5 keeps 2.
			int payType = 2;
			if (banks[cmbBank.SelectedIndex].ID == 0)
			{
				payType = 1;
			}
			// Person index 0 maps to the tenant and any other index to the owner. In the
			// single-entry case the tenant shares the owner's ID.
			Pay value = new Pay(0, "")
			{
				PersonInfo = ((cmbPerson.SelectedIndex != 0) ? new Person(homes[cmbHome.SelectedIndex].OwnerInfo.ID, homes[cmbHome.SelectedIndex].OwnerInfo.Name) : new Person(homes[cmbHome.SelectedIndex].TenantInfo.ID, homes[cmbHome.SelectedIndex].TenantInfo.Name)),
				Date = dtDate.Value.Value,
				Price = txtPrice.GetValue(),
				Desc = txtDesc.Text,
				Type = payType,
				BankInfo = new Bank(banks[cmbBank.SelectedIndex].ID, banks[cmbBank.SelectedIndex].Name)
			};
			// DialogResult is set to OK only after Insert returns.
			Pay.Insert(value);
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Dispatches on the control's name, and each matched branch turns off the default check.
		/// The home branch separates empty text from typed text that matches no item (SelectedIndex
		/// -1). The price branch rejects empty text and values of 0 or less, such as 0.
		/// </summary>
		private void validator_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1826840740))
			{
				e.PerformDefault = false;
				if (cmbHome.Text == "")
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1097998886);
					e.ValidateOK = false;
				}
				else if (cmbHome.SelectedIndex == -1)
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-304486143 ^ -305057515);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1487495323))
			{
				e.PerformDefault = false;
				if (cmbPerson.SelectedIndex == -1)
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560600020);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327837966))
			{
				e.PerformDefault = false;
				if (txtPrice.Text == "")
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1722468659);
					e.ValidateOK = false;
				}
				else if (txtPrice.GetValue() <= 0.0)
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1240906174);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786560864))
			{
				e.PerformDefault = false;
				if (!dtDate.Value.HasValue)
				{
					e.ErrorString = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284557280);
					e.ValidateOK = false;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Marks the bank, person, home, date and price controls as required, then hooks
		/// ValidatePro and Load. OK and Cancel are also bound to Enter and Esc.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PayChargeAddForm));
			btnOk = new Button();
			btnCancel = new Button();
			groupBox1 = new GroupBox();
			cmbBank = new ComboBox();
			lblBank = new Label();
			cmbPerson = new ComboBox();
			lblPerson = new Label();
			cmbHome = new EasyCompletionComboBox();
			lblHome = new Label();
			dtDate = new ValdaLor.EasyDateTime();
			lblCurrency = new CurrencyLabel();
			txtPrice = new NumericTextBox();
			txtDesc = new TextBox();
			lblDesc = new Label();
			lblDate = new Label();
			lblPrice = new Label();
			validator = new ValidatorExtender(components);
			lblColorBar = new Label();
			groupBox1.SuspendLayout();
			SuspendLayout();
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Location = new Point(226, 261);
			btnOk.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287150923);
			btnOk.Size = new Size(75, 23);
			btnOk.TabIndex = 1;
			btnOk.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392171181);
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += btnOk_Click;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(307, 261);
			btnCancel.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394261062);
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1031124722 ^ -1031092812);
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			groupBox1.Controls.Add(cmbBank);
			groupBox1.Controls.Add(lblBank);
			groupBox1.Controls.Add(cmbPerson);
			groupBox1.Controls.Add(lblPerson);
			groupBox1.Controls.Add(cmbHome);
			groupBox1.Controls.Add(lblHome);
			groupBox1.Controls.Add(dtDate);
			groupBox1.Controls.Add(lblCurrency);
			groupBox1.Controls.Add(txtPrice);
			groupBox1.Controls.Add(txtDesc);
			groupBox1.Controls.Add(lblDesc);
			groupBox1.Controls.Add(lblDate);
			groupBox1.Controls.Add(lblPrice);
			groupBox1.Location = new Point(12, 12);
			groupBox1.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579944275);
			groupBox1.Size = new Size(370, 243);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139664210);
			cmbBank.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbBank.FormattingEnabled = true;
			cmbBank.Location = new Point(111, 140);
			cmbBank.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834396547);
			validator.SetRequired(cmbBank, true);
			cmbBank.Size = new Size(175, 21);
			cmbBank.TabIndex = 10;
			lblBank.AutoSize = true;
			lblBank.Location = new Point(292, 143);
			lblBank.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41214252);
			lblBank.Size = new Size(58, 13);
			lblBank.TabIndex = 9;
			lblBank.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2018188275);
			cmbPerson.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cmbPerson.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbPerson.Enabled = false;
			cmbPerson.FormattingEnabled = true;
			cmbPerson.Location = new Point(112, 57);
			cmbPerson.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917243407);
			validator.SetRequired(cmbPerson, true);
			cmbPerson.Size = new Size(175, 21);
			cmbPerson.TabIndex = 3;
			lblPerson.AutoSize = true;
			lblPerson.Location = new Point(293, 60);
			lblPerson.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421880680);
			lblPerson.Size = new Size(58, 13);
			lblPerson.TabIndex = 2;
			lblPerson.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 422426558);
			cmbHome.HighlightMatches = false;
			cmbHome.Location = new Point(112, 30);
			cmbHome.MatchingMethod = StringMatchingMethod.UseRegexs;
			cmbHome.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-450156614)) ^ 450637650);
			validator.SetRequired(cmbHome, true);
			cmbHome.Size = new Size(175, 21);
			cmbHome.TabIndex = 1;
			cmbHome.SelectedIndexChanged += cmbHome_SelectedIndexChanged;
			lblHome.AutoSize = true;
			lblHome.Location = new Point(293, 33);
			lblHome.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473434121);
			lblHome.Size = new Size(48, 13);
			lblHome.TabIndex = 0;
			lblHome.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2109788245);
			dtDate.CalendarRightToLeft = RightToLeft.Yes;
			dtDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dtDate.Font = new Font(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102879959), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dtDate.Location = new Point(112, 84);
			dtDate.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(265101464 + 117109531) ^ 381743343);
			validator.SetRequired(dtDate, true);
			dtDate.RightToLeft = RightToLeft.No;
			dtDate.Size = new Size(175, 22);
			dtDate.TabIndex = 5;
			dtDate.UsePersianFormat = true;
			lblCurrency.Font = new Font(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403158566), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCurrency.Location = new Point(51, 116);
			lblCurrency.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284441692);
			lblCurrency.Size = new Size(55, 13);
			lblCurrency.TabIndex = 8;
			lblCurrency.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865154947);
			txtPrice.AcceptNegative = false;
			txtPrice.Format = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744945754);
			txtPrice.HasDecimal = true;
			txtPrice.Location = new Point(112, 113);
			txtPrice.MaxLength = 17;
			txtPrice.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1047469125);
			validator.SetRequired(txtPrice, true);
			txtPrice.RightToLeft = RightToLeft.No;
			txtPrice.Size = new Size(175, 21);
			txtPrice.TabIndex = 7;
			txtDesc.AcceptsReturn = true;
			txtDesc.Location = new Point(11, 167);
			txtDesc.Multiline = true;
			txtDesc.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -808215764);
			txtDesc.Size = new Size(275, 64);
			txtDesc.TabIndex = 12;
			lblDesc.AutoSize = true;
			lblDesc.Location = new Point(293, 167);
			lblDesc.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854418578);
			lblDesc.Size = new Size(51, 13);
			lblDesc.TabIndex = 11;
			lblDesc.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -103366407);
			lblDate.AutoSize = true;
			lblDate.Location = new Point(293, 87);
			lblDate.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243169020);
			lblDate.Size = new Size(32, 13);
			lblDate.TabIndex = 4;
			lblDate.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1709568746 ^ -1710036704);
			lblPrice.AutoSize = true;
			lblPrice.Location = new Point(293, 116);
			lblPrice.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046990695);
			lblPrice.Size = new Size(31, 13);
			lblPrice.TabIndex = 6;
			lblPrice.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917265179);
			validator.ValidatePro += validator_ValidatePro;
			lblColorBar.BackColor = Color.FromArgb(255, 128, 128);
			lblColorBar.Dock = DockStyle.Bottom;
			lblColorBar.Location = new Point(0, 296);
			lblColorBar.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098088900);
			lblColorBar.Size = new Size(394, 5);
			lblColorBar.TabIndex = 5;
			base.AcceptButton = btnOk;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = btnCancel;
			base.ClientSize = new Size(394, 301);
			base.Controls.Add(lblColorBar);
			base.Controls.Add(btnOk);
			base.Controls.Add(btnCancel);
			base.Controls.Add(groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172107894));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new Size(410, 340);
			base.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1736015955);
			Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135765742);
			base.Load += PayChargeAddForm_Load;
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
