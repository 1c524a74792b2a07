/*
 * Dialog for entering a new income record or editing a stored one. The constructors fill the
 * income-type combo through MyInit. For an existing ID, Form_Load reads the record and copies it
 * into the controls through SetData. On save, the validator's ValidatePro event runs
 * ValidateControl. If the income counts toward the charge, saving is refused when a charge is
 * already computed for that date. Otherwise the form inserts the record when ID is 0, updates it
 * when not, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Financial
{
    public class IncomeChargeAddForm : ValdaLor.Forms.LocalForm
    {
        #region Private Variable

        /// <summary>
        /// Zero means a new record: save inserts. A nonzero value makes Form_Load fetch that record
        /// and makes save update it.
        /// </summary>
        private int ID = 0;
        /// <summary>
        /// Kept in the same order as the combo items, so ExpenseTypeCombo.SelectedIndex indexes
        /// straight into this list in SetData and on save.
        /// </summary>
        private List<IncomeTypeCharge> InfoList;

        #endregion Private Variable

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.Button enSaveButton;
        private System.Windows.Forms.Button enRetryButton;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.TextBox DescBox;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.ComboBox ExpenseTypeCombo;
        private System.Windows.Forms.Label TypeLabel;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private ValdaLor.Controls.CurrencyLabel currencyLabel;
        private System.Windows.Forms.CheckBox ConsiderInCharge;
        private ValdaLor.EasyDateTime txtDate;

        #endregion Controls

        #region Ctor

        /// <summary>
        /// Only stores the id; the record is fetched later in Form_Load, after MyInit has filled
        /// InfoList and the combo.
        /// </summary>
        public IncomeChargeAddForm(int id)
        {
            InitializeComponent();
            ID = id;
            MyInit();
        }

        /// <summary>
        /// ID is forced to 0, so saving inserts a new record that starts from the given values.
        /// SetData runs after MyInit because it looks up the type in InfoList.
        /// </summary>
        public IncomeChargeAddForm(IncomeCharge info)
        {
            InitializeComponent();
            ID = 0;

            MyInit();

            SetData(info);
        }

        #endregion Ctor

        #region Voids
        
        private void MyInit()
        {
            // A setting of 1 turns off the Persian date format that the control is given in
            // InitializeComponent.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
                txtDate.UsePersianFormat = false;

            txtDate.Value = DateTime.Today;

            InfoList = IncomeTypeCharge.GetList();
            if (InfoList == null || InfoList.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Language.SalaryTypeConfigNotFound, Language.Info, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                // Closing is attached to Load, so the dialog shuts as soon as it is shown; the
                // early return leaves the combo unfilled.
                Load += (s, e) => Close();
                return;
            }

            //ExpenseTypeCombo
            FormHelper.FillComboBox<IncomeTypeCharge>(InfoList, ref ExpenseTypeCombo);
            // Starts on the first type so a type is selected by default.
            ExpenseTypeCombo.SelectedIndex = 0;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor finishes, so the combo is already filled when
            // SetData selects the stored type.
            if (ID != 0)
            {
                IncomeCharge info = IncomeCharge.Get(ID);
                SetData(info);
            }
        }

        private void SetData(IncomeCharge info)
        {
            // IndexOfId turns the stored type's ID into its position in InfoList, which is also
            // its combo position.
            ExpenseTypeCombo.SelectedIndex = FormHelper.IndexOfId(info.IncomeTypeInfo.ID, InfoList.ToArray());
            PriceBox.Text = info.Price.ToString();
            txtDate.Value = info.Date;
            DescBox.Text = info.Desc;
            ConsiderInCharge.Checked = info.ConsiderInCharge;
        }

        private void enRetryButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void enSaveButton_Click(object sender, EventArgs e)
        {
            // Validate raises ValidatePro for the controls, which ValidateControl handles.
            if (validator.Validate() == false)
                return;

            if (ConsiderInCharge.Checked)
            {
                // The date is converted to a Persian date before the check; when it matches a
                // computed charge, nothing is saved and the dialog stays open.
                if (Charge.HasChargeComputedForDate(PersianFormatter.ToPersianDate(txtDate.Value.Value)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Language.ChargeHasComputedForDate, Language.Error, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return;
                }
            }

            // A fresh object is built each time; its ID is set only in the update branch below,
            // and the type is copied by ID and name from InfoList.
            IncomeCharge info = new IncomeCharge(0, "")
            {
                IncomeTypeInfo = new IncomeTypeCharge(InfoList[ExpenseTypeCombo.SelectedIndex].ID, InfoList[ExpenseTypeCombo.SelectedIndex].Name),
                Date = txtDate.Value.Value,
                Price = PriceBox.GetValue(),
                Desc = DescBox.Text,
                ConsiderInCharge = ConsiderInCharge.Checked
            };

            if (ID == 0)
            {
                IncomeCharge.Insert(info);
            }
            else
            {
                info.ID = ID;
                IncomeCharge.Update(info);
            }

            // OK separates a completed save from the cancel path, which sets Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// For price and date, PerformDefault is set to false so these checks replace the
        /// validator's own. Price fails when empty or not above zero, e.g. "0". Date fails without
        /// a value. Other controls keep the default check.
        /// </summary>
        private void ValidateControl(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == PriceBox.Name)
            {
                e.PerformDefault = false;

                if (PriceBox.Text == "")
                { e.ErrorString = Language.TxtError; e.ValidateOK = false; return; }

                else if (PriceBox.GetValue() <= 0)
                { e.ErrorString = Language.TxtError; e.ValidateOK = false; return; }
            }

            else if (e.Control.Name == txtDate.Name)
            {
                e.PerformDefault = false;

                if (!txtDate.Value.HasValue)
                {
                    e.ErrorString = Language.TxtError; e.ValidateOK = false;
                }
            }
        }

        #endregion Voids

        #region Designer

        /// <summary>
        /// The components container owns the validator, so disposing it releases that too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, Load and ValidatePro handlers.
        /// AcceptButton makes Enter trigger save, and CancelButton makes Escape trigger the cancel
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeChargeAddForm));
            enSaveButton = new System.Windows.Forms.Button();
            enRetryButton = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtDate = new ValdaLor.EasyDateTime();
            ConsiderInCharge = new System.Windows.Forms.CheckBox();
            currencyLabel = new ValdaLor.Controls.CurrencyLabel();
            PriceBox = new ValdaLor.Controls.NumericTextBox();
            DescBox = new System.Windows.Forms.TextBox();
            DescLabel = new System.Windows.Forms.Label();
            ExpenseTypeCombo = new System.Windows.Forms.ComboBox();
            DateLabel = new System.Windows.Forms.Label();
            TypeLabel = new System.Windows.Forms.Label();
            PriceLabel = new System.Windows.Forms.Label();
            validator = new ValdaLor.Controls.ValidatorExtender(components);
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // enSaveButton
            // 
            enSaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            enSaveButton.Location = new System.Drawing.Point(226, 236);
            enSaveButton.Name = "enSaveButton";
            enSaveButton.Size = new System.Drawing.Size(75, 23);
            enSaveButton.TabIndex = 7;
            enSaveButton.Text = "ثبت";
            enSaveButton.UseVisualStyleBackColor = true;
            enSaveButton.Click += new System.EventHandler(enSaveButton_Click);
            // 
            // enRetryButton
            // 
            enRetryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            enRetryButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            enRetryButton.Location = new System.Drawing.Point(307, 236);
            enRetryButton.Name = "enRetryButton";
            enRetryButton.Size = new System.Drawing.Size(75, 23);
            enRetryButton.TabIndex = 8;
            enRetryButton.Text = "انصراف";
            enRetryButton.UseVisualStyleBackColor = true;
            enRetryButton.Click += new System.EventHandler(enRetryButton_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(txtDate);
            groupBox1.Controls.Add(ConsiderInCharge);
            groupBox1.Controls.Add(currencyLabel);
            groupBox1.Controls.Add(PriceBox);
            groupBox1.Controls.Add(DescBox);
            groupBox1.Controls.Add(DescLabel);
            groupBox1.Controls.Add(ExpenseTypeCombo);
            groupBox1.Controls.Add(DateLabel);
            groupBox1.Controls.Add(TypeLabel);
            groupBox1.Controls.Add(PriceLabel);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(370, 218);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "مشخصات درآمد";
            // 
            // txtDate
            // 
            txtDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            txtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDate.Location = new System.Drawing.Point(129, 55);
            txtDate.Name = "txtDate";
            validator.SetRequired(txtDate, true);
            txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDate.Size = new System.Drawing.Size(164, 22);
            txtDate.TabIndex = 2;
            txtDate.UsePersianFormat = true;
            // 
            // ConsiderInCharge
            // 
            ConsiderInCharge.AutoSize = true;
            ConsiderInCharge.Checked = true;
            ConsiderInCharge.CheckState = System.Windows.Forms.CheckState.Checked;
            ConsiderInCharge.Location = new System.Drawing.Point(117, 112);
            ConsiderInCharge.Name = "ConsiderInCharge";
            ConsiderInCharge.Size = new System.Drawing.Size(176, 17);
            ConsiderInCharge.TabIndex = 4;
            ConsiderInCharge.Text = "در محاسبه شارژ منظور شود";
            ConsiderInCharge.UseVisualStyleBackColor = true;
            // 
            // currencyLabel
            // 
            currencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            currencyLabel.Location = new System.Drawing.Point(68, 87);
            currencyLabel.Name = "currencyLabel";
            currencyLabel.Size = new System.Drawing.Size(55, 13);
            currencyLabel.TabIndex = 12;
            currencyLabel.Text = "ریال";
            // 
            // PriceBox
            // 
            PriceBox.AcceptNegative = false;
            PriceBox.Format = "";
            PriceBox.HasDecimal = true;
            PriceBox.Location = new System.Drawing.Point(129, 84);
            PriceBox.MaxLength = 17;
            PriceBox.Name = "PriceBox";
            validator.SetRequired(PriceBox, true);
            PriceBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            PriceBox.Size = new System.Drawing.Size(164, 21);
            PriceBox.TabIndex = 3;
            // 
            // DescBox
            // 
            DescBox.AcceptsReturn = true;
            DescBox.Location = new System.Drawing.Point(17, 138);
            DescBox.Multiline = true;
            DescBox.Name = "DescBox";
            DescBox.Size = new System.Drawing.Size(276, 64);
            DescBox.TabIndex = 6;
            // 
            // DescLabel
            // 
            DescLabel.AutoSize = true;
            DescLabel.Location = new System.Drawing.Point(299, 138);
            DescLabel.Name = "DescLabel";
            DescLabel.Size = new System.Drawing.Size(51, 13);
            DescLabel.TabIndex = 10;
            DescLabel.Text = "توضیحات";
            // 
            // ExpenseTypeCombo
            // 
            ExpenseTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            ExpenseTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ExpenseTypeCombo.FormattingEnabled = true;
            ExpenseTypeCombo.Location = new System.Drawing.Point(129, 27);
            ExpenseTypeCombo.Name = "ExpenseTypeCombo";
            ExpenseTypeCombo.Size = new System.Drawing.Size(164, 21);
            ExpenseTypeCombo.TabIndex = 1;
            // 
            // DateLabel
            // 
            DateLabel.AutoSize = true;
            DateLabel.Location = new System.Drawing.Point(299, 58);
            DateLabel.Name = "DateLabel";
            DateLabel.Size = new System.Drawing.Size(32, 13);
            DateLabel.TabIndex = 9;
            DateLabel.Text = "تاریخ";
            // 
            // TypeLabel
            // 
            TypeLabel.AutoSize = true;
            TypeLabel.Location = new System.Drawing.Point(299, 30);
            TypeLabel.Name = "TypeLabel";
            TypeLabel.Size = new System.Drawing.Size(53, 13);
            TypeLabel.TabIndex = 0;
            TypeLabel.Text = "نوع درآمد";
            // 
            // PriceLabel
            // 
            PriceLabel.AutoSize = true;
            PriceLabel.Location = new System.Drawing.Point(299, 87);
            PriceLabel.Name = "PriceLabel";
            PriceLabel.Size = new System.Drawing.Size(31, 13);
            PriceLabel.TabIndex = 0;
            PriceLabel.Text = "مبلغ";
            // 
            // validator
            // 
            validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(ValidateControl);
            // 
            // IncomeChargeAddForm
            // 
            AcceptButton = enSaveButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = enRetryButton;
            ClientSize = new System.Drawing.Size(394, 271);
            Controls.Add(enSaveButton);
            Controls.Add(enRetryButton);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IncomeChargeAddForm";
            Text = "ثبت درآمد";
            Load += new System.EventHandler(Form_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
