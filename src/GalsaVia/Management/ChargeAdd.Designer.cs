namespace GalsaVia.Management
{
    partial class ChargeAddForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeAddForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.dateEnd = new ValdaLor.EasyDateTime();
            this.dateStart = new ValdaLor.EasyDateTime();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblDateStart = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkCost = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.grpCostFixed = new System.Windows.Forms.GroupBox();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.cbIncluded = new System.Windows.Forms.ComboBox();
            this.lblIncluded = new System.Windows.Forms.Label();
            this.cbFor = new System.Windows.Forms.ComboBox();
            this.lblFor = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.cbDividedby = new System.Windows.Forms.ComboBox();
            this.lblDividedby = new System.Windows.Forms.Label();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.listDetails = new System.Windows.Forms.ListView();
            this.colDetailName = new System.Windows.Forms.ColumnHeader();
            this.colDetailType = new System.Windows.Forms.ColumnHeader();
            this.colDetailPrice = new System.Windows.Forms.ColumnHeader();
            this.colDetailFor = new System.Windows.Forms.ColumnHeader();
            this.colDetailIncluded = new System.Windows.Forms.ColumnHeader();
            this.colDetailDividedBy = new System.Windows.Forms.ColumnHeader();
            this.colDetailAllPrice = new System.Windows.Forms.ColumnHeader();
            this.grpHomes = new System.Windows.Forms.GroupBox();
            this.listHomes = new System.Windows.Forms.ListView();
            this.colHomeName = new System.Windows.Forms.ColumnHeader();
            this.colTenantSum = new System.Windows.Forms.ColumnHeader();
            this.colOwnerSum = new System.Windows.Forms.ColumnHeader();
            this.grpState = new System.Windows.Forms.GroupBox();
            this.listChargeState = new System.Windows.Forms.ListView();
            this.colStateTitle = new System.Windows.Forms.ColumnHeader();
            this.colStateCount = new System.Windows.Forms.ColumnHeader();
            this.colStatePersons = new System.Windows.Forms.ColumnHeader();
            this.colStateArea = new System.Windows.Forms.ColumnHeader();
            this.colStateParkings = new System.Windows.Forms.ColumnHeader();
            this.txtCharge = new ValdaLor.Controls.NumericTextBox();
            this.lblCharge = new System.Windows.Forms.Label();
            this.txtIncome = new ValdaLor.Controls.NumericTextBox();
            this.lblIncome = new System.Windows.Forms.Label();
            this.txtOutput = new ValdaLor.Controls.NumericTextBox();
            this.lblOutput = new System.Windows.Forms.Label();
            this.valMain = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.btnCompute = new System.Windows.Forms.Button();
            this.valCompute = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.colTenant = new System.Windows.Forms.ColumnHeader();
            this.colOwner = new System.Windows.Forms.ColumnHeader();
            this.grpMain.SuspendLayout();
            this.grpCostFixed.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.grpHomes.SuspendLayout();
            this.grpState.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(788, 448);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخیره";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(869, 448);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpMain
            // 
            this.grpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMain.Controls.Add(this.dateEnd);
            this.grpMain.Controls.Add(this.dateStart);
            this.grpMain.Controls.Add(this.lblDateEnd);
            this.grpMain.Controls.Add(this.cbMonth);
            this.grpMain.Controls.Add(this.cbYear);
            this.grpMain.Controls.Add(this.lblMonth);
            this.grpMain.Controls.Add(this.lblYear);
            this.grpMain.Controls.Add(this.lblDateStart);
            this.grpMain.Controls.Add(this.txtName);
            this.grpMain.Controls.Add(this.chkCost);
            this.grpMain.Controls.Add(this.lblName);
            this.grpMain.Controls.Add(this.txtDesc);
            this.grpMain.Controls.Add(this.lblDesc);
            this.grpMain.Controls.Add(this.grpCostFixed);
            this.grpMain.Controls.Add(this.grpDetails);
            this.grpMain.Controls.Add(this.grpHomes);
            this.grpMain.Controls.Add(this.grpState);
            this.grpMain.Location = new System.Drawing.Point(12, 12);
            this.grpMain.Name = "grpMain";
            this.grpMain.Text = "شارژ ماه";
            this.grpMain.Size = new System.Drawing.Size(932, 430);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // dateEnd
            // 
            this.dateEnd.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateEnd.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateEnd.Location = new System.Drawing.Point(666, 126);
            this.dateEnd.Name = "dteDateEnd";
            this.dateEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateEnd.Size = new System.Drawing.Size(177, 22);
            this.dateEnd.TabIndex = 7;
            this.dateEnd.UsePersianFormat = true;
            // 
            // dateStart
            // 
            this.dateStart.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateStart.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateStart.Location = new System.Drawing.Point(666, 98);
            this.dateStart.Name = "dteDateStart";
            this.dateStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateStart.Size = new System.Drawing.Size(177, 22);
            this.dateStart.TabIndex = 6;
            this.dateStart.UsePersianFormat = true;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(849, 130);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Text = "مهلت پرداخت";
            this.lblDateEnd.Size = new System.Drawing.Size(76, 13);
            this.lblDateEnd.TabIndex = 79;
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.DropDownWidth = 80;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cbMonth.Location = new System.Drawing.Point(666, 35);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(80, 21);
            this.cbMonth.TabIndex = 2;
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.DropDownWidth = 60;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(783, 35);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(60, 21);
            this.cbYear.TabIndex = 1;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(752, 38);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Text = "ماه";
            this.lblMonth.Size = new System.Drawing.Size(25, 13);
            this.lblMonth.TabIndex = 75;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(849, 38);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "سال";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 74;
            // 
            // lblDateStart
            // 
            this.lblDateStart.AutoSize = true;
            this.lblDateStart.Location = new System.Drawing.Point(849, 103);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.Text = "تاریخ اعلام";
            this.lblDateStart.Size = new System.Drawing.Size(60, 13);
            this.lblDateStart.TabIndex = 73;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(666, 62);
            this.txtName.Name = "txtName";
            this.valMain.SetRequired(this.txtName, true);
            this.txtName.Size = new System.Drawing.Size(177, 21);
            this.txtName.TabIndex = 3;
            // 
            // chkCost
            // 
            this.chkCost.Location = new System.Drawing.Point(518, 35);
            this.chkCost.Name = "chkCost";
            this.chkCost.Text = "شارژ ثابت";
            this.chkCost.Size = new System.Drawing.Size(121, 48);
            this.chkCost.TabIndex = 4;
            this.chkCost.UseVisualStyleBackColor = true;
            this.chkCost.CheckedChanged += new System.EventHandler(this.chkCost_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(849, 65);
            this.lblName.Name = "lblName";
            this.lblName.Text = "عنوان";
            this.lblName.Size = new System.Drawing.Size(62, 13);
            this.lblName.TabIndex = 72;
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.Location = new System.Drawing.Point(666, 154);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(177, 70);
            this.txtDesc.TabIndex = 8;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(849, 157);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "توضیحات";
            this.lblDesc.Size = new System.Drawing.Size(51, 13);
            this.lblDesc.TabIndex = 71;
            // 
            // grpCostFixed
            // 
            this.grpCostFixed.Controls.Add(this.txtPrice);
            this.grpCostFixed.Controls.Add(this.lblCurrency);
            this.grpCostFixed.Controls.Add(this.cbIncluded);
            this.grpCostFixed.Controls.Add(this.lblIncluded);
            this.grpCostFixed.Controls.Add(this.cbFor);
            this.grpCostFixed.Controls.Add(this.lblFor);
            this.grpCostFixed.Controls.Add(this.lblPrice);
            this.grpCostFixed.Controls.Add(this.cbDividedby);
            this.grpCostFixed.Controls.Add(this.lblDividedby);
            this.grpCostFixed.Enabled = false;
            this.grpCostFixed.Location = new System.Drawing.Point(6, 13);
            this.grpCostFixed.Name = "grpCostFixed";
            this.grpCostFixed.Size = new System.Drawing.Size(506, 81);
            this.grpCostFixed.TabIndex = 5;
            this.grpCostFixed.TabStop = false;
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.HasDecimal = false;
            this.txtPrice.Location = new System.Drawing.Point(67, 22);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.valCompute.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(120, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Text = "0";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(6, 25);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 68;
            // 
            // cbIncluded
            // 
            this.cbIncluded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncluded.DropDownWidth = 120;
            this.cbIncluded.FormattingEnabled = true;
            this.cbIncluded.Location = new System.Drawing.Point(67, 49);
            this.cbIncluded.Name = "cbIncluded";
            this.cbIncluded.Size = new System.Drawing.Size(120, 21);
            this.cbIncluded.TabIndex = 4;
            // 
            // lblIncluded
            // 
            this.lblIncluded.AutoSize = true;
            this.lblIncluded.Location = new System.Drawing.Point(193, 52);
            this.lblIncluded.Name = "lblIncluded";
            this.lblIncluded.Text = "مشمول";
            this.lblIncluded.Size = new System.Drawing.Size(48, 13);
            this.lblIncluded.TabIndex = 66;
            // 
            // cbFor
            // 
            this.cbFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFor.DropDownWidth = 140;
            this.cbFor.FormattingEnabled = true;
            this.cbFor.Location = new System.Drawing.Point(264, 49);
            this.cbFor.Name = "cbFor";
            this.cbFor.Size = new System.Drawing.Size(140, 21);
            this.cbFor.TabIndex = 3;
            // 
            // lblFor
            // 
            this.lblFor.AutoSize = true;
            this.lblFor.Location = new System.Drawing.Point(410, 52);
            this.lblFor.Name = "lblFor";
            this.lblFor.Text = "پرداخت کننده";
            this.lblFor.Size = new System.Drawing.Size(32, 13);
            this.lblFor.TabIndex = 64;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(193, 25);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "مبلغ";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 61;
            // 
            // cbDividedby
            // 
            this.cbDividedby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDividedby.DropDownWidth = 140;
            this.cbDividedby.FormattingEnabled = true;
            this.cbDividedby.Location = new System.Drawing.Point(264, 22);
            this.cbDividedby.Name = "cbDividedby";
            this.cbDividedby.Size = new System.Drawing.Size(140, 21);
            this.cbDividedby.TabIndex = 1;
            this.cbDividedby.SelectedIndexChanged += new System.EventHandler(this.DividedbycbBox_SelectedIndexChanged);
            // 
            // lblDividedby
            // 
            this.lblDividedby.AutoSize = true;
            this.lblDividedby.Location = new System.Drawing.Point(410, 25);
            this.lblDividedby.Name = "lblDividedby";
            this.lblDividedby.Text = "نحوه تقسیم";
            this.lblDividedby.Size = new System.Drawing.Size(71, 13);
            this.lblDividedby.TabIndex = 58;
            // 
            // grpDetails
            // 
            this.grpDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDetails.Controls.Add(this.listDetails);
            this.grpDetails.Location = new System.Drawing.Point(6, 230);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Text = "ریز شارژ واحد";
            this.grpDetails.Size = new System.Drawing.Size(540, 194);
            this.grpDetails.TabIndex = 11;
            this.grpDetails.TabStop = false;
            // 
            // listDetails
            // 
            this.listDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDetailName,
            this.colDetailType,
            this.colDetailPrice,
            this.colDetailFor,
            this.colDetailIncluded,
            this.colDetailDividedBy,
            this.colDetailAllPrice});
            this.listDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDetails.FullRowSelect = true;
            this.listDetails.GridLines = true;
            this.listDetails.HideSelection = false;
            this.listDetails.Location = new System.Drawing.Point(3, 17);
            this.listDetails.MultiSelect = false;
            this.listDetails.Name = "listDetails";
            this.listDetails.RightToLeftLayout = true;
            this.listDetails.Size = new System.Drawing.Size(534, 174);
            this.listDetails.TabIndex = 3;
            this.listDetails.UseCompatibleStateImageBehavior = false;
            this.listDetails.View = System.Windows.Forms.View.Details;
            // 
            // colDetailName
            // 
            this.colDetailName.Width = 70;
            this.colDetailName.Text = "عنوان";
            // 
            // colDetailType
            // 
            this.colDetailType.Width = 50;
            this.colDetailType.Text = "نوع";
            // 
            // colDetailPrice
            // 
            this.colDetailPrice.Width = 90;
            this.colDetailPrice.Text = "سهم واحد";
            // 
            // colDetailFor
            // 
            this.colDetailFor.Width = 70;
            this.colDetailFor.Text = "پرداخت کننده";
            // 
            // colDetailIncluded
            // 
            this.colDetailIncluded.Width = 70;
            this.colDetailIncluded.Text = "مشمول";
            // 
            // colDetailDividedBy
            // 
            this.colDetailDividedBy.Width = 100;
            this.colDetailDividedBy.Text = "نحوه تقسیم";
            // 
            // colDetailAllPrice
            // 
            this.colDetailAllPrice.Width = 85;
            this.colDetailAllPrice.Text = "کل مبلغ";
            // 
            // grpHomes
            // 
            this.grpHomes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpHomes.Controls.Add(this.listHomes);
            this.grpHomes.Location = new System.Drawing.Point(552, 230);
            this.grpHomes.Name = "grpHomes";
            this.grpHomes.Text = "سهم واحدها";
            this.grpHomes.Size = new System.Drawing.Size(374, 194);
            this.grpHomes.TabIndex = 10;
            this.grpHomes.TabStop = false;
            // 
            // listHomes
            // 
            this.listHomes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHomeName,
            this.colTenantSum,
            this.colOwnerSum,
            this.colTenant,
            this.colOwner});
            this.listHomes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listHomes.FullRowSelect = true;
            this.listHomes.GridLines = true;
            this.listHomes.HideSelection = false;
            this.listHomes.Location = new System.Drawing.Point(3, 17);
            this.listHomes.MultiSelect = false;
            this.listHomes.Name = "listHomes";
            this.listHomes.RightToLeftLayout = true;
            this.listHomes.Size = new System.Drawing.Size(368, 174);
            this.listHomes.TabIndex = 3;
            this.listHomes.UseCompatibleStateImageBehavior = false;
            this.listHomes.View = System.Windows.Forms.View.Details;
            this.listHomes.SelectedIndexChanged += new System.EventHandler(this.listHomes_SelectedIndexChanged);
            // 
            // colHomeName
            // 
            this.colHomeName.Width = 110;
            this.colHomeName.Text = "واحد";
            // 
            // colTenantSum
            // 
            this.colTenantSum.Width = 130;
            this.colTenantSum.Text = "سهم مستاجر";
            // 
            // colOwnerSum
            // 
            this.colOwnerSum.Width = 120;
            this.colOwnerSum.Text = "سهم مالک";
            // 
            // grpState
            // 
            this.grpState.Controls.Add(this.listChargeState);
            this.grpState.Controls.Add(this.txtCharge);
            this.grpState.Controls.Add(this.lblCharge);
            this.grpState.Controls.Add(this.txtIncome);
            this.grpState.Controls.Add(this.lblIncome);
            this.grpState.Controls.Add(this.txtOutput);
            this.grpState.Controls.Add(this.lblOutput);
            this.grpState.Location = new System.Drawing.Point(6, 98);
            this.grpState.Name = "grpState";
            this.grpState.Text = "واحدها";
            this.grpState.Size = new System.Drawing.Size(643, 126);
            this.grpState.TabIndex = 9;
            this.grpState.TabStop = false;
            // 
            // listChargeState
            // 
            this.listChargeState.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStateTitle,
            this.colStateCount,
            this.colStatePersons,
            this.colStateArea,
            this.colStateParkings});
            this.listChargeState.FullRowSelect = true;
            this.listChargeState.GridLines = true;
            this.listChargeState.HideSelection = false;
            this.listChargeState.Location = new System.Drawing.Point(6, 16);
            this.listChargeState.MultiSelect = false;
            this.listChargeState.Name = "listChargeState";
            this.listChargeState.RightToLeftLayout = true;
            this.listChargeState.Size = new System.Drawing.Size(425, 102);
            this.listChargeState.TabIndex = 69;
            this.listChargeState.UseCompatibleStateImageBehavior = false;
            this.listChargeState.View = System.Windows.Forms.View.Details;
            // 
            // colStateTitle
            // 
            this.colStateTitle.Text = "";
            this.colStateTitle.Width = 90;
            // 
            // colStateCount
            // 
            this.colStateCount.Width = 80;
            this.colStateCount.Text = "تعداد";
            // 
            // colStatePersons
            // 
            this.colStatePersons.Width = 85;
            this.colStatePersons.Text = "نفرات";
            // 
            // colStateArea
            // 
            this.colStateArea.Width = 70;
            this.colStateArea.Text = "متراژ";
            // 
            // colStateParkings
            // 
            this.colStateParkings.Width = 90;
            this.colStateParkings.Text = "پارکینگ";
            // 
            // txtCharge
            // 
            this.txtCharge.AcceptNegative = false;
            this.txtCharge.BackColor = System.Drawing.SystemColors.Info;
            this.txtCharge.HasDecimal = false;
            this.txtCharge.Location = new System.Drawing.Point(437, 93);
            this.txtCharge.MaxLength = 17;
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.ReadOnly = true;
            this.txtCharge.Size = new System.Drawing.Size(82, 21);
            this.txtCharge.TabIndex = 53;
            this.txtCharge.TabStop = false;
            // 
            // lblCharge
            // 
            this.lblCharge.AutoSize = true;
            this.lblCharge.Location = new System.Drawing.Point(525, 96);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Text = "شارژ ثابت";
            this.lblCharge.Size = new System.Drawing.Size(111, 13);
            this.lblCharge.TabIndex = 52;
            // 
            // txtIncome
            // 
            this.txtIncome.AcceptNegative = false;
            this.txtIncome.BackColor = System.Drawing.SystemColors.Info;
            this.txtIncome.HasDecimal = false;
            this.txtIncome.Location = new System.Drawing.Point(437, 57);
            this.txtIncome.MaxLength = 17;
            this.txtIncome.Name = "txtIncome";
            this.txtIncome.ReadOnly = true;
            this.txtIncome.Size = new System.Drawing.Size(82, 21);
            this.txtIncome.TabIndex = 51;
            this.txtIncome.TabStop = false;
            // 
            // lblIncome
            // 
            this.lblIncome.AutoSize = true;
            this.lblIncome.Location = new System.Drawing.Point(525, 60);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Text = "درآمد";
            this.lblIncome.Size = new System.Drawing.Size(81, 13);
            this.lblIncome.TabIndex = 50;
            // 
            // txtOutput
            // 
            this.txtOutput.AcceptNegative = false;
            this.txtOutput.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutput.HasDecimal = false;
            this.txtOutput.Location = new System.Drawing.Point(437, 20);
            this.txtOutput.MaxLength = 17;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(82, 21);
            this.txtOutput.TabIndex = 49;
            this.txtOutput.TabStop = false;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(525, 23);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Text = "هزینه";
            this.lblOutput.Size = new System.Drawing.Size(86, 13);
            this.lblOutput.TabIndex = 48;
            // 
            // valMain
            // 
            this.valMain.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.valMain_ValidatePro);
            // 
            // btnCompute
            // 
            this.btnCompute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompute.Location = new System.Drawing.Point(707, 448);
            this.btnCompute.Name = "btnCompute";
            this.btnCompute.Text = "محاسبه";
            this.btnCompute.Size = new System.Drawing.Size(75, 23);
            this.btnCompute.TabIndex = 12;
            this.btnCompute.UseVisualStyleBackColor = true;
            this.btnCompute.Click += new System.EventHandler(this.btnCompute_Click);
            // 
            // valCompute
            // 
            this.valCompute.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.valMain_ValidatePro1);
            // 
            // colTenant
            // 
            this.colTenant.Width = 100;
            this.colTenant.Text = "مستاجر";
            // 
            // colOwner
            // 
            this.colOwner.Width = 100;
            this.colOwner.Text = "مالک";
            // 
            // ChargeAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(956, 483);
            this.Controls.Add(this.btnCompute);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChargeAddForm";
            this.Load += new System.EventHandler(this.ChargeAddForm_Load);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.grpCostFixed.ResumeLayout(false);
            this.grpCostFixed.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpHomes.ResumeLayout(false);
            this.grpState.ResumeLayout(false);
            this.grpState.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ValdaLor.Controls.ValidatorExtender valMain;
        private System.Windows.Forms.Button btnCompute;
        private System.Windows.Forms.GroupBox grpState;
        private ValdaLor.Controls.NumericTextBox txtCharge;
        private System.Windows.Forms.Label lblCharge;
        private ValdaLor.Controls.NumericTextBox txtIncome;
        private System.Windows.Forms.Label lblIncome;
        private ValdaLor.Controls.NumericTextBox txtOutput;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.GroupBox grpHomes;
        private System.Windows.Forms.ListView listDetails;
        private System.Windows.Forms.ColumnHeader colDetailName;
        private System.Windows.Forms.ColumnHeader colDetailFor;
        private System.Windows.Forms.ColumnHeader colDetailIncluded;
        private System.Windows.Forms.ColumnHeader colDetailDividedBy;
        private System.Windows.Forms.ColumnHeader colDetailAllPrice;
        private System.Windows.Forms.ColumnHeader colDetailPrice;
        private System.Windows.Forms.ListView listHomes;
        private System.Windows.Forms.ColumnHeader colHomeName;
        private System.Windows.Forms.ColumnHeader colTenantSum;
        private System.Windows.Forms.ColumnHeader colOwnerSum;
        private System.Windows.Forms.CheckBox chkCost;
        private System.Windows.Forms.GroupBox grpCostFixed;
        private System.Windows.Forms.ComboBox cbIncluded;
        private System.Windows.Forms.Label lblIncluded;
        private System.Windows.Forms.ComboBox cbFor;
        private System.Windows.Forms.Label lblFor;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.ComboBox cbDividedby;
        private System.Windows.Forms.Label lblDividedby;
        private System.Windows.Forms.ListView listChargeState;
        private System.Windows.Forms.ColumnHeader colStateTitle;
        private System.Windows.Forms.ColumnHeader colStateCount;
        private System.Windows.Forms.ColumnHeader colStatePersons;
        private System.Windows.Forms.ColumnHeader colStateArea;
        private System.Windows.Forms.ColumnHeader colStateParkings;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblDateStart;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblDesc;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private ValdaLor.Controls.NumericTextBox txtPrice;
        private ValdaLor.Controls.ValidatorExtender valCompute;
        private ValdaLor.EasyDateTime dateEnd;
        private ValdaLor.EasyDateTime dateStart;
        private System.Windows.Forms.ColumnHeader colDetailType;
        private System.Windows.Forms.ColumnHeader colTenant;
        private System.Windows.Forms.ColumnHeader colOwner;
    }
}
