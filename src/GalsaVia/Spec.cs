/*
 * Holds program-wide configuration in static fields that the rest of the program reads directly.
 * SetData fills the paths, database name and software variant, then hands off to the matching
 * variant class to set the remaining values. Because of that, SetData must run before anything
 * that reads these fields, including BackupFile. InitSettings and GetHistory also switch on the
 * Software value that SetData chose, so calling them first would use the enum default.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Classes;

namespace ValdaLor.Code
{
    public class Spec
    {
        #region Data

        public static string CurrentDirectory;
        public static string CurrentDirectoryLocal;

        public static string SoftwareName;
        public static string SoftwareNameFa;
        public static string SoftwareNameFa2;
        public static string SoftwareNameFaReport;

        public static string DBName;

        public static string PicDir;
        public static string ProductID;
        public static string PayID;
        public static string EncPass;
        public static string DBPass;
        // The OLE DB provider the connection strings name (the Jet engine, stood in for by stubs/OleDb).
        public static string sProvider = "Microsoft.Jet.OLEDB.4.0";
        public static bool IsPublic;

        public static Constants.Softwares Software;
        public static Constants.SoftwareGroups SoftwareGroup;

        public static bool IsServer;
        public static string SoftwareNameServer;
        public static string DBNameServer;
        public static string DBPassServer;
        public static string EncPassServer;
        public static string DBNameClient;
        public static string DBPassClient;

        public static string PublishDate;
        public static string Manager;
        public static string VersionType;
        public static bool programUserLock = false;
        public static bool programUserInc = false;
        public static bool programUserDec = false;
        public static Bitmap AboutLogo;
        public static float LoginFontSize;
        public static Color FormColor;
        public static string Version = "3.0";
        /// <summary>
        /// Read from the assembly metadata once, when the type is first initialized, so it does not
        /// depend on SetData.
        /// </summary>
        public static string AssemblyVersion = typeof(Spec).Assembly.GetName().Version.ToString();
        public static string WebAddress = "";
        public static string UpdateAddress = "";
        /// <summary>
        /// Throws if CurrentDirectory is still null, because Path.Combine rejects a null part. For
        /// an executable in C:\App this yields "C:\App\Backup\" with a trailing separator, so a
        /// file name can be appended directly.
        /// </summary>
        public static string BackupFile { get { return System.IO.Path.Combine(CurrentDirectory, "Backup") + System.IO.Path.DirectorySeparatorChar; } }
        /// <summary>
        /// Produces sortable names with dashes and an underscore instead of colons, which Windows
        /// file names cannot contain.
        /// </summary>
        public static string BackupNameFormat = "yyyy-MM-dd_HH-mm-ss";
        public static string BackupExtension = "zip";

        /// <summary>
        /// Names are looked up by position, so the empty strings hold the non-empty ones at their
        /// indexes. Inserting or removing any entry shifts every later name.
        /// </summary>
        public static string[] DisplayFactorNames = new string[] {
            "","","","","شماره حساب","شماره حساب بین بانکی",
            "","","","","","","","","","","","","",
            "24-شماره حساب شبا","25-دسترسی","32-عدد تجمیع حساب های اختصاصی","34-شماره قبض",
            "","","","",
            "35-قیمت موضوع قبض","36-شماره پرداختی","","مبلغ",
            "","","","","","","","","","","","","","","","","","","","","","","","","","","","",
            "","","","","","","","","","","","","","","","","","","","","","","","","","","","",
            "",
            "","","","","","","","","","","",""};


        public static SMSSection[] SMSSectionList = new SMSSection[] {
            new SMSSection(1,"مشترک","1"),
            new SMSSection(2,"نشریه چاپی","تلفن تماس نشریه چاپی"),
            new SMSSection(3,"ایمیل","ایمیل مربوط به قبوض از طریق ایمیل"),
            new SMSSection(35,"قرارداد","شماره قرارداد")
        };

        public static Pattern[] FactorPatternsList = new Pattern[] {
            new Pattern(12,"توضیحات","توضیحات مربوط به قبض","توضیحات قبض",1001),
        };

        #endregion

        public static string SetData()
        {
            CurrentDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Both directory fields get the same executable folder, so they hold equal values
            // after this call.
            CurrentDirectoryLocal = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            SoftwareGroup = Constants.SoftwareGroups.Charge;
            // Software is fixed to Charge just above the switch, so the switch below always takes
            // the Charge branch.
            Software = Constants.Softwares.Charge;
            DBName = "GalsaVia";
            PicDir = "";
            DBPass = "<DB_PASSWORD>";
            IsPublic = true;
            PublishDate = "96/09/20 16:45";
            Manager = "";
            VersionType = "";

            switch (Software)
            {
                case Constants.Softwares.Charge:
                    SpecGold.SetData();
                    break;
                case Constants.Softwares.Apartment:
                    SpecSilver.SetData();
                    break;
                case Constants.Softwares.Building:
                    SpecBronze.SetData();
                    break;
            }

            // EncPass is not assigned in this method, so the caller receives whatever value it
            // holds after the variant's SetData call.
            return EncPass;
        }

        public static void InitSettings(TabControl tab)
        {
            // For the Building variant this drops the eighth page, which shifts later pages down.
            // It throws ArgumentOutOfRangeException if the control has fewer than eight pages.
            if (Software == Constants.Softwares.Building)
                tab.TabPages.RemoveAt(7);

            TabPage tb = new TabPage() { Name = "tbpSMS", Size = new Size(925, 478), TabIndex = 8, Text = "الگوی دریافت", UseVisualStyleBackColor = true };
            SettingsUC.PatternSettings pattern = new SettingsUC.PatternSettings();
            pattern.Dock = DockStyle.Fill;
            // Init runs before the control is placed on the page and the page is added to the tab
            // control.
            pattern.Init();
            tb.Controls.Add(pattern);
            // Adding a TabPage to the TabControl's Controls collection appends it as the last tab.
            tab.Controls.Add(tb);
        }

        public static string GetHistory()
        {
            string desc = "";
            // If Software matches none of the cases, desc stays empty and only the heading and
            // line breaks are returned.
            switch (Software)
            {
                case Constants.Softwares.Charge:
                    desc = SpecGold.GetHistory();
                    break;
                case Constants.Softwares.Apartment:
                    desc = SpecSilver.GetHistory();
                    break;
                case Constants.Softwares.Building:
                    desc = SpecBronze.GetHistory();
                    break;
            }

            return "سابقه برنامه" + System.Environment.NewLine + System.Environment.NewLine + desc + System.Environment.NewLine;
        }
    }
}
