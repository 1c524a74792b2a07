namespace GalsaVia.Framework
{
    partial class HomeAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeAddForm));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.cmbOwner = new ValdaLor.Controls.EasyMultiColumnComboBox();
            this.cmbTenant = new ValdaLor.Controls.EasyMultiColumnComboBox();
            this.txtStoreroomNo = new System.Windows.Forms.TextBox();
            this.lblStoreroomNo = new System.Windows.Forms.Label();
            this.txtParkingNo = new System.Windows.Forms.TextBox();
            this.lblParkingNo = new System.Windows.Forms.Label();
            this.dtOwn = new ValdaLor.EasyDateTime();
            this.lblOwnDate = new System.Windows.Forms.Label();
            this.dtDischarge = new ValdaLor.EasyDateTime();
            this.dtRent = new ValdaLor.EasyDateTime();
            this.chkDischargeReminder = new System.Windows.Forms.CheckBox();
            this.lblDischargeDate = new System.Windows.Forms.Label();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.txtPersonCount = new ValdaLor.Controls.NumericTextBox();
            this.lblPersonCount = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtParkings = new ValdaLor.Controls.NumericTextBox();
            this.lblParkings = new System.Windows.Forms.Label();
            this.lblAreaUnit = new System.Windows.Forms.Label();
            this.txtArea = new ValdaLor.Controls.NumericTextBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.txtFixedCharge = new ValdaLor.Controls.NumericTextBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblFixedCharge = new System.Windows.Forms.Label();
            this.lblOwner = new System.Windows.Forms.Label();
            this.lblTenant = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.txtFloor = new System.Windows.Forms.TextBox();
            this.lblFloor = new System.Windows.Forms.Label();
            this.txtBlock = new System.Windows.Forms.TextBox();
            this.lblBlock = new System.Windows.Forms.Label();
            this.lblRentDate = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(526, 366);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(607, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpInfo
            // 
            this.grpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInfo.Controls.Add(this.cmbOwner);
            this.grpInfo.Controls.Add(this.cmbTenant);
            this.grpInfo.Controls.Add(this.txtStoreroomNo);
            this.grpInfo.Controls.Add(this.lblStoreroomNo);
            this.grpInfo.Controls.Add(this.txtParkingNo);
            this.grpInfo.Controls.Add(this.lblParkingNo);
            this.grpInfo.Controls.Add(this.dtOwn);
            this.grpInfo.Controls.Add(this.lblOwnDate);
            this.grpInfo.Controls.Add(this.dtDischarge);
            this.grpInfo.Controls.Add(this.dtRent);
            this.grpInfo.Controls.Add(this.chkDischargeReminder);
            this.grpInfo.Controls.Add(this.lblDischargeDate);
            this.grpInfo.Controls.Add(this.lblCurrency);
            this.grpInfo.Controls.Add(this.txtPersonCount);
            this.grpInfo.Controls.Add(this.lblPersonCount);
            this.grpInfo.Controls.Add(this.txtTel);
            this.grpInfo.Controls.Add(this.lblTel);
            this.grpInfo.Controls.Add(this.txtParkings);
            this.grpInfo.Controls.Add(this.lblParkings);
            this.grpInfo.Controls.Add(this.lblAreaUnit);
            this.grpInfo.Controls.Add(this.txtArea);
            this.grpInfo.Controls.Add(this.lblArea);
            this.grpInfo.Controls.Add(this.txtFixedCharge);
            this.grpInfo.Controls.Add(this.cmbState);
            this.grpInfo.Controls.Add(this.lblState);
            this.grpInfo.Controls.Add(this.lblFixedCharge);
            this.grpInfo.Controls.Add(this.lblOwner);
            this.grpInfo.Controls.Add(this.lblTenant);
            this.grpInfo.Controls.Add(this.txtNo);
            this.grpInfo.Controls.Add(this.lblNo);
            this.grpInfo.Controls.Add(this.txtFloor);
            this.grpInfo.Controls.Add(this.lblFloor);
            this.grpInfo.Controls.Add(this.txtBlock);
            this.grpInfo.Controls.Add(this.lblBlock);
            this.grpInfo.Controls.Add(this.lblRentDate);
            this.grpInfo.Controls.Add(this.txtDesc);
            this.grpInfo.Controls.Add(this.lblDesc);
            this.grpInfo.Controls.Add(this.txtName);
            this.grpInfo.Controls.Add(this.lblName);
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(670, 348);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "مشخصات واحد";
            // 
            // cmbOwner
            // 
            this.cmbOwner.ColumnWidth = null;
            this.cmbOwner.DataSource = null;
            this.cmbOwner.DisplayColumnNo = 1;
            this.cmbOwner.Font = new System.Drawing.Font("", 9F);
            this.cmbOwner.FormattingEnabled = true;
            this.cmbOwner.GridLine = ValdaLor.Controls.GridLines.Both;
            this.cmbOwner.HighlightMatches = false;
            this.cmbOwner.Location = new System.Drawing.Point(423, 132);
            this.cmbOwner.MaxDropDownHeight = 200;
            this.cmbOwner.Name = "cmbOwner";
            this.validator.SetRequired(this.cmbOwner, true);
            this.cmbOwner.SelectedItem = null;
            this.cmbOwner.ShowHeader = true;
            this.cmbOwner.Size = new System.Drawing.Size(150, 22);
            this.cmbOwner.SourceDataHeader = null;
            this.cmbOwner.SourceDataString = null;
            this.cmbOwner.TabIndex = 15;
            this.cmbOwner.ValueColumnNo = 0;
            // 
            // cmbTenant
            // 
            this.cmbTenant.ColumnWidth = null;
            this.cmbTenant.DataSource = null;
            this.cmbTenant.DisplayColumnNo = 1;
            this.cmbTenant.Font = new System.Drawing.Font("", 9F);
            this.cmbTenant.FormattingEnabled = true;
            this.cmbTenant.GridLine = ValdaLor.Controls.GridLines.Both;
            this.cmbTenant.HighlightMatches = false;
            this.cmbTenant.Location = new System.Drawing.Point(423, 104);
            this.cmbTenant.MaxDropDownHeight = 200;
            this.cmbTenant.Name = "cmbTenant";
            this.validator.SetRequired(this.cmbTenant, true);
            this.cmbTenant.SelectedItem = null;
            this.cmbTenant.ShowHeader = true;
            this.cmbTenant.Size = new System.Drawing.Size(150, 22);
            this.cmbTenant.SourceDataHeader = null;
            this.cmbTenant.SourceDataString = null;
            this.cmbTenant.TabIndex = 9;
            this.cmbTenant.ValueColumnNo = 0;
            // 
            // txtStoreroomNo
            // 
            this.txtStoreroomNo.Location = new System.Drawing.Point(423, 214);
            this.txtStoreroomNo.Name = "txtStoreroomNo";
            this.txtStoreroomNo.Size = new System.Drawing.Size(150, 21);
            this.txtStoreroomNo.TabIndex = 21;
            // 
            // lblStoreroomNo
            // 
            this.lblStoreroomNo.AutoSize = true;
            this.lblStoreroomNo.Location = new System.Drawing.Point(579, 217);
            this.lblStoreroomNo.Name = "lblStoreroomNo";
            this.lblStoreroomNo.Size = new System.Drawing.Size(71, 13);
            this.lblStoreroomNo.TabIndex = 71;
            this.lblStoreroomNo.Text = "شماره انباری:";
            // 
            // txtParkingNo
            // 
            this.txtParkingNo.Location = new System.Drawing.Point(85, 214);
            this.txtParkingNo.Name = "txtParkingNo";
            this.txtParkingNo.Size = new System.Drawing.Size(150, 21);
            this.txtParkingNo.TabIndex = 22;
            // 
            // lblParkingNo
            // 
            this.lblParkingNo.AutoSize = true;
            this.lblParkingNo.Location = new System.Drawing.Point(241, 217);
            this.lblParkingNo.Name = "lblParkingNo";
            this.lblParkingNo.Size = new System.Drawing.Size(78, 13);
            this.lblParkingNo.TabIndex = 69;
            this.lblParkingNo.Text = "شماره پارکینگ:";
            // 
            // dtOwn
            // 
            this.dtOwn.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtOwn.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtOwn.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOwn.Location = new System.Drawing.Point(85, 132);
            this.dtOwn.Name = "dtOwn";
            this.dtOwn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtOwn.Size = new System.Drawing.Size(150, 22);
            this.dtOwn.TabIndex = 16;
            this.dtOwn.UsePersianFormat = true;
            // 
            // lblOwnDate
            // 
            this.lblOwnDate.AutoSize = true;
            this.lblOwnDate.Location = new System.Drawing.Point(241, 135);
            this.lblOwnDate.Name = "lblOwnDate";
            this.lblOwnDate.Size = new System.Drawing.Size(56, 13);
            this.lblOwnDate.TabIndex = 67;
            this.lblOwnDate.Text = "تاریخ تحویل:";
            // 
            // dtDischarge
            // 
            this.dtDischarge.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtDischarge.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtDischarge.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDischarge.Location = new System.Drawing.Point(85, 105);
            this.dtDischarge.Name = "dtDischarge";
            this.dtDischarge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDischarge.Size = new System.Drawing.Size(150, 22);
            this.dtDischarge.TabIndex = 10;
            this.dtDischarge.UsePersianFormat = true;
            // 
            // dtRent
            // 
            this.dtRent.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtRent.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtRent.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtRent.Location = new System.Drawing.Point(85, 79);
            this.dtRent.Name = "dtRent";
            this.dtRent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtRent.Size = new System.Drawing.Size(150, 22);
            this.dtRent.TabIndex = 8;
            this.dtRent.UsePersianFormat = true;
            // 
            // chkDischargeReminder
            // 
            this.chkDischargeReminder.AutoSize = true;
            this.chkDischargeReminder.Location = new System.Drawing.Point(16, 107);
            this.chkDischargeReminder.Name = "chkDischargeReminder";
            this.chkDischargeReminder.Size = new System.Drawing.Size(59, 17);
            this.chkDischargeReminder.TabIndex = 11;
            this.chkDischargeReminder.Text = "یادآوری تخلیه";
            this.chkDischargeReminder.UseVisualStyleBackColor = true;
            // 
            // lblDischargeDate
            // 
            this.lblDischargeDate.AutoSize = true;
            this.lblDischargeDate.Location = new System.Drawing.Point(240, 108);
            this.lblDischargeDate.Name = "lblDischargeDate";
            this.lblDischargeDate.Size = new System.Drawing.Size(59, 13);
            this.lblDischargeDate.TabIndex = 65;
            this.lblDischargeDate.Text = "تاریخ تخلیه:";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(24, 163);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 63;
            this.lblCurrency.Text = "";
            // 
            // txtPersonCount
            // 
            this.txtPersonCount.AcceptNegative = false;
            this.txtPersonCount.Format = "";
            this.txtPersonCount.HasDecimal = false;
            this.txtPersonCount.Location = new System.Drawing.Point(423, 160);
            this.txtPersonCount.MaxLength = 17;
            this.txtPersonCount.Name = "txtPersonCount";
            this.validator.SetRequired(this.txtPersonCount, true);
            this.txtPersonCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPersonCount.Size = new System.Drawing.Size(150, 21);
            this.txtPersonCount.TabIndex = 17;
            // 
            // lblPersonCount
            // 
            this.lblPersonCount.AutoSize = true;
            this.lblPersonCount.Location = new System.Drawing.Point(579, 163);
            this.lblPersonCount.Name = "lblPersonCount";
            this.lblPersonCount.Size = new System.Drawing.Size(72, 13);
            this.lblPersonCount.TabIndex = 62;
            this.lblPersonCount.Text = "تعداد افراد:";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(423, 241);
            this.txtTel.Name = "txtTel";
            this.txtTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTel.Size = new System.Drawing.Size(150, 21);
            this.txtTel.TabIndex = 23;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(579, 244);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(65, 13);
            this.lblTel.TabIndex = 60;
            this.lblTel.Text = "تلفن:";
            // 
            // txtParkings
            // 
            this.txtParkings.AcceptNegative = false;
            this.txtParkings.Format = "";
            this.txtParkings.HasDecimal = false;
            this.txtParkings.Location = new System.Drawing.Point(85, 187);
            this.txtParkings.MaxLength = 17;
            this.txtParkings.Name = "txtParkings";
            this.validator.SetRequired(this.txtParkings, true);
            this.txtParkings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtParkings.Size = new System.Drawing.Size(150, 21);
            this.txtParkings.TabIndex = 20;
            this.txtParkings.Text = "";
            // 
            // lblParkings
            // 
            this.lblParkings.AutoSize = true;
            this.lblParkings.Location = new System.Drawing.Point(241, 190);
            this.lblParkings.Name = "lblParkings";
            this.lblParkings.Size = new System.Drawing.Size(71, 13);
            this.lblParkings.TabIndex = 58;
            this.lblParkings.Text = "تعداد پارکینگ:";
            // 
            // lblAreaUnit
            // 
            this.lblAreaUnit.AutoSize = true;
            this.lblAreaUnit.Location = new System.Drawing.Point(375, 190);
            this.lblAreaUnit.Name = "lblAreaUnit";
            this.lblAreaUnit.Size = new System.Drawing.Size(42, 13);
            this.lblAreaUnit.TabIndex = 57;
            this.lblAreaUnit.Text = "متر مربع";
            // 
            // txtArea
            // 
            this.txtArea.AcceptNegative = false;
            this.txtArea.Format = "";
            this.txtArea.HasDecimal = true;
            this.txtArea.Location = new System.Drawing.Point(423, 187);
            this.txtArea.MaxLength = 17;
            this.txtArea.Name = "txtArea";
            this.validator.SetRequired(this.txtArea, true);
            this.txtArea.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtArea.Size = new System.Drawing.Size(150, 21);
            this.txtArea.TabIndex = 19;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(579, 190);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(33, 13);
            this.lblArea.TabIndex = 55;
            this.lblArea.Text = "مساحت:";
            // 
            // txtFixedCharge
            // 
            this.txtFixedCharge.AcceptNegative = false;
            this.txtFixedCharge.Format = "";
            this.txtFixedCharge.HasDecimal = false;
            this.txtFixedCharge.Location = new System.Drawing.Point(85, 160);
            this.txtFixedCharge.MaxLength = 17;
            this.txtFixedCharge.Name = "txtFixedCharge";
            this.validator.SetRequired(this.txtFixedCharge, true);
            this.txtFixedCharge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFixedCharge.Size = new System.Drawing.Size(150, 21);
            this.txtFixedCharge.TabIndex = 18;
            this.txtFixedCharge.Text = "";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.DropDownWidth = 150;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(423, 79);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(150, 21);
            this.cmbState.TabIndex = 7;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(579, 82);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(45, 13);
            this.lblState.TabIndex = 51;
            this.lblState.Text = "وضعیت:";
            // 
            // lblFixedCharge
            // 
            this.lblFixedCharge.AutoSize = true;
            this.lblFixedCharge.Location = new System.Drawing.Point(241, 163);
            this.lblFixedCharge.Name = "lblFixedCharge";
            this.lblFixedCharge.Size = new System.Drawing.Size(55, 13);
            this.lblFixedCharge.TabIndex = 52;
            this.lblFixedCharge.Text = "شارژ ثابت:";
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(579, 136);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(50, 13);
            this.lblOwner.TabIndex = 50;
            this.lblOwner.Text = "مالک:";
            // 
            // lblTenant
            // 
            this.lblTenant.AutoSize = true;
            this.lblTenant.Location = new System.Drawing.Point(579, 109);
            this.lblTenant.Name = "lblTenant";
            this.lblTenant.Size = new System.Drawing.Size(54, 13);
            this.lblTenant.TabIndex = 48;
            this.lblTenant.Text = "مستاجر:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(85, 52);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(150, 21);
            this.txtNo.TabIndex = 4;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(240, 55);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(65, 13);
            this.lblNo.TabIndex = 40;
            this.lblNo.Text = "شماره واحد:";
            // 
            // txtFloor
            // 
            this.txtFloor.Location = new System.Drawing.Point(423, 52);
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.Size = new System.Drawing.Size(150, 21);
            this.txtFloor.TabIndex = 3;
            // 
            // lblFloor
            // 
            this.lblFloor.AutoSize = true;
            this.lblFloor.Location = new System.Drawing.Point(579, 55);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(34, 13);
            this.lblFloor.TabIndex = 38;
            this.lblFloor.Text = "طبقه:";
            // 
            // txtBlock
            // 
            this.txtBlock.Location = new System.Drawing.Point(85, 25);
            this.txtBlock.Name = "txtBlock";
            this.txtBlock.Size = new System.Drawing.Size(150, 21);
            this.txtBlock.TabIndex = 2;
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.Location = new System.Drawing.Point(241, 28);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(33, 13);
            this.lblBlock.TabIndex = 36;
            this.lblBlock.Text = "بلوک:";
            // 
            // lblRentDate
            // 
            this.lblRentDate.AutoSize = true;
            this.lblRentDate.Location = new System.Drawing.Point(241, 82);
            this.lblRentDate.Name = "lblRentDate";
            this.lblRentDate.Size = new System.Drawing.Size(101, 13);
            this.lblRentDate.TabIndex = 35;
            this.lblRentDate.Text = "تاریخ اجاره:";
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Location = new System.Drawing.Point(85, 268);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(488, 64);
            this.txtDesc.TabIndex = 24;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(579, 271);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 17;
            this.lblDesc.Text = "توضیحات:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(423, 25);
            this.txtName.Name = "txtName";
            this.validator.SetRequired(this.txtName, true);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(579, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "نام واحد:";
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // HomeAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(694, 401);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HomeAddForm";
            this.Text = "ثبت واحد";
            this.Load += new System.EventHandler(this.HomeAddForm_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private ValdaLor.Controls.ValidatorExtender validator;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblRentDate;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox txtFloor;
        private System.Windows.Forms.Label lblFloor;
        private System.Windows.Forms.TextBox txtBlock;
        private System.Windows.Forms.Label lblBlock;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Label lblTenant;
        private System.Windows.Forms.Label lblTel;
        private ValdaLor.Controls.NumericTextBox txtParkings;
        private System.Windows.Forms.Label lblParkings;
        private System.Windows.Forms.Label lblAreaUnit;
        private ValdaLor.Controls.NumericTextBox txtArea;
        private System.Windows.Forms.Label lblArea;
        private ValdaLor.Controls.NumericTextBox txtFixedCharge;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblFixedCharge;
        private System.Windows.Forms.TextBox txtTel;
        private ValdaLor.Controls.NumericTextBox txtPersonCount;
        private System.Windows.Forms.Label lblPersonCount;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private System.Windows.Forms.CheckBox chkDischargeReminder;
        private System.Windows.Forms.Label lblDischargeDate;
        private ValdaLor.EasyDateTime dtDischarge;
        private ValdaLor.EasyDateTime dtRent;
        private ValdaLor.EasyDateTime dtOwn;
        private System.Windows.Forms.Label lblOwnDate;
        private System.Windows.Forms.TextBox txtStoreroomNo;
        private System.Windows.Forms.Label lblStoreroomNo;
        private System.Windows.Forms.TextBox txtParkingNo;
        private System.Windows.Forms.Label lblParkingNo;
        private ValdaLor.Controls.EasyMultiColumnComboBox cmbOwner;
        private ValdaLor.Controls.EasyMultiColumnComboBox cmbTenant;
    }
}
