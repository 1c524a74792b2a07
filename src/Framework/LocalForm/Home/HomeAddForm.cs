/*
 * Lets the user create or edit one residential unit record (Home), with its tenant, owner, dates,
 * sizes and an optional discharge reminder. The id constructor edits an existing record, loaded in
 * the Load handler; the Home constructor pre-fills the fields from a record but saves it as a new
 * one. InitData fills the state, tenant and owner lists first; if the tenant list is empty it
 * shows a message, schedules the form to close on Load and leaves Owners null, and later steps
 * test Owners for that. On OK, the validator runs validator_ValidatePro for each required control.
 * Only if all pass does btnOk_Click build a Home, insert or update it, and then replace any
 * discharge reminder tied to it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Controls;
using static ValdaLor.Code.Utils;

namespace GalsaVia.Framework
{
    /// <summary>
    /// فرم اضافه کردن واحد مسکونی
    /// </summary>
    public partial class HomeAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero means "insert a new record"; any other value is the ID of the record being edited
        /// and is also the ID the old reminder is looked up and deleted by.
        /// </summary>
        private int _id;
        /// <summary>
        /// SetInfo and btnOk_Click treat a combo box index as an index into this list, so it must
        /// stay the list the tenant combo box was filled from.
        /// </summary>
        private List<Person> Tenants;
        private List<Person> Owners;
        /// <summary>
        /// Discharge date as loaded by SetInfo, kept so btnOk_Click can delete the reminder stored
        /// under the old date even if the user has changed the picker; it stays null when nothing
        /// was loaded.
        /// </summary>
        private DateTime? Discharge;

        /// <summary>
        /// Only stores the ID here; the record itself is read in HomeAddForm_Load.
        /// </summary>
        public HomeAddForm(int id)
        {
            InitializeComponent();
            _id = id;
            InitData();
        }
        /// <summary>
        /// _id is forced to 0 so saving inserts a copy instead of updating the source record.
        /// </summary>
        public HomeAddForm(Home info)
        {
            InitializeComponent();
            _id = 0;
            InitData();
            if (Owners != null)
                SetInfo(info);
        }

        private void InitData()
        {
            //فارسی یا انگلیسی تنظیم تاریخ ورود
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                // The designer turns Persian format on for all three pickers; a setting of 1
                // switches them back.
                dtRent.UsePersianFormat = false;
                dtDischarge.UsePersianFormat = false;
                dtOwn.UsePersianFormat = false;
            }

            // Index 0 is the default; the chosen text, not the index, is what gets saved into
            // State.
            cmbState.Items.Add("خالی");
            cmbState.Items.Add(HomeStates.Full);
            cmbState.SelectedIndex = 0;

            Tenants = GalsaVia.Person.GetTenants();
            if (Tenants == null || Tenants.Count == 0)
            {
                MessageBoxFa.Show("هیچ مستاجری در سیستم تعریف نشده است", "واحد مسکونی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);            
                // Closing from inside the constructor would not dismiss a form that is not shown
                // yet, so the close is deferred to Load; returning here skips the owner list, so
                // Owners stays null.
                this.Load += (s, e) => this.Close();
                return;
            }
            //bind datasource
            GalsaVia.Helpers.FormHelper.FillPersonComboBox(ref cmbTenant, Tenants);

            //بارگزاری فهرست مالکین           
            Owners = GalsaVia.Person.GetOwners();
            if (Owners == null || Owners.Count == 0)
            {
                MessageBoxFa.Show("هیچ مالکی در سیستم تعریف نشده است", "واحد مسکونی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);            
                // Owners is already assigned (empty) at this point, so the null checks elsewhere
                // do not catch this case; only the deferred close stops the form.
                this.Load += (s, e) => this.Close();
                return;
            }
            //bind datasource
            GalsaVia.Helpers.FormHelper.FillPersonComboBox(ref cmbOwner, Owners);
        }

        //بار گزاری اطلاعات در حالت ویرایش
        private void HomeAddForm_Load(object sender, System.EventArgs e)
        {
            // Owners being null marks an InitData that bailed out early, in which case nothing is
            // loaded before the form closes.
            if (_id != 0 && Owners != null)
            {
                Home info = Home.Get(_id);
                SetInfo(info);
            }
        }
        //set home info
        private void SetInfo(Home info)
        {
            // Shared by the edit path (via Load) and the copy constructor. IndexOfId turns each
            // stored person ID into a position in the combo box list. A reminder is shown as
            // checked only when a discharge date exists and a reminder is found for that date,
            // this _id and the type name "Home"; in copy mode _id is 0, so the lookup uses 0.
            txtName.Text = info.Name;
            txtBlock.Text = info.Block;
            txtFloor.Text = info.Floor;
            txtNo.Text = info.No;
            //person combo
            cmbTenant.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(info.TenantInfo.ID, Tenants.ToArray());
            //owner combo
            cmbOwner.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(info.OwnerInfo.ID, Owners.ToArray());
            //تاریخ اجاره
            dtRent.Value = info.RentDate;
            //تعداد نفرات ساکن
            txtPersonCount.Text = info.PersonCount.ToString();
            //تلفن کماسی ساکنین
            txtTel.Text = info.Tel;
            //متراژ واحد
            txtArea.Text = info.Area.ToString();
            //مبلغ قبض ثابت
            txtFixedCharge.Text = info.FixedCharge.ToString();
            //تعداد پارکینگ ها
            txtParkings.Text = info.Parkings.ToString();
            //وضعیت واحد
            cmbState.Text = info.State;
            //انباری
            txtStoreroomNo.Text = info.StoreroomNo;
            //پارکینگ
            txtParkingNo.Text = info.ParkingNo;
            //توضیحات
            txtDesc.Text = info.Desc;
            //تاریخ تخلیه
            dtDischarge.Value =Discharge = info.DischargeDate;
            //تاریخ مفروزی
            dtOwn.Value = info.OwnDate;

            //یاداوری تخلیه
            if (Discharge.HasValue && Reminder.GetByRef(Discharge.Value, _id, typeof(Home).Name)!=null)
            {
                chkDischargeReminder.Checked = true;
            }
        }

        /// <summary>
        /// لغو
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The designer also sets DialogResult.Cancel on this button; this keeps the result
            // explicit before closing.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //ذخیره و پایان
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Validate raises validator_ValidatePro for each control marked required and returns
            // false if any reports an error, so invalid input never reaches the database calls
            // below.
            if (!this.validator.Validate())
                return;

            // Indexing Tenants and Owners by SelectedIndex relies on the validator having rejected
            // an index below 0. Area keeps decimals because txtArea allows them; person count and
            // parkings are cast to int.
            Home info =new Home(0, txtName.Text)
            {
                TenantInfo = new Person( Tenants[cmbTenant.SelectedIndex].ID, Tenants[cmbTenant.SelectedIndex].Name),
                OwnerInfo = new Person( Owners[cmbOwner.SelectedIndex].ID, Owners[cmbOwner.SelectedIndex].Name),
                Block = txtBlock.Text,
                Floor = txtFloor.Text,
                No = txtNo.Text,
                PersonCount = (int)txtPersonCount.GetValue(),
                RentDate = dtRent.Value,
                DischargeDate = dtDischarge.Value,
                OwnDate = dtOwn.Value,
                Tel = txtTel.Text,
                Area = txtArea.GetValue(),
                FixedCharge = txtFixedCharge.GetValue(),
                Parkings = (int)txtParkings.GetValue(),
                State = cmbState.Text,
                StoreroomNo = txtStoreroomNo.Text,
                ParkingNo = txtParkingNo.Text,
                Desc = txtDesc.Text
            };

            // Insert returns the new ID, which the reminder below needs as its RefID.
            if (_id == 0)
            {
                info.ID = Home.Insert(info);               
            }
            else
            {
                info.ID = _id;
                Home.Update(info);
            }                      

            //یاداوری تخلیه
            Reminder.DeleteByRef(Discharge, _id, typeof(Home).Name);
            // The old reminder was just deleted under the previous date, so unchecking the box or
            // clearing the date leaves no reminder, and a changed date never leaves a stale one
            // behind.
            if (chkDischargeReminder.Checked)
            {
                //new
                if (dtDischarge.Value.HasValue)
                {
                    // Type uses the same type name that SetInfo passes to GetByRef, so this
                    // reminder is found again the next time the record is edited.
                    Reminder.Insert(new Reminder(0, "واحد مسکونی " + txtName.Text)
                    {
                        Date = dtDischarge.Value.Value,
                        PersonInfo=null,
                        Number = 3,
                        RefID = info.ID,
                        Type = typeof(Home).Name
                    });                                        
                }               
            }

            // Setting OK lets the caller tell a saved record from a cancelled dialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Called by the validator for each required control. Setting PerformDefault to false
        /// replaces the validator's own check with the rule written here; a control whose name is
        /// not listed falls through with the default check. Each branch tests for empty input first
        /// and reports only the first failure.
        /// </summary>
        private void validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtName")
            {
                e.PerformDefault = false;
                // The name is trimmed for both tests, so "  A1 " is checked as "A1";
                // CheckDuplicate receives _id so the record being edited does not count as its own
                // duplicate.
                if (txtName.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا نام واحد را وارد کنید";
                    e.ValidateOK = false;
                }
                else
                    if (Home.CheckDuplicate(_id, txtName.Text.Trim()))
                    {
                        e.ErrorString = "نام واحد تکراری است";
                        e.ValidateOK = false;
                    }
            }
            else
                if (e.Control.Name == "cmbTenant")
                {
                    e.PerformDefault = false;
                    // Text that is not empty but matches no row leaves SelectedIndex at -1, which
                    // the second test catches; that is the typed-but-not-picked case.
                    if (cmbTenant.Text == "")
                    {
                        e.ErrorString = "لطفا مستاجر را مشخص کنید";
                        e.ValidateOK = false;
                    }
                    else
                        if (cmbTenant.SelectedIndex < 0)
                        {
                            e.ErrorString = "لطفا مستاجر را از فهرست مستاجرین انتخاب کنید";
                            e.ValidateOK = false;
                        }
                }
                else
                    if (e.Control.Name == "cmbOwner")
                    {
                        e.PerformDefault = false;
                        if (cmbOwner.Text == "")
                        {
                            e.ErrorString = "لطفا مالک را مشخص کنید";
                            e.ValidateOK = false;
                        }
                        else
                            if (cmbOwner.SelectedIndex < 0)
                            {
                                e.ErrorString = "لطفا مالک را از فهرست مالکین انتخاب کنید";
                                e.ValidateOK = false;
                            }
                    }
                    else
                        if (e.Control.Name == "txtPersonCount")
                        {
                            e.PerformDefault = false;
                            // The same two-step pattern is used for every numeric box below: an
                            // empty box is reported first, then GetValue is checked for a negative
                            // number.
                            if (txtPersonCount.Text == "")
                            {
                                e.ErrorString = "لطفا تعداد نفرات ساکن را مشخص کنید";
                                e.ValidateOK = false;
                            }
                            else
                                if (txtPersonCount.GetValue() < 0)
                                {
                                    e.ErrorString = "لطفا عدد مثبت وارد کنید";
                                    e.ValidateOK = false;
                                }
                        }
                        else
                            if (e.Control.Name == "txtArea")
                            {
                                e.PerformDefault = false;
                                if (txtArea.Text == "")
                                {
                                    e.ErrorString = "لطفا متراژ  واحد را وارد کنید";
                                    e.ValidateOK = false;
                                }
                                else
                                    if (txtArea.GetValue() < 0)
                                    {
                                        e.ErrorString = "لطفا عدد مثبت وارد کنید";
                                        e.ValidateOK = false;
                                    }
                            }
                            else
                                if (e.Control.Name == "txtFixedCharge")
                                {
                                    e.PerformDefault = false;
                                    if (txtFixedCharge.Text == "")
                                    {
                                        e.ErrorString = "لطفا  مبلغ قبض ثابت را وارد کنید";
                                        e.ValidateOK = false;
                                    }
                                    else
                                        if (txtFixedCharge.GetValue() < 0)
                                        {
                                            e.ErrorString = "لطفا عدد مثبت وارد کنید";
                                            e.ValidateOK = false;
                                        }
                                }
                                else
                                    if (e.Control.Name == "txtParkings")
                                    {
                                        e.PerformDefault = false;
                                        if (txtParkings.Text == "")
                                        {
                                            e.ErrorString = "لطفا تعداد پارکینگها را وارد کنید";
                                            e.ValidateOK = false;
                                        }
                                        else
                                            if (txtParkings.GetValue() < 0)
                                            {
                                                e.ErrorString = "لطفا عدد مثبت وارد کنید";
                                                e.ValidateOK = false;
                                            }
                                    }
        }
    }
}
