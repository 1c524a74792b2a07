/*
 * Starts the program: it allows one running instance per install folder, shows a splash on its own
 * thread while startup checks run, and then shows a login dialog before the main window.
 * StartApplication runs the checks in a fixed order and advances the splash after each one. It
 * stops at the first check that fails and closes the splash. Once startup succeeds, a timer set to
 * fire just after each midnight and the system TimeChanged event both call CheckDate. CheckDate
 * compares today's date with a date that VyK6pmHdsvSljY7XZ5F reads from the local database.
 */
using cW7JxhHWntxAGgyYVPh;
using GalsaVia;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using H373vNnHiMiI1UVN6Jc;
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using zRbi5XQQ4iBi7JjMjua;
using static GalsaVia.SplashForm;
using static ValdaLor.Code.Spec;
using static ValdaLor.Code.Utils;

namespace GalsaVia
{
    internal static partial class Program
    {
        public static VyK6pmHdsvSljY7XZ5F License;

        public static MainForm MainWindow;

        private static SplashForm splash;

        private static System.Windows.Forms.Timer dayTimer;

        /// <summary>
        /// Guards against CheckDate running again while an earlier call is still showing a modal
        /// message box, because that box keeps processing messages such as timer ticks.
        /// </summary>
        private static bool checkingDate;

        static Program()
        {
            License = new VyK6pmHdsvSljY7XZ5F(SetData());
            // The timer is only created here; StartApplication sets its interval and starts it
            // after every check has passed.
            dayTimer = new System.Windows.Forms.Timer();
        }

        [STAThread]
        private static void Main(string[] a)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Backslashes are replaced because they have a special meaning in kernel object names;
            // for example, C:\App gives the name ECh_C:_App.
            using (Mutex mutex = new Mutex(false, "ECh_" + @CurrentDirectoryLocal.Replace('\\', '_')))
            {
                try
                {
                    // WaitOne(0) returns at once, and false means another instance in this folder
                    // already holds the mutex. A mutex abandoned by an instance that ended without
                    // releasing it throws instead, and that launch also exits.
                    if (!mutex.WaitOne(0, false))
                    {
                        return;
                    }
                }
                catch
                {
                    return;
                }

                Form F = new Form();
                F.Visible = false;
                F.StartPosition = FormStartPosition.CenterScreen;
                F.FormBorderStyle = FormBorderStyle.None;
                F.Width = 0;
                F.Height = 0;
                F.Show();
                F.Close();

                splash = new SplashForm();
                Thread thr = new Thread(() => { splash.ShowDialog(); });
                thr.Start();

                // The mutex stays owned until StartApplication returns, which happens when the
                // main window closes, a check fails, or the login is cancelled.
                StartApplication();
            }
        }

        /// <summary>
        /// Called from the main thread while the splash lives on its own thread; any exception is
        /// ignored. It must run before every early return, because the splash thread is a
        /// foreground thread and an open splash would keep the process alive.
        /// </summary>
        public static void CloseSplash()
        {
            try
            {
                splash.KiQOziSIyA();
            }
            catch
            {
            }
        }

        public static void StartApplication()
        {
            // Runs first so that all later formatting on this thread uses it; the splash thread
            // started earlier keeps its own culture.
            SetCulture();

            splash.IncreaseProgress();

            InitSoftwareFonts();

            splash.IncreaseProgress();

            if (!LW6RWsQpYZ5Mse5Y5Zb.TBqQdJ1quO())
            {
                CloseSplash();
                return;
            }

            splash.IncreaseProgress();

            OhcxKtnXvMRmWulQFBe.ae5nJqodcK();

            splash.IncreaseProgress();

            if (!License.xdnqUrjRqw(Db.DbSoftLocal))
            {
                CloseSplash();
                return;
            }

            splash.IncreaseProgress();

            if (!CheckServer())
            {
                CloseSplash();
                return;
            }

            splash.IncreaseProgress();
            CloseSplash();

            // These handlers are attached only after every startup check has passed.
            SystemEvents.TimeChanged += SystemEvents_TimeChanged;
            dayTimer.Tick += DayTimer_Tick;

            UpdateTimerInterval();
            dayTimer.Start();

            LoginForm lf = new LoginForm();
            // Only an OK result continues; InitValues must run before MainForm is constructed.
            if (lf.ShowDialog() == DialogResult.OK)
            {
                InitValues();

                MainWindow = new MainForm();
                Application.Run(MainWindow);
            }
        }

        private static void SetCulture()
        {
            // Keeps Arabic (Saudi Arabia) as the culture but forces Western separators; with
            // NumberNegativePattern 1, the value -1234.5 formats as -1,234.5.
            CultureInfo info = new CultureInfo("ar-SA");
            NumberFormatInfo format = new NumberFormatInfo
            {
                CurrencyDecimalSeparator = ".",
                CurrencyGroupSeparator = ",",
                CurrencyGroupSizes = new int[] { 3 },
                NumberDecimalSeparator = ".",
                NumberGroupSeparator = ",",
                NumberGroupSizes = new int[] { 3 },
                NumberNegativePattern = 1,
                PercentDecimalSeparator = ".",
                PercentGroupSeparator = ",",
                PercentGroupSizes = new int[] { 3 }
            };
            info.NumberFormat = format;
            Thread.CurrentThread.CurrentCulture = info;
            Thread.CurrentThread.CurrentUICulture = info;
        }

        /// <summary>
        /// Software kinds not in this list pass without any check. Every failing step calls
        /// JiuQKelvnZ before returning false. When E9GncHl68H is false, only the first check runs,
        /// and Taxpayer uses a different final check from the others.
        /// </summary>
        private static bool CheckServer()
        {
            if (Spec.Software == Softwares.Accounting
                || Spec.Software == Softwares.AccountingPlus
                || Spec.Software == Softwares.AS
                || Spec.Software == Softwares.Inventory
                || Spec.Software == Softwares.Guard
                || Spec.Software == Softwares.Taxpayer)
            {
                if (!LW6RWsQpYZ5Mse5Y5Zb.zEYQIbvkxX())
                {
                    LW6RWsQpYZ5Mse5Y5Zb.JiuQKelvnZ();
                    return false;
                }

                if (LW6RWsQpYZ5Mse5Y5Zb.E9GncHl68H)
                {
                    if (!VyK6pmHdsvSljY7XZ5F.jQBq3gtX8D(Db.DbSoft, EncPassServer))
                    {
                        LW6RWsQpYZ5Mse5Y5Zb.JiuQKelvnZ();
                        return false;
                    }

                    if (Spec.Software == Softwares.Taxpayer)
                    {
                        if (!LW6RWsQpYZ5Mse5Y5Zb.awkQhqNVtQ())
                        {
                            LW6RWsQpYZ5Mse5Y5Zb.JiuQKelvnZ();
                            return false;
                        }
                    }
                    else
                    {
                        if (!LW6RWsQpYZ5Mse5Y5Zb.VEfQuQHWc0())
                        {
                            LW6RWsQpYZ5Mse5Y5Zb.JiuQKelvnZ();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The parameter a is true for the midnight timer and false for a system clock change. The
        /// main window's date and the timer interval are refreshed before the early exits, so they
        /// update even when oMrqcbPuQo skips the remaining checks.
        /// </summary>
        private static void CheckDate(bool a)
        {
            if (checkingDate)
            {
                return;
            }

            checkingDate = true;
            MainWindow?.ChangeDate();

            UpdateTimerInterval();

            if (License.oMrqcbPuQo)
            {
                checkingDate = false;
                return;
            }

            try
            {
                DateTime? d = VyK6pmHdsvSljY7XZ5F.rDBqElmLjU(Db.DbSoftLocal);
                // Nothing further happens when no date is stored or when the stored day is today.
                if (d == null || d.Value == DateTime.Today)
                {
                    checkingDate = false;
                    return;
                }

                // On the timer path, reaching License.Ormqf6X831 ends the program; a new day later
                // than the stored day calls XZHqbaGkrs and then shows an error. On the
                // clock-change path, any difference from the stored day shows an error and exits.
                if (a)
                {
                    if (DateTime.Today >= License.Ormqf6X831)
                    {
                        MessageBoxFa.Show("تم انتهاء فترة التجربة", "انتهت الفترة التجريبية", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        ExitApp();
                    }
                    else if (DateTime.Today > d.Value)
                    {
                        VyK6pmHdsvSljY7XZ5F.XZHqbaGkrs(Db.DbSoftLocal);
                        MessageBoxFa.Show("تم العبث بساعة النظام أثناء تشغيل البرنامج", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    }
                }
                else
                {
                    MessageBoxFa.Show("تم العبث بساعة النظام", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    ExitApp();
                }
            }
            catch (Exception)
            {
            }

            // Exceptions are ignored, and the guard is always cleared here.
            checkingDate = false;
        }

        private static void DayTimer_Tick(object a, EventArgs b)
        {
            CheckDate(true);
        }

        private static void SystemEvents_TimeChanged(object a, EventArgs b)
        {
            CheckDate(false);
        }

        private static void UpdateTimerInterval()
        {
            // Sets the interval to the milliseconds until 10 seconds after the next midnight; at
            // 23:00:00 this is 3,610,000.
            dayTimer.Interval = (int)((DateTime.Today.AddDays(1).AddSeconds(10) - DateTime.Now).TotalMilliseconds);
        }

        /// <summary>
        /// Returns false when there are no arguments. Any first argument other than "setup"
        /// (case-insensitive) returns true. With "setup", it returns false only if a fully filled
        /// row with ID 0 exists and the user answers Yes.
        /// </summary>
        private static bool ShouldRunSetup(string[] a)
        {
            if (a == null || a.Length == 0)
            {
                return false;
            }

            if (a[0].Trim().ToLower() == "setup")
            {
                OpenConnection();
                bool sp = false;
                OleDbDataReader dr = new OleDbCommand("SELECT * FROM ValdaLor WHERE ID = 0 AND LEN(NameAr) > 0 AND LEN(NameEn) > 0 AND LEN(Phone) > 0 AND LEN(Email) > 0 AND StartDate IS NOT NULL AND FinishDate IS NOT NULL", Db.DbSoft).ExecuteReader();
                if (dr.HasRows)
                {
                    sp = true;
                }

                // The reader and the connection are closed before the question box opens.
                dr.Close();
                Db.DbSoft.Close();
                if (sp && MessageBoxFa.Show("هذا تحديث, هل تريد اكمال التثبيت؟", Spec.SoftwareNameFa2, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
