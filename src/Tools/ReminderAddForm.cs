/*
 * Dialog that creates or edits a reminder with a person, number, date and text. The id constructor
 * loads the stored reminder when the form loads. The Reminder constructor prefills the fields, and
 * saving it inserts a new record. The person combo is filled from `persons`, so a combo index is
 * also an index into that list. On OK, the validator checks the fields, the values are copied into
 * a new Reminder, and it is inserted or updated depending on `reminderId`.
 */
namespace GalsaVia.Tools;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

public class ReminderAddForm : LocalForm
{
    /// <summary>
    /// Zero means the OK button inserts a new reminder, and any other value means it updates that
    /// id.
    /// </summary>
    private int reminderId;
    private int refId;
    private IContainer components;
    private GroupBox grpPatient;
    private ValidatorExtender valForm;
    private Button OK_Button;
    private Button Cancel_Button;
    private TextBox txt_Text;
    private Label lblNumber;
    private Label lblPerson;
    private Label lblText;
    private Label lblDate;
    private EasyDateTime dt_Date;
    private EasyCompletionComboBox cmb_Person;
    private Label lblTime;
    private NumericTextBox txt_Number;
    /// <summary>
    /// `reminderType` and `refId` are not shown in any control. FillForm sets them so that saving
    /// writes them back unchanged; a new reminder keeps "" and 0.
    /// </summary>
    private string reminderType = "";
    /// <summary>
    /// Entry 0 is always the "---" placeholder, so combo index N maps to `persons[N]`.
    /// </summary>
    private List<Person> persons = new List<Person>();

    public ReminderAddForm(int id)
    {
        InitializeComponent();
        reminderId = id;
        InitData();
    }

    /// <summary>
    /// `reminderId` stays 0, so a reminder passed in here is saved as a new record.
    /// </summary>
    public ReminderAddForm(Reminder info)
    {
        InitializeComponent();
        reminderId = 0;
        InitData();
        FillForm(info);
    }

    private void InitData()
    {
        // Persian date format is on by default, and setting 1 switches it off.
        if (DisplayData.EnterDateLanguage == 1)
        {
            dt_Date.UsePersianFormat = false;
        }
        dt_Date.Value = DateTime.Today;
        persons.Add(new Person(0, "---"));
        persons.AddRange(Person.GetList());
        GalsaVia.Helpers.FormHelper.FillCompletionComboBox<Person>(persons, ref cmb_Person);
        cmb_Person.SelectedIndex = 0;
    }

    private void Form_AdvancedPatientLoad(object sender, EventArgs e)
    {
        // This runs on Load rather than in the constructor. The id constructor only stores the id,
        // so the fields are filled when the form is first shown.
        if (reminderId != 0)
        {
            Reminder info = Reminder.Get(reminderId);
            FillForm(info);
        }
    }

    private void FillForm(Reminder info)
    {
        // A missing person or a negative ID falls back to the placeholder at index 0.
        if (info.PersonInfo != null && info.PersonInfo.ID >= 0)
        {
            IEntity[] entities = persons.ToArray();
            cmb_Person.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(info.PersonInfo.ID, entities);
        }
        else
        {
            cmb_Person.SelectedIndex = 0;
        }
        txt_Number.Text = info.Number.ToString();
        txt_Text.Text = info.Desc;
        dt_Date.Value = info.Date;
        reminderType = info.Type;
        refId = info.RefID;
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void OK_Button_Click(object sender, EventArgs e)
    {
        if (!valForm.Validate())
        {
            return;
        }
        // Index 0 is the placeholder, so it saves no person. Other indexes read the matching
        // `persons` entry.
        int index = cmb_Person.SelectedIndex;
        Reminder info = new Reminder(0, "")
        {
            PersonInfo = index == 0 ? null : new Person(persons[index].ID, persons[index].Name),
            Date = dt_Date.Value.Value,
            Number = (int)txt_Number.GetValue(),
            Name = txt_Text.Text,
            Type = reminderType,
            RefID = refId
        };
        if (reminderId == 0)
        {
            Reminder.Insert(info);
        }
        else
        {
            // The new object starts with ID 0 and takes the form's id only when updating.
            info.ID = reminderId;
            Reminder.Update(info);
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    private void valForm_ValidatePro(object sender, ValidateProEventArgs e)
    {
        switch (e.Control.Name)
        {
            case "cmb_Person":
                // Each case turns off the validator's default check and applies its own instead.
                // In the Password software, the person field is never checked.
                e.PerformDefault = false;
                if (Spec.Software == Constants.Softwares.Password)
                {
                    return;
                }
                if (cmb_Person.Text == "")
                {
                    e.ErrorString = "لطفا فرد را انتخاب کنید";
                    e.ValidateOK = false;
                }
                else if (cmb_Person.SelectedIndex == -1)
                {
                    e.ErrorString = "فرد انتخاب شده معتبر نیست";
                    e.ValidateOK = false;
                }
                break;
            case "txt_Number":
                e.PerformDefault = false;
                if (txt_Number.Text == "")
                {
                    e.ErrorString = "لطفا شماره تماس را وارد کنید";
                    e.ValidateOK = false;
                }
                break;
            case "txt_Text":
                e.PerformDefault = false;
                if (txt_Text.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا متن را وارد کنید";
                    e.ValidateOK = false;
                }
                break;
            case "dt_Date":
                e.PerformDefault = false;
                if (!dt_Date.Value.HasValue)
                {
                    e.ErrorString = "لطفا تاریخ را وارد کنید";
                    e.ValidateOK = false;
                }
                break;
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

    private void InitializeComponent()
    {
        this.components = new Container();
        var resources = new ComponentResourceManager(typeof(ReminderAddForm));
        this.OK_Button = new Button();
        this.Cancel_Button = new Button();
        this.grpPatient = new GroupBox();
        this.txt_Number = new NumericTextBox();
        this.cmb_Person = new EasyCompletionComboBox();
        this.lblTime = new Label();
        this.dt_Date = new EasyDateTime();
        this.txt_Text = new TextBox();
        this.lblText = new Label();
        this.lblDate = new Label();
        this.lblNumber = new Label();
        this.lblPerson = new Label();
        this.valForm = new ValidatorExtender(this.components);
        this.grpPatient.SuspendLayout();
        this.SuspendLayout();
        //
        // OKButton
        //
        this.OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.OK_Button.Location = new Point(349, 211);
        this.OK_Button.Name = "OKButton";
        this.OK_Button.Size = new Size(75, 23);
        this.OK_Button.TabIndex = 8;
        this.OK_Button.Text = @"تایید";

        this.OK_Button.UseVisualStyleBackColor = true;
        this.OK_Button.Click += this.OK_Button_Click;
        //
        // CancelButton
        //
        this.Cancel_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

        this.Cancel_Button.DialogResult = DialogResult.Cancel;
        this.Cancel_Button.Location = new Point(430, 211);
        this.Cancel_Button.Name = "CancelButton";
        this.Cancel_Button.Size = new Size(75, 23);
        this.Cancel_Button.TabIndex = 9;
        this.Cancel_Button.Text = @"انصراف";

        this.Cancel_Button.UseVisualStyleBackColor = true;
        this.Cancel_Button.Click += this.Cancel_Button_Click;
        //
        // grpPatient
        //
        this.grpPatient.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.grpPatient.Controls.Add(this.txt_Number);
        this.grpPatient.Controls.Add(this.cmb_Person);
        this.grpPatient.Controls.Add(this.lblTime);
        this.grpPatient.Controls.Add(this.dt_Date);
        this.grpPatient.Controls.Add(this.txt_Text);
        this.grpPatient.Controls.Add(this.lblText);
        this.grpPatient.Controls.Add(this.lblDate);
        this.grpPatient.Controls.Add(this.lblNumber);
        this.grpPatient.Controls.Add(this.lblPerson);
        this.grpPatient.Location = new Point(12, 12);
        this.grpPatient.Name = "grpAmount";
        this.grpPatient.Size = new Size(493, 193);
        this.grpPatient.TabIndex = 0;
        this.grpPatient.TabStop = false;
        this.grpPatient.Text = "مشخصات یادآور";
        //
        // txt_Number
        //
        this.txt_Number.AcceptNegative = false;
        this.txt_Number.Format = "N0";
        this.txt_Number.HasDecimal = false;
        this.txt_Number.Location = new Point(67, 37);
        this.txt_Number.MaxLength = 17;
        this.txt_Number.Name = "txt_Number";
        this.valForm.SetRequired(this.txt_Number, true);
        this.txt_Number.RightToLeft = RightToLeft.No;
        this.txt_Number.Size = new Size(81, 21);
        this.txt_Number.TabIndex = 1;
        this.txt_Number.Text = "0";
        //
        // cmb_Person
        //
        this.cmb_Person.HighlightMatches = false;
        this.cmb_Person.Location = new Point(273, 64);
        this.cmb_Person.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
        this.cmb_Person.Name = "cmb_Person";
        this.valForm.SetRequired(this.cmb_Person, true);
        this.cmb_Person.Size = new Size(137, 21);
        this.cmb_Person.TabIndex = 2;
        //
        // lblTime
        //
        this.lblTime.AutoSize = true;
        this.lblTime.Location = new Point(416, 67);
        this.lblTime.Name = "lblTime";
        this.lblTime.Size = new Size(58, 13);
        this.lblTime.TabIndex = 36;
        this.lblTime.Text = "زمان بندی :";
        //
        // dt_Date
        //
        this.dt_Date.CalendarRightToLeft = RightToLeft.Yes;
        this.dt_Date.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
        this.dt_Date.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dt_Date.Location = new Point(273, 36);
        this.dt_Date.Name = "dt_Date";
        this.valForm.SetRequired(this.dt_Date, true);
        this.dt_Date.RightToLeft = RightToLeft.No;
        this.dt_Date.Size = new Size(137, 22);
        this.dt_Date.TabIndex = 0;
        this.dt_Date.UsePersianFormat = true;
        //
        // txt_Text
        //
        this.txt_Text.AcceptsReturn = true;
        this.txt_Text.Location = new Point(21, 91);
        this.txt_Text.Multiline = true;
        this.txt_Text.Name = "txt_Text";
        this.valForm.SetRequired(this.txt_Text, true);
        this.txt_Text.Size = new Size(389, 80);
        this.txt_Text.TabIndex = 3;
        //
        // lblText
        //
        this.lblText.AutoSize = true;
        this.lblText.Location = new Point(416, 94);
        this.lblText.Name = "lblText";
        this.lblText.Size = new Size(44, 13);
        this.lblText.TabIndex = 0;
        this.lblText.Text = "متن :";
        //
        // lblDate
        //
        this.lblDate.AutoSize = true;
        this.lblDate.Location = new Point(21, 40);
        this.lblDate.Name = "lblDate";
        this.lblDate.Size = new Size(40, 13);
        this.lblDate.TabIndex = 0;
        this.lblDate.Text = "تاریخ :";
        //
        // lblSum
        //
        this.lblNumber.AutoSize = true;
        this.lblNumber.Location = new Point(154, 40);
        this.lblNumber.Name = "lblSum";
        this.lblNumber.Size = new Size(85, 13);
        this.lblNumber.TabIndex = 0;
        this.lblNumber.Text = "شماره تماس :";
        //
        // lblPatient
        //
        this.lblPerson.AutoSize = true;
        this.lblPerson.Location = new Point(416, 40);
        this.lblPerson.Name = "lblPatient";
        this.lblPerson.Size = new Size(32, 13);
        this.lblPerson.TabIndex = 0;
        this.lblPerson.Text = "فرد :";
        this.valForm.ValidatePro += this.valForm_ValidatePro;
        //
        // ReminderAddForm
        //
        this.AcceptButton = this.OK_Button;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.Cancel_Button;
        this.ClientSize = new Size(517, 246);
        this.Controls.Add(this.OK_Button);
        this.Controls.Add(this.Cancel_Button);
        this.Controls.Add(this.grpPatient);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReminderAddForm";
        this.Text = "فرم یادآور";

        this.Load += this.Form_AdvancedPatientLoad;
        this.grpPatient.ResumeLayout(false);
        this.grpPatient.PerformLayout();
        this.ResumeLayout(false);
    }
}
