namespace ValdaLor.SettingsUC
{
    partial class DisplaySettings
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.grpColors = new System.Windows.Forms.GroupBox();
            this.btnEven = new System.Windows.Forms.Button();
            this.btnOdd = new System.Windows.Forms.Button();
            this.btnHeader = new System.Windows.Forms.Button();
            this.btnTitle = new System.Windows.Forms.Button();
            this.lblEven = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblOdd = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.grpLine = new System.Windows.Forms.GroupBox();
            this.btnLineColor = new System.Windows.Forms.Button();
            this.cmbLineSize = new System.Windows.Forms.ComboBox();
            this.lblLineSize = new System.Windows.Forms.Label();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.cmbLine = new System.Windows.Forms.ComboBox();
            this.lblLine = new System.Windows.Forms.Label();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.lblAutoSizeList = new System.Windows.Forms.Label();
            this.cmbAutoSizeList = new System.Windows.Forms.ComboBox();
            this.lblPrintDate = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.cmbCurrency = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.lblTaxText = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cmbPrintDate = new System.Windows.Forms.ComboBox();
            this.cmbEnterDateLanguage = new System.Windows.Forms.ComboBox();
            this.lblEnterDateLanguage = new System.Windows.Forms.Label();
            this.cmbDateLanguage = new System.Windows.Forms.ComboBox();
            this.lblDateLanguage = new System.Windows.Forms.Label();
            this.lblNumberLanguage = new System.Windows.Forms.Label();
            this.cmbNumberLanguage = new System.Windows.Forms.ComboBox();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.cmbMoney = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.wbIframe = new System.Windows.Forms.WebBrowser();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpColors.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.grpLine.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.grpPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel1.Controls.Add(this.grpColors);
            this.splitContainer.Panel1.Controls.Add(this.grpSearch);
            this.splitContainer.Panel1.Controls.Add(this.grpLine);
            this.splitContainer.Panel1.Controls.Add(this.grpGeneral);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.btnOk);
            this.splitContainer.Panel2.Controls.Add(this.grpPreview);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(900, 500);
            this.splitContainer.SplitterDistance = 400;
            this.splitContainer.TabIndex = 3;
            // 
            // grpColors
            // 
            this.grpColors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpColors.Controls.Add(this.btnEven);
            this.grpColors.Controls.Add(this.btnOdd);
            this.grpColors.Controls.Add(this.btnHeader);
            this.grpColors.Controls.Add(this.btnTitle);
            this.grpColors.Controls.Add(this.lblEven);
            this.grpColors.Controls.Add(this.lblHeader);
            this.grpColors.Controls.Add(this.lblOdd);
            this.grpColors.Controls.Add(this.lblTitle);
            this.grpColors.Location = new System.Drawing.Point(29, 294);
            this.grpColors.Name = "grpColors";
            this.grpColors.Size = new System.Drawing.Size(360, 80);
            this.grpColors.TabIndex = 14;
            this.grpColors.TabStop = false;
            this.grpColors.Text = "Colors";
            // 
            // btnEven
            // 
            this.btnEven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnEven.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEven.Location = new System.Drawing.Point(80, 49);
            this.btnEven.Name = "btnEven";
            this.btnEven.Size = new System.Drawing.Size(21, 21);
            this.btnEven.TabIndex = 4;
            this.btnEven.Tag = "4";
            this.btnEven.UseVisualStyleBackColor = false;
            this.btnEven.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // btnOdd
            // 
            this.btnOdd.BackColor = System.Drawing.Color.White;
            this.btnOdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdd.Location = new System.Drawing.Point(246, 50);
            this.btnOdd.Name = "btnOdd";
            this.btnOdd.Size = new System.Drawing.Size(21, 21);
            this.btnOdd.TabIndex = 3;
            this.btnOdd.Tag = "3";
            this.btnOdd.UseVisualStyleBackColor = false;
            this.btnOdd.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // btnHeader
            // 
            this.btnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHeader.Location = new System.Drawing.Point(80, 23);
            this.btnHeader.Name = "btnHeader";
            this.btnHeader.Size = new System.Drawing.Size(21, 21);
            this.btnHeader.TabIndex = 2;
            this.btnHeader.Tag = "2";
            this.btnHeader.UseVisualStyleBackColor = false;
            this.btnHeader.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // btnTitle
            // 
            this.btnTitle.BackColor = System.Drawing.Color.Yellow;
            this.btnTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitle.Location = new System.Drawing.Point(246, 23);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(21, 21);
            this.btnTitle.TabIndex = 1;
            this.btnTitle.Tag = "1";
            this.btnTitle.UseVisualStyleBackColor = false;
            this.btnTitle.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // lblEven
            // 
            this.lblEven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEven.AutoSize = true;
            this.lblEven.Location = new System.Drawing.Point(107, 53);
            this.lblEven.Name = "lblEven";
            this.lblEven.Size = new System.Drawing.Size(78, 13);
            this.lblEven.TabIndex = 11;
            this.lblEven.Text = "Even rows";
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(107, 27);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(41, 13);
            this.lblHeader.TabIndex = 9;
            this.lblHeader.Text = "Header";
            // 
            // lblOdd
            // 
            this.lblOdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOdd.AutoSize = true;
            this.lblOdd.Location = new System.Drawing.Point(273, 54);
            this.lblOdd.Name = "lblOdd";
            this.lblOdd.Size = new System.Drawing.Size(74, 13);
            this.lblOdd.TabIndex = 9;
            this.lblOdd.Text = "Odd rows";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(273, 27);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(67, 13);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Title";
            // 
            // grpSearch
            // 
            this.grpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSearch.Controls.Add(this.cmbSearch);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Location = new System.Drawing.Point(29, 380);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(360, 55);
            this.grpSearch.TabIndex = 15;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search";
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "All",
            "500",
            "1000",
            "2000",
            "5000",
            "10000"});
            this.cmbSearch.Location = new System.Drawing.Point(80, 20);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(187, 21);
            this.cmbSearch.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(273, 23);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(67, 13);
            this.lblSearch.TabIndex = 9;
            this.lblSearch.Text = "Search count";
            // 
            // grpLine
            // 
            this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLine.Controls.Add(this.btnLineColor);
            this.grpLine.Controls.Add(this.cmbLineSize);
            this.grpLine.Controls.Add(this.lblLineSize);
            this.grpLine.Controls.Add(this.lblLineColor);
            this.grpLine.Controls.Add(this.cmbLine);
            this.grpLine.Controls.Add(this.lblLine);
            this.grpLine.Location = new System.Drawing.Point(29, 205);
            this.grpLine.Name = "grpLine";
            this.grpLine.Size = new System.Drawing.Size(360, 83);
            this.grpLine.TabIndex = 13;
            this.grpLine.TabStop = false;
            this.grpLine.Text = "Table lines";
            // 
            // btnLineColor
            // 
            this.btnLineColor.BackColor = System.Drawing.Color.Silver;
            this.btnLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLineColor.Location = new System.Drawing.Point(80, 20);
            this.btnLineColor.Name = "btnLineColor";
            this.btnLineColor.Size = new System.Drawing.Size(21, 21);
            this.btnLineColor.TabIndex = 4;
            this.btnLineColor.Tag = "0";
            this.btnLineColor.UseVisualStyleBackColor = false;
            this.btnLineColor.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // cmbLineSize
            // 
            this.cmbLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineSize.FormattingEnabled = true;
            this.cmbLineSize.Items.AddRange(new object[] {
            "1px",
            "2px",
            "3px",
            "4px"});
            this.cmbLineSize.Location = new System.Drawing.Point(177, 47);
            this.cmbLineSize.Name = "cmbLineSize";
            this.cmbLineSize.Size = new System.Drawing.Size(90, 21);
            this.cmbLineSize.TabIndex = 3;
            // 
            // lblLineSize
            // 
            this.lblLineSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineSize.AutoSize = true;
            this.lblLineSize.Location = new System.Drawing.Point(273, 51);
            this.lblLineSize.Name = "lblLineSize";
            this.lblLineSize.Size = new System.Drawing.Size(53, 13);
            this.lblLineSize.TabIndex = 9;
            this.lblLineSize.Text = "Line width";
            // 
            // lblLineColor
            // 
            this.lblLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineColor.AutoSize = true;
            this.lblLineColor.Location = new System.Drawing.Point(107, 23);
            this.lblLineColor.Name = "lblLineColor";
            this.lblLineColor.Size = new System.Drawing.Size(47, 13);
            this.lblLineColor.TabIndex = 9;
            this.lblLineColor.Text = "Line color";
            // 
            // cmbLine
            // 
            this.cmbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine.FormattingEnabled = true;
            this.cmbLine.Items.AddRange(new object[] {
            "Solid",
            "Dotted",
            "Dashed",
            "Double"});
            this.cmbLine.Location = new System.Drawing.Point(177, 20);
            this.cmbLine.Name = "cmbLine";
            this.cmbLine.Size = new System.Drawing.Size(90, 21);
            this.cmbLine.TabIndex = 1;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(273, 23);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(54, 13);
            this.lblLine.TabIndex = 9;
            this.lblLine.Text = "Line style";
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.lblAutoSizeList);
            this.grpGeneral.Controls.Add(this.cmbAutoSizeList);
            this.grpGeneral.Controls.Add(this.lblPrintDate);
            this.grpGeneral.Controls.Add(this.txtTax);
            this.grpGeneral.Controls.Add(this.cmbCurrency);
            this.grpGeneral.Controls.Add(this.cmbSize);
            this.grpGeneral.Controls.Add(this.lblTaxText);
            this.grpGeneral.Controls.Add(this.lblSize);
            this.grpGeneral.Controls.Add(this.lblCurrency);
            this.grpGeneral.Controls.Add(this.cmbPrintDate);
            this.grpGeneral.Controls.Add(this.cmbEnterDateLanguage);
            this.grpGeneral.Controls.Add(this.lblEnterDateLanguage);
            this.grpGeneral.Controls.Add(this.cmbDateLanguage);
            this.grpGeneral.Controls.Add(this.lblDateLanguage);
            this.grpGeneral.Controls.Add(this.lblNumberLanguage);
            this.grpGeneral.Controls.Add(this.cmbNumberLanguage);
            this.grpGeneral.Controls.Add(this.lblMoney);
            this.grpGeneral.Controls.Add(this.lblValue);
            this.grpGeneral.Controls.Add(this.cmbValue);
            this.grpGeneral.Controls.Add(this.cmbMoney);
            this.grpGeneral.Location = new System.Drawing.Point(29, 9);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(360, 190);
            this.grpGeneral.TabIndex = 6;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // lblAutoSizeList
            // 
            this.lblAutoSizeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSizeList.AutoSize = true;
            this.lblAutoSizeList.Location = new System.Drawing.Point(107, 133);
            this.lblAutoSizeList.Name = "lblAutoSizeList";
            this.lblAutoSizeList.Size = new System.Drawing.Size(216, 13);
            this.lblAutoSizeList.TabIndex = 29;
            this.lblAutoSizeList.Text = "Auto size list columns";
            // 
            // cmbAutoSizeList
            // 
            this.cmbAutoSizeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoSizeList.FormattingEnabled = true;
            this.cmbAutoSizeList.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoSizeList.Location = new System.Drawing.Point(11, 130);
            this.cmbAutoSizeList.Name = "cmbAutoSizeList";
            this.cmbAutoSizeList.Size = new System.Drawing.Size(90, 21);
            this.cmbAutoSizeList.TabIndex = 28;
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrintDate.AutoSize = true;
            this.lblPrintDate.Location = new System.Drawing.Point(107, 108);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Size = new System.Drawing.Size(54, 13);
            this.lblPrintDate.TabIndex = 27;
            this.lblPrintDate.Text = "Print date";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(11, 157);
            this.txtTax.MaxLength = 40;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(256, 21);
            this.txtTax.TabIndex = 8;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.DropDownHeight = 300;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.HighlightMatches = false;
            this.cmbCurrency.IntegralHeight = false;
            this.cmbCurrency.Location = new System.Drawing.Point(11, 24);
            this.cmbCurrency.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(90, 21);
            this.cmbCurrency.TabIndex = 1;
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbSize.Location = new System.Drawing.Point(177, 105);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(90, 21);
            this.cmbSize.TabIndex = 6;
            // 
            // lblTaxText
            // 
            this.lblTaxText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxText.AutoSize = true;
            this.lblTaxText.Location = new System.Drawing.Point(273, 160);
            this.lblTaxText.Name = "lblTaxText";
            this.lblTaxText.Size = new System.Drawing.Size(68, 13);
            this.lblTaxText.TabIndex = 20;
            this.lblTaxText.Text = "Tax caption";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(273, 108);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(80, 13);
            this.lblSize.TabIndex = 24;
            this.lblSize.Text = "Paper size";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(107, 27);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(56, 13);
            this.lblCurrency.TabIndex = 20;
            this.lblCurrency.Text = "Currency";
            // 
            // cmbPrintDate
            // 
            this.cmbPrintDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDate.FormattingEnabled = true;
            this.cmbPrintDate.Items.AddRange(new object[] {
            "No",
            "Yes",
            "Yes (colored)"});
            this.cmbPrintDate.Location = new System.Drawing.Point(11, 105);
            this.cmbPrintDate.Name = "cmbPrintDate";
            this.cmbPrintDate.Size = new System.Drawing.Size(90, 21);
            this.cmbPrintDate.TabIndex = 5;
            // 
            // cmbEnterDateLanguage
            // 
            this.cmbEnterDateLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnterDateLanguage.FormattingEnabled = true;
            this.cmbEnterDateLanguage.Items.AddRange(new object[] {
            "Persian",
            "English"});
            this.cmbEnterDateLanguage.Location = new System.Drawing.Point(11, 78);
            this.cmbEnterDateLanguage.Name = "cmbEnterDateLanguage";
            this.cmbEnterDateLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbEnterDateLanguage.TabIndex = 5;
            // 
            // lblEnterDateLanguage
            // 
            this.lblEnterDateLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnterDateLanguage.AutoSize = true;
            this.lblEnterDateLanguage.Location = new System.Drawing.Point(107, 81);
            this.lblEnterDateLanguage.Name = "lblEnterDateLanguage";
            this.lblEnterDateLanguage.Size = new System.Drawing.Size(52, 13);
            this.lblEnterDateLanguage.TabIndex = 21;
            this.lblEnterDateLanguage.Text = "Entry date";
            // 
            // cmbDateLanguage
            // 
            this.cmbDateLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateLanguage.FormattingEnabled = true;
            this.cmbDateLanguage.Items.AddRange(new object[] {
            "Persian",
            "English"});
            this.cmbDateLanguage.Location = new System.Drawing.Point(177, 78);
            this.cmbDateLanguage.Name = "cmbDateLanguage";
            this.cmbDateLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbDateLanguage.TabIndex = 4;
            // 
            // lblDateLanguage
            // 
            this.lblDateLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateLanguage.AutoSize = true;
            this.lblDateLanguage.Location = new System.Drawing.Point(273, 81);
            this.lblDateLanguage.Name = "lblDateLanguage";
            this.lblDateLanguage.Size = new System.Drawing.Size(65, 13);
            this.lblDateLanguage.TabIndex = 21;
            this.lblDateLanguage.Text = "Date language";
            // 
            // lblNumberLanguage
            // 
            this.lblNumberLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumberLanguage.AutoSize = true;
            this.lblNumberLanguage.Location = new System.Drawing.Point(273, 27);
            this.lblNumberLanguage.Name = "lblNumberLanguage";
            this.lblNumberLanguage.Size = new System.Drawing.Size(57, 13);
            this.lblNumberLanguage.TabIndex = 25;
            this.lblNumberLanguage.Text = "Numbers";
            // 
            // cmbNumberLanguage
            // 
            this.cmbNumberLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberLanguage.FormattingEnabled = true;
            this.cmbNumberLanguage.Items.AddRange(new object[] {
            "Persian",
            "English"});
            this.cmbNumberLanguage.Location = new System.Drawing.Point(177, 24);
            this.cmbNumberLanguage.Name = "cmbNumberLanguage";
            this.cmbNumberLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbNumberLanguage.TabIndex = 0;
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(273, 54);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(76, 13);
            this.lblMoney.TabIndex = 22;
            this.lblMoney.Text = "Amount format";
            // 
            // lblValue
            // 
            this.lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(107, 54);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(52, 13);
            this.lblValue.TabIndex = 23;
            this.lblValue.Text = "Value format";
            // 
            // cmbValue
            // 
            this.cmbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValue.FormattingEnabled = true;
            this.cmbValue.Items.AddRange(new object[] {
            "-10",
            "-9",
            "-8",
            "-7",
            "-6",
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbValue.Location = new System.Drawing.Point(11, 51);
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Size = new System.Drawing.Size(90, 21);
            this.cmbValue.TabIndex = 3;
            // 
            // cmbMoney
            // 
            this.cmbMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoney.FormattingEnabled = true;
            this.cmbMoney.Items.AddRange(new object[] {
            "-10",
            "-9",
            "-8",
            "-7",
            "-6",
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbMoney.Location = new System.Drawing.Point(177, 51);
            this.cmbMoney.Name = "cmbMoney";
            this.cmbMoney.Size = new System.Drawing.Size(90, 21);
            this.cmbMoney.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(3, 460);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 37);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Save";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grpPreview
            // 
            this.grpPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPreview.Controls.Add(this.wbIframe);
            this.grpPreview.Location = new System.Drawing.Point(3, 9);
            this.grpPreview.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(490, 445);
            this.grpPreview.TabIndex = 1;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = "Preview";
            // 
            // wbIframe
            // 
            this.wbIframe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbIframe.Location = new System.Drawing.Point(3, 17);
            this.wbIframe.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbIframe.Name = "wbIframe";
            this.wbIframe.Size = new System.Drawing.Size(484, 425);
            this.wbIframe.TabIndex = 3;
            // 
            // DisplaySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DisplaySettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.VisibleChanged += new System.EventHandler(this.Settings_VC);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpColors.ResumeLayout(false);
            this.grpColors.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpLine.ResumeLayout(false);
            this.grpLine.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.WebBrowser wbIframe;
        private System.Windows.Forms.ComboBox cmbSize;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cmbDateLanguage;
        private System.Windows.Forms.Label lblDateLanguage;
        private System.Windows.Forms.Label lblNumberLanguage;
        private System.Windows.Forms.ComboBox cmbNumberLanguage;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.ComboBox cmbValue;
        private System.Windows.Forms.ComboBox cmbMoney;
        private System.Windows.Forms.GroupBox grpColors;
        private System.Windows.Forms.Button btnEven;
        private System.Windows.Forms.Button btnOdd;
        private System.Windows.Forms.Button btnHeader;
        private System.Windows.Forms.Button btnTitle;
        private System.Windows.Forms.Label lblEven;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblOdd;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpLine;
        private System.Windows.Forms.Button btnLineColor;
        private System.Windows.Forms.ComboBox cmbLineSize;
        private System.Windows.Forms.Label lblLineSize;
        private System.Windows.Forms.Label lblLineColor;
        private System.Windows.Forms.ComboBox cmbLine;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox cmbEnterDateLanguage;
        private System.Windows.Forms.Label lblEnterDateLanguage;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Label lblSearch;
        private ValdaLor.Controls.EasyCompletionComboBox cmbCurrency;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label lblTaxText;
        private System.Windows.Forms.ComboBox cmbPrintDate;
        private System.Windows.Forms.Label lblPrintDate;
        private System.Windows.Forms.Label lblAutoSizeList;
        private System.Windows.Forms.ComboBox cmbAutoSizeList;
    }
}
