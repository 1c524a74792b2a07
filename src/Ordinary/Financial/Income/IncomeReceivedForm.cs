/*
 * Dialog that marks one existing income charge as received. Load reads the charge by the id given
 * to the constructor, shows its type, date and amount in disabled controls, and fills the bank
 * list; if no income types exist, it warns and closes. The user picks a received date and a
 * method. OK runs vdpMain, whose ValidatePro handler checks the bank and the date, then saves the
 * receipt with IncomeCharge.UpdateReceive and closes with DialogResult.OK. TypeChargeList and
 * BankList are kept so that combo indexes can be mapped back to records.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using GalsaVia.Basic;
using ValdaLor.Controls;
using static ValdaLor.Code.Utils;
using ValdaLor.Classes;
using ValdaLor.Forms;
using GalsaVia.Helpers;

namespace GalsaVia.Financial 
{
    public class IncomeReceivedForm : LocalForm
    {
        /// <summary>
        /// Key of the income charge being received. Load reads it, and btnOk_Click reuses it as the
        /// key of the update record.
        /// </summary>
        private int id;
        /// <summary>
        /// Each list keeps the order in which it was put into cmbIncome or cmbBank, so a combo
        /// index is also a list index.
        /// </summary>
        private List<IncomeTypeCharge> TypeChargeList;
        private List<Bank> BankList;

        private IContainer components;
        private GroupBox gbxMain;
        private ValidatorExtender vdpMain;
        private Button btnOk;
        private Button btnCancel;
        private Label lblPrice;
        private Label lblDate;
        private ComboBox cmbReceivedMethod;
        private Label lblReceivedMethod;
        private ComboBox cmbBank;
        private Label lblBank;
        private ComboBox cmbIncome;
        private Label lblIncome;
        private NumericTextBox txtPrice;
        private Label lblReceivedDate;
        private CurrencyLabel lblCurrency;
        private ValdaLor.EasyDateTime dtpReceivedDate;
        private ValdaLor.EasyDateTime dtpDate;
        private CheckBox cbxSameDate;

        public IncomeReceivedForm(int id)
        {
            InitializeComponent();

            this.id = id;
        }

        private void ReceivedForm_Load(object sender, EventArgs e)
        {
            if (DisplayData.EnterDateLanguage == 1)
            {
                dtpDate.UsePersianFormat = false;
                dtpReceivedDate.UsePersianFormat = false;
            }
            // Today is only a default: dtpDate is overwritten with the charge's stored date
            // further down.
            dtpDate.Value = dtpReceivedDate.Value = DateTime.Today;

            cmbReceivedMethod.SelectedIndex = 0;

            cmbBank.Enabled = lblBank.Enabled = false;

            TypeChargeList = IncomeTypeCharge.GetList();
            // With no income types there is nothing to match the charge's type against, so the
            // dialog closes before any further loading.
            if (TypeChargeList == null || TypeChargeList.Count == 0)
            {
                MessageBoxFa.Show("هیچ نوع درآمدی تعریف نشده است. ابتدا انواع درآمد را تعریف کنید.", "توجه",
                            MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            FormHelper.FillComboBox<IncomeTypeCharge>(TypeChargeList, ref cmbIncome);

            BankList = Bank.GetList();
            FormHelper.FillComboBox<Bank>(BankList, ref cmbBank);
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;

            IncomeCharge income = IncomeCharge.Get(id);

            // Finds the list position of the charge's type. FindIndex gives -1 when it is absent,
            // which leaves the combo with no selection.
            cmbIncome.SelectedIndex = Array.FindIndex(TypeChargeList.ToArray(), e1 => e1.ID == income.IncomeTypeInfo.ID);
            dtpDate.Value = income.Date;
            txtPrice.Text = income.Price.ToString();
            cmbReceivedMethod.SelectedIndex = 0;
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!vdpMain.Validate())
                return;

            // The type code stays 4 for any method other than the first. For the first method it
            // becomes 1 when the first bank is chosen and 2 otherwise; for example, bank index 3
            // gives type 2 along with that bank's ID and name.
            int type = 4;
            int bankId = -1;
            string bankName = "";

            if (cmbReceivedMethod.SelectedIndex == 0)
            {
                bankId = BankList[cmbBank.SelectedIndex].ID;
                bankName = BankList[cmbBank.SelectedIndex].Name;
                type = cmbBank.SelectedIndex == 0 ? 1 : 2;
            }

            // Only the id and the receipt fields are set on the record; no other field is read
            // from the form.
            IncomeCharge.UpdateReceive(new IncomeCharge(id, "") { ReceivedDate = dtpReceivedDate.Value.Value, IsReceived = true, Type = type, BankInfo = new Bank(bankId, bankName) });
            this.DialogResult = DialogResult.OK;
            Close();
        }
        private void cmbReceivedMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReceivedMethod.SelectedIndex == 0)
                cmbBank.Enabled = lblBank.Enabled = true;
            else
                cmbBank.Enabled = lblBank.Enabled = false;
        }

        private void vdpMain_ValidatePro(object sender, ValidateProEventArgs e)
        {
            string name = e.Control.Name;

            // Setting PerformDefault to false replaces the extender's own required check for these
            // two controls. Other required controls, such as txtPrice, keep the default check.
            if (name == "cmbBank")
            {
                e.PerformDefault = false;
                if (cmbBank.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا بانک را انتخاب نمایید.";
                    e.ValidateOK = false;
                }
            }
            else if (name == "dtpReceivedDate")
            {
                e.PerformDefault = false;
                if (dtpReceivedDate.Value == null)
                {
                    e.ErrorString = "لطفا تاریخ وصول را وارد نمایید.";
                    e.ValidateOK = false;
                }
            }
        }

        private void cbxSameDate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSameDate.Checked)
            {
                // Copies the income date and locks the picker. Unchecking only unlocks it and
                // leaves the copied date in place.
                dtpReceivedDate.Value = dtpDate.Value;
                dtpReceivedDate.Enabled = false;
            }
            else
            {
                dtpReceivedDate.Enabled = true;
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
        /// Designer layout that also wires the Load, click, check and validation handlers, so
        /// renaming a handler means changing its line here. CancelButton together with btnCancel's
        /// DialogResult lets Escape close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IncomeReceivedForm));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.gbxMain = new GroupBox();
            this.cbxSameDate = new CheckBox();
            this.dtpReceivedDate = new ValdaLor.EasyDateTime();
            this.dtpDate = new ValdaLor.EasyDateTime();
            this.lblCurrency = new CurrencyLabel();
            this.lblReceivedDate = new Label();
            this.txtPrice = new NumericTextBox();
            this.cmbBank = new ComboBox();
            this.cmbIncome = new ComboBox();
            this.cmbReceivedMethod = new ComboBox();
            this.lblDate = new Label();
            this.lblBank = new Label();
            this.lblIncome = new Label();
            this.lblReceivedMethod = new Label();
            this.lblPrice = new Label();
            this.vdpMain = new ValidatorExtender(this.components);
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(226, 221);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(307, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // gbxMain
            // 
            this.gbxMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxMain.Controls.Add(this.cbxSameDate);
            this.gbxMain.Controls.Add(this.dtpReceivedDate);
            this.gbxMain.Controls.Add(this.dtpDate);
            this.gbxMain.Controls.Add(this.lblCurrency);
            this.gbxMain.Controls.Add(this.lblReceivedDate);
            this.gbxMain.Controls.Add(this.txtPrice);
            this.gbxMain.Controls.Add(this.cmbBank);
            this.gbxMain.Controls.Add(this.cmbIncome);
            this.gbxMain.Controls.Add(this.cmbReceivedMethod);
            this.gbxMain.Controls.Add(this.lblDate);
            this.gbxMain.Controls.Add(this.lblBank);
            this.gbxMain.Controls.Add(this.lblIncome);
            this.gbxMain.Controls.Add(this.lblReceivedMethod);
            this.gbxMain.Controls.Add(this.lblPrice);
            this.gbxMain.Location = new Point(12, 12);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new Size(370, 203);
            this.gbxMain.TabIndex = 0;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "وصول درآمد";
            // 
            // cbxSameDate
            // 
            this.cbxSameDate.AutoSize = true;
            this.cbxSameDate.Location = new Point(6, 114);
            this.cbxSameDate.Name = "cbxSameDate";
            this.cbxSameDate.Size = new Size(117, 17);
            this.cbxSameDate.TabIndex = 9;
            this.cbxSameDate.Text = "همان تاریخ درآمد";
            this.cbxSameDate.UseVisualStyleBackColor = true;
            this.cbxSameDate.CheckedChanged += new EventHandler(this.cbxSameDate_CheckedChanged);
            // 
            // dtpReceivedDate
            // 
            this.dtpReceivedDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpReceivedDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpReceivedDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpReceivedDate.Location = new Point(129, 110);
            this.dtpReceivedDate.Name = "dtpReceivedDate";
            this.vdpMain.SetRequired(this.dtpReceivedDate, true);
            this.dtpReceivedDate.RightToLeft = RightToLeft.No;
            this.dtpReceivedDate.Size = new Size(164, 22);
            this.dtpReceivedDate.TabIndex = 8;
            this.dtpReceivedDate.UsePersianFormat = true;
            // 
            // dtpDate
            // 
            this.dtpDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpDate.Enabled = false;
            this.dtpDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Location = new Point(129, 55);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.RightToLeft = RightToLeft.No;
            this.dtpDate.Size = new Size(164, 22);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.UsePersianFormat = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new Point(68, 86);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(55, 13);
            this.lblCurrency.TabIndex = 6;
            this.lblCurrency.Text = "ریال";
            // 
            // lblReceivedDate
            // 
            this.lblReceivedDate.AutoSize = true;
            this.lblReceivedDate.Location = new Point(299, 115);
            this.lblReceivedDate.Name = "lblReceivedDate";
            this.lblReceivedDate.Size = new Size(65, 13);
            this.lblReceivedDate.TabIndex = 7;
            this.lblReceivedDate.Text = "تاریخ وصول";
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.Enabled = false;
            this.txtPrice.Format = "";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new Point(129, 83);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.vdpMain.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new Size(164, 21);
            this.txtPrice.TabIndex = 5;
            // 
            // cmbBank
            // 
            this.cmbBank.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new Point(129, 165);
            this.cmbBank.Name = "cmbBank";
            this.vdpMain.SetRequired(this.cmbBank, true);
            this.cmbBank.Size = new Size(164, 21);
            this.cmbBank.TabIndex = 13;
            // 
            // cmbIncome
            // 
            this.cmbIncome.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbIncome.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIncome.Enabled = false;
            this.cmbIncome.FormattingEnabled = true;
            this.cmbIncome.Location = new Point(129, 27);
            this.cmbIncome.Name = "cmbIncome";
            this.cmbIncome.Size = new Size(164, 21);
            this.cmbIncome.TabIndex = 1;
            this.cmbIncome.SelectedIndexChanged += new EventHandler(this.cmbReceivedMethod_SelectedIndexChanged);
            // 
            // cmbReceivedMethod
            // 
            this.cmbReceivedMethod.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbReceivedMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReceivedMethod.FormattingEnabled = true;
            this.cmbReceivedMethod.Items.AddRange(new object[] {
            "واریز به حساب",
            "سایر"});
            this.cmbReceivedMethod.Location = new Point(129, 138);
            this.cmbReceivedMethod.Name = "cmbReceivedMethod";
            this.cmbReceivedMethod.Size = new Size(164, 21);
            this.cmbReceivedMethod.TabIndex = 11;
            this.cmbReceivedMethod.SelectedIndexChanged += new EventHandler(this.cmbReceivedMethod_SelectedIndexChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(299, 59);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(52, 13);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "تاریخ درآمد";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new Point(299, 168);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new Size(58, 13);
            this.lblBank.TabIndex = 12;
            this.lblBank.Text = "حساب بانکی";
            // 
            // lblIncome
            // 
            this.lblIncome.AutoSize = true;
            this.lblIncome.Location = new Point(299, 30);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new Size(53, 13);
            this.lblIncome.TabIndex = 0;
            this.lblIncome.Text = "نوع درآمد";
            // 
            // lblReceivedMethod
            // 
            this.lblReceivedMethod.AutoSize = true;
            this.lblReceivedMethod.Location = new Point(299, 141);
            this.lblReceivedMethod.Name = "lblReceivedMethod";
            this.lblReceivedMethod.Size = new Size(59, 13);
            this.lblReceivedMethod.TabIndex = 10;
            this.lblReceivedMethod.Text = "نحوه وصول";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new Point(299, 86);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(31, 13);
            this.lblPrice.TabIndex = 4;
            this.lblPrice.Text = "مبلغ";
            // 
            // vdpMain
            // 
            this.vdpMain.ValidatePro += new EventHandler<ValidateProEventArgs>(this.vdpMain_ValidatePro);
            // 
            // IncomeReceivedForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(394, 256);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbxMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IncomeReceivedForm";
            this.Text = "وصول درآمد";
            this.Load += new EventHandler(this.ReceivedForm_Load);
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
