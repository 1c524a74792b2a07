/*
 * Sets up the application's main MDI window and runs its startup sequence. On load it sets the
 * title, clock, edition-specific icons and menus, toolbar images, font and background, and it
 * hides admin-only items for users who are not admins. It then opens the database connection,
 * shows today's holiday and the licence days left, and reads the update, reminder, history and
 * backup flags. After that it closes Db.DbSoft and acts on the values it read. SetBackground must
 * run before the MDI context menu is attached, because SetBackground is what finds and stores
 * _mdiClient. ChangeDate, RefreshUserLabel, SetSoftwareFont and SetToolbarImageSize are public, so
 * other code can call them again after state or settings change.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Code.Enums;
using ValdaLor.Forms;
using GalsaVia.Base;
using GalsaVia.Base.Codes;
using GalsaVia.Categories;
using GalsaVia.Categories.Rent;
using GalsaVia.Categories.Unit;
using GalsaVia.Categories.UnitType;
using static GalsaVia.Charge;
using GalsaVia.Reports.BasicReport;
using GalsaVia.Reports.OmoomiReport;
using GalsaVia.Reports.PaialiReport;
using GalsaVia.Users;

namespace GalsaVia
{
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// Holds the form's MdiClient control, which SetBackground finds among Controls; it stays
        /// null until SetBackground has run.
        /// </summary>
        private MdiClient _mdiClient;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem menuPrintCharge;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem menu_backup;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStrip JSToolbar;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripStatusLabel lblDate;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblUser;
        private ToolStripStatusLabel lblHoliday;
        private ToolStripButton toolStripButton2;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem menu_internet_buy_service;
        private ToolStripStatusLabel lbl_support_days;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem mnuCheckUpdates;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem menu_calculate_charge;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem menu_transaction;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem menu_print_sms;
        private ToolStripMenuItem menu_print_VahedGheirFaal;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem menu_print_partty;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripButton toolStripButton6;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripButton nav_btn_Pay;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem menu_sms;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem menu_cancel_report;
        private ToolStripMenuItem menu_barcode;
        private ToolStripMenuItem menu_u_type;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripButton nav_btn_Calculate;
        private ToolStripButton toolStripButton7;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ContextMenuStrip cmsMdiClient;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripMenuItem nav_backup;
        private ToolStripMenuItem toolStripMenuItem63;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem menuChangeUnitStatus;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripStatusLabel lbl_support;
        private ToolStripMenuItem menu_print_Report;
        private ToolStripMenuItem menu_print_Amar_Gholat;
        private ToolStripMenuItem menu_print_Report2;
        private ToolStripMenuItem menu_print_ChCaExcel;
        private ToolStripMenuItem menu_print_label;
        private ToolStripMenuItem menu_label_editor;
        private ToolStripMenuItem menu_print_Mozooee;
        private ToolStripMenuItem menu_print_Izafeh;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ValdaLor.AnalogClock.Clock clock1;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem toolStripMenuItem70;
        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-created controls already exist when
            // it is called.
            InitializeChargeMenus();
        }
        private void MainFormLoad(object sender, EventArgs e)
        {

// The title is a fixed literal followed by Spec.SoftwareNameFa2, with no separator added between
// them.
this.Text=("قبض الکترونیک / شرکت نمونه")+Spec.SoftwareNameFa2;
              // The offset is taken for the current moment, so daylight-saving time in effect now
              // is included; the clock is not updated if the offset changes later in the session.
              clock1.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            SetSoftwareLogo();
            SetToolbarImageSize();
            SetSoftwareFont();
            SetBackground();
            // This must follow SetBackground, which assigns _mdiClient; called in the other order,
            // this line would dereference null.
            _mdiClient.ContextMenuStrip = cmsMdiClient;
            ChangeDate();
            RefreshUserLabel();
            // Non-admins see the support label, and the charge-calculation, backup and SMS entries
            // are both hidden and disabled in the menu and on the toolbar. Setting Enabled as well
            // as Visible also blocks these items' shortcut keys.
            if (Variables.NotAdmin)
            {
                lbl_support.Visible = true;
                menu_calculate_charge.Visible = menu_calculate_charge.Enabled = false;
                nav_btn_Calculate.Visible = nav_btn_Calculate.Enabled = false;
                menu_backup.Visible = menu_backup.Enabled = false;
                nav_backup.Visible = nav_backup.Enabled = false;
                menu_sms.Visible = menu_sms.Enabled = false;
            }
            // DisplayHoliday runs an OleDb reader on Db.DbSoft, which OleDb only allows on an open
            // connection, so it must stay between this call and Db.DbSoft.Close.
            Utils.OpenConnection();
            DisplayHoliday();
            DisplayLicense();
            InitializeStartup();

            // All four flags are read before Db.DbSoft is closed, and the steps after the close
            // use only these stored values.
            var needUpdate = Internet.NeedSendVersion();
            var hasReminder = Reminder.HasReminder();
            var showHistory = Variables.GetHistory(); 
            var checkBackup = Variables.GetOption();

            // Public builds check for updates and ignore any exception, so a network failure does
            // not stop startup; other builds hide the manual update menu item.
            if (Spec.IsPublic)
            {
                try
                {
                    Utils.CheckUpdates();
                }
                catch { }
            }
            else
            {
                mnuCheckUpdates.Visible = false;
            }
           
            Db.DbSoft.Close();

                // Receives the reminder flag captured before the connection was closed, not a
                // value read fresh here.
                CheckReminder(hasReminder);

            if (showHistory)
            {
                // The history window opens as a non-modal MDI child, so startup continues past
                // this point straight away.
                var frm = new About.HistoryForm {MdiParent = this};
                frm.Show();
            }

            // A positive option value opens the backup check as a modal dialog, which blocks the
            // rest of the load until it closes. A value of -1 instead writes an admin setting, and
            // 0 or any other negative value does nothing.
            if (checkBackup > 0)
            {
                var frm = new Backup.CheckBackupForm();
                frm.ShowDialog();
            }
            else if (checkBackup == -1)
            {
                Variables.SetAdminSetting(Variables.SettingsType.Option, "بکاپ");
            }

            // Sending the version depends on the flag read earlier, and it comes after any modal
            // backup dialog has closed.
            if (needUpdate)
            {
                Internet.SendVersion();
            }
            // Any exception from the hash check is discarded, so this last step cannot prevent the
            // form from finishing its load.
            try { SystemHash.CheckHash();} catch { }
        }
        public void ChangeDate()
        {
            // The date label shows the Persian abbreviated date, a "|", then the Gregorian
            // abbreviated date, both for today. The label is only refreshed when this method is
            // called again.
            lblDate.Text = PersianFormatting.PersianFormatter.GetPersianAbbrevName((DateTime.Today)) + ("|") + PersianFormatting.PersianFormatter.GetGregorianAbbrevName(DateTime.Today);
        }
        private void SetSoftwareLogo()
        {
            // The edition decides which icon the form and tray icon use and which menus stay
            // available. Charge keeps every menu, Apartment hides the barcode, label, unit-type
            // and several report items, and Building hides those plus the transaction, SMS,
            // inactive-unit, cancel and party items. Any other value leaves the icons and menus
            // unchanged.
            switch (Spec.Software)
            {
                case Softwares.Charge:
                    menuPrintCharge.Image = Properties.Resources.Charge_16;
                    Icon = Properties.Resources.GalsaVia;
                    notifyIcon1.Icon = Properties.Resources.GalsaVia;
                    break;
                case Softwares.Apartment:
                    menuPrintCharge.Image = Properties.Resources.Apartment_16;
                    Icon = Properties.Resources.EasyApartment;
                    notifyIcon1.Icon = Properties.Resources.EasyApartment;
                    // Only Visible is cleared here, so this item's Enabled state stays as the
                    // designer set it.
                    menuChangeUnitStatus.Visible = false;
                    menu_barcode.Enabled= menu_barcode.Visible= false;
                    menu_print_label.Enabled= menu_print_label.Visible= false;
                    menu_label_editor.Enabled= menu_label_editor.Visible= false;
                    menu_u_type.Enabled= menu_u_type.Visible= false;
                    menu_print_Mozooee.Enabled= menu_print_Mozooee.Visible= false;
                    menu_print_Izafeh.Enabled= menu_print_Izafeh.Visible= false;
                    menu_print_Amar_Gholat.Enabled= menu_print_Amar_Gholat.Visible= false;
                    menu_print_Report.Enabled= menu_print_Report.Visible= false;
                    menu_print_ChCaExcel.Enabled= menu_print_ChCaExcel.Visible= false;
                    
                    break;
                case Softwares.Building:
                    menuPrintCharge.Image = Properties.Resources.Building_16;
                    Icon = Properties.Resources.EasyBuilding;
                    notifyIcon1.Icon = Properties.Resources.EasyBuilding;
                    menuChangeUnitStatus.Visible = false;
                    menu_transaction.Enabled= menu_transaction.Visible= false;
                    menu_print_VahedGheirFaal.Enabled= menu_print_VahedGheirFaal.Visible= false;
                    menu_sms.Enabled= menu_sms.Visible= false;
                    menu_cancel_report.Enabled= menu_cancel_report.Visible= false;
                    menu_barcode.Enabled= menu_barcode.Visible= false;
                    menu_print_sms.Enabled= menu_print_sms.Visible= false;
                    menu_print_partty.Enabled= menu_print_partty.Visible= false;
                    menu_print_label.Enabled= menu_print_label.Visible= false;
                    menu_label_editor.Enabled= menu_label_editor.Visible= false;
                    menu_u_type.Enabled= menu_u_type.Visible= false;
                    menu_print_Mozooee.Enabled= menu_print_Mozooee.Visible= false;
                    menu_print_Izafeh.Enabled= menu_print_Izafeh.Visible= false;
                    menu_print_Amar_Gholat.Enabled= menu_print_Amar_Gholat.Visible= false;
                    menu_print_Report.Enabled = menu_print_Report.Visible = false;
                    menu_print_ChCaExcel.Enabled = menu_print_ChCaExcel.Visible = false;
                    
                    break;
            }
        }
        public void SetSoftwareFont()
        {
            Font fnt = Utils.DisplayData.SoftwareFont;
            // One font object is shared by the toolbar, the menu strip and the status strip, so
            // all three stay in the same typeface.
            JSToolbar.Font = menuStrip1.Font = statusStrip1.Font = fnt;
        }
        public void SetToolbarImageSize()
        {
            // Each toolbar item gets the image at the same position in these arrays, so the order
            // of items here must match the order of buttons on JSToolbar. Entries 2 and 3 use the
            // same bill image.
            Image[] imgBig = { Properties.Resources.Person_48, Properties.Resources.Home_48, Properties.Resources.Bill_48, Properties.Resources.Bill_48, Properties.Resources.FileDown_48, Properties.Resources.Report_48, Properties.Resources.Database_48, Properties.Resources.Pay_48 };
            Image[] imgSmall = { Properties.Resources.Person_16, Properties.Resources.Home_16, Properties.Resources.Bill_16, Properties.Resources.Bill_16, Properties.Resources.Down_16, Properties.Resources.Report_16, Properties.Resources.Database_16, Properties.Resources.Pay_16 };
            for (var i = 0; i < JSToolbar.Items.Count; i++)
            {
                // A setting of 1 puts the small 16-pixel image beside the text. Any other value
                // puts the 48-pixel image above the text. For example, a value of 0 gives item 0
                // the 48-pixel person image, shown above its caption.
                if (Utils.DisplayData.MainToolbarImageSize == 1)
                {
                    JSToolbar.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                    JSToolbar.Items[i].Image = imgSmall[i];
                }
                else
                {
                    JSToolbar.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                    JSToolbar.Items[i].Image = imgBig[i];
                }
            }
        }

        internal bool MdiChildIsOpened(string frmName)
        {
            // Matches a child by either its Name or its Text. A match brings that child to the
            // front and returns false, meaning the caller should not open a new copy; when nothing
            // matches it returns true.
            foreach (Form frm in MdiChildren)
            {
                if (frmName == frm.Name || frmName== frm.Text)
                {
                    frm.Activate();
                    return false;
                }
            }

            return true;
        }

        public void RefreshUserLabel()
        {
            // Trim removes the space left when a name part is empty. For example, an empty first
            // name with last name "X" gives " X", which trims to "X". String concatenation treats
            // null parts as empty.
            lblUser.Text = ("کاربر: ")+(User.CurrentUser.FirstName + (" ") + User.CurrentUser.LastName).Trim();
        }

        public void SetBackground()
        {
            // The MdiClient is the control that shows behind the MDI children, so the background
            // colour is set on it and not on the form itself.
            foreach (Control ctrl in Controls)
            {
                if (ctrl is MdiClient)
                {
                    _mdiClient = (MdiClient)ctrl;
                    _mdiClient.RightToLeft = RightToLeft.No;
                    _mdiClient.BackColor = Utils.DisplayData.BackgroundColor;
                }
            }
            try
            {
                // Any failure in this block, such as a missing image file, is swallowed, and
                // startup continues without a background image.
                BackgroundImageLayout = (ImageLayout)Utils.DisplayData.BackgroundLayoutIndex;

                BackgroundImage = null;
                // Index 0 or less means no image. For example, index 3 loads "backs\3.jpg" under
                // Spec.CurrentDirectory.
                if (Utils.DisplayData.BackgroundIndex > 0)
                    BackgroundImage = Image.FromFile(Spec.CurrentDirectory + ("\\backs\\") + Utils.DisplayData.BackgroundIndex + (".jpg"));
            }
            catch
            {
            }
        }
        public void DisplayHoliday()
        {
            // The "?" placeholder is bound by position, so the name given to the parameter does
            // not matter to OleDb.
            var cmdSelectDate = new OleDbCommand(("select name from holidaies where date=?"), Db.DbSoft);
            cmdSelectDate.Parameters.AddWithValue(("date"), DateTime.Today);
            OleDbDataReader drDate = cmdSelectDate.ExecuteReader();
            // Only the first matching row is shown. When today has no holiday row, the label keeps
            // its previous text.
            if (drDate.HasRows)
            {
                drDate.Read();
                lblHoliday.Text = drDate["name"].ToString();
            }
            drDate.Close();
        }

        private void DisplayLicense()
        {
            // Days remaining is EndDate minus now, and TimeSpan.Days truncates toward zero. For
            // example, an end date 10 days and 6 hours away gives 10, and one that passed 3 days
            // and 2 hours ago gives -3.
            var days = new TimeSpan(AppSettings.AdminSetting.EndDate.Ticks);
            var totalDays = days.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;

            // A licence with no end date hides the purchase menu, the pay button and the days
            // label. Otherwise the days label is only updated when fewer than 32 days remain,
            // which includes negative values for an expired licence. With 32 days or more, the
            // label keeps its designer text.
            if (AppSettings.AdminSetting.NeverDate)
            {
                menu_internet_buy_service.Visible = false;
                nav_btn_Pay.Visible = false;
                lbl_support_days.Visible = false;
            }
            else if (totalDays < 32)
            {
                lbl_support_days.Text = ("باقیمانده: ") + totalDays.ToString() + (" روز");
            }
        }

    }
}
