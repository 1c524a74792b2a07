/*
 * Dialog for creating or editing an IncomeTypeCharge record. It holds a name, a For value, a
 * flat-type scope, a division method with four coefficients, a description, and the homes checked
 * for that scope. The id constructor loads the stored record in Load. The record constructor
 * prefills the fields but sets _id to 0, so OK saves them as a new record. OK validates through
 * validator1, then inserts or updates the record. On update it first deletes the old SpecHome rows
 * of type "IncomeType", then adds new ones when the scope equals IncludeTypes.Spec. A read-only
 * formula preview is rebuilt whenever the coefficients or the division method change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalsaVia.Framework
{
    public class IncomeTypeChargeGoldAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero means a new record. Any other value is the ID that Load fetches, Update targets,
        /// and CheckDuplicate excludes.
        /// </summary>
        int _id;
        /// <summary>
        /// Kept in the same order as lstSpecHomes' items, so a list index is also an index into
        /// this list.
        /// </summary>
        private List<Home> m_HomeList;

        public IncomeTypeChargeGoldAddForm(int id)
        {
            InitializeComponent();

            this._id = id;
            // Must run after InitializeComponent, because it fills the controls created there.
            FillControl();
        }

        public IncomeTypeChargeGoldAddForm(IncomeTypeCharge info)
        {
            InitializeComponent();

            this._id = 0;
            FillControl();

            // Runs after FillControl because SetFieldValue indexes m_HomeList and checks items in
            // lstSpecHomes.
            SetFieldValue(info);
        }

        private void FillControl()
        {
            cmbFor.Items.Add("مستاجر");
            cmbFor.Items.Add("مالک");

            cmbFlatType.Items.AddRange(new object[] { IncludeTypes.All, "مسکونی", "تجاری", IncludeTypes.Spec }); ;
            cmbDividedBY.Items.AddRange(new object[] { "تعداد واحد", "سرانه", "مساحت", "پارکینگ", "برحسب مساحت و تعداد واحد و تعداد نفر و تعداد پارکينگ" });

            m_HomeList = Home.GetList();
            // With 15 or more homes, the list switches to several columns.
            if (m_HomeList.Count > 14)
                lstSpecHomes.MultiColumn = true;

            foreach (Home item in m_HomeList)
                lstSpecHomes.Items.Add(item.Name);

            // Moving each combo from no selection to index 0 raises the SelectedIndexChanged
            // handlers wired in InitializeComponent. Those handlers set the starting enabled state
            // of the coefficient boxes and the home list.
            cmbFor.SelectedIndex = cmbFlatType.SelectedIndex = cmbDividedBY.SelectedIndex = 0;
        }

        private void fmIncomeTypeAdd_Load(object sender, EventArgs e)
        {
            // A form built from a record also has _id 0, so its prefilled values are not
            // overwritten here.
            if (_id != 0)
            {
                IncomeTypeCharge info = IncomeTypeCharge.Get(_id);
                SetFieldValue(info);
            }
        }

        private void SetFieldValue(IncomeTypeCharge info)
        {
            txtName.Text = info.Name;
            // These combos are drop-down lists, so setting Text selects the matching item. The
            // selection-change handlers then re-enable the dependent controls.
            cmbFor.Text = info.For;
            cmbFlatType.Text = info.Included;
            cmbDividedBY.Text = info.DividedBY;
            txtCoefConst.Text = info.CoefConst.ToString();
            txtCoefPeople.Text = info.CoefPeople.ToString();
            txtCoefArea.Text = info.CoefArea.ToString();
            txtCoefParking.Text = info.CoefParking.ToString();
            txtDesc.Text = info.Desc;

            //  فعال کردن چک لیست های موارد معاف
            for (int i = 0; i < m_HomeList.Count; i++)
            {
                // Example: homes with IDs 5, 7, 9 and one SpecHome with HomeID 7 check only list
                // index 1.
                bool exist = info.SpecHomes.Exists(h => h.HomeID == m_HomeList[i].ID);

                if (exist == true)
                    lstSpecHomes.SetItemChecked(i, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (validator1.Validate() == false)
                return;

            // ID 0 is a placeholder. The real ID is set after the insert or update below.
            IncomeTypeCharge info = new IncomeTypeCharge(0, txtName.Text);
            info.For = cmbFor.Text;
            info.Included = cmbFlatType.Text;
            info.DividedBY = cmbDividedBY.Text;
            info.CoefConst = txtCoefConst.GetValue();
            info.CoefPeople = txtCoefPeople.GetValue();
            info.CoefArea = txtCoefArea.GetValue();
            info.CoefParking = txtCoefParking.GetValue();
            info.Desc = txtDesc.Text;

            // يعني گزينه  برحسب مساحت و تعداد واحد و تعداد نفر و تعداد پارکينگ
            switch (cmbDividedBY.Text)
            {
                case "تعداد واحد":
                    info.CoefConst = 1.0;
                    info.CoefPeople = 0.0;
                    info.CoefArea = 0.0;
                    info.CoefParking = 0.0;
                    break;
                case "سرانه":
                    info.CoefConst = 0.0;
                    info.CoefPeople = 1.0;
                    info.CoefArea = 0.0;
                    info.CoefParking = 0.0;
                    break;
                case "مساحت":
                    info.CoefConst = 0.0;
                    info.CoefPeople = 0.0;
                    info.CoefArea = 1.0;
                    info.CoefParking = 0.0;
                    break;
                case "پارکینگ":
                    info.CoefConst = 0.0;
                    info.CoefPeople = 0.0;
                    info.CoefArea = 0.0;
                    info.CoefParking = 1.0;
                    break;
            }

            // ادخال و ويرايش 
            if (_id == 0)
            {
                // Insert returns the new ID, which the SpecHome rows below need as TypeID, so it
                // must come before them.
                info.ID = IncomeTypeCharge.Insert(info);
            }
            else
            {
                info.ID = _id;

                // After the update, every SpecHome row of this record is deleted. If the scope is
                // no longer IncludeTypes.Spec, the record ends up with none.
                IncomeTypeCharge.Update(info);

                // حذف موارد معاف 
                SpecHome.Delete("IncomeType", _id);
            }

            // وارد نمودن و انتخاب موارد معاف
            if (cmbFlatType.Text == IncludeTypes.Spec)
            {
                info.SpecHomes = new List<SpecHome>();

                // CheckedIndices are positions in lstSpecHomes. These match m_HomeList positions
                // because FillControl added the names in that order.
                for (int i = 0; i < lstSpecHomes.CheckedIndices.Count; i++)
                {
                    Home h = m_HomeList[lstSpecHomes.CheckedIndices[i]];

                    SpecHome s = new SpecHome();
                    s.ID = 0;
                    s.HomeID = h.ID;
                    s.Type = "IncomeType";
                    s.TypeID = info.ID;

                    info.SpecHomes.Add(s);
                }

                // Each row is saved with ID 0 and TypeID taken from the saved record.
                SpecHome.Insert(info.SpecHomes);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void RefreshFormula()
        {
            // Cleared first, so every other division item leaves the preview empty.
            txtFormula.Text = string.Empty;

            if (cmbDividedBY.Text != "برحسب مساحت و تعداد واحد و تعداد نفر و تعداد پارکينگ")
                return;

            // The coefficient values are passed in the order people, area, parking, const.
            txtFormula.Text = ChargeType.GetFormula(txtCoefPeople.GetValue(), txtCoefArea.GetValue(), txtCoefParking.GetValue(), txtCoefConst.GetValue());
        }

        /// <summary>
        /// Shared by all four coefficient boxes, so any edit refreshes the preview.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            RefreshFormula();
        }

        private void cmbDividedBY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the last division item lets the user type coefficients. For the other items, OK
            // overwrites them.
            if (cmbDividedBY.Text == "برحسب مساحت و تعداد واحد و تعداد نفر و تعداد پارکينگ")
            {
                txtCoefConst.Enabled = txtCoefPeople.Enabled = txtCoefArea.Enabled = txtCoefParking.Enabled = true;
            }
            else
            {
                txtCoefConst.Enabled = txtCoefPeople.Enabled = txtCoefArea.Enabled = txtCoefParking.Enabled = false;
            }

            RefreshFormula();
        }

        private void cmbFlatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The home list is editable only for the IncludeTypes.Spec scope, matching the only
            // case where OK saves checked homes.
            if (cmbFlatType.Text == IncludeTypes.Spec)
                lstSpecHomes.Enabled = true;
            else
                lstSpecHomes.Enabled = false;
        }

        private void validator1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // For these three controls the handler sets e.PerformDefault to false and reports
            // failures itself through ErrorString and ValidateOK.
            if (e.Control.Name == "txtName")
            {
                e.PerformDefault = false;

                if (txtName.Text.Trim() == "")
                {
                    e.ErrorString = "فیلد نام را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }
                else if (IncomeTypeCharge.CheckDuplicate(_id, txtName.Text.Trim()) == true)
                {
                    e.ErrorString = "نام تکراری هست";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cmbDividedBY")
            {
                e.PerformDefault = false;

                if (cmbDividedBY.Text == "برحسب مساحت و تعداد واحد و تعداد نفر و تعداد پارکينگ")
                {
                    // With the last division item, all four coefficients at zero is rejected,
                    // because at least one weight is needed.
                    if (txtCoefConst.GetValue() == 0 &&
                        txtCoefPeople.GetValue() == 0 &&
                        txtCoefArea.GetValue() == 0 &&
                        txtCoefParking.GetValue() == 0)
                    {
                        e.ErrorString = "باید حداقل یکی از ضرايب را پر نمائید";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "lstSpecHomes")
            {
                e.PerformDefault = false;

                // This fails only when the scope is IncludeTypes.Spec and no home is checked. Any
                // other scope passes even with an empty list.
                if (cmbFlatType.Text == IncludeTypes.Spec && lstSpecHomes.CheckedIndices.Count == 0)
                {
                    e.ErrorString = "حداقل يک واحد را انتخاب نمائيد";
                    e.ValidateOK = false;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds validator1, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the Load, click, text-change, selection-change and
        /// ValidatePro handlers. The coefficient boxes and home list start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeTypeChargeGoldAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpFlatType = new System.Windows.Forms.GroupBox();
            this.lstSpecHomes = new System.Windows.Forms.CheckedListBox();
            this.cmbFlatType = new System.Windows.Forms.ComboBox();
            this.lblFlatType = new System.Windows.Forms.Label();
            this.grpDividedBY = new System.Windows.Forms.GroupBox();
            this.grpCoef = new System.Windows.Forms.GroupBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.lblCoefConst = new System.Windows.Forms.Label();
            this.txtCoefArea = new ValdaLor.Controls.NumericTextBox();
            this.txtCoefPeople = new ValdaLor.Controls.NumericTextBox();
            this.txtCoefConst = new ValdaLor.Controls.NumericTextBox();
            this.lblCoefPeople = new System.Windows.Forms.Label();
            this.lblCoefArea = new System.Windows.Forms.Label();
            this.lblCoefParking = new System.Windows.Forms.Label();
            this.txtCoefParking = new ValdaLor.Controls.NumericTextBox();
            this.cmbDividedBY = new System.Windows.Forms.ComboBox();
            this.lblDividedBY = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.cmbFor = new System.Windows.Forms.ComboBox();
            this.lblFor = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.validator1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.grpFlatType.SuspendLayout();
            this.grpDividedBY.SuspendLayout();
            this.grpCoef.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(409, 373);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "تائید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(490, 373);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.grpFlatType);
            this.groupBox1.Controls.Add(this.grpDividedBY);
            this.groupBox1.Controls.Add(this.txtDesc);
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.cmbFor);
            this.groupBox1.Controls.Add(this.lblFor);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(553, 355);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            // 
            // grpFlatType
            // 
            this.grpFlatType.Controls.Add(this.lstSpecHomes);
            this.grpFlatType.Controls.Add(this.cmbFlatType);
            this.grpFlatType.Controls.Add(this.lblFlatType);
            this.grpFlatType.Location = new System.Drawing.Point(6, 20);
            this.grpFlatType.Name = "grpFlatType";
            this.grpFlatType.Size = new System.Drawing.Size(269, 283);
            this.grpFlatType.TabIndex = 64;
            this.grpFlatType.TabStop = false;
            this.grpFlatType.Text = "واحدهای مشمول";
            // 
            // lstSpecHomes
            // 
            this.lstSpecHomes.Enabled = false;
            this.lstSpecHomes.FormattingEnabled = true;
            this.lstSpecHomes.Location = new System.Drawing.Point(6, 47);
            this.lstSpecHomes.Name = "lstSpecHomes";
            this.validator1.SetRequired(this.lstSpecHomes, true);
            this.lstSpecHomes.Size = new System.Drawing.Size(257, 228);
            this.lstSpecHomes.TabIndex = 13;
            // 
            // cmbFlatType
            // 
            this.cmbFlatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlatType.DropDownWidth = 150;
            this.cmbFlatType.FormattingEnabled = true;
            this.cmbFlatType.Location = new System.Drawing.Point(49, 20);
            this.cmbFlatType.Name = "cmbFlatType";
            this.cmbFlatType.Size = new System.Drawing.Size(160, 21);
            this.cmbFlatType.TabIndex = 12;
            this.cmbFlatType.SelectedIndexChanged += new System.EventHandler(this.cmbFlatType_SelectedIndexChanged);
            // 
            // lblFlatType
            // 
            this.lblFlatType.AutoSize = true;
            this.lblFlatType.Location = new System.Drawing.Point(215, 23);
            this.lblFlatType.Name = "lblFlatType";
            this.lblFlatType.Size = new System.Drawing.Size(48, 13);
            this.lblFlatType.TabIndex = 55;
            this.lblFlatType.Text = "نوع واحد :";
            // 
            // grpDividedBY
            // 
            this.grpDividedBY.Controls.Add(this.grpCoef);
            this.grpDividedBY.Controls.Add(this.cmbDividedBY);
            this.grpDividedBY.Controls.Add(this.lblDividedBY);
            this.grpDividedBY.Location = new System.Drawing.Point(287, 94);
            this.grpDividedBY.Name = "grpDividedBY";
            this.grpDividedBY.Size = new System.Drawing.Size(260, 209);
            this.grpDividedBY.TabIndex = 63;
            this.grpDividedBY.TabStop = false;
            this.grpDividedBY.Text = "نحوه تقسیم";
            // 
            // grpCoef
            // 
            this.grpCoef.Controls.Add(this.lblFormula);
            this.grpCoef.Controls.Add(this.txtFormula);
            this.grpCoef.Controls.Add(this.lblCoefConst);
            this.grpCoef.Controls.Add(this.txtCoefArea);
            this.grpCoef.Controls.Add(this.txtCoefPeople);
            this.grpCoef.Controls.Add(this.txtCoefConst);
            this.grpCoef.Controls.Add(this.lblCoefPeople);
            this.grpCoef.Controls.Add(this.lblCoefArea);
            this.grpCoef.Controls.Add(this.lblCoefParking);
            this.grpCoef.Controls.Add(this.txtCoefParking);
            this.grpCoef.Location = new System.Drawing.Point(6, 53);
            this.grpCoef.Name = "grpCoef";
            this.grpCoef.Size = new System.Drawing.Size(248, 148);
            this.grpCoef.TabIndex = 5;
            this.grpCoef.TabStop = false;
            this.grpCoef.Text = "ضرایب";
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(172, 77);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(39, 13);
            this.lblFormula.TabIndex = 65;
            this.lblFormula.Text = "فرمول :";
            // 
            // txtFormula
            // 
            this.txtFormula.BackColor = System.Drawing.SystemColors.Info;
            this.txtFormula.Location = new System.Drawing.Point(6, 74);
            this.txtFormula.Multiline = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.ReadOnly = true;
            this.txtFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFormula.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFormula.Size = new System.Drawing.Size(160, 68);
            this.txtFormula.TabIndex = 10;
            this.txtFormula.TabStop = false;
            // 
            // lblCoefConst
            // 
            this.lblCoefConst.AutoSize = true;
            this.lblCoefConst.Location = new System.Drawing.Point(62, 50);
            this.lblCoefConst.Name = "lblCoefConst";
            this.lblCoefConst.Size = new System.Drawing.Size(51, 13);
            this.lblCoefConst.TabIndex = 63;
            this.lblCoefConst.Text = "تعداد واحد";
            // 
            // txtCoefArea
            // 
            this.txtCoefArea.AcceptNegative = false;
            this.txtCoefArea.Enabled = false;
            this.txtCoefArea.Format = "#,##0.##";
            this.txtCoefArea.HasDecimal = true;
            this.txtCoefArea.Location = new System.Drawing.Point(6, 20);
            this.txtCoefArea.MaxLength = 17;
            this.txtCoefArea.Name = "txtCoefArea";
            this.txtCoefArea.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCoefArea.Size = new System.Drawing.Size(50, 21);
            this.txtCoefArea.TabIndex = 7;
            this.txtCoefArea.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtCoefPeople
            // 
            this.txtCoefPeople.AcceptNegative = false;
            this.txtCoefPeople.Enabled = false;
            this.txtCoefPeople.Format = "#,##0.##";
            this.txtCoefPeople.HasDecimal = true;
            this.txtCoefPeople.Location = new System.Drawing.Point(116, 20);
            this.txtCoefPeople.MaxLength = 17;
            this.txtCoefPeople.Name = "txtCoefPeople";
            this.txtCoefPeople.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCoefPeople.Size = new System.Drawing.Size(50, 21);
            this.txtCoefPeople.TabIndex = 6;
            this.txtCoefPeople.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtCoefConst
            // 
            this.txtCoefConst.AcceptNegative = false;
            this.txtCoefConst.Enabled = false;
            this.txtCoefConst.Format = "#,##0.##";
            this.txtCoefConst.HasDecimal = true;
            this.txtCoefConst.Location = new System.Drawing.Point(6, 47);
            this.txtCoefConst.MaxLength = 17;
            this.txtCoefConst.Name = "txtCoefConst";
            this.txtCoefConst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCoefConst.Size = new System.Drawing.Size(50, 21);
            this.txtCoefConst.TabIndex = 9;
            this.txtCoefConst.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblCoefPeople
            // 
            this.lblCoefPeople.AutoSize = true;
            this.lblCoefPeople.Location = new System.Drawing.Point(172, 23);
            this.lblCoefPeople.Name = "lblCoefPeople";
            this.lblCoefPeople.Size = new System.Drawing.Size(37, 13);
            this.lblCoefPeople.TabIndex = 57;
            this.lblCoefPeople.Text = "سرانه";
            // 
            // lblCoefArea
            // 
            this.lblCoefArea.AutoSize = true;
            this.lblCoefArea.Location = new System.Drawing.Point(62, 23);
            this.lblCoefArea.Name = "lblCoefArea";
            this.lblCoefArea.Size = new System.Drawing.Size(33, 13);
            this.lblCoefArea.TabIndex = 59;
            this.lblCoefArea.Text = "مساحت";
            // 
            // lblCoefParking
            // 
            this.lblCoefParking.AutoSize = true;
            this.lblCoefParking.Location = new System.Drawing.Point(172, 50);
            this.lblCoefParking.Name = "lblCoefParking";
            this.lblCoefParking.Size = new System.Drawing.Size(45, 13);
            this.lblCoefParking.TabIndex = 61;
            this.lblCoefParking.Text = "پارکینگ";
            // 
            // txtCoefParking
            // 
            this.txtCoefParking.AcceptNegative = false;
            this.txtCoefParking.Enabled = false;
            this.txtCoefParking.Format = "#,##0.##";
            this.txtCoefParking.HasDecimal = true;
            this.txtCoefParking.Location = new System.Drawing.Point(116, 47);
            this.txtCoefParking.MaxLength = 17;
            this.txtCoefParking.Name = "txtCoefParking";
            this.txtCoefParking.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCoefParking.Size = new System.Drawing.Size(50, 21);
            this.txtCoefParking.TabIndex = 8;
            this.txtCoefParking.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // cmbDividedBY
            // 
            this.cmbDividedBY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDividedBY.DropDownWidth = 150;
            this.cmbDividedBY.FormattingEnabled = true;
            this.cmbDividedBY.Location = new System.Drawing.Point(12, 20);
            this.cmbDividedBY.Name = "cmbDividedBY";
            this.validator1.SetRequired(this.cmbDividedBY, true);
            this.cmbDividedBY.Size = new System.Drawing.Size(160, 21);
            this.cmbDividedBY.TabIndex = 4;
            this.cmbDividedBY.SelectedIndexChanged += new System.EventHandler(this.cmbDividedBY_SelectedIndexChanged);
            // 
            // lblDividedBY
            // 
            this.lblDividedBY.AutoSize = true;
            this.lblDividedBY.Location = new System.Drawing.Point(178, 23);
            this.lblDividedBY.Name = "lblDividedBY";
            this.lblDividedBY.Size = new System.Drawing.Size(52, 13);
            this.lblDividedBY.TabIndex = 57;
            this.lblDividedBY.Text = "تقسیم بر :";
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Location = new System.Drawing.Point(6, 309);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(453, 39);
            this.txtDesc.TabIndex = 65;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(465, 312);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 67;
            this.lblDesc.Text = "توضیحات :";
            // 
            // cmbFor
            // 
            this.cmbFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFor.DropDownWidth = 150;
            this.cmbFor.FormattingEnabled = true;
            this.cmbFor.Location = new System.Drawing.Point(299, 67);
            this.cmbFor.Name = "cmbFor";
            this.cmbFor.Size = new System.Drawing.Size(160, 21);
            this.cmbFor.TabIndex = 62;
            // 
            // lblFor
            // 
            this.lblFor.AutoSize = true;
            this.lblFor.Location = new System.Drawing.Point(465, 70);
            this.lblFor.Name = "lblFor";
            this.lblFor.Size = new System.Drawing.Size(32, 13);
            this.lblFor.TabIndex = 66;
            this.lblFor.Text = "برای :";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(299, 40);
            this.txtName.Name = "txtName";
            this.validator1.SetRequired(this.txtName, true);
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 61;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(465, 43);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(69, 13);
            this.lblName.TabIndex = 60;
            this.lblName.Text = "نام درآمد :";
            // 
            // validator1
            // 
            this.validator1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator1_ValidatePro);
            // 
            // IncomeTypeChargeGoldAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(577, 408);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(593, 447);
            this.Name = "IncomeTypeChargeGoldAddForm";
            this.Text = "نوع درآمد شارژ";
            this.Load += new System.EventHandler(this.fmIncomeTypeAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpFlatType.ResumeLayout(false);
            this.grpFlatType.PerformLayout();
            this.grpDividedBY.ResumeLayout(false);
            this.grpDividedBY.PerformLayout();
            this.grpCoef.ResumeLayout(false);
            this.grpCoef.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpFlatType;
        private System.Windows.Forms.CheckedListBox lstSpecHomes;
        private System.Windows.Forms.ComboBox cmbFlatType;
        private System.Windows.Forms.Label lblFlatType;
        private System.Windows.Forms.GroupBox grpDividedBY;
        private System.Windows.Forms.GroupBox grpCoef;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.Label lblCoefConst;
        private ValdaLor.Controls.NumericTextBox txtCoefArea;
        private ValdaLor.Controls.NumericTextBox txtCoefPeople;
        private ValdaLor.Controls.NumericTextBox txtCoefConst;
        private System.Windows.Forms.Label lblCoefPeople;
        private System.Windows.Forms.Label lblCoefArea;
        private System.Windows.Forms.Label lblCoefParking;
        private ValdaLor.Controls.NumericTextBox txtCoefParking;
        private System.Windows.Forms.ComboBox cmbDividedBY;
        private System.Windows.Forms.Label lblDividedBY;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.ComboBox cmbFor;
        private System.Windows.Forms.Label lblFor;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
    }
}
