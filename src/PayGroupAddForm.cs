/*
 * A dialog that records one payment (date, amount, bank or payment type, description) and saves it
 * for every person checked in the list. The load handler fills the group combo behind a leading
 * "all" entry, loads people and banks, and closes the form at once if there are no people. Picking
 * a group reloads People and the checked list from it, so checked positions always index into the
 * last list shown. The OK handler runs the validator, which calls ValidatePro for each required
 * control, then builds a single Pay and passes it with the chosen people to Pay.InsertGroup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    /// <summary>
    /// تعریف فرم پرداختی
    /// </summary>
    public class PayGroupAddForm : LocalForm
    {
        #region Fields

        /// <summary>
        /// اشخاص
        /// </summary>
        private List<Person> People;

        /// <summary>
        /// بانک ها
        /// </summary>
        private List<Bank> Banks;

        /// <summary>
        /// گروه ها
        /// </summary>
        private List<PersonGroup> Groups { get; set; } = new List<PersonGroup>();

        #endregion

        #region Constructor

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public PayGroupAddForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// رویداد لود فرم
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // A value of 1 turns off the Persian calendar format; any other value keeps the
            // designer default of true.
            if (DisplayData.EnterDateLanguage == 1)
                dtpDate.UsePersianFormat = false;
            dtpDate.Value = DateTime.Today;

            // The entry with ID 0 fills index 0, so combo positions match positions in Groups; the
            // group handler treats index 0 as "all people".
            Groups.Add(new PersonGroup(0, Messages.CommonText36));
            Groups.AddRange(PersonGroup.GetList());
            foreach (PersonGroup item in Groups)
            {
                cmbGroup.Items.Add(item.Name);
            }
            // Moving from -1 to 0 raises SelectedIndexChanged, which already loads the full list;
            // the list is read again below to check for an empty result.
            cmbGroup.SelectedIndex = 0;

            People = Person.GetList();
            // With no people there is nothing to pay, so the form closes without loading banks.
            if (People == null || People.Count == 0)
            {
                MessageBoxFa.Show(Messages.Message28, Messages.Title16, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }

            Banks = Bank.GetList();

            // The OK handler reads Banks at cmbBank.SelectedIndex, so it relies on the combo
            // holding the banks in list order.
            GalsaVia.Helpers.FormHelper.FillComboBox(Banks, ref cmbBank);

            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;

            clbPeople.SetData(People.ToArray());
        }

        /// <summary>
        /// رویداد تغییر گروه
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (the "all" entry) or -1 loads everyone; any other index filters by that
            // group's ID.
            if (cmbGroup.SelectedIndex <= 0)
                People = Person.GetList();
            else
                People = Person.GetList(Groups[cmbGroup.SelectedIndex].ID, "", null);

            // Replacing the data resets the checks, and People now matches what is shown.
            clbPeople.SetData(People.ToArray());

        }

        /// <summary>
        /// رویداد کلیک کردن بر روی دکمه منصرف شدن
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// رویداد کلیک کردن بر روی دکمه ثبت اطلاعات
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The search box is cleared before the checked positions are read below, since those
            // positions are used to index People.
            clbPeople.TxtSearch.Text = "";

            // A failed check on amount, bank or date stops here without saving.
            if (!reqValidator.Validate())
                return;

            if (clbPeople.CheckedList.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show(Messages.Message29, Messages.Title16, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Thread.SetSelectedModule(Thread.SysModule.Payment);

            // A bank with ID 0 gives type 1 and any other bank gives type 2; for example, bank ID
            // 5 gives Type 2 with BankInfo ID 5.
            int TypeID = 2;

            if (Banks[cmbBank.SelectedIndex].ID == 0)
                TypeID = 1;

            int BankID = Banks[cmbBank.SelectedIndex].ID;

            // Reading Value.Value is safe because the validator has already rejected an empty
            // date.
            Pay main = new Pay(0, "")
            {
                Date = dtpDate.Value.Value,
                Price = txtValue.GetValue(),
                Desc = txtDescription.Text,
                Type = TypeID,
                BankInfo = new Bank(BankID, Banks[cmbBank.SelectedIndex].Name)
            };

            List<Person> people = new List<Person>();
            // Each checked position selects the matching person from People.
            foreach (int item in clbPeople.CheckedList.CheckedIndices)
            {
                people.Add(People[item]);
            }

            // The one Pay object is saved for every selected person in a single call.
            Pay.InsertGroup(people, main);

            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// رویداد بررسی یک کنترل
        /// </summary>
        private void reqValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Setting PerformDefault to false replaces the validator's own required check with the
            // checks below for these three controls.
            switch (e.Control.Name)
            {
                case "txtValue":
                    e.PerformDefault = false;
                    // An empty box gives Message30; text such as "0" gets past this check and
                    // fails the greater-than-zero check with Message31.
                    if (txtValue.Text == "")
                    {
                        e.ErrorString = Messages.Message30;
                        e.ValidateOK = false;
                    }
                    else if (txtValue.GetValue() <= 0)
                    {
                        e.ErrorString = Messages.Message31;
                        e.ValidateOK = false;
                    }
                    break;

                case "cmbBank":
                    e.PerformDefault = false;
                    // -1 means no bank is selected, which can happen when the bank list is empty.
                    if (cmbBank.SelectedIndex == -1)
                    {
                        e.ErrorString = Messages.Message32;
                        e.ValidateOK = false;
                    }
                    break;

                case "dtpDate":
                    e.PerformDefault = false;
                    if (!dtpDate.Value.HasValue)
                    {
                        e.ErrorString = Messages.Message33;
                        e.ValidateOK = false;
                    }
                    break;
            }
        }

        #endregion

        #region Controls

        #region Dispose

        /// <summary>
        /// بازگرداندن منابع
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private OpenFileDialog openFileDialog;
        private ValidatorExtender reqValidator;
        private NumericTextBox txtValue;
        private Label label3;
        private Label label1;
        private CurrencyLabel curCoin;
        private TextBox txtDescription;
        private Label label4;
        private GroupBox gbPay;
        private EasyDateTime dtpDate;
        private GroupBox gbPayInfo;
        private EasyListCheckedBox clbPeople;
        private Label lblblline;
        private ComboBox cmbBank;
        private Label label5;
        private ComboBox cmbGroup;
        private Label label6;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PayGroupAddForm));
            openFileDialog = new OpenFileDialog();
            btnOK = new Button();
            btnCancel = new Button();
            reqValidator = new ValidatorExtender(components);
            txtValue = new NumericTextBox();
            dtpDate = new EasyDateTime();
            cmbBank = new ComboBox();
            label1 = new Label();
            label3 = new Label();
            curCoin = new CurrencyLabel();
            txtDescription = new TextBox();
            label4 = new Label();
            gbPay = new GroupBox();
            gbPayInfo = new GroupBox();
            cmbGroup = new ComboBox();
            label6 = new Label();
            clbPeople = new EasyListCheckedBox();
            lblblline = new Label();
            label5 = new Label();
            gbPay.SuspendLayout();
            gbPayInfo.SuspendLayout();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(566, 374);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "تایید";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(647, 374);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "انصراف";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // reqValidator
            // 
            reqValidator.ValidatePro += reqValidator_ValidatePro;
            // 
            // txtValue
            // 
            txtValue.AcceptNegative = false;
            txtValue.Format = "N0";
            txtValue.HasDecimal = true;
            txtValue.Location = new Point(73, 58);
            txtValue.MaxLength = 17;
            txtValue.Name = "txtValue";
            reqValidator.SetRequired(txtValue, true);
            txtValue.RightToLeft = RightToLeft.No;
            txtValue.Size = new Size(175, 21);
            txtValue.TabIndex = 3;
            // 
            // dtpDate
            // 
            dtpDate.CalendarRightToLeft = RightToLeft.Yes;
            dtpDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpDate.Location = new Point(73, 30);
            dtpDate.Name = "dtpDate";
            reqValidator.SetRequired(dtpDate, true);
            dtpDate.RightToLeft = RightToLeft.No;
            dtpDate.Size = new Size(175, 22);
            dtpDate.TabIndex = 1;
            dtpDate.UsePersianFormat = true;
            // 
            // cmbBank
            // 
            cmbBank.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBank.FormattingEnabled = true;
            cmbBank.Location = new Point(73, 85);
            cmbBank.Name = "cmbBank";
            reqValidator.SetRequired(cmbBank, true);
            cmbBank.Size = new Size(175, 21);
            cmbBank.TabIndex = 6;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(254, 34);
            label1.Name = "label1";
            label1.Size = new Size(32, 13);
            label1.TabIndex = 0;
            label1.Text = "تاریخ:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(254, 61);
            label3.Name = "label3";
            label3.Size = new Size(31, 13);
            label3.TabIndex = 2;
            label3.Text = "مبلغ:";
            // 
            // curCoin
            // 
            curCoin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            curCoin.Location = new Point(12, 61);
            curCoin.Name = "curCoin";
            curCoin.Size = new Size(55, 13);
            curCoin.TabIndex = 4;
            curCoin.Text = "ریال";
            // 
            // txtDescription
            // 
            txtDescription.AcceptsReturn = true;
            txtDescription.Location = new Point(13, 112);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(235, 150);
            txtDescription.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(254, 115);
            label4.Name = "label4";
            label4.Size = new Size(51, 13);
            label4.TabIndex = 7;
            label4.Text = "توضیحات:";
            // 
            // gbPay
            // 
            gbPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbPay.Controls.Add(cmbBank);
            gbPay.Controls.Add(label5);
            gbPay.Controls.Add(dtpDate);
            gbPay.Controls.Add(label4);
            gbPay.Controls.Add(txtDescription);
            gbPay.Controls.Add(curCoin);
            gbPay.Controls.Add(label3);
            gbPay.Controls.Add(label1);
            gbPay.Controls.Add(txtValue);
            gbPay.Location = new Point(378, 12);
            gbPay.Name = "gbPay";
            gbPay.Size = new Size(344, 356);
            gbPay.TabIndex = 1;
            gbPay.TabStop = false;
            gbPay.Text = "اطلاعات پرداخت";
            // 
            // cmbGroup
            // 
            cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGroup.FormattingEnabled = true;
            cmbGroup.Location = new Point(10, 31);
            cmbGroup.Name = "cmbGroup";
            cmbGroup.Size = new Size(239, 21);
            cmbGroup.TabIndex = 1;
            cmbGroup.SelectedIndexChanged += cmbGroup_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(255, 34);
            label6.Name = "label6";
            label6.Size = new Size(65, 13);
            label6.TabIndex = 0;
            label6.Text = "گروه اشخاص:";
            // 
            // clbPeople
            // 
            clbPeople.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            clbPeople.Location = new Point(6, 58);
            clbPeople.Name = "clbPeople";
            clbPeople.RightToLeft = RightToLeft.Yes;
            clbPeople.Size = new Size(348, 292);
            clbPeople.TabIndex = 2;
            // 
            // lblblline
            // 
            lblblline.BackColor = Color.FromArgb(255, 128, 128);
            lblblline.Dock = DockStyle.Bottom;
            lblblline.Location = new Point(0, 406);
            lblblline.Name = "lblblline";
            lblblline.Size = new Size(734, 5);
            lblblline.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(254, 88);
            label5.Name = "label5";
            label5.Size = new Size(58, 13);
            label5.TabIndex = 5;
            label5.Text = "نوع پرداخت:";
            // 
            // gbPayInfo
            // 
            gbPayInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbPayInfo.Controls.Add(cmbGroup);
            gbPayInfo.Controls.Add(label6);
            gbPayInfo.Controls.Add(clbPeople);
            gbPayInfo.Location = new Point(12, 12);
            gbPayInfo.Name = "gbPayInfo";
            gbPayInfo.Size = new Size(360, 356);
            gbPayInfo.TabIndex = 0;
            gbPayInfo.TabStop = false;
            gbPayInfo.Text = "پرداخت به";
            // 
            // PayGroupAddForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(734, 411);
            Controls.Add(lblblline);
            Controls.Add(gbPayInfo);
            Controls.Add(gbPay);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(750, 450);
            Name = "PayGroupAddForm";
            Text = "تعریف فرم پرداختی";
            Load += Form_Load;
            gbPay.ResumeLayout(false);
            gbPay.PerformLayout();
            gbPayInfo.ResumeLayout(false);
            gbPayInfo.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
