namespace GalsaVia.Framework
{
    partial class PersonListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbDisable = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintDocumentsCoach = new System.Windows.Forms.ToolStripButton();
            this.btnPrintDocumentsCoachA5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbDocumentsCoach = new System.Windows.Forms.ToolStripButton();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSMS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBirthday = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripFilter = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.compPersonGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblType = new System.Windows.Forms.ToolStripLabel();
            this.tsbType = new System.Windows.Forms.ToolStripComboBox();
            this.colID = new ValdaLor.Controls.OLVColumn();
            this.colName = new ValdaLor.Controls.OLVColumn();
            this.colGroup = new ValdaLor.Controls.OLVColumn();
            this.colFamily = new ValdaLor.Controls.OLVColumn();
            this.colNationalCode = new ValdaLor.Controls.OLVColumn();
            this.colPhone = new ValdaLor.Controls.OLVColumn();
            this.colAddress = new ValdaLor.Controls.OLVColumn();
            this.colSex = new ValdaLor.Controls.OLVColumn();
            this.colBalance = new ValdaLor.Controls.OLVColumn();
            this.colICard = new ValdaLor.Controls.OLVColumn();
            this.colCellPhone = new ValdaLor.Controls.OLVColumn();
            this.colEmail = new ValdaLor.Controls.OLVColumn();
            this.colZoneName = new ValdaLor.Controls.OLVColumn();
            this.colBirthday = new ValdaLor.Controls.OLVColumn();
            this.colRegisterDate = new ValdaLor.Controls.OLVColumn();
            this.colJob = new ValdaLor.Controls.OLVColumn();
            this.colEducation = new ValdaLor.Controls.OLVColumn();
            this.colDescription = new ValdaLor.Controls.OLVColumn();
            this.colCode = new ValdaLor.Controls.OLVColumn();
            this.colGender = new ValdaLor.Controls.OLVColumn();
            this.colCustomerType = new ValdaLor.Controls.OLVColumn();
            this.colCompany = new ValdaLor.Controls.OLVColumn();
            this.colPostalCode = new ValdaLor.Controls.OLVColumn();
            this.colFax = new ValdaLor.Controls.OLVColumn();
            this.colWebsite = new ValdaLor.Controls.OLVColumn();
            this.colSecoundCell = new ValdaLor.Controls.OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStripFilter);
            this.panel1.Controls.Add(this.toolStripMain);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(1108, 94);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.colID);
            this.listView1.AllColumns.Add(this.colName);
            this.listView1.AllColumns.Add(this.colGroup);
            this.listView1.AllColumns.Add(this.colSecoundCell);
            this.listView1.AllColumns.Add(this.colFamily);
            this.listView1.AllColumns.Add(this.colNationalCode);
            this.listView1.AllColumns.Add(this.colPhone);
            this.listView1.AllColumns.Add(this.colAddress);
            this.listView1.AllColumns.Add(this.colSex);
            this.listView1.AllColumns.Add(this.colBalance);
            this.listView1.AllColumns.Add(this.colICard);
            this.listView1.AllColumns.Add(this.colCellPhone);
            this.listView1.AllColumns.Add(this.colEmail);
            this.listView1.AllColumns.Add(this.colZoneName);
            this.listView1.AllColumns.Add(this.colBirthday);
            this.listView1.AllColumns.Add(this.colRegisterDate);
            this.listView1.AllColumns.Add(this.colJob);
            this.listView1.AllColumns.Add(this.colEducation);
            this.listView1.AllColumns.Add(this.colDescription);
            this.listView1.AllColumns.Add(this.colCode);
            this.listView1.AllColumns.Add(this.colGender);
            this.listView1.AllColumns.Add(this.colCustomerType);
            this.listView1.AllColumns.Add(this.colCompany);
            this.listView1.AllColumns.Add(this.colPostalCode);
            this.listView1.AllColumns.Add(this.colFax);
            this.listView1.AllColumns.Add(this.colWebsite);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colID,
            this.colName,
            this.colGroup,
            this.colSecoundCell,
            this.colFamily,
            this.colNationalCode,
            this.colPhone,
            this.colAddress,
            this.colSex,
            this.colBalance,
            this.colICard,
            this.colCellPhone,
            this.colEmail,
            this.colZoneName,
            this.colBirthday,
            this.colRegisterDate,
            this.colJob,
            this.colEducation,
            this.colDescription,
            this.colCode,
            this.colGender,
            this.colCustomerType,
            this.colCompany,
            this.colPostalCode,
            this.colFax,
            this.colWebsite});
            this.listView1.HeaderUsesThemes = true;
            this.listView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listView1.Size = new System.Drawing.Size(1108, 238);
            this.listView1.FormatRow += new System.EventHandler<ValdaLor.Controls.FormatRowEventArgs>(this.objectListView_FormatRow);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.tsbDisable,
            this.btnCopy,
            this.toolStripSeparator1,
            this.btnPrintDocumentsCoach,
            this.btnPrintDocumentsCoachA5,
            this.toolStripSeparator2,
            this.btnExcel,
            this.tsbDocumentsCoach,
            this.btnReport,
            this.toolStripSeparator3,
            this.btnSMS,
            this.toolStripSeparator4,
            this.tsbBirthday,
            this.toolStripLabel2});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripMain.Size = new System.Drawing.Size(1108, 69);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GalsaVia.Properties.Resources.PersonAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "ثبت شخص جدید (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::GalsaVia.Properties.Resources.PersonEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش شخص انتخاب شده (Ctrl+E)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::GalsaVia.Properties.Resources.PersonDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف شخص انتخاب شده (Ctrl+D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tsbDisable
            // 
            this.tsbDisable.Enabled = false;
            this.tsbDisable.Image = global::GalsaVia.Properties.Resources.PersonDisable_48;
            this.tsbDisable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDisable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisable.Name = "tsbDisable";
            this.tsbDisable.Size = new System.Drawing.Size(86, 66);
            this.tsbDisable.Text = "فعال/غیرفعال";
            this.tsbDisable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDisable.ToolTipText = "فعال یا غیرفعال کردن شخص (Ctrl+Y)";
            this.tsbDisable.Click += new System.EventHandler(this.tsbDisable_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::GalsaVia.Properties.Resources.PersonCopy_48;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "ثبت شخص جدید از روی شخص انتخاب شده (Ctrl+C)";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
            // 
            // btnPrintDocumentsCoach
            // 
            this.btnPrintDocumentsCoach.Enabled = false;
            this.btnPrintDocumentsCoach.Image = global::GalsaVia.Properties.Resources.PersonPrint_48;
            this.btnPrintDocumentsCoach.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintDocumentsCoach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintDocumentsCoach.Name = "btnPrintDocumentsCoach";
            this.btnPrintDocumentsCoach.Size = new System.Drawing.Size(115, 66);
            this.btnPrintDocumentsCoach.Text = "چاپ مدارک A4";
            this.btnPrintDocumentsCoach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintDocumentsCoach.ToolTipText = "چاپ مدارک (Ctrl+P)";
            this.btnPrintDocumentsCoach.Visible = false;
            this.btnPrintDocumentsCoach.Click += new System.EventHandler(this.btnPrintDocumentsCoachA4_Click);
            // 
            // btnPrintDocumentsCoachA5
            // 
            this.btnPrintDocumentsCoachA5.Enabled = false;
            this.btnPrintDocumentsCoachA5.Image = global::GalsaVia.Properties.Resources.PersonPrint_48;
            this.btnPrintDocumentsCoachA5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintDocumentsCoachA5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintDocumentsCoachA5.Name = "btnPrintDocumentsCoachA5";
            this.btnPrintDocumentsCoachA5.Size = new System.Drawing.Size(123, 66);
            this.btnPrintDocumentsCoachA5.Text = "چاپ مدارک A5";
            this.btnPrintDocumentsCoachA5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintDocumentsCoachA5.ToolTipText = "چاپ مدارک (Ctrl+Q)";
            this.btnPrintDocumentsCoachA5.Visible = false;
            this.btnPrintDocumentsCoachA5.Click += new System.EventHandler(this.btnPrintDocumentsCoachA5_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::GalsaVia.Properties.Resources.PersonExcel_48;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(77, 66);
            this.btnExcel.Text = "دریافت اکسل";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcel.ToolTipText = "دریافت اشخاص از قالب اکسل (Ctrl+X)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // tsbDocumentsCoach
            // 
            this.tsbDocumentsCoach.Image = global::GalsaVia.Properties.Resources.PersonEdit_48;
            this.tsbDocumentsCoach.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDocumentsCoach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDocumentsCoach.Name = "tsbDocumentsCoach";
            this.tsbDocumentsCoach.Size = new System.Drawing.Size(114, 66);
            this.tsbDocumentsCoach.Text = "کدگذاری";
            this.tsbDocumentsCoach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDocumentsCoach.ToolTipText = "کدگذاری اشخاص (Ctrl+I)";
            this.tsbDocumentsCoach.Click += new System.EventHandler(this.tsbStamp_Click);
            // 
            // btnReport
            // 
            this.btnReport.Enabled = false;
            this.btnReport.Image = global::GalsaVia.Properties.Resources.PersonReport_48;
            this.btnReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 66);
            this.btnReport.Text = "دفتر معین";
            this.btnReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReport.ToolTipText = "دفتر معین شخص انتخاب شده (Ctrl+M)";
            this.btnReport.Click += new System.EventHandler(this.tsbReport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 69);
            // 
            // btnSMS
            // 
            this.btnSMS.Enabled = false;
            this.btnSMS.Image = global::GalsaVia.Properties.Resources.PersonSMS_48;
            this.btnSMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(75, 66);
            this.btnSMS.Text = "پیامک";
            this.btnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSMS.ToolTipText = "ارسال پیامک ثبت نام";
            this.btnSMS.Visible = false;
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 69);
            this.toolStripSeparator4.Visible = false;
            // 
            // tsbBirthday
            // 
            this.tsbBirthday.Image = global::GalsaVia.Properties.Resources.PersonBirthday_48;
            this.tsbBirthday.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbBirthday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBirthday.Name = "tsbBirthday";
            this.tsbBirthday.Size = new System.Drawing.Size(111, 66);
            this.tsbBirthday.Text = "یادآوری تولد";
            this.tsbBirthday.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbBirthday.ToolTipText = "یادآوری تولد اشخاص به سال جاری (Ctrl+B)";
            this.tsbBirthday.Click += new System.EventHandler(this.tsbBirthday_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(66, 66);
            this.toolStripLabel2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.compPersonGroup,
            this.lblType,
            this.tsbType});
            this.toolStripFilter.Location = new System.Drawing.Point(0, 69);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.Size = new System.Drawing.Size(1108, 25);
            this.toolStripFilter.TabIndex = 1;
            this.toolStripFilter.Text = "";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(71, 22);
            this.toolStripLabel1.Text = "گروه:";
            // 
            // compPersonGroup
            // 
            this.compPersonGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.compPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.compPersonGroup.HighlightMatches = false;
            this.compPersonGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.compPersonGroup.Name = "compPersonGroup";
            this.compPersonGroup.Size = new System.Drawing.Size(170, 25);
            // 
            // lblType
            // 
            this.lblType.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(64, 22);
            this.lblType.Text = "نوع شخص:";
            this.lblType.Visible = false;
            // 
            // tsbType
            // 
            this.tsbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsbType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbType.Name = "tsbType";
            this.tsbType.Size = new System.Drawing.Size(150, 25);
            this.tsbType.Visible = false;
            // 
            // colID
            // 
            this.colID.AspectName = "ID";
            this.colID.Text = "شناسه";
            this.colID.Width = 40;
            // 
            // colName
            // 
            this.colName.AspectName = "FirstName";
            this.colName.Text = "نام";
            // 
            // colGroup
            // 
            this.colGroup.AspectName = "GroupInfo.Name";
            this.colGroup.Text = "گروه";
            this.colGroup.Width = 90;
            // 
            // colFamily
            // 
            this.colFamily.AspectName = "LastName";
            this.colFamily.Text = "نام خانوادگی";
            this.colFamily.Width = 100;
            // 
            // colNationalCode
            // 
            this.colNationalCode.AspectName = "NationalCode";
            this.colNationalCode.Tag = "";
            this.colNationalCode.Text = "کد ملی";
            this.colNationalCode.Width = 100;
            // 
            // colPhone
            // 
            this.colPhone.AspectName = "Mobile";
            this.colPhone.Text = "موبایل";
            // 
            // colAddress
            // 
            this.colAddress.AspectName = "Address";
            this.colAddress.Text = "آدرس";
            // 
            // colSex
            // 
            this.colSex.AspectName = "Sex";
            this.colSex.Text = "جنسیت";
            this.colSex.Width = 80;
            // 
            // colBalance
            // 
            this.colBalance.AspectName = "PreDebt";
            this.colBalance.Tag = "";
            this.colBalance.Text = "مانده اولیه";
            this.colBalance.Width = 120;
            // 
            // colICard
            // 
            this.colICard.AspectName = "RFID";
            this.colICard.Text = "شماره کارت";
            this.colICard.Width = 80;
            // 
            // colCellPhone
            // 
            this.colCellPhone.AspectName = "Mobile";
            this.colCellPhone.Text = "تلفن همراه";
            this.colCellPhone.Width = 80;
            // 
            // colEmail
            // 
            this.colEmail.AspectName = "Email";
            this.colEmail.Text = "ایمیل";
            // 
            // colZoneName
            // 
            this.colZoneName.AspectName = "Father";
            this.colZoneName.Text = "نام پدر";
            this.colZoneName.Width = 80;
            // 
            // colBirthday
            // 
            this.colBirthday.AspectName = "Birthday";
            this.colBirthday.Text = "تاریخ تولد";
            this.colBirthday.Width = 80;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.AspectName = "ShSh";
            this.colRegisterDate.Text = "شماره شناسنامه";
            this.colRegisterDate.Width = 80;
            // 
            // colJob
            // 
            this.colJob.AspectName = "Tel";
            this.colJob.Text = "تلفن";
            this.colJob.Width = 80;
            // 
            // colEducation
            // 
            this.colEducation.AspectName = "Type";
            this.colEducation.Text = "نوع شخص";
            this.colEducation.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "Desc";
            this.colDescription.Text = "توضیحات";
            // 
            // colCode
            // 
            this.colCode.AspectName = "Code";
            this.colCode.Text = "کد";
            this.colCode.Width = 90;
            // 
            // colGender
            // 
            this.colGender.AspectName = "Blood";
            this.colGender.Text = "گروه خونی";
            this.colGender.Width = 80;
            // 
            // colCustomerType
            // 
            this.colCustomerType.AspectName = "Marital";
            this.colCustomerType.Text = "وضعیت تاهل";
            this.colCustomerType.Width = 80;
            // 
            // colCompany
            // 
            this.colCompany.AspectName = "FileNo";
            this.colCompany.Text = "شماره پرونده";
            this.colCompany.Width = 100;
            // 
            // colPostalCode
            // 
            this.colPostalCode.AspectName = "PostalCode";
            this.colPostalCode.Text = "کد پستی";
            this.colPostalCode.Width = 80;
            // 
            // colFax
            // 
            this.colFax.AspectName = "Fax";
            this.colFax.Text = "فکس";
            this.colFax.Width = 100;
            // 
            // colWebsite
            // 
            this.colWebsite.AspectName = "Status";
            this.colWebsite.Text = "فعال";
            this.colWebsite.Width = 150;
            // 
            // colSecoundCell
            // 
            this.colSecoundCell.AspectName = "Insurance";
            this.colSecoundCell.Text = "بیمه";
            this.colSecoundCell.Width = 100;
            // 
            // PersonListForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 379);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PersonListForm";
            this.Text = "لیست اشخاص";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsrBottomToolBar_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private ValdaLor.Controls.OLVColumn colID;
        private ValdaLor.Controls.OLVColumn colName;
        private ValdaLor.Controls.OLVColumn colGroup;
        private ValdaLor.Controls.OLVColumn colFamily;
        private ValdaLor.Controls.OLVColumn colNationalCode;
        private ValdaLor.Controls.OLVColumn colPhone;
        private ValdaLor.Controls.OLVColumn colAddress;
        private ValdaLor.Controls.OLVColumn colSex;
        private ValdaLor.Controls.OLVColumn colBalance;
        private ValdaLor.Controls.OLVColumn colICard;
        private ValdaLor.Controls.OLVColumn colCellPhone;
        private ValdaLor.Controls.OLVColumn colEmail;
        private ValdaLor.Controls.OLVColumn colZoneName;
        private ValdaLor.Controls.OLVColumn colBirthday;
        private ValdaLor.Controls.OLVColumn colRegisterDate;
        private ValdaLor.Controls.OLVColumn colJob;
        private ValdaLor.Controls.OLVColumn colEducation;
        private ValdaLor.Controls.OLVColumn colDescription;
        private ValdaLor.Controls.OLVColumn colCode;
        private ValdaLor.Controls.OLVColumn colGender;
        private ValdaLor.Controls.OLVColumn colCustomerType;
        private ValdaLor.Controls.OLVColumn colCompany;
        private ValdaLor.Controls.OLVColumn colPostalCode;
        private ValdaLor.Controls.OLVColumn colFax;
        private ValdaLor.Controls.OLVColumn colWebsite;
        private System.Windows.Forms.ToolStripButton btnPrintDocumentsCoach;
        private System.Windows.Forms.ToolStripButton btnPrintDocumentsCoachA5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSMS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbBirthday;
        private System.Windows.Forms.ToolStrip toolStripFilter;
        private System.Windows.Forms.ToolStripLabel lblType;
        private System.Windows.Forms.ToolStripComboBox tsbType;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox compPersonGroup;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton tsbDisable;
        private System.Windows.Forms.ToolStripButton btnReport;
        private ValdaLor.Controls.OLVColumn colSecoundCell;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton tsbDocumentsCoach;
    }
}
