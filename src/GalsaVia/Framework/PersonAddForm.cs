/*
 * Shows a tabbed Windows Forms dialog that adds or edits one person record and saves it through
 * the Person, Reminder and PersonGroup types. A constructor stores the person ID and type, then
 * MyInit shapes the controls for the current Spec.Software. For a nonzero ID the Load handler
 * fetches the record and DisplayPersonInfo fills the fields. Save runs the validator, which raises
 * Validator1_ValidatePro for each control, then builds a Person, inserts or updates it, rewrites
 * the birthday and validity reminders and copies any newly chosen picture to a file named by the
 * person's ID.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Forms;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;

namespace GalsaVia.Framework
{
	/// <summary>
	/// Summary description for PersonAddForm.
	/// </summary>
	public class PersonAddForm : LocalForm
	{
		#region Variable

		/// <summary>
		/// شماره شناسائی شخص
		/// </summary>
		private int _PersonID;
		/// <summary>
		/// نوع اطلاعات شخص
		/// </summary>
		private string _Type;
		/// <summary>
		/// Group list loaded by MyInit; save reads it at dgrGroup.SelectedIndex, so it must stay in
		/// the same order as the combo's items.
		/// </summary>
		private List<PersonGroup> groups;
		/// <summary>
		/// Birthday shown when the record was loaded; it stays null for a new person.
		/// </summary>
		private DateTime? _Birthday;
		/// <summary>
		/// Validity date loaded with the record, kept so save can delete the reminder stored under
		/// the old date before adding one for the new date.
		/// </summary>
		private DateTime? _Validate;
		/// <summary>
		/// ID the record ends up with: the value returned by Person.Insert for a new person, or
		/// _PersonID on update; picture file names and reminders use it.
		/// </summary>
		private int _ID;
		private IContainer components;

		private Button btnSave;
		private Button btnCancel;
		private OpenFileDialog dlgOpen;
		private ValidatorExtender Validator1;
		private ToolTip ToolTip1;
		private TabControl tabAddUp;
		private TabPage tabNew;
		private GroupBox gbMain;
		private TextBox txtEmail;
		private Label lblEmail;
		private TextBox txtAddress;
		private Label lblAddress;
		private TextBox txtMobile;
		private Label lblMobile;
		private TextBox txtTel;
		private Label lblTel;
		private TextBox txtFather;
		private Label lblFather;
		private TextBox txtLastName;
		private Label lblLastName;
		private TextBox txtFirstName;
		private Label lblFirstName;
		private TabPage tabSecond;
		private GroupBox gbSecond;
		private TextBox txtNote;
		private Label lblNote;
		private TextBox txtFax;
		private Label lblFax;
		private ComboBox dgrGroup;
		private Label lblGroup;
		private CheckBox chkReminder;
		private Label lblBirthDate;
		private ComboBox dgrBlood;
		private ComboBox dgrMarital;
		private Label lblBlood;
		private Label lblMarital;
		private TextBox txtSahSh;
		private Label lblSahSh;
		private TextBox txtNational;
		private Label lblNational;
		private TextBox txtPostalCode;
		private Label lblPostalCode;
		private TextBox txtInsurance;
		private Label lblInsurance;
		private ComboBox dgrType;
		private Label lblType;
		private Label lblAmounts;
		private ComboBox dgrAmountType;
		private NumericTextBox txtAmount;
		private TextBox txtFile;
		private Label lblFile;
		private EasyDateTime dtpBirthDate;
		private CurrencyLabel lblAmount;
		private TabPage tabSingle;
		private GroupBox gbSingle;
		private EasyDateTime dtpLastCharge;
		private TextBox txtLastCharge;
		private Label lblLastCharge;
		private Label lblLastChargeDate;
		private EasyDateTime dtpValidate;
		private EasyDateTime dtpClubRegDate;
		private CheckBox chkValidateReminder;
		private Label lblValidate;
		private Label lblClubRegDate;
		private GroupBox gbPic;
		private PictureBox picDelPic;
		private PictureBox picPic;
		private Button btnGroupAdd;
		private PictureBox picChangePic;
		private PictureBox picWebcam;
		private TextBox txtTicket;
		private Label lblTicket;
		private ComboBox dgrSex;
		private Label lblSex;
		private TextBox txtCode;
		private Label lblCode;
		private Button btnCode;
		/// <summary>
		/// Full name as loaded, passed to Reminder.ChangePersonName so existing reminders can be
		/// renamed after an update.
		/// </summary>
		private string _Name = "";
		/// <summary>
		/// Path of a picture picked in this session (the Temp.jpg copy), or empty when none is
		/// pending; save copies it only when nonempty.
		/// </summary>
		private string _Pic = "";
		#endregion

		/// <summary>
		/// Person ID, 0 for new person
		/// </summary>
		public PersonAddForm(int pvIntPersonID, string Type)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both fields must be set before MyInit, which branches on _Type.
			this._PersonID = pvIntPersonID;
			this._Type = Type;

			MyInit();
		}

		/// <summary>
		///  New person with initial info specified by parameter 
		///  to address other property of this person later with ID.
		/// </summary>
		public PersonAddForm(Person pvPersonEntity)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this._PersonID = 0;
			// ID stays 0, so save inserts a new record; the type comes from the given entity so
			// MyInit picks the matching layout.
			this._Type = pvPersonEntity.Type;

			MyInit();

			// Runs after MyInit so the entity's values overwrite MyInit's defaults; with _PersonID
			// at 0, the generated code in txtCode is kept.
			this.DisplayPersonInfo(pvPersonEntity);
		}

		/// <summary>
		/// Sets defaults and adapts labels, visible fields, type choices and tabs to Spec.Software
		/// and _Type; it adds items to dgrType, so it must run only once per form.
		/// </summary>
		private void MyInit()
		{
			// When EnterDateLanguage is 1, all four date pickers drop the Persian format they get
			// in the designer.
			if (DisplayData.EnterDateLanguage == 1)
			{
				this.dtpBirthDate.UsePersianFormat = false;
				this.dtpClubRegDate.UsePersianFormat = false;
				this.dtpValidate.UsePersianFormat = false;
				this.dtpLastCharge.UsePersianFormat = false;
			}

			this.groups = PersonGroup.GetList();
			GalsaVia.Helpers.FormHelper.FillComboBox(groups, ref this.dgrGroup);

			// The chained assignment sets both the amount type (first item, Debtor) and the blood
			// type (empty first item) to index 0.
			this.dgrAmountType.SelectedIndex = this.dgrBlood.SelectedIndex = 0;
			this.dgrSex.SelectedIndex = 0;
			this.dgrMarital.SelectedIndex = 0;
			this.dgrGroup.SelectedIndex = 0;

			// For a Fitness coach the second group is chosen by default, but only when at least
			// two groups exist.
			if (Spec.Software == Softwares.Fitness && this._Type == PersonTypes.Coach && this.dgrGroup.Items.Count > 1)
			{
				this.dgrGroup.SelectedIndex = 1;
			}
			// Fills the code box with a pattern for this person type; btnCode_Click repeats this
			// on demand.
			this.txtCode.Text = Person.GetCodePattern(this._Type);

			this.Icon = Properties.Resources.Person;

			if (Spec.Software == Softwares.Club
				|| Spec.Software == Softwares.Fitness)
			{
				this.dtpClubRegDate.Value = DateTime.Today;

				// The order is significant: index 0 is Member and index 1 is Coach, matching the
				// SelectedIndex values set below.
				this.dgrType.Items.Add(PersonTypes.Member);
				this.dgrType.Items.Add(PersonTypes.Coach);

				this.dgrType.Enabled = false;
				this.lblCode.Text = "آزاد";
				this.lblAmounts.Visible = this.dgrAmountType.Visible =
					this.txtAmount.Visible = this.lblAmount.Visible = false;
				if (this._Type == PersonTypes.Coach)
				{
					this.Icon = Properties.Resources.Coach;
					this.dgrType.SelectedIndex = 1;
					this.Text = "ثبت مشخصات مربی کلوپ";
					this.gbPic.Text = "الزامی برای فعالیت در سرویس های ترمینال و PS3";
				}
				else
				{
					this.dgrType.SelectedIndex = 0;
					this.Text = "ثبت مشخصات بازیکن کلوپ";
					this.gbPic.Text = "الزامی برای فعالیت در سرویس های ترمینال و PS3";
				}
			}
			else if (Spec.Software == Softwares.Academy)
			{
				this.dtpClubRegDate.Value = DateTime.Today;

				this.dgrType.Items.Add(PersonTypes.Member);
				this.dgrType.Items.Add(PersonTypes.Coach);

				this.dgrType.Enabled = false;
				this.lblCode.Text = "پرداخت برای دوره";
				this.lblAmounts.Visible = this.dgrAmountType.Visible =
					this.txtAmount.Visible = this.lblAmount.Visible =
					this.lblBlood.Visible = this.dgrBlood.Visible =
					this.lblValidate.Visible = this.dtpValidate.Visible = this.chkValidateReminder.Visible =
					this.lblLastChargeDate.Visible = this.dtpLastCharge.Visible =
					this.lblLastCharge.Visible = this.txtLastCharge.Visible =
					this.lblTicket.Visible = this.txtTicket.Visible =
					false;

				if (this._Type == PersonTypes.Coach)
				{
					this.Icon = Properties.Resources.Coach;
					this.dgrType.SelectedIndex = 1;
					this.Text = "ثبت مشخصات مربی آکادمی";
					this.gbPic.Text = "مشخصات مربی آکادمی";
				}
				else
				{
					this.dgrType.SelectedIndex = 0;
					this.Text = "ثبت مشخصات بازیکن کلوپ";
					this.gbPic.Text = "مشخصات بازیکن آکادمی";
				}
			}
			else if (Spec.Software == Softwares.Queue
				|| Spec.Software == Softwares.Shift)
			{
				// Removes the third tab (tabSingle, the club page), so the club-only fields are
				// not shown in this mode.
				this.tabAddUp.Controls.RemoveAt(2);
				// A single empty type is added and selected so the hidden type combo still passes
				// the SelectedIndex check in the validator.
				this.dgrType.Items.Add("");
				this.dgrType.SelectedIndex = 0;

				this.lblType.Visible = this.dgrType.Visible = false;

				this.lblAmounts.Visible = this.dgrAmountType.Visible =
					this.txtAmount.Visible = this.lblAmount.Visible = false;
			}
			else if (
				Spec.Software == Softwares.Charge
				|| Spec.Software == Softwares.Apartment
				|| Spec.Software == Softwares.Building)
			{
				this.tabAddUp.Controls.RemoveAt(2);
				// Here no type is preselected, so the user must choose one; otherwise the dgrType
				// validation rejects index -1.
				this.dgrType.Items.Add(PersonTypes.Resident);
				this.dgrType.Items.Add(PersonTypes.Owner);
				this.dgrType.Items.Add(PersonTypes.ResidentOwner);
				this.dgrType.Items.Add(PersonTypes.Other);

				this.lblFile.Visible = this.txtFile.Visible = false;
				this.lblInsurance.Visible = this.txtInsurance.Visible = false;
				this.lblBlood.Visible = this.dgrBlood.Visible = false;
			}
			else if (Spec.Software == Softwares.GameClub)
			{
				this.tabAddUp.Controls.RemoveAt(2);
				this.dgrType.Items.Add("");

				this.dgrType.SelectedIndex = 0;

				this.lblType.Visible = this.dgrType.Visible = false;

				this.lblFile.Visible = this.txtFile.Visible = false;
				this.lblInsurance.Visible = this.txtInsurance.Visible = false;
				this.lblBlood.Visible = this.dgrBlood.Visible = false;
			}
		}

		private void PersonAddForm_Load(object sender, System.EventArgs e) {
			// Only existing records are loaded; a new person keeps the defaults from MyInit or the
			// entity passed to the constructor.
			if(this._PersonID != 0) {
				Person pvPerson = Person.Get(this._PersonID);

				this.DisplayPersonInfo(pvPerson);
			}
		}

		/// <summary>
		/// Copies a Person into the controls and records the loaded birthday, validity date and
		/// name that save later compares against.
		/// </summary>
		private void DisplayPersonInfo(Person pvPerson)
		{
			// The group combo index is found by matching the person's group ID inside the groups
			// array, which relies on the combo and the list sharing an order.
			this.dgrGroup.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(pvPerson.GroupInfo.ID, groups.ToArray());

			// The stored code replaces the generated pattern only for an existing record.
			if(this._PersonID > 0)
				this.txtCode.Text = pvPerson.Code;
			this.dgrSex.Text = pvPerson.Sex;
			this.txtFirstName.Text = pvPerson.FirstName;
			this.txtLastName.Text = pvPerson.LastName;
			this.txtFather.Text = pvPerson.Father;
			this._Name = pvPerson.Name;
			this.txtMobile.Text = pvPerson.Mobile;
			this.txtTel.Text = pvPerson.Tel;
			this.txtFax.Text = pvPerson.Fax;
			this.txtEmail.Text = pvPerson.Email;
			this.txtPostalCode.Text=pvPerson.PostalCode;
			this.txtAddress.Text = pvPerson.Address;
			this.txtNational.Text = pvPerson.NationalCode;
			this.txtSahSh.Text = pvPerson.ShSh;
			this.dgrMarital.Text = pvPerson.Marital;
			this.dtpBirthDate.Value = this._Birthday = pvPerson.Birthday;
			// The reminder box is ticked only if a birthday exists and a birthday reminder is
			// already stored for this person.
			if(this._Birthday.HasValue && Reminder.Get(this._PersonID, ReminderTypes.Birthday) != null)
				this.chkReminder.Checked = true;
			this.dgrType.Text = pvPerson.Type;
			this.txtFile.Text = pvPerson.FileNo;
			// The sign of PreDebt is carried by the amount type combo, because txtAmount accepts
			// no negatives. Example: PreDebt -5000 selects index 1 (Creditor) and shows 5000; 5000
			// keeps Debtor and shows 5000.
			if (pvPerson.PreDebt < 0d)
			{
				this.dgrAmountType.SelectedIndex = 1;
				this.txtAmount.Text = (pvPerson.PreDebt * -1d).ToString();
			}
			else
			{
				this.txtAmount.Text = pvPerson.PreDebt.ToString();
			}
			this.txtInsurance.Text = pvPerson.Insurance;
			this.dgrBlood.Text = pvPerson.Blood;
			this.txtNote.Text = pvPerson.Desc;
			if (Spec.SoftwareGroup == SoftwareGroups.Club)
			{
				this.txtTicket.Text = pvPerson.RFID;
				this.dtpClubRegDate.Value = pvPerson.ClubRegDate;
			}

			if (Spec.Software == Softwares.Club 
				|| Spec.Software == Softwares.Fitness)
			{
				// The loaded validity date goes to both the picker and _Validate, which later
				// serves as the key for deleting the old reminder.
				this.dtpValidate.Value = this._Validate = pvPerson.Validate;
				if (_Validate.HasValue &&
					Reminder.Get(this._Validate.Value, this._PersonID, ReminderTypes.Validate) != null)
				{
					this.chkValidateReminder.Checked = true;
				}
				// Fills the last charge date and amount controls, which the designer makes
				// disabled and read-only.
				PersonLastCharge.Fill(this._PersonID, ref this.dtpLastCharge, ref this.txtLastCharge);
			}

			if (Spec.SoftwareGroup == SoftwareGroups.Club)
			{
				// Picture path pattern shared with save and delete:
				// CurrentDirectory\PicDir\{id}.jpg, so person 42 maps to ...\42.jpg.
				string pvStrFileNameWithPath = string.Format(
					"{0}\\{1}\\{2}.jpg",
					Spec.CurrentDirectory, Spec.PicDir, this._PersonID
				);
				if (File.Exists(pvStrFileNameWithPath))
				{
					picPic.ImageLocation =
						pvStrFileNameWithPath;
				}
			}
		}

		/// <summary>
		/// Also wired to clicks on picPic itself.
		/// </summary>
		private void picChangePic_Click(object sender, System.EventArgs e)
		{
			if (this.dlgOpen.ShowDialog() == DialogResult.OK)
			{
				// The chosen image is first copied to Temp.jpg in the picture folder, overwriting
				// any earlier pick; it reaches its ID-named file only when save succeeds, so
				// cancelling leaves the stored picture unchanged.
				string pvPicPath = Spec.CurrentDirectory + "\\" + Spec.PicDir + "\\Temp.jpg";
				File.Copy(this.dlgOpen.FileName, pvPicPath, true);
				_Pic = pvPicPath;
				picPic.ImageLocation = _Pic;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Save order matters: validate, confirm duplicates, write the person (which sets _ID),
		/// then write reminders and the picture, both of which need _ID.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if(!this.Validator1.Validate())
				return;

			// A first and last name that match another record only prompt for confirmation; a No
			// answer aborts the save.
			if(Person.CheckDuplicate(_PersonID, txtFirstName.Text.Trim(), txtLastName.Text.Trim()))
			{
				if(MessageBoxFa.Show(
					"مشتری موردنظر قبلا ثبت شده است - آیا مورد تائید است؟",
					"تائید ثبت مشتری موردنظر",
					MessageBoxFaButtons.YesNo,
					MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
					return;
			}

			// The ID passed here is a placeholder; insert returns the real one, and on update it
			// is replaced with _PersonID.
			Person pvPerson = new Person(
				-1,
				txtCode.Text,
				txtFirstName.Text,
				txtLastName.Text,
				txtTicket.Text,
				""
				)
			{
				Mobile = txtMobile.Text,
				NationalCode = txtNational.Text,
				RFID = txtTicket.Text,
				GroupInfo = new PersonGroup(
					this.groups[this.dgrGroup.SelectedIndex].ID,
					this.groups[this.dgrGroup.SelectedIndex].Name
				),
				Father = txtFather.Text,
				Sex = this.dgrSex.Text,
				Tel = txtTel.Text,
				Fax = txtFax.Text,
				Email = txtEmail.Text,
				PostalCode = txtPostalCode.Text,
				Address = txtAddress.Text,
				ShSh = txtSahSh.Text,
				Marital = this.dgrMarital.Text,
				Birthday = dtpBirthDate.Value,
				Type = this.dgrType.Text,
				FileNo = txtFile.Text,
				PreDebt = this.dgrAmountType.SelectedIndex == 0 ?
					txtAmount.GetValue()
					: txtAmount.GetValue() * -1d,
				Insurance = txtInsurance.Text,
				Blood = dgrBlood.Text,
				Desc = txtNote.Text,
				ClubRegDate = dtpClubRegDate.Value,
				Validate = dtpValidate.Value,
				Status = true
			};

			// A new record triggers a registration SMS only for Club, Academy and Fitness, with a
			// coach or member message chosen by _Type.
			if(this._PersonID == 0) {
				_ID = Person.Insert(pvPerson);
				switch(Spec.Software)
				{
					case Softwares.Club:
					case Softwares.Academy:
					case Softwares.Fitness:
						if(this._Type == PersonTypes.Coach)
							Person.SendCoachRegisterSMS(_ID, true);
						else
							Person.SendMemberRegisterSMS(_ID, true);
						break;
				}
			}
			else {
				// Reminders are renamed from the name loaded in DisplayPersonInfo to the newly
				// entered one.
				this._ID = pvPerson.ID = this._PersonID;
				Person.Update(pvPerson);

				Reminder.ChangePersonName(_PersonID, this._Name, pvPerson.Name);
			}
			// The existing birthday reminder is always removed first, so clearing the box or the
			// date leaves none; a new one is added only when both are set.
			Reminder.Delete(_PersonID, ReminderTypes.Birthday);
			if(this.chkReminder.Checked) {
				if(this.dtpBirthDate.Value.HasValue) {
					Reminder.Insert(new Reminder(
						0,
						"یادآوری تولد" + pvPerson.Name
					)
					{
						Date = Reminder.GetBirthDate(dtpBirthDate.Value.Value),
						Number = 3,
						PersonInfo = new Person(
							this._ID,
							pvPerson.Name
						),
						Type = ReminderTypes.Birthday
					});
				}
			}

			// The pending picture is copied to the ID-named file, overwriting any older one;
			// without a new pick the existing file is left alone.
			if (Spec.SoftwareGroup == SoftwareGroups.Club &&
				this._Pic != "") {
				string pvPicBaseLocation =
					string.Format(
						"{0}\\{1}\\{2}.jpg",
						Spec.CurrentDirectory, Spec.PicDir, _ID
					);
				File.Copy(this._Pic, pvPicBaseLocation, true);
			}

			if(Spec.Software == Softwares.Club
				|| Spec.Software == Softwares.Fitness)
			{
				// Deletes using the validity date loaded earlier (_Validate), not the date now in
				// the picker.
				Reminder.Delete(_Validate, _PersonID, ReminderTypes.Validate);
				if(chkValidateReminder.Checked)
				{
					if(dtpValidate.Value.HasValue)
					{
						Reminder.Insert(new Reminder(
							0,
							"یادآوری اعتبار کلوپ" + pvPerson.Name
						)
						{
							Date = dtpValidate.Value.Value,
							Number = 3,
							PersonInfo = new Person(
								this._ID,
								pvPerson.Name
							),
							Type = ReminderTypes.Validate
						});
					}
				}
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void picWebcam_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// After confirmation, deletes the picture file stored under _PersonID and clears the
		/// preview; a picture picked but not yet saved is discarded by clearing _Pic.
		/// </summary>
		private void picDelPic_Click(object sender, System.EventArgs e)
		{
			if (MessageBoxFa.Show(
				"آیا از حذف عکس مشتری مورد نظر مطمئن هستید؟",
				"تائید حذف عکس مشتری",
				MessageBoxFaButtons.YesNo,
				MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				File.Delete(
					string.Format(
						"{0}\\{1}\\{2}.jpg",
						Spec.CurrentDirectory, Spec.PicDir, _PersonID
					)
				);
				picPic.ImageLocation = "";
				_Pic = "";
			}
		}

		/// <summary>
		/// After a group is added, both the list and the combo are reloaded together to keep their
		/// indexes aligned, and the last item is selected.
		/// </summary>
		private void btnGroupAdd_Click(object sender, System.EventArgs e)
		{
			PersonGroupAddForm f = new PersonGroupAddForm(0);
			if (f.ShowDialog() == DialogResult.OK)
			{
				groups = PersonGroup.GetList();
				GalsaVia.Helpers.FormHelper.FillComboBox(groups, ref this.dgrGroup);
				this.dgrGroup.SelectedIndex = this.dgrGroup.Items.Count - 1;
			}
		}

		private void btnCode_Click(object sender, EventArgs e)
		{
			txtCode.Text = Person.GetCodePattern(_Type);
		}

		#region _Events
		/// <summary>
		/// Handles the validator's per-control check. Each case turns off the default check and, on
		/// failure, switches to the tab holding the control (0 Main, 1 Personal, 2 Club) so the
		/// error is visible. Cases match the controls' Name strings, so the ticket box is handled
		/// under "txtCoachTicket".
		/// </summary>
		private void Validator1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			switch (e.Control.Name)
			{
				case "txtFirstName":
					e.PerformDefault = false;
					if (this.txtFirstName.Text.Trim() == "")
					{
						this.tabAddUp.SelectedIndex = 0;
						e.ErrorString = "وارد كردن نام الزامي است";
						e.ValidateOK = false;
					}
					break;
				case "txtLastName":
					e.PerformDefault = false;
					if (this.txtLastName.Text.Trim() == "")
					{
						this.tabAddUp.SelectedIndex = 0;
						e.ErrorString = "وارد كردن نام خانوادگي الزامي است";
						e.ValidateOK = false;
					}
					else if (this.txtNational.Text.Trim() == "" && Person.CheckDuplicateMobile(_PersonID,txtFirstName.Text, txtLastName.Text, txtMobile.Text.Trim()))
					{
						this.tabAddUp.SelectedIndex = 0;
						e.ErrorString = "شماره تلفن همراه نمیتواند تکراری باشد";
						e.ValidateOK = false;
					}
					break;
				case "txtNational":
					e.PerformDefault = false;
					if (this.txtNational.Text.Trim() != "" && Person.CheckDuplicateNational(_PersonID, txtNational.Text.Trim()))
					{
						this.tabAddUp.SelectedIndex = 1;
						e.ErrorString = "كد ملي نمي تواند تكراري باشد";
						e.ValidateOK = false;
					}
					break;
				case "txtCode":
					e.PerformDefault = false;
					if (this.txtCode.Text.Trim() == "")
					{
						this.tabAddUp.SelectedIndex = 0;
						e.ErrorString = "وارد كردن كد الزامي است";
						e.ValidateOK = false;
					}
					else if (Person.CheckDuplicateCode(_PersonID, this.txtCode.Text.Trim()))
					{
						this.tabAddUp.SelectedIndex = 0;
						e.ErrorString = "كد مشتری نمي تواند تكراري باشد";
						e.ValidateOK = false;
					}
					break;
				case "txtCoachTicket":
					e.PerformDefault = false;
					if (Spec.SoftwareGroup == SoftwareGroups.Club && this.txtTicket.Text.Trim() != "" &&
						Person.CheckDuplicateRFID(_PersonID, this.txtTicket.Text.Trim()))
					{
						this.tabAddUp.SelectedIndex = 2;
						e.ErrorString = "شماره حافظه کارت نمی تواند مشترک باشد";
						e.ValidateOK = false;
					}
					break;
				case "dtpClubRegDate":
					e.PerformDefault = false;
					if (Spec.SoftwareGroup == SoftwareGroups.Club && !this.dtpClubRegDate.Value.HasValue)
					{
						this.tabAddUp.SelectedIndex = 2;
						e.ErrorString = "تاریخ عضویت الزامی است";
						e.ValidateOK = false;
					}
					break;
				case "dtpValidate":
					e.PerformDefault = false;
					if ((Spec.Software == Softwares.Club || Spec.Software == Softwares.Fitness) && !this.dtpValidate.Value.HasValue)
					{
						this.tabAddUp.SelectedIndex = 2;
						e.ErrorString = "تاریخ اعتبار الزامی است";
						e.ValidateOK = false;
					}
					break;
				case "dgrType":
					e.PerformDefault = false;
					if (this.dgrType.SelectedIndex < 0)
					{
						this.tabAddUp.SelectedIndex = 1;
						e.ErrorString = "وارد كردن نوع الزامي است";
						e.ValidateOK = false;
					}
					break;
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The tabs are added in the order Main, Personal, Club, which gives
		/// the indexes used by the validator and by RemoveAt(2) in MyInit. SetRequired marks the
		/// controls that the validator checks.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dlgOpen = new OpenFileDialog();
			this.btnSave = new Button();
			this.btnCancel = new Button();
			this.Validator1 = new ValidatorExtender(this.components);
			this.txtLastName = new TextBox();
			this.txtFirstName = new TextBox();
			this.dtpBirthDate = new EasyDateTime();
			this.dtpClubRegDate = new EasyDateTime();
			this.txtNational = new TextBox();
			this.dgrType = new ComboBox();
			this.txtTicket = new TextBox();
			this.txtCode = new TextBox();
			this.dtpValidate = new EasyDateTime();
			this.txtMobile = new TextBox();
			this.txtFather = new TextBox();
			this.ToolTip1 = new ToolTip(this.components);
			this.picDelPic = new PictureBox();
			this.picWebcam = new PictureBox();
			this.picChangePic = new PictureBox();
			this.tabAddUp = new TabControl();
			this.tabNew = new TabPage();
			this.gbMain = new GroupBox();
			this.btnCode = new Button();
			this.lblCode = new Label();
			this.btnGroupAdd = new Button();
			this.txtPostalCode = new TextBox();
			this.lblPostalCode = new Label();
			this.txtFax = new TextBox();
			this.lblFax = new Label();
			this.dgrGroup = new ComboBox();
			this.lblGroup = new Label();
			this.txtEmail = new TextBox();
			this.lblEmail = new Label();
			this.txtAddress = new TextBox();
			this.lblAddress = new Label();
			this.lblMobile = new Label();
			this.txtTel = new TextBox();
			this.lblTel = new Label();
			this.lblFather = new Label();
			this.lblLastName = new Label();
			this.lblFirstName = new Label();
			this.tabSecond = new TabPage();
			this.gbSecond = new GroupBox();
			this.dgrSex = new ComboBox();
			this.lblSex = new Label();
			this.txtFile = new TextBox();
			this.lblAmount = new CurrencyLabel();
			this.lblFile = new Label();
			this.lblAmounts = new Label();
			this.dgrAmountType = new ComboBox();
			this.txtAmount = new NumericTextBox();
			this.lblType = new Label();
			this.txtInsurance = new TextBox();
			this.lblInsurance = new Label();
			this.chkReminder = new CheckBox();
			this.lblBirthDate = new Label();
			this.dgrBlood = new ComboBox();
			this.dgrMarital = new ComboBox();
			this.lblBlood = new Label();
			this.lblMarital = new Label();
			this.txtSahSh = new TextBox();
			this.lblSahSh = new Label();
			this.lblNational = new Label();
			this.txtNote = new TextBox();
			this.lblNote = new Label();
			this.tabSingle = new TabPage();
			this.gbSingle = new GroupBox();
			this.lblTicket = new Label();
			this.dtpLastCharge = new EasyDateTime();
			this.txtLastCharge = new TextBox();
			this.lblLastCharge = new Label();
			this.lblLastChargeDate = new Label();
			this.chkValidateReminder = new CheckBox();
			this.lblValidate = new Label();
			this.lblClubRegDate = new Label();
			this.gbPic = new GroupBox();
			this.picPic = new PictureBox();
			((ISupportInitialize)(this.picDelPic)).BeginInit();
			((ISupportInitialize)(this.picWebcam)).BeginInit();
			((ISupportInitialize)(this.picChangePic)).BeginInit();
			this.tabAddUp.SuspendLayout();
			this.tabNew.SuspendLayout();
			this.gbMain.SuspendLayout();
			this.tabSecond.SuspendLayout();
			this.gbSecond.SuspendLayout();
			this.tabSingle.SuspendLayout();
			this.gbSingle.SuspendLayout();
			this.gbPic.SuspendLayout();
			((ISupportInitialize)(this.picPic)).BeginInit();
			this.SuspendLayout();
			// 
			// dlgOpen
			// 
			this.dlgOpen.Filter = "Image files (*.jpg)|*.jpg";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSave.Location = new Point(454, 273);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(535, 273);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Validator1
			// 
			this.Validator1.ValidatePro += new System.EventHandler<ValidateProEventArgs>(this.Validator1_ValidatePro);
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new Point(337, 110);
			this.txtLastName.MaxLength = 255;
			this.txtLastName.Name = "txtLastName";
			this.Validator1.SetRequired(this.txtLastName, true);
			this.txtLastName.Size = new Size(150, 21);
			this.txtLastName.TabIndex = 5;
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new Point(337, 83);
			this.txtFirstName.MaxLength = 255;
			this.txtFirstName.Name = "txtFirstName";
			this.Validator1.SetRequired(this.txtFirstName, true);
			this.txtFirstName.Size = new Size(150, 21);
			this.txtFirstName.TabIndex = 4;
			// 
			// dtpBirthDate
			// 
			this.dtpBirthDate.CalendarRightToLeft = RightToLeft.Yes;
			this.dtpBirthDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtpBirthDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpBirthDate.Location = new Point(79, 29);
			this.dtpBirthDate.Name = "dtpBirthDate";
			this.Validator1.SetRequired(this.dtpBirthDate, true);
			this.dtpBirthDate.RightToLeft = RightToLeft.No;
			this.dtpBirthDate.Size = new Size(150, 22);
			this.dtpBirthDate.TabIndex = 5;
			this.dtpBirthDate.UsePersianFormat = true;
			// 
			// dtpClubRegDate
			// 
			this.dtpClubRegDate.CalendarRightToLeft = RightToLeft.Yes;
			this.dtpClubRegDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtpClubRegDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpClubRegDate.Location = new Point(328, 64);
			this.dtpClubRegDate.Name = "dtpClubRegDate";
			this.Validator1.SetRequired(this.dtpClubRegDate, true);
			this.dtpClubRegDate.RightToLeft = RightToLeft.No;
			this.dtpClubRegDate.Size = new Size(149, 22);
			this.dtpClubRegDate.TabIndex = 1;
			this.dtpClubRegDate.UsePersianFormat = true;
			// 
			// txtNational
			// 
			this.txtNational.Location = new Point(337, 29);
			this.txtNational.MaxLength = 255;
			this.txtNational.Name = "txtNational";
			this.Validator1.SetRequired(this.txtNational, true);
			this.txtNational.Size = new Size(150, 21);
			this.txtNational.TabIndex = 0;
			// 
			// dgrType
			// 
			this.dgrType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrType.FormattingEnabled = true;
			this.dgrType.Location = new Point(337, 137);
			this.dgrType.Name = "dgrType";
			this.Validator1.SetRequired(this.dgrType, true);
			this.dgrType.Size = new Size(150, 21);
			this.dgrType.TabIndex = 4;
			// 
			// txtTicket
			// 
			this.txtTicket.Location = new Point(327, 37);
			this.txtTicket.MaxLength = 255;
			this.txtTicket.Name = "txtCoachTicket";
			this.Validator1.SetRequired(this.txtTicket, true);
			this.txtTicket.Size = new Size(150, 21);
			this.txtTicket.TabIndex = 0;
			// 
			// txtCode
			// 
			this.txtCode.Location = new Point(337, 56);
			this.txtCode.MaxLength = 255;
			this.txtCode.Name = "txtCode";
			this.Validator1.SetRequired(this.txtCode, true);
			this.txtCode.Size = new Size(150, 21);
			this.txtCode.TabIndex = 2;
			// 
			// dtpValidate
			// 
			this.dtpValidate.CalendarRightToLeft = RightToLeft.Yes;
			this.dtpValidate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtpValidate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpValidate.Location = new Point(328, 92);
			this.dtpValidate.Name = "dtpValidate";
			this.dtpValidate.RightToLeft = RightToLeft.No;
			this.dtpValidate.Size = new Size(149, 22);
			this.dtpValidate.TabIndex = 2;
			this.dtpValidate.UsePersianFormat = true;
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new Point(79, 29);
			this.txtMobile.MaxLength = 255;
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new Size(150, 21);
			this.txtMobile.TabIndex = 7;
			// 
			// txtFather
			// 
			this.txtFather.Location = new Point(337, 135);
			this.txtFather.MaxLength = 255;
			this.txtFather.Name = "txtFather";
			this.txtFather.Size = new Size(150, 21);
			this.txtFather.TabIndex = 6;
			// 
			// picDelPic
			// 
			this.picDelPic.Cursor = Cursors.Hand;
			this.picDelPic.Image = Properties.Resources.Stop;
			this.picDelPic.Location = new Point(6, 95);
			this.picDelPic.Name = "picDelPic";
			this.picDelPic.Size = new Size(34, 34);
			this.picDelPic.SizeMode = PictureBoxSizeMode.CenterImage;
			this.picDelPic.TabIndex = 1;
			this.picDelPic.TabStop = false;
			this.ToolTip1.SetToolTip(this.picDelPic, "Delete picture");
			this.picDelPic.Click += new System.EventHandler(this.picDelPic_Click);
			// 
			// picWebcam
			// 
			this.picWebcam.Cursor = Cursors.Hand;
			this.picWebcam.Image = Properties.Resources.Webcam_32;
			this.picWebcam.Location = new Point(6, 15);
			this.picWebcam.Name = "picWebcam";
			this.picWebcam.Size = new Size(34, 34);
			this.picWebcam.SizeMode = PictureBoxSizeMode.CenterImage;
			this.picWebcam.TabIndex = 10;
			this.picWebcam.TabStop = false;
			this.ToolTip1.SetToolTip(this.picWebcam, "Webcam");
			this.picWebcam.Click += new System.EventHandler(this.picWebcam_Click);
			// 
			// picChangePic
			// 
			this.picChangePic.Cursor = Cursors.Hand;
			this.picChangePic.Image = Properties.Resources.AddCircle_32;
			this.picChangePic.Location = new Point(6, 55);
			this.picChangePic.Name = "picChangePic";
			this.picChangePic.Size = new Size(34, 34);
			this.picChangePic.SizeMode = PictureBoxSizeMode.CenterImage;
			this.picChangePic.TabIndex = 11;
			this.picChangePic.TabStop = false;
			this.ToolTip1.SetToolTip(this.picChangePic, "Choose picture");
			this.picChangePic.Click += new System.EventHandler(this.picChangePic_Click);
			// 
			// tabAddUp
			// 
			this.tabAddUp.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.tabAddUp.Controls.Add(this.tabNew);
			this.tabAddUp.Controls.Add(this.tabSecond);
			this.tabAddUp.Controls.Add(this.tabSingle);
			this.tabAddUp.Location = new Point(8, 7);
			this.tabAddUp.Margin = new Padding(2);
			this.tabAddUp.Name = "tabAddUp";
			this.tabAddUp.RightToLeftLayout = true;
			this.tabAddUp.SelectedIndex = 0;
			this.tabAddUp.Size = new Size(606, 261);
			this.tabAddUp.TabIndex = 0;
			// 
			// tabNew
			// 
			this.tabNew.Controls.Add(this.gbMain);
			this.tabNew.Location = new Point(4, 22);
			this.tabNew.Margin = new Padding(2);
			this.tabNew.Name = "tabNew";
			this.tabNew.Padding = new Padding(2);
			this.tabNew.Size = new Size(598, 235);
			this.tabNew.TabIndex = 0;
			this.tabNew.Text = "Main";
			this.tabNew.UseVisualStyleBackColor = true;
			// 
			// gbMain
			// 
			this.gbMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.gbMain.Controls.Add(this.btnCode);
			this.gbMain.Controls.Add(this.txtCode);
			this.gbMain.Controls.Add(this.lblCode);
			this.gbMain.Controls.Add(this.btnGroupAdd);
			this.gbMain.Controls.Add(this.txtPostalCode);
			this.gbMain.Controls.Add(this.lblPostalCode);
			this.gbMain.Controls.Add(this.txtFax);
			this.gbMain.Controls.Add(this.lblFax);
			this.gbMain.Controls.Add(this.dgrGroup);
			this.gbMain.Controls.Add(this.lblGroup);
			this.gbMain.Controls.Add(this.txtEmail);
			this.gbMain.Controls.Add(this.lblEmail);
			this.gbMain.Controls.Add(this.txtAddress);
			this.gbMain.Controls.Add(this.lblAddress);
			this.gbMain.Controls.Add(this.txtMobile);
			this.gbMain.Controls.Add(this.lblMobile);
			this.gbMain.Controls.Add(this.txtTel);
			this.gbMain.Controls.Add(this.lblTel);
			this.gbMain.Controls.Add(this.txtFather);
			this.gbMain.Controls.Add(this.lblFather);
			this.gbMain.Controls.Add(this.txtLastName);
			this.gbMain.Controls.Add(this.lblLastName);
			this.gbMain.Controls.Add(this.txtFirstName);
			this.gbMain.Controls.Add(this.lblFirstName);
			this.gbMain.Location = new Point(5, 5);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new Size(591, 230);
			this.gbMain.TabIndex = 1;
			this.gbMain.TabStop = false;
			// 
			// btnCode
			// 
			this.btnCode.Image = Properties.Resources.Refresh_13;
			this.btnCode.Location = new Point(310, 55);
			this.btnCode.Name = "btnCode";
			this.btnCode.Size = new Size(21, 21);
			this.btnCode.TabIndex = 3;
			this.btnCode.UseVisualStyleBackColor = true;
			this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new Point(493, 58);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new Size(80, 13);
			this.lblCode.TabIndex = 21;
			this.lblCode.Text = "Code";
			// 
			// btnGroupAdd
			// 
			this.btnGroupAdd.Image = Properties.Resources.Add_13;
			this.btnGroupAdd.Location = new Point(310, 29);
			this.btnGroupAdd.Name = "btnGroupAdd";
			this.btnGroupAdd.Size = new Size(21, 21);
			this.btnGroupAdd.TabIndex = 1;
			this.btnGroupAdd.UseVisualStyleBackColor = true;
			this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupAdd_Click);
			// 
			// txtPostalCode
			// 
			this.txtPostalCode.Location = new Point(79, 137);
			this.txtPostalCode.MaxLength = 255;
			this.txtPostalCode.Name = "txtPostalCode";
			this.txtPostalCode.Size = new Size(150, 21);
			this.txtPostalCode.TabIndex = 11;
			// 
			// lblPostalCode
			// 
			this.lblPostalCode.AutoSize = true;
			this.lblPostalCode.Location = new Point(234, 140);
			this.lblPostalCode.Name = "lblPostalCode";
			this.lblPostalCode.Size = new Size(55, 13);
			this.lblPostalCode.TabIndex = 18;
			this.lblPostalCode.Text = "Postal code";
			// 
			// txtFax
			// 
			this.txtFax.Location = new Point(79, 83);
			this.txtFax.MaxLength = 255;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new Size(150, 21);
			this.txtFax.TabIndex = 9;
			// 
			// lblFax
			// 
			this.lblFax.AutoSize = true;
			this.lblFax.Location = new Point(234, 86);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new Size(36, 13);
			this.lblFax.TabIndex = 14;
			this.lblFax.Text = "Fax";
			// 
			// dgrGroup
			// 
			this.dgrGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrGroup.FormattingEnabled = true;
			this.dgrGroup.Items.AddRange(new object[] {
				"Group 1",
				"Group 2"});
			this.dgrGroup.Location = new Point(337, 29);
			this.dgrGroup.Name = "dgrGroup";
			this.dgrGroup.Size = new Size(150, 21);
			this.dgrGroup.TabIndex = 0;
			// 
			// lblGroup
			// 
			this.lblGroup.AutoSize = true;
			this.lblGroup.Location = new Point(492, 32);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new Size(65, 13);
			this.lblGroup.TabIndex = 0;
			this.lblGroup.Text = "Group";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new Point(79, 110);
			this.txtEmail.MaxLength = 255;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new Size(150, 21);
			this.txtEmail.TabIndex = 10;
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new Point(234, 113);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new Size(36, 13);
			this.lblEmail.TabIndex = 16;
			this.lblEmail.Text = "Email";
			// 
			// txtAddress
			// 
			this.txtAddress.AcceptsReturn = true;
			this.txtAddress.Location = new Point(79, 164);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new Size(408, 50);
			this.txtAddress.TabIndex = 12;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new Point(492, 167);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new Size(36, 13);
			this.lblAddress.TabIndex = 20;
			this.lblAddress.Text = "Address";
			// 
			// lblMobile
			// 
			this.lblMobile.AutoSize = true;
			this.lblMobile.Location = new Point(234, 31);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new Size(39, 13);
			this.lblMobile.TabIndex = 10;
			this.lblMobile.Text = "Mobile";
			// 
			// txtTel
			// 
			this.txtTel.Location = new Point(79, 56);
			this.txtTel.MaxLength = 255;
			this.txtTel.Name = "txtTel";
			this.txtTel.Size = new Size(150, 21);
			this.txtTel.TabIndex = 8;
			// 
			// lblTel
			// 
			this.lblTel.AutoSize = true;
			this.lblTel.Location = new Point(234, 59);
			this.lblTel.Name = "lblTel";
			this.lblTel.Size = new Size(32, 13);
			this.lblTel.TabIndex = 12;
			this.lblTel.Text = "Tel";
			// 
			// lblFather
			// 
			this.lblFather.AutoSize = true;
			this.lblFather.Location = new Point(492, 139);
			this.lblFather.Name = "lblFather";
			this.lblFather.Size = new Size(40, 13);
			this.lblFather.TabIndex = 8;
			this.lblFather.Text = "Father";
			// 
			// lblLastName
			// 
			this.lblLastName.AutoSize = true;
			this.lblLastName.Location = new Point(492, 113);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new Size(69, 13);
			this.lblLastName.TabIndex = 6;
			this.lblLastName.Text = "Last name";
			// 
			// lblFirstName
			// 
			this.lblFirstName.AutoSize = true;
			this.lblFirstName.Location = new Point(492, 86);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new Size(24, 13);
			this.lblFirstName.TabIndex = 4;
			this.lblFirstName.Text = "First name";
			// 
			// tabSecond
			// 
			this.tabSecond.Controls.Add(this.gbSecond);
			this.tabSecond.Location = new Point(4, 22);
			this.tabSecond.Margin = new Padding(2);
			this.tabSecond.Name = "tabSecond";
			this.tabSecond.Padding = new Padding(2);
			this.tabSecond.Size = new Size(598, 235);
			this.tabSecond.TabIndex = 1;
			this.tabSecond.Text = "Personal";
			this.tabSecond.UseVisualStyleBackColor = true;
			// 
			// gbSecond
			// 
			this.gbSecond.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.gbSecond.Controls.Add(this.dgrSex);
			this.gbSecond.Controls.Add(this.lblSex);
			this.gbSecond.Controls.Add(this.txtFile);
			this.gbSecond.Controls.Add(this.dtpBirthDate);
			this.gbSecond.Controls.Add(this.lblAmount);
			this.gbSecond.Controls.Add(this.lblFile);
			this.gbSecond.Controls.Add(this.lblAmounts);
			this.gbSecond.Controls.Add(this.dgrAmountType);
			this.gbSecond.Controls.Add(this.txtAmount);
			this.gbSecond.Controls.Add(this.dgrType);
			this.gbSecond.Controls.Add(this.lblType);
			this.gbSecond.Controls.Add(this.txtInsurance);
			this.gbSecond.Controls.Add(this.lblInsurance);
			this.gbSecond.Controls.Add(this.chkReminder);
			this.gbSecond.Controls.Add(this.lblBirthDate);
			this.gbSecond.Controls.Add(this.dgrBlood);
			this.gbSecond.Controls.Add(this.dgrMarital);
			this.gbSecond.Controls.Add(this.lblBlood);
			this.gbSecond.Controls.Add(this.lblMarital);
			this.gbSecond.Controls.Add(this.txtSahSh);
			this.gbSecond.Controls.Add(this.lblSahSh);
			this.gbSecond.Controls.Add(this.txtNational);
			this.gbSecond.Controls.Add(this.lblNational);
			this.gbSecond.Controls.Add(this.txtNote);
			this.gbSecond.Controls.Add(this.lblNote);
			this.gbSecond.Location = new Point(4, 5);
			this.gbSecond.Margin = new Padding(2);
			this.gbSecond.Name = "gbSecond";
			this.gbSecond.Padding = new Padding(2);
			this.gbSecond.Size = new Size(593, 231);
			this.gbSecond.TabIndex = 1;
			this.gbSecond.TabStop = false;
			// 
			// dgrSex
			// 
			this.dgrSex.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrSex.FormattingEnabled = true;
			this.dgrSex.Items.AddRange(new object[] {
				"",
				"Male",
				"Female"});
			this.dgrSex.Location = new Point(337, 83);
			this.dgrSex.Name = "dgrSex";
			this.dgrSex.Size = new Size(150, 21);
			this.dgrSex.TabIndex = 2;
			// 
			// lblSex
			// 
			this.lblSex.AutoSize = true;
			this.lblSex.Location = new Point(492, 86);
			this.lblSex.Name = "lblSex";
			this.lblSex.Size = new Size(48, 13);
			this.lblSex.TabIndex = 21;
			this.lblSex.Text = "Sex";
			// 
			// txtFile
			// 
			this.txtFile.Location = new Point(79, 137);
			this.txtFile.MaxLength = 255;
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new Size(150, 21);
			this.txtFile.TabIndex = 11;
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAmount.Location = new Point(18, 60);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new Size(55, 13);
			this.lblAmount.TabIndex = 9;
			this.lblAmount.Text = "0";
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new Point(235, 140);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new Size(71, 13);
			this.lblFile.TabIndex = 6;
			this.lblFile.Text = "File no.";
			// 
			// lblAmounts
			// 
			this.lblAmounts.AutoSize = true;
			this.lblAmounts.Location = new Point(235, 59);
			this.lblAmounts.Name = "lblAmounts";
			this.lblAmounts.Size = new Size(69, 13);
			this.lblAmounts.TabIndex = 13;
			this.lblAmounts.Text = "Previous balance";
			// 
			// dgrAmountType
			// 
			this.dgrAmountType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrAmountType.FormattingEnabled = true;
			this.dgrAmountType.Items.AddRange(new object[] {
				"Debtor",
				"Creditor"});
			this.dgrAmountType.Location = new Point(161, 56);
			this.dgrAmountType.Name = "dgrAmountType";
			this.dgrAmountType.Size = new Size(68, 21);
			this.dgrAmountType.TabIndex = 7;
			// 
			// txtAmount
			// 
			this.txtAmount.AcceptNegative = false;
			this.txtAmount.AccessibleName = "";
			this.txtAmount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtAmount.Format = "#,##0";
			this.txtAmount.HasDecimal = false;
			this.txtAmount.Location = new Point(79, 56);
			this.txtAmount.Margin = new Padding(2);
			this.txtAmount.MaxLength = 17;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.RightToLeft = RightToLeft.No;
			this.txtAmount.Size = new Size(77, 21);
			this.txtAmount.TabIndex = 8;
			this.txtAmount.Text = "0";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new Point(493, 139);
			this.lblType.Name = "lblType";
			this.lblType.Size = new Size(60, 13);
			this.lblType.TabIndex = 9;
			this.lblType.Text = "Type";
			// 
			// txtInsurance
			// 
			this.txtInsurance.Location = new Point(79, 110);
			this.txtInsurance.MaxLength = 255;
			this.txtInsurance.Name = "txtInsurance";
			this.txtInsurance.Size = new Size(150, 21);
			this.txtInsurance.TabIndex = 10;
			// 
			// lblInsurance
			// 
			this.lblInsurance.AutoSize = true;
			this.lblInsurance.Location = new Point(235, 112);
			this.lblInsurance.Name = "lblInsurance";
			this.lblInsurance.Size = new Size(64, 13);
			this.lblInsurance.TabIndex = 11;
			this.lblInsurance.Text = "Insurance";
			// 
			// chkReminder
			// 
			this.chkReminder.AutoSize = true;
			this.chkReminder.Location = new Point(10, 34);
			this.chkReminder.Name = "chkReminder";
			this.chkReminder.Size = new Size(59, 17);
			this.chkReminder.TabIndex = 6;
			this.chkReminder.Text = "Remind";
			this.chkReminder.UseVisualStyleBackColor = true;
			// 
			// lblBirthDate
			// 
			this.lblBirthDate.AutoSize = true;
			this.lblBirthDate.Location = new Point(235, 32);
			this.lblBirthDate.Name = "lblBirthDate";
			this.lblBirthDate.Size = new Size(52, 13);
			this.lblBirthDate.TabIndex = 8;
			this.lblBirthDate.Text = "Birth date";
			// 
			// dgrBlood
			// 
			this.dgrBlood.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrBlood.FormattingEnabled = true;
			this.dgrBlood.Items.AddRange(new object[] {
				"",
				"A+",
				"A-",
				"B+",
				"B-",
				"AB+",
				"AB-",
				"O+",
				"O-"});
			this.dgrBlood.Location = new Point(79, 83);
			this.dgrBlood.Name = "dgrBlood";
			this.dgrBlood.Size = new Size(150, 21);
			this.dgrBlood.TabIndex = 9;
			// 
			// dgrMarital
			// 
			this.dgrMarital.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dgrMarital.FormattingEnabled = true;
			this.dgrMarital.Items.AddRange(new object[] {
				"",
				"Single",
				"Married"});
			this.dgrMarital.Location = new Point(337, 110);
			this.dgrMarital.Name = "dgrMarital";
			this.dgrMarital.Size = new Size(150, 21);
			this.dgrMarital.TabIndex = 3;
			// 
			// lblBlood
			// 
			this.lblBlood.AutoSize = true;
			this.lblBlood.Location = new Point(235, 86);
			this.lblBlood.Name = "lblBlood";
			this.lblBlood.Size = new Size(60, 13);
			this.lblBlood.TabIndex = 17;
			this.lblBlood.Text = "Blood type";
			// 
			// lblMarital
			// 
			this.lblMarital.AutoSize = true;
			this.lblMarital.Location = new Point(493, 112);
			this.lblMarital.Name = "lblMarital";
			this.lblMarital.Size = new Size(70, 13);
			this.lblMarital.TabIndex = 4;
			this.lblMarital.Text = "Marital status";
			// 
			// txtSahSh
			// 
			this.txtSahSh.Location = new Point(337, 56);
			this.txtSahSh.MaxLength = 255;
			this.txtSahSh.Name = "txtSahSh";
			this.txtSahSh.Size = new Size(150, 21);
			this.txtSahSh.TabIndex = 1;
			// 
			// lblSahSh
			// 
			this.lblSahSh.AutoSize = true;
			this.lblSahSh.Location = new Point(493, 59);
			this.lblSahSh.Name = "lblSahSh";
			this.lblSahSh.Size = new Size(92, 13);
			this.lblSahSh.TabIndex = 2;
			this.lblSahSh.Text = "ID number";
			// 
			// lblNational
			// 
			this.lblNational.AutoSize = true;
			this.lblNational.Location = new Point(493, 31);
			this.lblNational.Name = "lblNational";
			this.lblNational.Size = new Size(46, 13);
			this.lblNational.TabIndex = 0;
			this.lblNational.Text = "National code";
			// 
			// txtNote
			// 
			this.txtNote.AcceptsReturn = true;
			this.txtNote.Location = new Point(79, 164);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.Size = new Size(408, 50);
			this.txtNote.TabIndex = 12;
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new Point(493, 167);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new Size(51, 13);
			this.lblNote.TabIndex = 19;
			this.lblNote.Text = "Description";
			// 
			// tabSingle
			// 
			this.tabSingle.Controls.Add(this.gbSingle);
			this.tabSingle.Location = new Point(4, 22);
			this.tabSingle.Name = "tabSingle";
			this.tabSingle.Padding = new Padding(3);
			this.tabSingle.Size = new Size(598, 235);
			this.tabSingle.TabIndex = 2;
			this.tabSingle.Text = "Club";
			this.tabSingle.UseVisualStyleBackColor = true;
			// 
			// gbSingle
			// 
			this.gbSingle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.gbSingle.Controls.Add(this.txtTicket);
			this.gbSingle.Controls.Add(this.lblTicket);
			this.gbSingle.Controls.Add(this.dtpLastCharge);
			this.gbSingle.Controls.Add(this.txtLastCharge);
			this.gbSingle.Controls.Add(this.lblLastCharge);
			this.gbSingle.Controls.Add(this.lblLastChargeDate);
			this.gbSingle.Controls.Add(this.dtpValidate);
			this.gbSingle.Controls.Add(this.dtpClubRegDate);
			this.gbSingle.Controls.Add(this.chkValidateReminder);
			this.gbSingle.Controls.Add(this.lblValidate);
			this.gbSingle.Controls.Add(this.lblClubRegDate);
			this.gbSingle.Controls.Add(this.gbPic);
			this.gbSingle.Location = new Point(4, 5);
			this.gbSingle.Name = "gbSingle";
			this.gbSingle.Size = new Size(593, 231);
			this.gbSingle.TabIndex = 1;
			this.gbSingle.TabStop = false;
			// 
			// lblTicket
			// 
			this.lblTicket.AutoSize = true;
			this.lblTicket.Location = new Point(483, 39);
			this.lblTicket.Name = "lblTicket";
			this.lblTicket.Size = new Size(35, 13);
			this.lblTicket.TabIndex = 2;
			this.lblTicket.Text = "Card no.";
			// 
			// dtpLastCharge
			// 
			this.dtpLastCharge.CalendarRightToLeft = RightToLeft.Yes;
			this.dtpLastCharge.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.dtpLastCharge.Enabled = false;
			this.dtpLastCharge.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpLastCharge.Location = new Point(328, 120);
			this.dtpLastCharge.Name = "dtpLastCharge";
			this.dtpLastCharge.RightToLeft = RightToLeft.No;
			this.dtpLastCharge.Size = new Size(149, 22);
			this.dtpLastCharge.TabIndex = 4;
			this.dtpLastCharge.UsePersianFormat = true;
			// 
			// txtLastCharge
			// 
			this.txtLastCharge.Enabled = false;
			this.txtLastCharge.Location = new Point(327, 148);
			this.txtLastCharge.Name = "txtLastCharge";
			this.txtLastCharge.ReadOnly = true;
			this.txtLastCharge.Size = new Size(150, 21);
			this.txtLastCharge.TabIndex = 5;
			// 
			// lblLastCharge
			// 
			this.lblLastCharge.AutoSize = true;
			this.lblLastCharge.Location = new Point(483, 150);
			this.lblLastCharge.Name = "lblLastCharge";
			this.lblLastCharge.Size = new Size(65, 13);
			this.lblLastCharge.TabIndex = 11;
			this.lblLastCharge.Text = "Last charge";
			// 
			// lblLastChargeDate
			// 
			this.lblLastChargeDate.AutoSize = true;
			this.lblLastChargeDate.Location = new Point(483, 122);
			this.lblLastChargeDate.Name = "lblLastChargeDate";
			this.lblLastChargeDate.Size = new Size(83, 13);
			this.lblLastChargeDate.TabIndex = 9;
			this.lblLastChargeDate.Text = "Last charge date";
			// 
			// chkValidateReminder
			// 
			this.chkValidateReminder.AutoSize = true;
			this.chkValidateReminder.Location = new Point(261, 97);
			this.chkValidateReminder.Name = "chkValidateReminder";
			this.chkValidateReminder.Size = new Size(59, 17);
			this.chkValidateReminder.TabIndex = 3;
			this.chkValidateReminder.Text = "Remind";
			this.chkValidateReminder.UseVisualStyleBackColor = true;
			// 
			// lblValidate
			// 
			this.lblValidate.AutoSize = true;
			this.lblValidate.Location = new Point(483, 94);
			this.lblValidate.Name = "lblValidate";
			this.lblValidate.Size = new Size(60, 13);
			this.lblValidate.TabIndex = 6;
			this.lblValidate.Text = "Valid until";
			// 
			// lblClubRegDate
			// 
			this.lblClubRegDate.AutoSize = true;
			this.lblClubRegDate.Location = new Point(483, 67);
			this.lblClubRegDate.Name = "lblClubRegDate";
			this.lblClubRegDate.Size = new Size(69, 13);
			this.lblClubRegDate.TabIndex = 4;
			this.lblClubRegDate.Text = "Member since";
			// 
			// gbPic
			// 
			this.gbPic.Controls.Add(this.picChangePic);
			this.gbPic.Controls.Add(this.picPic);
			this.gbPic.Controls.Add(this.picWebcam);
			this.gbPic.Controls.Add(this.picDelPic);
			this.gbPic.Location = new Point(19, 22);
			this.gbPic.Name = "gbPic";
			this.gbPic.Size = new Size(219, 190);
			this.gbPic.TabIndex = 6;
			this.gbPic.TabStop = false;
			this.gbPic.Text = "Picture";
			// 
			// picPic
			// 
			this.picPic.BorderStyle = BorderStyle.FixedSingle;
			this.picPic.Cursor = Cursors.Hand;
			this.picPic.Image = Properties.Resources.Emp;
			this.picPic.Location = new Point(46, 15);
			this.picPic.Name = "picPic";
			this.picPic.Size = new Size(170, 170);
			this.picPic.SizeMode = PictureBoxSizeMode.Zoom;
			this.picPic.TabIndex = 0;
			this.picPic.TabStop = false;
			this.picPic.Click += new System.EventHandler(this.picChangePic_Click);
			// 
			// PersonAddForm
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(622, 308);
			this.Controls.Add(this.tabAddUp);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(638, 347);
			this.Name = "PersonAddForm";
			this.Text = "Person";
			this.Load += new System.EventHandler(this.PersonAddForm_Load);
			((ISupportInitialize)(this.picDelPic)).EndInit();
			((ISupportInitialize)(this.picWebcam)).EndInit();
			((ISupportInitialize)(this.picChangePic)).EndInit();
			this.tabAddUp.ResumeLayout(false);
			this.tabNew.ResumeLayout(false);
			this.gbMain.ResumeLayout(false);
			this.gbMain.PerformLayout();
			this.tabSecond.ResumeLayout(false);
			this.gbSecond.ResumeLayout(false);
			this.gbSecond.PerformLayout();
			this.tabSingle.ResumeLayout(false);
			this.gbSingle.ResumeLayout(false);
			this.gbSingle.PerformLayout();
			this.gbPic.ResumeLayout(false);
			((ISupportInitialize)(this.picPic)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
