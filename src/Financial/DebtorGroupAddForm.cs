/*
 * Records one debt (date, amount, description) against every person checked in the list, through a
 * single group insert. On load, the group combo gets a leading entry with ID 0 followed by the
 * stored groups, and the person list is filled. Changing the combo reloads personList, and the
 * checked list shows it in the same order, so checked indices can be used directly as positions in
 * personList. On OK, the form runs validation, checks for a non-empty selection and a feature
 * limit, then inserts.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Controls;
using ValdaLor.Code.Controls;
using ValdaLor.Code.Features;
using static ValdaLor.Code.Utils;
using ValdaLor.Forms;

namespace GalsaVia.Financial
{
    public class DebtorGroupAddForm : LocalForm
    {
        #region Properties

        /// <summary>
        /// Holds the persons currently shown in chkPersonList, in display order. btnOK reads it by
        /// checked index, so it must always be replaced together with a SetData call.
        /// </summary>
        List<Person> personList;
        /// <summary>
        /// Index-aligned with cbPersonList items: combo index n maps to personGroupList[n], and
        /// index 0 is the added entry with ID 0.
        /// </summary>
        List<PersonGroup> personGroupList = new List<PersonGroup>();

        #endregion

        #region Constructor

        public DebtorGroupAddForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        private void DebtorGroupAddForm_Load(object sender, EventArgs e)
        {
            // The designer sets Persian format on, and an EnterDateLanguage of 1 turns it off
            // here.
            if (DisplayData.EnterDateLanguage == 1)
                date.UsePersianFormat = false;

            date.Value = DateTime.Today;
            personGroupList.Add(new PersonGroup(0, GalsaVia.Language.Items[38].Value));
            personGroupList.AddRange(PersonGroup.GetList());

            foreach (PersonGroup pg in personGroupList)
            {
                cbPersonList.Items.Add(pg.Name);
            }

            // Moving the selection from -1 to 0 raises SelectedIndexChanged, which loads all
            // persons before the check below runs.
            cbPersonList.SelectedIndex = 0;

            personList = Person.GetList();
            // With no persons, the form shows a message and closes without filling the list.
            if (personList == null || personList.Count == 0)
            {
                MessageBoxFa.Show(GalsaVia.Language.Items[17].Value, GalsaVia.Language.Items[1].Value, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.Close();
                return;
            }

            chkPersonList.SetData(personList.ToArray());
        }

        private void cbPersonList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (the added entry) or -1 means no group filter; any other index passes that
            // group's ID.
            if (cbPersonList.SelectedIndex <= 0)
                personList = Person.GetList();
            else
            {
                personList = Person.GetList(personGroupList[cbPersonList.SelectedIndex].ID, "", null);
            }

            chkPersonList.SetData(personList.ToArray());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The search text is cleared before CheckedIndices are read, and those indices are
            // used as positions in personList.
            chkPersonList.TxtSearch.Text = "";
            if (!validator.Validate())
                return;

            if (chkPersonList.CheckedList.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show(GalsaVia.Language.Items[65].Value, GalsaVia.Language.Items[54].Value, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            try
            {
                // A refusal arrives as a LicenseException; the form then returns silently and
                // stays open.
                FeatureLimit.Check(FeatureLimitType.DebtorGroup);
            }
            catch (System.ComponentModel.LicenseException)
            {
                return;
            }
            // A single Debtor with ID 0 acts as the template that InsertGroup applies to each
            // selected person.
            Debtor obj = new Debtor(0, "")
            {
                Date = date.Value.Value,
                Price = txtPrice.GetValue(),
                Desc = txtDesc.Text
            };

            List<Person> pl = new List<Person>();
            // Example: personList [A, B, C] with B and C checked gives indices 1 and 2, so pl is
            // [B, C].
            foreach (int i in chkPersonList.CheckedList.CheckedIndices)
            {
                pl.Add(personList[i]);
            }

            Debtor.InsertGroup(pl, obj);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "txtPrice":
                    // Setting PerformDefault to false replaces the validator's default check for
                    // this control; controls not named here keep the default check.
                    e.PerformDefault = false;
                    // An empty text is reported first; otherwise a value of 0 or less fails, e.g.
                    // 0 is rejected and 1,500 passes.
                    if (txtPrice.Text == "")
                    {
                        e.ErrorString = GalsaVia.Language.Items[66].Value;
                        e.ValidateOK = false;
                    }
                    else if (txtPrice.GetValue() <= 0)
                    {
                        e.ErrorString = GalsaVia.Language.Items[90].Value;
                        e.ValidateOK = false;
                    }
                    break;
                case "date":
                    e.PerformDefault = false;
                    // The date value is nullable; a missing value blocks OK with its own message.
                    if (!date.Value.HasValue)
                    {
                        e.ErrorString = GalsaVia.Language.Items[67].Value;
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private OpenFileDialog openFileDialog;
        private ValidatorExtender validator;
        private NumericTextBox txtPrice;
        private Label lblDate;
        private Label lblPrice;
        private CurrencyLabel currencyLabel;
        private TextBox txtDesc;
        private Label lblDesc;
        private GroupBox grpDebt;
        private ValdaLor.EasyDateTime date;
        private GroupBox grpPersons;
        private EasyListCheckedBox chkPersonList;
        private Label lblLine;
        private ComboBox cbPersonList;
        private Label lblPersonGroup;

        protected override void Dispose(bool disposing)
        {
            // components owns the validator, so it is disposed here along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtorGroupAddForm));
            this.openFileDialog = new OpenFileDialog();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.validator = new ValidatorExtender(this.components);
            this.txtPrice = new NumericTextBox();
            this.date = new ValdaLor.EasyDateTime();
            this.lblDate = new Label();
            this.lblPrice = new Label();
            this.currencyLabel = new CurrencyLabel();
            this.txtDesc = new TextBox();
            this.lblDesc = new Label();
            this.grpDebt = new GroupBox();
            this.grpPersons = new GroupBox();
            this.cbPersonList = new ComboBox();
            this.lblPersonGroup = new Label();
            this.chkPersonList = new EasyListCheckedBox();
            this.lblLine = new Label();
            this.grpDebt.SuspendLayout();
            this.grpPersons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(566, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(647, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // validator
            // 
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.Format = "#,##0";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new System.Drawing.Point(73, 58);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.validator.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(175, 21);
            this.txtPrice.TabIndex = 3;
            // 
            // date
            // 
            this.date.CalendarRightToLeft = RightToLeft.Yes;
            this.date.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.date.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.date.Location = new System.Drawing.Point(73, 30);
            this.date.Name = "date";
            this.validator.SetRequired(this.date, true);
            this.date.RightToLeft = RightToLeft.No;
            this.date.Size = new System.Drawing.Size(175, 22);
            this.date.TabIndex = 1;
            this.date.UsePersianFormat = true;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(254, 34);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(32, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(254, 61);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 2;
            this.lblPrice.Text = "Price";
            // 
            // currencyLabel
            // 
            this.currencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.currencyLabel.Location = new System.Drawing.Point(12, 61);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel.TabIndex = 4;
            this.currencyLabel.Text = "Currency";
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Location = new System.Drawing.Point(13, 85);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(235, 150);
            this.txtDesc.TabIndex = 8;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(254, 88);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 7;
            this.lblDesc.Text = "Description";
            // 
            // grpDebt
            // 
            this.grpDebt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpDebt.Controls.Add(this.date);
            this.grpDebt.Controls.Add(this.lblDesc);
            this.grpDebt.Controls.Add(this.txtDesc);
            this.grpDebt.Controls.Add(this.currencyLabel);
            this.grpDebt.Controls.Add(this.lblPrice);
            this.grpDebt.Controls.Add(this.lblDate);
            this.grpDebt.Controls.Add(this.txtPrice);
            this.grpDebt.Location = new System.Drawing.Point(378, 12);
            this.grpDebt.Name = "grpDebt";
            this.grpDebt.Size = new System.Drawing.Size(344, 356);
            this.grpDebt.TabIndex = 1;
            this.grpDebt.TabStop = false;
            this.grpDebt.Text = "Debt";
            // 
            // grpPersons
            // 
            this.grpPersons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpPersons.Controls.Add(this.cbPersonList);
            this.grpPersons.Controls.Add(this.lblPersonGroup);
            this.grpPersons.Controls.Add(this.chkPersonList);
            this.grpPersons.Location = new System.Drawing.Point(12, 12);
            this.grpPersons.Name = "grpPersons";
            this.grpPersons.Size = new System.Drawing.Size(360, 356);
            this.grpPersons.TabIndex = 0;
            this.grpPersons.TabStop = false;
            this.grpPersons.Text = "Persons";
            // 
            // cbPersonList
            // 
            this.cbPersonList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPersonList.FormattingEnabled = true;
            this.cbPersonList.Location = new System.Drawing.Point(10, 31);
            this.cbPersonList.Name = "cbPersonList";
            this.cbPersonList.Size = new System.Drawing.Size(239, 21);
            this.cbPersonList.TabIndex = 1;
            this.cbPersonList.SelectedIndexChanged += new EventHandler(this.cbPersonList_SelectedIndexChanged);
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.AutoSize = true;
            this.lblPersonGroup.Location = new System.Drawing.Point(255, 34);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Size = new System.Drawing.Size(65, 13);
            this.lblPersonGroup.TabIndex = 0;
            this.lblPersonGroup.Text = "Person group";
            // 
            // chkPersonList
            // 
            this.chkPersonList.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkPersonList.Location = new System.Drawing.Point(6, 58);
            this.chkPersonList.Name = "chkPersonList";
            this.chkPersonList.RightToLeft = RightToLeft.Yes;
            this.chkPersonList.Size = new System.Drawing.Size(348, 292);
            this.chkPersonList.TabIndex = 2;
            // 
            // lblLine
            // 
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblLine.Dock = DockStyle.Bottom;
            this.lblLine.Location = new System.Drawing.Point(0, 406);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(734, 5);
            this.lblLine.TabIndex = 4;
            // 
            // DebtorGroupAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(734, 411);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.grpPersons);
            this.Controls.Add(this.grpDebt);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 450);
            this.Name = "DebtorGroupAddForm";
            this.Text = "Group debt";
            this.Load += new EventHandler(this.DebtorGroupAddForm_Load);
            this.grpDebt.ResumeLayout(false);
            this.grpDebt.PerformLayout();
            this.grpPersons.ResumeLayout(false);
            this.grpPersons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
