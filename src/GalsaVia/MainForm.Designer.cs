namespace GalsaVia
{
    public partial class MainForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mdiTabStrip1 = new ValdaLor.MdiTabStrip.MdiTabStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_Template_HeaderEn = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_Template_HeaderFa = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_Template_BodyFa = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_Template_BodyEn = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_T1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_NewVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.prof_toolStripButton = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.UserManage_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Home_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DataBase_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Pos_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Sms_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Income_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Update_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Upgrade_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataBaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportBackupToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cMiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiNewBill = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiHome = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBill = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiContentBill = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiAgency = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBankTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiMerchent = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiManagment = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillsCs = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiChargePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiChargeCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiChargeTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiReceiveMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiProfileManage = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiPaySlip = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiChagePerson = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiAgencySadad = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiMerchantSadad = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingSms = new System.Windows.Forms.ToolStripMenuItem();
            this.localSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingGeneral1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingCharge1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingSms1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingsIB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingsPos1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingBankTransfer1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingLoginPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSettingAuthentication = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiReceiveCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReport = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportUser = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportCs = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportCs2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportCs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillReportCs16 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiReceiveChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiProfileManage1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiTransferMoneyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiPaySlip1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiChageTransferPersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiReminder = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSendSms = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funcTionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiProfileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiAgency1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiMerchant1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBillList = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.updateUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiCheckUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiUpgradeManage = new System.Windows.Forms.ToolStripMenuItem();
            this.localUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiReminder1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiSms = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiListSms = new System.Windows.Forms.ToolStripMenuItem();
            this.cMiPos = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_MdiTab = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Mdi_OpenCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Mdi_Cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Mdi_TileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Mdi_TileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripMenuItem();
            this.analogClock1 = new ValdaLor.AnalogClock.Clock();
            this.time_CalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip_MdiTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "سامانه شارژ اسان";
            this.notifyIcon.Visible = true;
            // 
            // mdiTabStrip1
            // 
            this.mdiTabStrip1.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.mdiTabStrip1.AllowDrop = true;
            this.mdiTabStrip1.ContextMenuStrip = this.contextMenuStrip1;
            this.mdiTabStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mdiTabStrip1.InactiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.mdiTabStrip1.Location = new System.Drawing.Point(0, 93);
            this.mdiTabStrip1.MdiNewTabImage = null;
            this.mdiTabStrip1.MdiWindowState = ValdaLor.MdiTabStrip.MdiChildWindowState.Maximized;
            this.mdiTabStrip1.MinimumSize = new System.Drawing.Size(50, 33);
            this.mdiTabStrip1.MouseOverTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.mdiTabStrip1.Name = "mdiTabStrip1";
            this.mdiTabStrip1.NewTabToolTipText = "Create New Window";
            this.mdiTabStrip1.Padding = new System.Windows.Forms.Padding(5, 3, 20, 5);
            this.mdiTabStrip1.Size = new System.Drawing.Size(984, 35);
            this.mdiTabStrip1.TabIndex = 9;
            this.mdiTabStrip1.Text = "mdiTabStrip1";
            this.mdiTabStrip1.Visible = false;
            this.mdiTabStrip1.MdiTabAdded += new ValdaLor.MdiTabStrip.MdiTabStrip.MdiTabAddedEventHandler(this.MdiTabStrip_Tabs_TabAdded);
            this.mdiTabStrip1.MdiTabRemoved += new ValdaLor.MdiTabStrip.MdiTabStrip.MdiTabRemovedEventHandler(this.MdiTabStrip_Tabs_TabRemoved);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(175, 26);
            // 
            // closeToToolStripMenuItem
            // 
            this.closeToToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Cancel_16;
            this.closeToToolStripMenuItem.Name = "closeToToolStripMenuItem";
            this.closeToToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.closeToToolStripMenuItem.Tag = "17";
            this.closeToToolStripMenuItem.Text = "بستن صفحات بعدی";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_Version,
            this.lbl_Template_HeaderEn,
            this.lbl_Template_HeaderFa,
            this.lbl_Template_BodyFa,
            this.lbl_Template_BodyEn,
            this.lbl_T1,
            this.lbl_NewVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 589);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl_Version
            // 
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(38, 17);
            this.lbl_Version.Text = "1.0.0.1";
            // 
            // lbl_Template_HeaderEn
            // 
            this.lbl_Template_HeaderEn.Name = "lbl_Template_HeaderEn";
            this.lbl_Template_HeaderEn.Size = new System.Drawing.Size(12, 17);
            this.lbl_Template_HeaderEn.Text = ".";
            // 
            // lbl_Template_HeaderFa
            // 
            this.lbl_Template_HeaderFa.Name = "lbl_Template_HeaderFa";
            this.lbl_Template_HeaderFa.Size = new System.Drawing.Size(83, 17);
            this.lbl_Template_HeaderFa.Text = "s121sss22ssw2";
            this.lbl_Template_HeaderFa.Visible = false;
            // 
            // lbl_Template_BodyFa
            // 
            this.lbl_Template_BodyFa.Name = "lbl_Template_BodyFa";
            this.lbl_Template_BodyFa.Size = new System.Drawing.Size(37, 17);
            this.lbl_Template_BodyFa.Text = "ddsd2";
            // 
            // lbl_Template_BodyEn
            // 
            this.lbl_Template_BodyEn.ForeColor = System.Drawing.Color.Red;
            this.lbl_Template_BodyEn.Name = "lbl_Template_BodyEn";
            this.lbl_Template_BodyEn.Size = new System.Drawing.Size(0, 17);
            // 
            // lbl_T1
            // 
            this.lbl_T1.Name = "lbl_T1";
            this.lbl_T1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_T1.Size = new System.Drawing.Size(866, 17);
            this.lbl_T1.Spring = true;
            this.lbl_T1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_NewVersion
            // 
            this.lbl_NewVersion.Image = global::GalsaVia.Properties.Resources.up_1_16;
            this.lbl_NewVersion.Name = "lbl_NewVersion";
            this.lbl_NewVersion.Size = new System.Drawing.Size(16, 17);
            this.lbl_NewVersion.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // prof_toolStripButton
            // 
            this.prof_toolStripButton.Image = global::GalsaVia.Properties.Resources.Report_16;
            this.prof_toolStripButton.Name = "prof_toolStripButton";
            this.prof_toolStripButton.Size = new System.Drawing.Size(195, 22);
            this.prof_toolStripButton.Text = "&گزارش های پروفایل";
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.GameClub_16;
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.upgradeToolStripMenuItem.Text = "بروزرسانی برنامه";
            this.upgradeToolStripMenuItem.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(96, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UserManage_toolStripButton,
            this.Home_toolStripButton,
            this.DataBase_toolStripButton,
            this.Pos_toolStripButton,
            this.Sms_toolStripButton,
            this.Income_toolStripButton,
            this.Update_toolStripButton,
            this.Upgrade_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 69);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // UserManage_toolStripButton
            // 
            this.UserManage_toolStripButton.Image = global::GalsaVia.Properties.Resources.Person_48;
            this.UserManage_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.UserManage_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserManage_toolStripButton.Name = "UserManage_toolStripButton";
            this.UserManage_toolStripButton.Size = new System.Drawing.Size(52, 66);
            this.UserManage_toolStripButton.Tag = "0";
            this.UserManage_toolStripButton.Text = "مشترک";
            this.UserManage_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // Home_toolStripButton
            // 
            this.Home_toolStripButton.Image = global::GalsaVia.Properties.Resources.Home_48;
            this.Home_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Home_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Home_toolStripButton.Name = "Home_toolStripButton";
            this.Home_toolStripButton.Size = new System.Drawing.Size(52, 66);
            this.Home_toolStripButton.Tag = "1";
            this.Home_toolStripButton.Text = "سامانه";
            this.Home_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // DataBase_toolStripButton
            // 
            this.DataBase_toolStripButton.Image = global::GalsaVia.Properties.Resources.Bill_48;
            this.DataBase_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DataBase_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DataBase_toolStripButton.Name = "DataBase_toolStripButton";
            this.DataBase_toolStripButton.Size = new System.Drawing.Size(80, 66);
            this.DataBase_toolStripButton.Tag = "3";
            this.DataBase_toolStripButton.Text = "پرداخت قبوض";
            this.DataBase_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DataBase_toolStripButton.ToolTipText = "&پرداخت قبوض";
            // 
            // Pos_toolStripButton
            // 
            this.Pos_toolStripButton.Image = global::GalsaVia.Properties.Resources.BillHome_48;
            this.Pos_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Pos_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Pos_toolStripButton.Name = "Pos_toolStripButton";
            this.Pos_toolStripButton.Size = new System.Drawing.Size(106, 66);
            this.Pos_toolStripButton.Tag = "14";
            this.Pos_toolStripButton.Text = "دریافت وجوه";
            this.Pos_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Pos_toolStripButton.ToolTipText = "Provide Payment";
            // 
            // Sms_toolStripButton
            // 
            this.Sms_toolStripButton.Image = global::GalsaVia.Properties.Resources.FileDown_48;
            this.Sms_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Sms_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Sms_toolStripButton.Name = "Sms_toolStripButton";
            this.Sms_toolStripButton.Size = new System.Drawing.Size(60, 66);
            this.Sms_toolStripButton.Tag = "6";
            this.Sms_toolStripButton.Text = "پشتیبان گیری";
            this.Sms_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Sms_toolStripButton.Click += new System.EventHandler(this.tsmiBackup_Click);
            // 
            // Income_toolStripButton
            // 
            this.Income_toolStripButton.Image = global::GalsaVia.Properties.Resources.Report_48;
            this.Income_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Income_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Income_toolStripButton.Name = "Income_toolStripButton";
            this.Income_toolStripButton.Size = new System.Drawing.Size(111, 66);
            this.Income_toolStripButton.Tag = "9";
            this.Income_toolStripButton.Text = "گزارشات برنامه";
            this.Income_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Income_toolStripButton.ToolTipText = "Delete";
            // 
            // Update_toolStripButton
            // 
            this.Update_toolStripButton.Image = global::GalsaVia.Properties.Resources.Database_48;
            this.Update_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Update_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Update_toolStripButton.Name = "Update_toolStripButton";
            this.Update_toolStripButton.Size = new System.Drawing.Size(76, 66);
            this.Update_toolStripButton.Tag = "11";
            this.Update_toolStripButton.Text = "بازیابی";
            this.Update_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Update_toolStripButton.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // Upgrade_toolStripButton
            // 
            this.Upgrade_toolStripButton.Image = global::GalsaVia.Properties.Resources.Pay_48;
            this.Upgrade_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Upgrade_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Upgrade_toolStripButton.Name = "Upgrade_toolStripButton";
            this.Upgrade_toolStripButton.Size = new System.Drawing.Size(86, 66);
            this.Upgrade_toolStripButton.Tag = "13";
            this.Upgrade_toolStripButton.Text = "بروز رسانی";
            this.Upgrade_toolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Upgrade_toolStripButton.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // dataBaseToolStripMenuItem1
            // 
            this.dataBaseToolStripMenuItem1.Image = global::GalsaVia.Properties.Resources.Phone_16;
            this.dataBaseToolStripMenuItem1.Name = "dataBaseToolStripMenuItem1";
            this.dataBaseToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.dataBaseToolStripMenuItem1.Text = "سایر خدمات";
            // 
            // backupToolStripMenuItem1
            // 
            this.backupToolStripMenuItem1.Image = global::GalsaVia.Properties.Resources.Database_16;
            this.backupToolStripMenuItem1.Name = "backupToolStripMenuItem1";
            this.backupToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.backupToolStripMenuItem1.Text = "پشتیبان گیری";
            this.backupToolStripMenuItem1.Click += new System.EventHandler(this.tsmiBackup_Click);
            // 
            // reportBackupToolStripMenuItem
            // 
            this.reportBackupToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Database_48;
            this.reportBackupToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportBackupToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportBackupToolStripMenuItem.Name = "reportBackupToolStripMenuItem";
            this.reportBackupToolStripMenuItem.Size = new System.Drawing.Size(76, 66);
            this.reportBackupToolStripMenuItem.Tag = "4";
            this.reportBackupToolStripMenuItem.Text = "بازیابی";
            this.reportBackupToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportBackupToolStripMenuItem.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiFile,
            this.cMiManagment,
            this.cMiFunctions,
            this.cMiSettings,
            this.localSettingsToolStripMenuItem,
            this.cMiReceiveCheque,
            this.sMSToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.funcTionsToolStripMenuItem,
            this.cMiDatabase,
            this.updateUpgradeToolStripMenuItem,
            this.logToolStripMenuItem,
            this.cMiSms,
            this.cMiListSms,
            this.cMiPos});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cMiFile
            // 
            this.cMiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiProfile,
            this.cMiNewBill,
            this.cMiHome,
            this.cMiBill,
            this.cMiContentBill,
            this.cMiExpense,
            this.cMiPerson,
            this.cMiAgency,
            this.cMiBankTransfer,
            this.cMiMerchent,
            this.cMiExit});
            this.cMiFile.Name = "cMiFile";
            this.cMiFile.Size = new System.Drawing.Size(50, 20);
            this.cMiFile.Text = "فایل";
            // 
            // cMiProfile
            // 
            this.cMiProfile.Image = global::GalsaVia.Properties.Resources.Person_16;
            this.cMiProfile.Name = "cMiProfile";
            this.cMiProfile.Size = new System.Drawing.Size(165, 22);
            this.cMiProfile.Text = "مشترکین";
            // 
            // cMiNewBill
            // 
            this.cMiNewBill.Name = "cMiNewBill";
            this.cMiNewBill.Size = new System.Drawing.Size(165, 22);
            this.cMiNewBill.Text = "قبض جدید";
            // 
            // cMiHome
            // 
            this.cMiHome.Image = global::GalsaVia.Properties.Resources.Home_16;
            this.cMiHome.Name = "cMiHome";
            this.cMiHome.Size = new System.Drawing.Size(165, 22);
            this.cMiHome.Text = "صفحه اصلی";
            // 
            // cMiBill
            // 
            this.cMiBill.Image = global::GalsaVia.Properties.Resources.Bank_16;
            this.cMiBill.Name = "cMiBill";
            this.cMiBill.Size = new System.Drawing.Size(165, 22);
            this.cMiBill.Text = "پرداخت قبض اب";
            // 
            // cMiContentBill
            // 
            this.cMiContentBill.Image = global::GalsaVia.Properties.Resources.Cost_16;
            this.cMiContentBill.Name = "cMiContentBill";
            this.cMiContentBill.Size = new System.Drawing.Size(165, 22);
            this.cMiContentBill.Text = "پرداخت قبض گاز";
            // 
            // cMiExpense
            // 
            this.cMiExpense.Image = global::GalsaVia.Properties.Resources.Income_16;
            this.cMiExpense.Name = "cMiExpense";
            this.cMiExpense.Size = new System.Drawing.Size(165, 22);
            this.cMiExpense.Text = "پرداخت قبض برق";
            // 
            // cMiPerson
            // 
            this.cMiPerson.Image = global::GalsaVia.Properties.Resources.Pos_16;
            this.cMiPerson.Name = "cMiPerson";
            this.cMiPerson.Size = new System.Drawing.Size(165, 22);
            this.cMiPerson.Text = "خرید کارت شارژ";
            // 
            // cMiAgency
            // 
            this.cMiAgency.Image = global::GalsaVia.Properties.Resources.PersonBlue_16;
            this.cMiAgency.Name = "cMiAgency";
            this.cMiAgency.Size = new System.Drawing.Size(165, 22);
            this.cMiAgency.Text = "انتقال وجه";
            // 
            // cMiBankTransfer
            // 
            this.cMiBankTransfer.Name = "cMiBankTransfer";
            this.cMiBankTransfer.Size = new System.Drawing.Size(165, 22);
            this.cMiBankTransfer.Text = "انتقال کاربران";
            // 
            // cMiMerchent
            // 
            this.cMiMerchent.Name = "cMiMerchent";
            this.cMiMerchent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
            this.cMiMerchent.Size = new System.Drawing.Size(165, 22);
            this.cMiMerchent.Text = "فروشگاه";
            // 
            // cMiExit
            // 
            this.cMiExit.Image = global::GalsaVia.Properties.Resources.Exit_16;
            this.cMiExit.Name = "cMiExit";
            this.cMiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.cMiExit.Size = new System.Drawing.Size(165, 22);
            this.cMiExit.Text = "خروج";
            this.cMiExit.Click += new System.EventHandler(this._MenuExit_Click);
            // 
            // cMiManagment
            // 
            this.cMiManagment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiBillsCs,
            this.cMiChargePrint,
            this.cMiChargeCSV,
            this.cMiChargeTxt});
            this.cMiManagment.Name = "cMiManagment";
            this.cMiManagment.Size = new System.Drawing.Size(54, 20);
            this.cMiManagment.Text = "عملیات";
            // 
            // cMiBillsCs
            // 
            this.cMiBillsCs.Image = global::GalsaVia.Properties.Resources.Bill_16;
            this.cMiBillsCs.Name = "cMiBillsCs";
            this.cMiBillsCs.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.cMiBillsCs.Size = new System.Drawing.Size(189, 22);
            this.cMiBillsCs.Text = "خرید قبض اب";
            // 
            // cMiChargePrint
            // 
            this.cMiChargePrint.Name = "cMiChargePrint";
            this.cMiChargePrint.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cMiChargePrint.Size = new System.Drawing.Size(189, 22);
            this.cMiChargePrint.Text = "خرید قبض گاز";
            // 
            // cMiChargeCSV
            // 
            this.cMiChargeCSV.Name = "cMiChargeCSV";
            this.cMiChargeCSV.Size = new System.Drawing.Size(189, 22);
            this.cMiChargeCSV.Text = "خرید قبض برق";
            // 
            // cMiChargeTxt
            // 
            this.cMiChargeTxt.Image = global::GalsaVia.Properties.Resources.Notic_16;
            this.cMiChargeTxt.Name = "cMiChargeTxt";
            this.cMiChargeTxt.Size = new System.Drawing.Size(189, 22);
            this.cMiChargeTxt.Text = "اصلاح تراکنش";
            // 
            // cMiFunctions
            // 
            this.cMiFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiReceiveMoney,
            this.cMiProfileManage,
            this.cMiTransfer,
            this.cMiPaySlip,
            this.cMiChagePerson,
            this.cMiAgencySadad,
            this.cMiMerchantSadad});
            this.cMiFunctions.Name = "cMiFunctions";
            this.cMiFunctions.Size = new System.Drawing.Size(66, 20);
            this.cMiFunctions.Text = "توابع";
            // 
            // cMiReceiveMoney
            // 
            this.cMiReceiveMoney.Image = global::GalsaVia.Properties.Resources.Up_16;
            this.cMiReceiveMoney.Name = "cMiReceiveMoney";
            this.cMiReceiveMoney.Size = new System.Drawing.Size(177, 22);
            this.cMiReceiveMoney.Text = "دریافت وجه";
            // 
            // cMiProfileManage
            // 
            this.cMiProfileManage.Image = global::GalsaVia.Properties.Resources.Down_16;
            this.cMiProfileManage.Name = "cMiProfileManage";
            this.cMiProfileManage.Size = new System.Drawing.Size(177, 22);
            this.cMiProfileManage.Text = "واریز به حساب بانکی";
            // 
            // cMiTransfer
            // 
            this.cMiTransfer.Image = global::GalsaVia.Properties.Resources.Cost_16;
            this.cMiTransfer.Name = "cMiTransfer";
            this.cMiTransfer.Size = new System.Drawing.Size(177, 22);
            this.cMiTransfer.Text = "انتقال وجه";
            // 
            // cMiPaySlip
            // 
            this.cMiPaySlip.Image = global::GalsaVia.Properties.Resources.Income_16;
            this.cMiPaySlip.Name = "cMiPaySlip";
            this.cMiPaySlip.Size = new System.Drawing.Size(177, 22);
            this.cMiPaySlip.Text = "فیش پرداخت";
            // 
            // cMiChagePerson
            // 
            this.cMiChagePerson.Image = global::GalsaVia.Properties.Resources.Refresh_16;
            this.cMiChagePerson.Name = "cMiChagePerson";
            this.cMiChagePerson.Size = new System.Drawing.Size(177, 22);
            this.cMiChagePerson.Text = "تغییر مشترک";
            // 
            // cMiAgencySadad
            // 
            this.cMiAgencySadad.Image = global::GalsaVia.Properties.Resources.Person_16;
            this.cMiAgencySadad.Name = "cMiAgencySadad";
            this.cMiAgencySadad.Size = new System.Drawing.Size(177, 22);
            this.cMiAgencySadad.Text = "مشترک";
            // 
            // cMiMerchantSadad
            // 
            this.cMiMerchantSadad.Image = global::GalsaVia.Properties.Resources.PersonGreen_16;
            this.cMiMerchantSadad.Name = "cMiMerchantSadad";
            this.cMiMerchantSadad.Size = new System.Drawing.Size(177, 22);
            this.cMiMerchantSadad.Text = "کاربران";
            // 
            // cMiSettings
            // 
            this.cMiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiSettingGeneral,
            this.cMiSettingCharge,
            this.cMiSettingSms});
            this.cMiSettings.Name = "cMiSettings";
            this.cMiSettings.Size = new System.Drawing.Size(59, 20);
            this.cMiSettings.Text = "تنظیمات";
            // 
            // cMiSettingGeneral
            // 
            this.cMiSettingGeneral.Image = global::GalsaVia.Properties.Resources.Settings_16;
            this.cMiSettingGeneral.Name = "cMiSettingGeneral";
            this.cMiSettingGeneral.Size = new System.Drawing.Size(201, 22);
            this.cMiSettingGeneral.Text = "عمومی";
            this.cMiSettingGeneral.Click += new System.EventHandler(this.settingsMenuItem_Click);
            // 
            // cMiSettingCharge
            // 
            this.cMiSettingCharge.Name = "cMiSettingCharge";
            this.cMiSettingCharge.Size = new System.Drawing.Size(201, 22);
            this.cMiSettingCharge.Text = "خرید کارت شارژ";
            // 
            // cMiSettingSms
            // 
            this.cMiSettingSms.Name = "cMiSettingSms";
            this.cMiSettingSms.Size = new System.Drawing.Size(201, 22);
            this.cMiSettingSms.Text = "پست الکترونیکی";
            // 
            // localSettingsToolStripMenuItem
            // 
            this.localSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiSettingGeneral1,
            this.cMiSettingCharge1,
            this.cMiSettingSms1,
            this.cMiSettingsIB1,
            this.cMiSettingsPos1,
            this.cMiSettingBankTransfer1,
            this.cMiSettingLoginPassword,
            this.cMiSettingAuthentication});
            this.localSettingsToolStripMenuItem.Name = "localSettingsToolStripMenuItem";
            this.localSettingsToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.localSettingsToolStripMenuItem.Text = "تنظیمات محلی";
            // 
            // cMiSettingGeneral1
            // 
            this.cMiSettingGeneral1.Image = global::GalsaVia.Properties.Resources.Report_16;
            this.cMiSettingGeneral1.Name = "cMiSettingGeneral1";
            this.cMiSettingGeneral1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingGeneral1.Text = "عمومی";
            // 
            // cMiSettingCharge1
            // 
            this.cMiSettingCharge1.Name = "cMiSettingCharge1";
            this.cMiSettingCharge1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingCharge1.Text = "خرید کارت شارژ";
            // 
            // cMiSettingSms1
            // 
            this.cMiSettingSms1.Name = "cMiSettingSms1";
            this.cMiSettingSms1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingSms1.Text = "پست الکترونیکی";
            // 
            // cMiSettingsIB1
            // 
            this.cMiSettingsIB1.Name = "cMiSettingsIB1";
            this.cMiSettingsIB1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingsIB1.Text = "بانکداری اینترنتی";
            // 
            // cMiSettingsPos1
            // 
            this.cMiSettingsPos1.Name = "cMiSettingsPos1";
            this.cMiSettingsPos1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingsPos1.Text = "دستگاه کارت خوان";
            this.cMiSettingsPos1.Click += new System.EventHandler(this.MenuCash_Click);
            // 
            // cMiSettingBankTransfer1
            // 
            this.cMiSettingBankTransfer1.Name = "cMiSettingBankTransfer1";
            this.cMiSettingBankTransfer1.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingBankTransfer1.Text = "انتقال به حساب بانکی";
            // 
            // cMiSettingLoginPassword
            // 
            this.cMiSettingLoginPassword.Name = "cMiSettingLoginPassword";
            this.cMiSettingLoginPassword.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingLoginPassword.Text = "رمز ورود / ذخیرات بانکی";
            // 
            // cMiSettingAuthentication
            // 
            this.cMiSettingAuthentication.Name = "cMiSettingAuthentication";
            this.cMiSettingAuthentication.Size = new System.Drawing.Size(219, 22);
            this.cMiSettingAuthentication.Text = "رمز ورود / ذخیرات بانکی";
            // 
            // cMiReceiveCheque
            // 
            this.cMiReceiveCheque.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiBillReport,
            this.cMiBillReportType1,
            this.cMiBillReportUser,
            this.cMiBillReportCs,
            this.cMiBillReportCs2,
            this.cMiBillReportCs3,
            this.cMiBillReportCs16,
            this.cMiReceiveChequeToolStripMenuItem,
            this.cMiProfileManage1,
            this.cMiTransferMoneyToolStripMenuItem,
            this.cMiPaySlip1,
            this.cMiChageTransferPersonToolStripMenuItem});
            this.cMiReceiveCheque.Name = "cMiReceiveCheque";
            this.cMiReceiveCheque.Size = new System.Drawing.Size(95, 20);
            this.cMiReceiveCheque.Text = "گزارشات";
            // 
            // cMiBillReport
            // 
            this.cMiBillReport.Image = global::GalsaVia.Properties.Resources.Report_16;
            this.cMiBillReport.Name = "cMiBillReport";
            this.cMiBillReport.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.cMiBillReport.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReport.Text = "تنظیمات برنامه";
            // 
            // cMiBillReportType1
            // 
            this.cMiBillReportType1.Name = "cMiBillReportType1";
            this.cMiBillReportType1.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportType1.Text = "دریافت و پرداخت";
            // 
            // cMiBillReportUser
            // 
            this.cMiBillReportUser.Name = "cMiBillReportUser";
            this.cMiBillReportUser.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportUser.Text = "گزارش کاربران";
            // 
            // cMiBillReportCs
            // 
            this.cMiBillReportCs.Name = "cMiBillReportCs";
            this.cMiBillReportCs.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportCs.Text = "قبض اب";
            // 
            // cMiBillReportCs2
            // 
            this.cMiBillReportCs2.Name = "cMiBillReportCs2";
            this.cMiBillReportCs2.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportCs2.Text = "قبض گاز";
            // 
            // cMiBillReportCs3
            // 
            this.cMiBillReportCs3.Name = "cMiBillReportCs3";
            this.cMiBillReportCs3.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportCs3.Text = "قبض برق";
            // 
            // cMiBillReportCs16
            // 
            this.cMiBillReportCs16.Name = "cMiBillReportCs16";
            this.cMiBillReportCs16.Size = new System.Drawing.Size(215, 22);
            this.cMiBillReportCs16.Text = "قبض تهران (تلفن ثابت)";
            // 
            // cMiReceiveChequeToolStripMenuItem
            // 
            this.cMiReceiveChequeToolStripMenuItem.Name = "cMiReceiveChequeToolStripMenuItem";
            this.cMiReceiveChequeToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.cMiReceiveChequeToolStripMenuItem.Text = "فروش محصولات تلفن همراه بانک";
            // 
            // cMiProfileManage1
            // 
            this.cMiProfileManage1.Name = "cMiProfileManage1";
            this.cMiProfileManage1.Size = new System.Drawing.Size(215, 22);
            this.cMiProfileManage1.Text = "واریز تلفن همراه اول به حساب بانک ";
            // 
            // cMiTransferMoneyToolStripMenuItem
            // 
            this.cMiTransferMoneyToolStripMenuItem.Name = "cMiTransferMoneyToolStripMenuItem";
            this.cMiTransferMoneyToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.cMiTransferMoneyToolStripMenuItem.Text = "واریز ایرانسل به حساب بانک";
            // 
            // cMiPaySlip1
            // 
            this.cMiPaySlip1.Name = "cMiPaySlip1";
            this.cMiPaySlip1.Size = new System.Drawing.Size(215, 22);
            this.cMiPaySlip1.Text = "فروش تلفن همراه اول به کاربران ";
            // 
            // cMiChageTransferPersonToolStripMenuItem
            // 
            this.cMiChageTransferPersonToolStripMenuItem.Name = "cMiChageTransferPersonToolStripMenuItem";
            this.cMiChageTransferPersonToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.cMiChageTransferPersonToolStripMenuItem.Text = "فروش ایرانسل به کاربران";
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sMSListToolStripMenuItem});
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.sMSToolStripMenuItem.Text = "سفارشات";
            // 
            // sMSListToolStripMenuItem
            // 
            this.sMSListToolStripMenuItem.Name = "sMSListToolStripMenuItem";
            this.sMSListToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sMSListToolStripMenuItem.Text = "خرید قوه قضائیه";
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataBaseToolStripMenuItem1,
            this.cMiReminder,
            this.cMiSendSms,
            this.calculatorToolStripMenuItem,
            this.time_CalendarToolStripMenuItem,
            this.upgradeToolStripMenuItem,
            this.posToolStripMenuItem});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.databaseToolStripMenuItem.Text = "عملیات";
            // 
            // cMiReminder
            // 
            this.cMiReminder.Image = global::GalsaVia.Properties.Resources.Reminder_16;
            this.cMiReminder.Name = "cMiReminder";
            this.cMiReminder.Size = new System.Drawing.Size(200, 22);
            this.cMiReminder.Text = "درباره سامانه";
            this.cMiReminder.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // cMiSendSms
            // 
            this.cMiSendSms.Image = global::GalsaVia.Properties.Resources.SMS_16;
            this.cMiSendSms.Name = "cMiSendSms";
            this.cMiSendSms.Size = new System.Drawing.Size(200, 22);
            this.cMiSendSms.Text = "ماشین حساب";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Calculator_16;
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.calculatorToolStripMenuItem.Text = "ماشین حساب";
            // 
            // posToolStripMenuItem
            // 
            this.posToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Pos_16;
            this.posToolStripMenuItem.Name = "posToolStripMenuItem";
            this.posToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.posToolStripMenuItem.Text = "دستگاه کارت خوان";
            this.posToolStripMenuItem.Click += new System.EventHandler(this.MenuCash_Click);
            // 
            // funcTionsToolStripMenuItem
            // 
            this.funcTionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem1,
            this.cMiProfiles,
            this.cMiProfileNew,
            this.cMiBillsToolStripMenuItem,
            this.cMiAgency1,
            this.cMiMerchant1,
            this.prof_toolStripButton,
            this.cMiBillList});
            this.funcTionsToolStripMenuItem.Name = "funcTionsToolStripMenuItem";
            this.funcTionsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.funcTionsToolStripMenuItem.Text = "توابع";
            // 
            // cMiProfiles
            // 
            this.cMiProfiles.Name = "cMiProfiles";
            this.cMiProfiles.Size = new System.Drawing.Size(195, 22);
            this.cMiProfiles.Text = "مشترک";
            // 
            // cMiProfileNew
            // 
            this.cMiProfileNew.Name = "cMiProfileNew";
            this.cMiProfileNew.Size = new System.Drawing.Size(195, 22);
            this.cMiProfileNew.Text = "قطع و وصل";
            // 
            // cMiBillsToolStripMenuItem
            // 
            this.cMiBillsToolStripMenuItem.Name = "cMiBillsToolStripMenuItem";
            this.cMiBillsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.cMiBillsToolStripMenuItem.Text = "واریز یا برداشت";
            // 
            // cMiAgency1
            // 
            this.cMiAgency1.Name = "cMiAgency1";
            this.cMiAgency1.Size = new System.Drawing.Size(195, 22);
            this.cMiAgency1.Text = "کاربران";
            // 
            // cMiMerchant1
            // 
            this.cMiMerchant1.Name = "cMiMerchant1";
            this.cMiMerchant1.Size = new System.Drawing.Size(195, 22);
            this.cMiMerchant1.Text = "شارژ به کاربری";
            // 
            // cMiBillList
            // 
            this.cMiBillList.Name = "cMiBillList";
            this.cMiBillList.Size = new System.Drawing.Size(195, 22);
            this.cMiBillList.Text = "لیست قبض ها";
            // 
            // cMiDatabase
            // 
            this.cMiDatabase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiBackup,
            this.cMiRestore,
            this.cMiUpdate,
            this.cMiUpgrade});
            this.cMiDatabase.Name = "cMiDatabase";
            this.cMiDatabase.Size = new System.Drawing.Size(49, 20);
            this.cMiDatabase.Text = "بانک";
            // 
            // cMiBackup
            // 
            this.cMiBackup.Image = global::GalsaVia.Properties.Resources.Pdf_16;
            this.cMiBackup.Name = "cMiBackup";
            this.cMiBackup.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.cMiBackup.Size = new System.Drawing.Size(192, 22);
            this.cMiBackup.Text = "پشتیبان گیری";
            this.cMiBackup.Click += new System.EventHandler(this.tsmiBackup_Click);
            // 
            // cMiRestore
            // 
            this.cMiRestore.Name = "cMiRestore";
            this.cMiRestore.Size = new System.Drawing.Size(192, 22);
            this.cMiRestore.Text = "بازیابی";
            this.cMiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // cMiUpdate
            // 
            this.cMiUpdate.Name = "cMiUpdate";
            this.cMiUpdate.Size = new System.Drawing.Size(192, 22);
            this.cMiUpdate.Text = "بروز رسانی";
            this.cMiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // cMiUpgrade
            // 
            this.cMiUpgrade.Image = global::GalsaVia.Properties.Resources.Update_16;
            this.cMiUpgrade.Name = "cMiUpgrade";
            this.cMiUpgrade.Size = new System.Drawing.Size(192, 22);
            this.cMiUpgrade.Text = "بروزرسانی";
            this.cMiUpgrade.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // updateUpgradeToolStripMenuItem
            // 
            this.updateUpgradeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMiCheckUpgrade,
            this.cMiUpgradeManage,
            this.localUpgradeToolStripMenuItem,
            this.checkForUpgradeToolStripMenuItem,
            this.cMiReminder1});
            this.updateUpgradeToolStripMenuItem.Name = "updateUpgradeToolStripMenuItem";
            this.updateUpgradeToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.updateUpgradeToolStripMenuItem.Text = "بروزرسانی برنامه";
            // 
            // cMiCheckUpgrade
            // 
            this.cMiCheckUpgrade.Image = global::GalsaVia.Properties.Resources.Charge_16;
            this.cMiCheckUpgrade.Name = "cMiCheckUpgrade";
            this.cMiCheckUpgrade.Size = new System.Drawing.Size(183, 22);
            this.cMiCheckUpgrade.Text = "بررسی جدید برای بروزرسانی";
            this.cMiCheckUpgrade.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // cMiUpgradeManage
            // 
            this.cMiUpgradeManage.Name = "cMiUpgradeManage";
            this.cMiUpgradeManage.Size = new System.Drawing.Size(183, 22);
            this.cMiUpgradeManage.Text = "مدیریت بروزرسانی";
            // 
            // localUpgradeToolStripMenuItem
            // 
            this.localUpgradeToolStripMenuItem.Name = "localUpgradeToolStripMenuItem";
            this.localUpgradeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.localUpgradeToolStripMenuItem.Text = "بروزرسانی دستی";
            // 
            // checkForUpgradeToolStripMenuItem
            // 
            this.checkForUpgradeToolStripMenuItem.Name = "checkForUpgradeToolStripMenuItem";
            this.checkForUpgradeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.checkForUpgradeToolStripMenuItem.Text = "بررسی بروز رسانی";
            this.checkForUpgradeToolStripMenuItem.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // cMiReminder1
            // 
            this.cMiReminder1.Image = global::GalsaVia.Properties.Resources.ValdaLor_16;
            this.cMiReminder1.Name = "cMiReminder1";
            this.cMiReminder1.Size = new System.Drawing.Size(183, 22);
            this.cMiReminder1.Text = "درباره سامانه";
            this.cMiReminder1.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.logToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.up_1_16;
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            this.logToolStripMenuItem.Click += new System.EventHandler(this.tsmiLogReport_Click);
            // 
            // cMiSms
            // 
            this.cMiSms.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cMiSms.Image = global::GalsaVia.Properties.Resources.SiteBlue_16;
            this.cMiSms.Name = "cMiSms";
            this.cMiSms.Size = new System.Drawing.Size(28, 20);
            this.cMiSms.ToolTipText = "ارسال پست الکترونیکی";
            // 
            // cMiListSms
            // 
            this.cMiListSms.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cMiListSms.Image = global::GalsaVia.Properties.Resources.ProfileBlue_16;
            this.cMiListSms.Name = "cMiListSms";
            this.cMiListSms.Size = new System.Drawing.Size(28, 20);
            this.cMiListSms.ToolTipText = "خرید کارت شارژ";
            // 
            // cMiPos
            // 
            this.cMiPos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cMiPos.Image = global::GalsaVia.Properties.Resources.Settings_16;
            this.cMiPos.Name = "cMiPos";
            this.cMiPos.Size = new System.Drawing.Size(28, 20);
            this.cMiPos.ToolTipText = "تنظیمات برنامه";
            this.cMiPos.Click += new System.EventHandler(this.settingsMenuItem_Click);
            // 
            // contextMenuStrip_MdiTab
            // 
            this.contextMenuStrip_MdiTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem,
            this.btn_Mdi_OpenCloseAll,
            this.btn_Mdi_Cascade,
            this.btn_Mdi_TileVertical,
            this.btn_Mdi_TileHorizontal,
            this.exitToolStripMenuItem,
            this.toolStripButton1});
            this.contextMenuStrip_MdiTab.Name = "contextMenuStrip_MdiTab";
            this.contextMenuStrip_MdiTab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_MdiTab.Size = new System.Drawing.Size(175, 158);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Person_16;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.closeToolStripMenuItem.Tag = "0";
            this.closeToolStripMenuItem.Text = "مشترک";
            // 
            // btn_Mdi_OpenCloseAll
            // 
            this.btn_Mdi_OpenCloseAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Mdi_OpenCloseAll.Image = global::GalsaVia.Properties.Resources.Home_16;
            this.btn_Mdi_OpenCloseAll.Name = "btn_Mdi_OpenCloseAll";
            this.btn_Mdi_OpenCloseAll.Size = new System.Drawing.Size(174, 22);
            this.btn_Mdi_OpenCloseAll.Tag = "1";
            this.btn_Mdi_OpenCloseAll.Text = "سامانه";
            // 
            // btn_Mdi_Cascade
            // 
            this.btn_Mdi_Cascade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Mdi_Cascade.Image = global::GalsaVia.Properties.Resources.Bill_16;
            this.btn_Mdi_Cascade.Name = "btn_Mdi_Cascade";
            this.btn_Mdi_Cascade.Size = new System.Drawing.Size(174, 22);
            this.btn_Mdi_Cascade.Tag = "3";
            this.btn_Mdi_Cascade.Text = "پرداخت قبوض";
            // 
            // btn_Mdi_TileVertical
            // 
            this.btn_Mdi_TileVertical.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Mdi_TileVertical.Image = global::GalsaVia.Properties.Resources.Bill_16;
            this.btn_Mdi_TileVertical.Name = "btn_Mdi_TileVertical";
            this.btn_Mdi_TileVertical.Size = new System.Drawing.Size(174, 22);
            this.btn_Mdi_TileVertical.Tag = "14";
            this.btn_Mdi_TileVertical.Text = "دریافت وجوه";
            // 
            // btn_Mdi_TileHorizontal
            // 
            this.btn_Mdi_TileHorizontal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Mdi_TileHorizontal.Image = global::GalsaVia.Properties.Resources.Down_16;
            this.btn_Mdi_TileHorizontal.Name = "btn_Mdi_TileHorizontal";
            this.btn_Mdi_TileHorizontal.Size = new System.Drawing.Size(174, 22);
            this.btn_Mdi_TileHorizontal.Tag = "6";
            this.btn_Mdi_TileHorizontal.Text = "گزارش پشتیبان گیری";
            this.btn_Mdi_TileHorizontal.Click += new System.EventHandler(this.backupReportMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.exitToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Report_16;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.exitToolStripMenuItem.Tag = "9";
            this.exitToolStripMenuItem.Text = "گزارشات برنامه";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.toolStripButton1.Image = global::GalsaVia.Properties.Resources.Database_16;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(174, 22);
            this.toolStripButton1.Tag = "11";
            this.toolStripButton1.Text = "بازیابی";
            this.toolStripButton1.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // analogClock1
            // 
            this.analogClock1.AccessibleDescription = "";
            this.analogClock1.AccessibleName = "";
            this.analogClock1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.analogClock1.BackColor = System.Drawing.Color.White;
            this.analogClock1.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("3", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("5", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null)};
            this.analogClock1.BorderStyle = ValdaLor.AnalogClock.BorderStyles.Sides;
            this.analogClock1.CenterPoint.Color = System.Drawing.Color.White;
            this.analogClock1.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F);
            this.analogClock1.CenterPoint.RelativeRadius = 0.03F;
            this.analogClock1.CenterPoint.Tag = null;
            this.analogClock1.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F);
            this.analogClock1.HourHand.RelativeRadius = 0.6F;
            this.analogClock1.HourHand.Tag = null;
            this.analogClock1.HourHand.Width = 4F;
            this.analogClock1.Location = new System.Drawing.Point(854, 457);
            this.analogClock1.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F);
            this.analogClock1.MinuteHand.RelativeRadius = 0.8F;
            this.analogClock1.MinuteHand.Tag = null;
            this.analogClock1.MinuteHand.Width = 3F;
            this.analogClock1.Name = "analogClock1";
            this.analogClock1.SecondHand.Color = System.Drawing.Color.Red;
            this.analogClock1.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F);
            this.analogClock1.SecondHand.RelativeRadius = 0.9F;
            this.analogClock1.SecondHand.Tag = null;
            this.analogClock1.SecondHand.Width = 2F;
            this.analogClock1.Size = new System.Drawing.Size(125, 125);
            this.analogClock1.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("5", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("3", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("5", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("3", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("5", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("3", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("5", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("3", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("5", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("6", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("7", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("8", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("9", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("10", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("11", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("12", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("1", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("2", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("3", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null),
        new ValdaLor.AnalogClock.Marker("4", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 62.5F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Line, 1F), ValdaLor.AnalogClock.SmoothMode.HighQuality, null)};
            this.analogClock1.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("12", 90F, "Clock3", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("2", 60F, "به", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("3", 30F, "تابع", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("4", 0F, "1", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("5", 330F, "9", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("6", 300F, "1", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("7", 270F, "3", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("8", 240F, "2", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("9", 210F, "7.", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("10", 180F, "π", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("11", 150F, "4.", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("12", 120F, "9", new System.Drawing.Font("B Lotus", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.AboveCapStart, 62.5F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
            this.analogClock1.TabIndex = 17;
            this.analogClock1.TabStop = false;
            this.analogClock1.Tag = "";
            this.analogClock1.Visible = false;
            // 
            // time_CalendarToolStripMenuItem
            // 
            this.time_CalendarToolStripMenuItem.Image = global::GalsaVia.Properties.Resources.Calendar_16;
            this.time_CalendarToolStripMenuItem.Name = "time_CalendarToolStripMenuItem";
            this.time_CalendarToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.time_CalendarToolStripMenuItem.Text = "تاریخ ساعت";
            this.time_CalendarToolStripMenuItem.Click += new System.EventHandler(this.tsmiZaman_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.analogClock1);
            this.Controls.Add(this.mdiTabStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip_MdiTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem cMiFile;
        private System.Windows.Forms.ToolStripMenuItem cMiProfile;
        private System.Windows.Forms.ToolStripMenuItem cMiNewBill;
        private System.Windows.Forms.ToolStripMenuItem cMiBill;
        private System.Windows.Forms.ToolStripMenuItem cMiExit;
        private System.Windows.Forms.ToolStripMenuItem cMiManagment;
        private System.Windows.Forms.ToolStripMenuItem cMiBillsCs;
        private System.Windows.Forms.ToolStripMenuItem cMiChargePrint;
        private System.Windows.Forms.ToolStripMenuItem cMiChargeCSV;
        private System.Windows.Forms.ToolStripMenuItem cMiReceiveCheque;
        private System.Windows.Forms.ToolStripMenuItem cMiReceiveMoney;
        private System.Windows.Forms.ToolStripMenuItem cMiTransfer;
        private System.Windows.Forms.ToolStripMenuItem cMiPaySlip;
        private System.Windows.Forms.ToolStripMenuItem cMiChagePerson;
        private System.Windows.Forms.ToolStripMenuItem cMiSettings;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingGeneral;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingCharge;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingSms;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingAuthentication;
        private System.Windows.Forms.ToolStripMenuItem cMiFunctions;
        private System.Windows.Forms.ToolStripMenuItem cMiChargeTxt;
        private System.Windows.Forms.ToolStripMenuItem cMiProfileManage;
        private System.Windows.Forms.ToolStripMenuItem cMiAgencySadad;
        private System.Windows.Forms.ToolStripMenuItem cMiMerchantSadad;
        private System.Windows.Forms.ToolStripMenuItem cMiHome;
        private System.Windows.Forms.ToolStripMenuItem cMiSendSms;
        private System.Windows.Forms.ToolStripMenuItem cMiReminder;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ValdaLor.MdiTabStrip.MdiTabStrip mdiTabStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_MdiTab;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btn_Mdi_OpenCloseAll;
        private System.Windows.Forms.ToolStripMenuItem btn_Mdi_Cascade;
        private System.Windows.Forms.ToolStripMenuItem btn_Mdi_TileVertical;
        private System.Windows.Forms.ToolStripMenuItem closeToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btn_Mdi_TileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Version;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingsIB1;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingsPos1;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingBankTransfer1;
        private System.Windows.Forms.ToolStripButton UserManage_toolStripButton;
        private System.Windows.Forms.ToolStripButton Home_toolStripButton;
        private System.Windows.Forms.ToolStripButton DataBase_toolStripButton;
        private System.Windows.Forms.ToolStripButton Pos_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingSms1;
        private System.Windows.Forms.ToolStripMenuItem prof_toolStripButton;
        private System.Windows.Forms.ToolStripButton Sms_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton Income_toolStripButton;
        private System.Windows.Forms.ToolStripButton Update_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem toolStripButton1;
        private System.Windows.Forms.ToolStripButton Upgrade_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem cMiListSms;
        private System.Windows.Forms.ToolStripMenuItem cMiBillList;
        private System.Windows.Forms.ToolStripMenuItem updateUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localUpgradeToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton reportBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cMiPos;
        private System.Windows.Forms.ToolStripMenuItem cMiSms;
        private System.Windows.Forms.ToolStripMenuItem time_CalendarToolStripMenuItem;
        private ValdaLor.AnalogClock.Clock analogClock1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Template_HeaderEn;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Template_HeaderFa;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Template_BodyFa;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Template_BodyEn;
        private System.Windows.Forms.ToolStripStatusLabel lbl_NewVersion;
        private System.Windows.Forms.ToolStripStatusLabel lbl_T1;
        private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingLoginPassword;
        private System.Windows.Forms.ToolStripMenuItem localSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingGeneral1;
        private System.Windows.Forms.ToolStripMenuItem cMiSettingCharge1;
        private System.Windows.Forms.ToolStripMenuItem funcTionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReport;
        private System.Windows.Forms.ToolStripMenuItem cMiReminder1;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiBankTransfer;
        private System.Windows.Forms.ToolStripMenuItem cMiCheckUpgrade;
        private System.Windows.Forms.ToolStripMenuItem cMiMerchent;
        private System.Windows.Forms.ToolStripMenuItem cMiUpgradeManage;
        private System.Windows.Forms.ToolStripMenuItem cMiDatabase;
        private System.Windows.Forms.ToolStripMenuItem cMiBackup;
        private System.Windows.Forms.ToolStripMenuItem cMiRestore;
        private System.Windows.Forms.ToolStripMenuItem cMiUpdate;
        private System.Windows.Forms.ToolStripMenuItem cMiUpgrade;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem posToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiExpense;
        private System.Windows.Forms.ToolStripMenuItem cMiContentBill;
        private System.Windows.Forms.ToolStripMenuItem cMiPerson;
        private System.Windows.Forms.ToolStripMenuItem cMiAgency;
        private System.Windows.Forms.ToolStripMenuItem cMiProfileManage1;
        private System.Windows.Forms.ToolStripMenuItem cMiProfiles;
        private System.Windows.Forms.ToolStripMenuItem cMiProfileNew;
        private System.Windows.Forms.ToolStripMenuItem cMiBillsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiReceiveChequeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiTransferMoneyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiPaySlip1;
        private System.Windows.Forms.ToolStripMenuItem cMiChageTransferPersonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMiAgency1;
        private System.Windows.Forms.ToolStripMenuItem cMiMerchant1;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportType1;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportUser;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportCs;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportCs2;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportCs3;
        private System.Windows.Forms.ToolStripMenuItem cMiBillReportCs16;
    }
}
