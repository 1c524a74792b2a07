using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Data;
using GalsaVia.Properties;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace GalsaVia
{
    // The one main window made of its four parts: the designer's menus, tool bar, status bar, tab strip and
    // clock (MainForm.Designer.cs), the charge program's menus the other parts use (made here), and the
    // handlers of Forms/MainForm.cs and Classes/MainForm.cs wired to them.
    public partial class MainForm
    {
        // The names Classes/MainForm.cs and Forms/MainForm.cs give the window's parts.
        private System.ComponentModel.IContainer OlJRMg44Ch;
        private ToolStrip JSBRhMkgTZ;
        private ContextMenuStrip MqPOVVMv8h;
        private MdiClient HEFRimKnGi;
        private ValdaLor.MdiTabStrip.MdiTabStrip pOaRIhW17s;
        private ValdaLor.AnalogClock.Clock QQ1OlY51Ee;
        private ToolStripMenuItem n0CtKZ2Yia;
        private ToolStripMenuItem xSXtRn2Dvx;
        private ToolStripMenuItem hU4tnodkAJ;
        private ToolStripMenuItem qAgtACPtm6;
        private ToolStripMenuItem NJ6twmdAmn;
        private ToolStripMenuItem uLkOnFOmD3;
        private ToolStripMenuItem PqYOCLAjRw;
        private ToolStripMenuItem I7WODCYZc3;
        private ToolStripMenuItem cxYO8Ofhyy;
        private ToolStripMenuItem xxwtd3iTXm;
        private ToolStripMenuItem a1RtW2rNTv;
        private ToolStripMenuItem Hg0OGfHfeY;

        // The item whose access (its Tag in table UserAccess) CheckPermission reads for each name.
        private readonly Dictionary<string, ToolStripMenuItem> permissionItems = new Dictionary<string, ToolStripMenuItem>();

        // The open main window.
        public static MainForm Main { get; private set; }

        private static ToolStripMenuItem Item(string text, System.Drawing.Image image, EventHandler click)
        {
            var item = new ToolStripMenuItem(text, image);
            if (click != null)
                item.Click += click;
            return item;
        }

        private void InitializeChargeMenus()
        {
            Main = this;
            OlJRMg44Ch = components;

            // One tool bar, one clock, one tray icon, one context menu, under each name the parts use.
            JSToolbar = JSBRhMkgTZ = toolStrip1;
            clock1 = QQ1OlY51Ee = analogClock1;
            notifyIcon1 = notifyIcon;
            cmsMdiClient = MqPOVVMv8h = contextMenuStrip_MdiTab;
            pOaRIhW17s = mdiTabStrip1;
            HEFRimKnGi = _mdiClient = Controls.OfType<MdiClient>().First();

            // Items of the designer that do the same job under the parts' names.
            menu_backup = cMiBackup;
            nav_backup = backupToolStripMenuItem1;
            mnuCheckUpdates = checkForUpgradeToolStripMenuItem;
            n0CtKZ2Yia = logToolStripMenuItem;
            qAgtACPtm6 = cMiPos;
            NJ6twmdAmn = cMiSettingGeneral;
            I7WODCYZc3 = posToolStripMenuItem;
            cxYO8Ofhyy = cMiSettingsPos1;
            logToolStripMenuItem.ToolTipText = "گزارش رویدادهای برنامه";

            // Designer items of the bill-payment kiosk: no code serves their jobs, so they are not shown.
            foreach (ToolStripItem kiosk in new ToolStripItem[] {
                cMiProfile, cMiNewBill, cMiHome, cMiBill, cMiContentBill, cMiExpense, cMiPerson, cMiAgency, cMiBankTransfer, cMiMerchent,
                cMiBillsCs, cMiChargePrint, cMiChargeCSV, cMiChargeTxt,
                cMiReceiveMoney, cMiProfileManage, cMiTransfer, cMiPaySlip, cMiChagePerson, cMiAgencySadad, cMiMerchantSadad,
                cMiSettingCharge, cMiSettingSms, cMiSettingGeneral1, cMiSettingCharge1, cMiSettingSms1, cMiSettingsIB1,
                cMiSettingBankTransfer1, cMiSettingLoginPassword, cMiSettingAuthentication,
                cMiBillReport, cMiBillReportType1, cMiBillReportUser, cMiBillReportCs, cMiBillReportCs2, cMiBillReportCs3, cMiBillReportCs16,
                cMiReceiveChequeToolStripMenuItem, cMiProfileManage1, cMiTransferMoneyToolStripMenuItem, cMiPaySlip1, cMiChageTransferPersonToolStripMenuItem,
                sMSListToolStripMenuItem, dataBaseToolStripMenuItem1, cMiSendSms, calculatorToolStripMenuItem,
                cMiProfiles, cMiProfileNew, cMiBillsToolStripMenuItem, cMiAgency1, cMiMerchant1, prof_toolStripButton, cMiBillList,
                cMiUpgradeManage, localUpgradeToolStripMenuItem, cMiSms, cMiListSms,
                UserManage_toolStripButton, Home_toolStripButton, DataBase_toolStripButton, Pos_toolStripButton, Income_toolStripButton,
                closeToolStripMenuItem, btn_Mdi_OpenCloseAll, btn_Mdi_Cascade, btn_Mdi_TileVertical, exitToolStripMenuItem,
                closeToToolStripMenuItem, lbl_Template_HeaderEn, lbl_Template_HeaderFa, lbl_Template_BodyFa, lbl_Template_BodyEn })
                kiosk.Visible = kiosk.Enabled = false;

            // The items' texts are those the handlers' own comments give their windows, where they give one.

            // Base data.
            toolStripMenuItem1 = Item("اطلاعات پایه", null, null);
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem4 = Item("افراد", Resources.Person_16, MenuPerson_Click),
                toolStripMenuItem5 = Item("گروه افراد", Resources.PersonGreen_16, tsmiPersonGroup_Click),
                toolStripMenuItem6 = Item("واحدها", Resources.Home_16, tsmiHome_Click),
                toolStripMenuItem7 = Item("بانک ها", Resources.Bank_16, MenuBanks_Click),
                toolStripMenuItem8 = Item("انواع پرداخت هزینه", Resources.Cost_16, MenuExpenses_Click),
                toolStripMenuItem9 = Item("انواع دریافت هزینه", Resources.Income_16, MenuIncomes_Click),
                uLkOnFOmD3 = toolStripMenuItem10 = Item("صندوق ها", Resources.Pos_16, MenuCash_Click),
                toolStripMenuItem11 = Item("دفترچه تلفن", Resources.Phone_16, tsmiTagList_Click),
                toolStripMenuItem12 = Item("یادآوری ها", Resources.Reminder_16, _MenuReminder_Click) });

            // Charges.
            toolStripMenuItem2 = Item("شارژ", null, null);
            toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[] {
                menu_calculate_charge = Item("محاسبه شارژ", Resources.Charge_16, tmiFormCharger_Click),
                menuPrintCharge = Item("چاپ فیش ها", Resources.Print_16, MenuDocumentForCharger_Click),
                toolStripMenuItem13 = Item("جریمه و پاداش", Resources.Star_16, penaltyRewardMenuItem_Click),
                toolStripMenuItem14 = Item("اطلاعیه ها", Resources.Notic_16, noticeMenuItem_Click),
                menu_sms = Item("ارسال گروهی پیامک", Resources.SMS_16, SmsGroup_Click) });

            // Money.
            toolStripMenuItem3 = Item("امور مالی", null, null);
            toolStripMenuItem3.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem15 = Item("پرداخت ها", Resources.Pay_16, payMenuItem_Click),
                toolStripMenuItem16 = Item("دریافت ها", Resources.Down_16, receiveMenuItem_Click),
                toolStripMenuItem17 = Item("قبوض هزینه", Resources.Cost_16, costChargeMenuItem_Click),
                toolStripMenuItem18 = Item("قبوض درآمد", Resources.Income_16, incomeChargeMenuItem_Click),
                toolStripMenuItem19 = Item("انتقال بین حساب ها", Resources.Refresh_16, transferMenuItem_Click),
                toolStripMenuItem20 = Item("بدهکاران", Resources.PersonRed_16, debtorMenuItem_Click),
                toolStripMenuItem21 = Item("بستانکاران", Resources.PersonBlue_16, creditorMenuItem_Click) });

            menuStrip1.Items.Insert(menuStrip1.Items.IndexOf(cMiFile) + 1, toolStripMenuItem1);
            menuStrip1.Items.Insert(menuStrip1.Items.IndexOf(toolStripMenuItem1) + 1, toolStripMenuItem2);
            menuStrip1.Items.Insert(menuStrip1.Items.IndexOf(toolStripMenuItem2) + 1, toolStripMenuItem3);

            // Reports, in the designer's reports menu.
            cMiReceiveCheque.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem22 = Item("گزارش افراد", Resources.Person_16, personReportMenuItem_Click),
                toolStripMenuItem23 = Item("گزارش بانک ها", Resources.Bank_16, bankReportMenuItem_Click),
                toolStripMenuItem24 = Item("گزارش واحدها", Resources.Home_16, homeReportMenuItem_Click),
                toolStripMenuItem25 = Item("گزارش انواع هزینه", Resources.Cost_16, costTypeChargeReportMenuItem_Click),
                toolStripMenuItem26 = Item("گزارش انواع درآمد", Resources.Income_16, incomeTypeChargeReportMenuItem_Click),
                toolStripMenuItem27 = Item("گزارش خلاصه", Resources.Report_16, briefReportMenuItem_Click),
                toolStripMenuItem28 = Item("گزارش سود و زیان", Resources.Report_16, profitReportMenuItem_Click),
                toolStripMenuItem29 = Item("گزارش بدهکاران و بستانکاران", Resources.Report_16, debtorCreditorReportMenuItem_Click),
                toolStripMenuItem30 = Item("گزارش شارژ", Resources.Charge_16, chargeReportMenuItem_Click),
                toolStripMenuItem31 = Item("گزارش جریمه و پاداش", Resources.Star_16, penaltyRewardReportMenuItem_Click),
                toolStripMenuItem32 = Item("گزارش پرداخت ها", Resources.Pay_16, payReportMenuItem_Click),
                toolStripMenuItem33 = Item("گزارش دریافت ها", Resources.Down_16, receiveReportMenuItem_Click),
                toolStripMenuItem34 = Item("گزارش قبوض هزینه", Resources.Cost_16, costChargeReportMenuItem_Click),
                toolStripMenuItem35 = Item("گزارش قبوض درآمد", Resources.Income_16, incomeChargeReportMenuItem_Click),
                toolStripMenuItem36 = Item("گزارش انتقال ها", Resources.Refresh_16, transferReportMenuItem_Click),
                toolStripMenuItem37 = Item("گزارش بدهکاران", Resources.PersonRed_16, debtorReportMenuItem_Click),
                toolStripMenuItem38 = Item("گزارش بستانکاران", Resources.PersonBlue_16, creditorReportMenuItem_Click),
                toolStripMenuItem39 = Item("دفتر معین افراد", Resources.Report_16, daftarMoeenReportMenuItem_Click),
                toolStripMenuItem40 = Item("گردش حساب بانک ها", Resources.Bank_16, moeenHesabReportMenuItem_Click),
                toolStripMenuItem41 = Item("گزارش مالی", Resources.Report_16, financeReportMenuItem_Click),
                toolStripMenuItem42 = Item("نمودار مالی", Resources.Report_16, financeChartMenuItem_Click),
                toolStripMenuItem43 = Item("گزارش یادآوری ها", Resources.Reminder_16, reminderReportMenuItem_Click),
                xSXtRn2Dvx = toolStripMenuItem44 = Item("گزارش عملکرد کاربران برنامه", Resources.PersonBlack_16, tsmiUserLogReport_Click) });

            // Settings and users.
            cMiSettings.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem45 = Item("تنظیمات چاپ", Resources.PrintSetup_16, printSettingMenuItem_Click),
                toolStripMenuItem46 = Item("سایر تنظیمات", Resources.Settings_16, otherSettingsMenuItem_Click),
                toolStripMenuItem47 = Item("کاربران", Resources.PersonGreen_16, MenuUser_Click),
                toolStripMenuItem48 = Item("تغییر رمز", Resources.Edit_16, MenuUserChangerChange_Click) });

            // The database: backups, restore, optimise, reset.
            cMiDatabase.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem49 = Item("پشتیبان گیری اتوماتیک", Resources.Time_16, tsmiAutoBackup_Click),
                toolStripMenuItem50 = Item("پشتیبان گیری اینترنتی", Resources.SiteBlue_16, BackupUpdate_Click),
                toolStripMenuItem51 = Item("گزارش پشتیبان گیری", Resources.Report_16, backupReportMenuItem_Click),
                toolStripMenuItem52 = Item("بهینه سازی سیستم", Resources.Database_16, tsmiOptimization_Click),
                hU4tnodkAJ = toolStripMenuItem53 = Item("بازگرداندن سیستم به حالت اولیه", Resources.Cancel_16, MenuItemFactoryChargered_Click) });

            // Tools.
            databaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem54 = Item("بازی", Resources.GameClub_16, tsmiGame_Click),
                PqYOCLAjRw = toolStripMenuItem55 = Item("قیمت کارتخوان", Resources.Pos_16, tsmiPosPrice_Click) });

            // Help and the program.
            updateUpgradeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem56 = Item("راهنما", Resources.Pdf_16, tsmiHelp_Click),
                toolStripMenuItem57 = Item("مجوزها", Resources.Pdf_16, tsmiLicense_Click),
                toolStripMenuItem58 = Item("پیشینه بروز رسانی ها", Resources.InfoBlue_16, tsmiHistory_Click),
                toolStripMenuItem59 = Item("نظرات کاربران", Resources.Comment_16, tsmiComment_Click),
                toolStripMenuItem60 = Item("مشخصات", Resources.InfoBlue_16, tsmiProfile_Click),
                toolStripMenuItem61 = Item("ایزی سافت", Resources.ValdaLor_16, tsmiValdaLor_Click),
                toolStripMenuItem62 = Item("وب سایت برنامه", Resources.SiteBlue_16, tsmiWebSite_Click),
                menu_internet_buy_service = Item("خرید بسته", Resources.Pay_16, tsmiOrder_Click),
                toolStripMenuItem63 = Item("لایسنس", Resources.Update_16, tsmiUpDatabase_Click) });

            // The window.
            cMiFile.DropDownItems.Insert(cMiFile.DropDownItems.IndexOf(cMiExit), toolStripMenuItem64 = Item("بستن همه فرم ها", Resources.Cancel_16, Menu_CloseInternalforms_Click));
            cMiFile.DropDownItems.Insert(cMiFile.DropDownItems.IndexOf(cMiExit), toolStripMenuItem65 = Item("بازنشانی سیستم", Resources.Refresh_16, Menu_Restart_Click));

            // The icons beside the settings icon at the end of the menu bar: the tool bar and the clock.
            xxwtd3iTXm = toolStripMenuItem66 = Item("", Resources.up_1_16, Menu_Open_Click);
            a1RtW2rNTv = Hg0OGfHfeY = toolStripMenuItem67 = Item("", Resources.up_1_16, toolStripButtonTime_Click);
            xxwtd3iTXm.ToolTipText = "نوار ابزار";
            Hg0OGfHfeY.ToolTipText = "ساعت";
            xxwtd3iTXm.Alignment = Hg0OGfHfeY.Alignment = ToolStripItemAlignment.Right;
            menuStrip1.Items.Add(xxwtd3iTXm);
            menuStrip1.Items.Add(a1RtW2rNTv);

            // Menus left with nothing to show are not shown.
            foreach (ToolStripMenuItem menu in menuStrip1.Items.OfType<ToolStripMenuItem>().ToArray())
                if (menu.DropDownItems.Count > 0 && !menu.DropDownItems.Cast<ToolStripItem>().Any(i => i.Available))
                    menu.Visible = false;

            // The status bar: user, date, holiday, support.
            lblUser = new ToolStripStatusLabel();
            toolStripStatusLabel1 = new ToolStripStatusLabel("|");
            lblDate = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel("|");
            lblHoliday = new ToolStripStatusLabel { ForeColor = System.Drawing.Color.Red };
            lbl_support_days = new ToolStripStatusLabel { ForeColor = System.Drawing.Color.Red };
            lbl_support = new ToolStripStatusLabel("دسترسی محدود") { Visible = false };
            foreach (ToolStripItem label in new ToolStripItem[] {
                lblUser, toolStripStatusLabel1, lblDate, toolStripStatusLabel2, lblHoliday, lbl_support_days, lbl_support })
                statusStrip1.Items.Insert(statusStrip1.Items.IndexOf(lbl_T1), label);

            // Made for the other editions (Apartment, Building) and the charge program's own tool bar; the charge
            // edition shows none of them (the tool bar is the designer's, whose eight buttons SetToolbarImageSize dresses).
            menu_transaction = new ToolStripMenuItem();
            menu_print_sms = new ToolStripMenuItem();
            menu_print_VahedGheirFaal = new ToolStripMenuItem();
            menu_print_partty = new ToolStripMenuItem();
            menu_cancel_report = new ToolStripMenuItem();
            menu_barcode = new ToolStripMenuItem();
            menu_u_type = new ToolStripMenuItem();
            menuChangeUnitStatus = new ToolStripMenuItem();
            menu_print_Report = new ToolStripMenuItem();
            menu_print_Amar_Gholat = new ToolStripMenuItem();
            menu_print_Report2 = new ToolStripMenuItem();
            menu_print_ChCaExcel = new ToolStripMenuItem();
            menu_print_label = new ToolStripMenuItem();
            menu_label_editor = new ToolStripMenuItem();
            menu_print_Mozooee = new ToolStripMenuItem();
            menu_print_Izafeh = new ToolStripMenuItem();
            toolStripMenuItem68 = new ToolStripMenuItem();
            toolStripMenuItem69 = new ToolStripMenuItem();
            toolStripMenuItem70 = new ToolStripMenuItem();
            nav_btn_Calculate = new ToolStripButton();
            nav_btn_Pay = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            toolStripButton6 = new ToolStripButton();
            toolStripButton7 = new ToolStripButton();

            permissionItems["Person"] = toolStripMenuItem4;
            permissionItems["PersonGroup"] = toolStripMenuItem5;
            permissionItems["Home"] = toolStripMenuItem6;
            permissionItems["Bank"] = toolStripMenuItem7;
            permissionItems["CostType"] = toolStripMenuItem8;
            permissionItems["IncomeType"] = toolStripMenuItem9;
            permissionItems["Pos"] = toolStripMenuItem10;
            permissionItems["Reminder"] = toolStripMenuItem12;
            permissionItems["Charge"] = menu_calculate_charge;
            permissionItems["ChargePrint"] = menuPrintCharge;
            permissionItems["User"] = toolStripMenuItem47;
            permissionItems["Backup"] = cMiBackup;
            permissionItems["Restore"] = cMiRestore;
            permissionItems["WebBackup"] = toolStripMenuItem50;
            permissionItems["Help"] = toolStripMenuItem56;
            permissionItems["License"] = toolStripMenuItem57;
            permissionItems["History"] = toolStripMenuItem58;
            permissionItems["Comment"] = toolStripMenuItem59;
            permissionItems["Profile"] = toolStripMenuItem60;
            permissionItems["ValdaLor"] = toolStripMenuItem61;
            permissionItems["About"] = cMiReminder1;

            // The menu bar is laid out again as the window's width changes, once the icons it moves exist.
            SizeChanged += MainForm_Resize;
        }

        /// <summary>
        /// دسترسی کاربر جاری به بخش: منوی آن بخش در جدول UserAccess کاربر نباشد
        /// </summary>
        bool CheckPermission(string name)
        {
            ToolStripMenuItem item;
            if (User.CurrentUser.ID == 1 || !permissionItems.TryGetValue(name, out item) || item.Tag == null)
                return true;

            bool opened = DBUtils.ConnStateOpen();
            bool denied = DBUtils.CheckRowExist("UserAccess", "MenuTag", item.Tag.ToString(), "UserID", User.CurrentUser.ID.ToString(), null, -1, true);
            DBUtils.CloseStateOpened(opened);
            if (!denied)
                return true;

            MessageBoxFa.Show("شما به این بخش دسترسی ندارید", "دسترسی محدود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return false;
        }

        // The main menu's items open here (the kiosk's and the current user's refused ones are disabled), each by
        // the tag ApplyUserPermissions gives it (the tag a user's UserAccess rows name) and its menu's and its own text.
        public List<KeyValuePair<string, string>> GetAccessItems()
        {
            var items = new List<KeyValuePair<string, string>>();
            foreach (ToolStripMenuItem menu in menuStrip1.Items.OfType<ToolStripMenuItem>())
                foreach (ToolStripMenuItem item in menu.DropDownItems.OfType<ToolStripMenuItem>())
                    if (item.Tag is string && item.Enabled)
                        items.Add(new KeyValuePair<string, string>((string)item.Tag, menu.Text + " > " + item.Text));
            return items;
        }

        /// <summary>
        /// منوهای کاربر جاری
        /// </summary>
        void InitializeStartup()
        {
            ApplyUserPermissions();
        }

        /// <summary>
        /// نمایش یادآوری های انجام نشده
        /// </summary>
        void CheckReminder(bool hasReminder)
        {
            InitializeMenus(hasReminder);
        }

        // The window's size changed: the menu bar's items are laid out for the new width.
        private void MainForm_Resize(object sender, EventArgs e)
        {
            MainForm_Layout(sender, new LayoutEventArgs(this, "Size"));
        }

        private void reminderReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.ReminderReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void backupReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.BackupReportForm
            {
                MdiParent = this
            }.Show();
        }
    }
}
