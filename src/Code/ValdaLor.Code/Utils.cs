/*
 * Static helpers for a Windows Forms application: they hold the shared display settings, turn
 * date-range presets into parameterized OleDb queries, format numbers, write spreadsheets with
 * OfficeOpenXml, adjust Internet Explorer page-setup registry values, seed database tables with
 * default rows, and rewrite visible control captions. Date filtering takes two steps: SetDates
 * fills a from/to pair for a preset index, then a GetDateCmd variant splices an AND clause into
 * the query and adds positional parameters. Start-up goes through InitValues, which seeds the
 * database before ReadDisplayInfo fills DisplayData, the static settings object that
 * ToNumberString, SetDates and CheckUpdates read. OpenConnection and OpenConnectionLocal expect
 * the shared connection to be closed on entry and end the process otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using ValdaLor.Sources;
using Microsoft.Win32;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using GalsaVia.About;
using PersianFormatting;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        public Utils()
        {
        }

        /// <summary>
        /// Shared settings object, replaced by ReadDisplayInfo. ToNumberString, ToNumberStringList,
        /// SetDates and CheckUpdates read it, so ReadDisplayInfo (reached through InitValues) has
        /// to run before any of them.
        /// </summary>
        public static DisplayInfo DisplayData;
        /// <summary>
        /// Hold the same markers as the SepRow and SepCol constants below, as arrays, which is the
        /// form string.Split(string[], StringSplitOptions) takes.
        /// </summary>
        public static string[] SepRows = new string[] {"|*#"};
        public static string[] SepCols = new string[] {"%$&"};
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";

        /// <summary>
        /// Used by MoveListViewItems: Up and Down shift the selected item by one place, while UpEnd
        /// and DownEnd send it to the first or last position.
        /// </summary>
        public enum MoveDirection
        {
            Up,
            Down,
            UpEnd,
            DownEnd
        }

        /// <summary>
        /// ExitApp sets this to true just before Application.Exit, and nothing in this class resets
        /// it afterwards.
        /// </summary>
        public static bool AutoExit;

        // Windows' wininet.dll, which Mono does not have: whether a network connection of this machine is up.
        private static bool InternetGetConnectedState(
            out int connectionDes,
            int reservedValue)
        {
            // The out value is always 0. Only the boolean result carries information.
            connectionDes = 0;
            // True when any network interface is up and is neither loopback nor tunnel. This does
            // not prove that an internet host can be reached.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Runs only when AutoUpdate equals 2 and more than one day has passed since
        /// LastCheckUpdate. The version lookup and any dialog run on a new thread, so the caller
        /// returns at once.
        /// </summary>
        public static void CheckUpdates()
        {
            if (DisplayData.AutoUpdate != 2)
                return;
            // Both DateTimes are converted to tick-based TimeSpans so that Subtract yields the
            // elapsed time. LastCheckUpdate is stored as midnight (see below). Example: stored
            // Monday 00:00 and now Monday 23:00 gives 0.96 days and no check. Tuesday 10:00 gives
            // 1.42 days, so the check runs.
            var tsNow = new TimeSpan(DateTime.Now.Ticks);
            var tsLastCheck = new TimeSpan(DisplayData.LastCheckUpdate.Ticks);
            if (tsNow.Subtract(tsLastCheck).TotalDays > 1)
            {
                Db.Execute("CheckUpdate started at " + PersianFormatter.ToPersianDate(DateTime.Today) + "...");
                // Stores today's midnight rather than the current time, which keeps the one-day
                // comparison anchored to calendar days. Only the in-memory DisplayData field
                // changes here.
                DisplayData.LastCheckUpdate = DateTime.Today;
                // The version request runs off the calling thread, so a slow network does not
                // block the caller. The update dialog is shown modally from this worker thread.
                Thread th = new Thread(delegate()
                {
                    // The version compared is that of the assembly containing Utils, read through
                    // reflection.
                    if (UpdateChecker.HasNewVersion(Assembly.GetExecutingAssembly().GetName().Version))
                    {
                        new UpdateForm(true).ShowDialog();
                    }
                });
                th.Start();
            }
        }

        /// <summary>
        /// Runs the same version check synchronously on the caller's thread, without the AutoUpdate
        /// setting or the one-day throttle. It blocks until the lookup finishes and any dialog is
        /// closed.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (UpdateChecker.HasNewVersion(Assembly.GetExecutingAssembly().GetName().Version))
            {
                new UpdateForm(true).ShowDialog();
            }
        }
  
        /// <summary>
        /// Asks WMI for every Win32_Printer and returns the first one whose Name equals the
        /// argument, ignoring case. Returns null when no printer matches.
        /// </summary>
        public static ManagementObject ExistPrinter(string printer)
        {
            using (ManagementObjectSearcher moq =
                new ManagementObjectSearcher("SELECT * FROM Win32_Printer"))
            {
                using (ManagementObjectCollection moc = moq.Get())
                {
                    foreach (ManagementObject mo in moc)
                    {
                        if (string.Compare(mo["Name"].ToString(), printer, true) == 0)
                        {
                            return mo;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prints the WebBrowser document through the first installed PDF printer from a fixed
        /// list. It temporarily makes that printer the Windows default, then puts the former
        /// default back. When none of the listed printers exists it shows PdfPrinterForm and
        /// returns false.
        /// </summary>
        public static bool ExportPdf(WebBrowser wb)
        {
            ManagementObject mo = null;
            // The list order is the order of preference: the loop below stops at the first name
            // ExistPrinter finds.
            string[] pdfprinter = new string[] {"Bullzip PDF Printer", "CutePDF Writer", "PDFCreator", "doPDF v7"};
            PrinterSettings ps = new PrinterSettings();
            // Captures the current default printer's name before anything changes, because the
            // restore step below needs it.
            string mainprinter = ps.PrinterName;
            int index = -1;
            for (int i = 0; i < pdfprinter.Length; i++)
            {
                mo = ExistPrinter(pdfprinter[i]);
                if (mo != null)
                {
                    index = i;
                    break;
                }
            }
            // Each loop pass overwrites mo, so it is null here only when no listed printer was
            // found, and index is then still -1.
            if (mo == null)
            {
                new PdfPrinterForm().ShowDialog();
                return false;
            }
            // The WMI SetDefaultPrinter method changes the system-wide default printer.
            // WebBrowser.Print prints to that default, which is why the default itself is
            // switched.
            mo.InvokeMethod("SetDefaultPrinter", null, null);
            ps.PrinterName = pdfprinter[index];
            wb.Print();
            // If the former default can no longer be found, ExistPrinter returns null and
            // InvokeMethod throws. The empty catch then leaves the PDF printer as the default, and
            // the method still returns true.
            try
            {
                mo = ExistPrinter(mainprinter);
                mo.InvokeMethod("SetDefaultPrinter", null, null);
            }
            catch
            {
            }
            ps.PrinterName = mainprinter;
            return true;
        }

        /// <summary>
        /// Chooses the calendar from DisplayData.DateLanguage: any value other than 1 selects the
        /// Persian calendar.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            SetDates(index, ref from, ref to, Utils.DisplayData.DateLanguage != 1);
        }

        /// <summary>
        /// When fa is true, week, month and year bounds follow the Persian calendar; when false,
        /// they follow the Gregorian calendar. Both paths use the same preset numbers.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool fa)
        {
            if (fa)
            {
                SetDatesPersian(index, ref from, ref to);
            }
            else
            {
                SetDatesEnglish(index, ref from, ref to);
            }
        }

        /// <summary>
        /// Writes preset a into the range b (from) and c (to), with both ends inclusive days.
        /// Presets: 1 today; 2 the week from Saturday to Friday; 3 the current month; 4 the current
        /// year; 5 keep b (or today) with no end; 6 keep c (or today) with no start; 7 no bounds.
        /// Any other value leaves b and c unchanged.
        /// </summary>
        private static void SetDatesPersian(int a, ref DateTime? b, ref DateTime? c)
        {
            // PersianCalendar only converts year and month numbers here. The DateTime values
            // produced are ordinary Gregorian instants built through the calendar-taking
            // constructor.
            PersianCalendar pc = new PersianCalendar();
            int cy = pc.GetYear(DateTime.Today);
            int cm = pc.GetMonth(DateTime.Today);
            switch (a)
            {
                case 1:
                    b = c = DateTime.Today;
                    break;
                case 2:
                    // DayOfWeek runs from Sunday=0 to Saturday=6, so adding 1 modulo 7 counts the
                    // days since the last Saturday. Example: on a Tuesday (2), d=3, so the range
                    // starts three days back on Saturday and ends three days ahead on Friday. On a
                    // Saturday, d=0, so the range starts today.
                    int d = ((int) pc.GetDayOfWeek(DateTime.Today) + 1)%7;
                    b = DateTime.Today.AddDays(d*-1);
                    c = DateTime.Today.AddDays((6 - d));
                    break;
                case 3:
                    b = new DateTime(cy, cm, 1, pc);
                    // The month's last day is found as the first day of the next month minus one
                    // day, which copes with Persian months of 31, 30 or 29/30 days. When cm is 12
                    // the next month is month 1 of year cy+1.
                    c = cm >= 12 ? new DateTime(cy + 1, 1, 1, pc) : new DateTime(cy, cm + 1, 1, pc);
                    c = c.Value.AddDays(-1);
                    break;
                case 4:
                    b = new DateTime(cy, 1, 1, pc);
                    // The first day of the next Persian year minus one day gives the true last
                    // day, whether the final month has 29 or 30 days that year.
                    c = new DateTime(cy + 1, 1, 1, pc);
                    c = c.Value.AddDays(-1);
                    break;
                // Open-ended range: the end is cleared and an existing start is kept, falling back
                // to today only when none was set.
                case 5:
                    c = null;
                    if (!b.HasValue)
                    {
                        b = DateTime.Today;
                    }
                    break;
                case 6:
                    b = null;
                    if (!c.HasValue)
                    {
                        c = DateTime.Today;
                    }
                    break;
                case 7:
                    b = null;
                    c = null;
                    break;
            }
        }

        /// <summary>
        /// Same preset numbers as SetDatesPersian, with month and year bounds on the Gregorian
        /// calendar. The week still runs from Saturday to Friday.
        /// </summary>
        private static void SetDatesEnglish(int a, ref DateTime? b, ref DateTime? c)
        {
            int cy = DateTime.Today.Year;
            int cm = DateTime.Today.Month;
            switch (a)
            {
                case 1:
                    b = c = DateTime.Today;
                    break;
                case 2:
                    // Same Saturday-based offset as the Persian branch. Example: on a Sunday (0),
                    // d=1, so the range runs from yesterday (Saturday) to the coming Friday.
                    int d = ((int) DateTime.Today.DayOfWeek + 1)%7;
                    b = DateTime.Today.AddDays(d*-1);
                    c = DateTime.Today.AddDays((6 - d));
                    break;
                case 3:
                    b = new DateTime(cy, cm, 1);
                    // Example: cm=12 gives January 1 of cy+1, and one day earlier is December 31
                    // of cy.
                    c = cm >= 12 ? new DateTime(cy + 1, 1, 1) : new DateTime(cy, cm + 1, 1);
                    c = c.Value.AddDays(-1);
                    break;
                case 4:
                    b = new DateTime(cy, 1, 1);
                    c = new DateTime(cy + 1, 1, 1);
                    c = c.Value.AddDays(-1);
                    break;
                case 5:
                    c = null;
                    if (!b.HasValue)
                    {
                        b = DateTime.Today;
                    }
                    break;
                case 6:
                    b = null;
                    if (!c.HasValue)
                    {
                        c = DateTime.Today;
                    }
                    break;
                case 7:
                    b = null;
                    c = null;
                    break;
            }
        }

        /// <summary>
        /// The query has to contain "{0}" where the optional date clause goes. date2 is an
        /// inclusive end day, so it is moved to the next midnight and compared with "&lt;". This
        /// catches rows at any time on the last day. Example: date1 the 5th and date2 the 10th give
        /// "AND f &gt;= ? AND f &lt; ?" with the 5th 00:00 and the 11th 00:00. When both are null,
        /// "{0}" becomes empty and nothing is filtered.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2)
        {
            string filter = "";
            if (date2 != null)
            {
                // Turns the inclusive end into an exclusive bound one day later. The comparison
                // below is "<", not "<=".
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                filter = "AND {0} >= ? AND {0} < ?";
            }
            else if (date1 == null && date2 != null)
            {
                filter = "AND {0} < ?";
            }
            else if (date1 != null)
            {
                filter = "AND {0} >= ?";
            }
            // The field text goes into the SQL unchanged, so it has to be a column expression, not
            // user input.
            filter = filter.Replace("{0}", field);
            query = query.Replace("{0}", filter);
            // Binds to the shared Db.DbSoft connection. That connection must be open before the
            // command is executed.
            OleDbCommand cmd = new OleDbCommand(query, Db.DbSoft);
            // OleDb binds "?" by position, not by name, so parameters are added in the same
            // left-to-right order as the placeholders: start first, then end.
            if (date1 != null)
            {
                // .Date drops any time part, so the bounds always fall at midnight.
                cmd.Parameters.AddWithValue("?", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("?", date2.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Works like GetDateCmd, but the marker is "--{0}". When neither date is given, the whole
        /// query text, not only the marker, loses every "#?#", "?", "#", "[&gt;]", "&gt;", "&lt;",
        /// "=" and space. The query has to be written so that it still reads correctly after that
        /// stripping.
        /// </summary>
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1, DateTime? date2)
        {
            string filter = "";
            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                filter = "AND {0} >= ? AND {0} < ?";
            }
            else if (date1 == null && date2 != null)
            {
                filter = "AND {0} < ?";
            }
            else if (date1 != null)
            {
                filter = "AND {0} >= ?";
            }
            else
            {
                query = query.Replace("#?#", "");
                query = query.Replace("?", "");
                query = query.Replace("#", "");
                query = query.Replace("[>]", "");
                query = query.Replace(">", "");
                query = query.Replace("<", "");
                query = query.Replace("=", "");
                query = query.Replace(" ", "");
            }
            filter = filter.Replace("{0}", field);
            // This replacement runs after the stripping above, so a filter inserted here keeps its
            // placeholders and comparison signs.
            query = query.Replace("--{0}", filter);
            OleDbCommand cmd = new OleDbCommand(query, Db.DbSoft);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("?", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("?", date2.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Filters two date columns at once: the range date1–date2 on field replaces "--{0}", and
        /// the range date3–date4 on field2 replaces "#{0}". Both end dates are moved one day
        /// forward to become exclusive bounds. Parameters are added as date1, date2, date3, date4,
        /// so the first range's placeholders must come before the second range's placeholders in
        /// the query text.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2,
            string field2, DateTime? date3, DateTime? date4)
        {
            string filter = "";
            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }
            if (date4 != null)
            {
                date4 = date4.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                filter = "AND {0} >= ? AND {0} < ?";
            }
            else if (date1 == null && date2 != null)
            {
                filter = "AND {0} < ?";
            }
            else if (date1 != null)
            {
                filter = "AND {0} >= ?";
            }
            else
            {
                // This stripping happens before the second range's filter is inserted, so the "?"
                // placeholders of that later filter survive it.
                query = query.Replace("#?#", "");
                query = query.Replace("?", "");
                query = query.Replace(">", "");
                query = query.Replace("<", "");
            }
            filter = filter.Replace("{0}", field);
            query = query.Replace("--{0}", filter);
            // Cleared so that the second range's clause is built from scratch rather than
            // extending the first one.
            filter = "";
            if (date3 != null && date4 != null)
            {
                filter = "AND {0} >= ? AND {0} < ?";
            }
            else if (date3 == null && date4 != null)
            {
                filter = "AND {0} < ?";
            }
            else if (date3 != null)
            {
                filter = "AND {0} >= ?";
            }
            else
            {
                query = query.Replace("[?]", "");
                query = query.Replace("?", "");
                query = query.Replace("<", "");
                query = query.Replace(">", "");
            }
            filter = filter.Replace("{0}", field2);
            query = query.Replace("#{0}", filter);
            OleDbCommand cmd = new OleDbCommand(query, Db.DbSoft);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("?", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("?", date2.Value.Date);
            }
            if (date3 != null)
            {
                cmd.Parameters.AddWithValue("?", date3.Value.Date);
            }
            if (date4 != null)
            {
                cmd.Parameters.AddWithValue("?", date4.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Writes the headers to row 1 and each data row from row 2 onward, storing numeric-looking
        /// cells as doubles. It then styles the grid and header, saves, and opens the file in its
        /// associated program. Any exception along the way, such as a delete failing on a locked
        /// file, shows a message box saying the file is open and returns false.
        /// </summary>
        public static bool ExportExcel(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo file = new FileInfo(path);
                // The old file is deleted first because ExcelPackage loads an existing file, and
                // adding a second "Report" worksheet to it would fail.
                if (file.Exists)
                {
                    file.Delete();
                    // A fresh FileInfo is created so the package does not rely on the cached state
                    // of the deleted file.
                    file = new FileInfo(path);
                }
                using (ExcelPackage ep = new ExcelPackage(file))
                {
                    ExcelWorksheet sheet = ep.Workbook.Worksheets.Add("Report");
                    for (int i = 0; i < headers.Count; i++)
                    {
                        // Cell indexes are 1-based: header i goes to row 1, column i+1.
                        sheet.Cells[1, i + 1].Value = headers[i];
                    }
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            // Values that StringTools.IsNumber accepts are stored as double cell
                            // values rather than text. All other values are written as strings
                            // unchanged.
                            if (StringTools.IsNumber(data[i][j]))
                            {
                                sheet.Cells[i + 2, j + 1].Value = Convert.ToDouble(StringTools.GetExcellNumber(data[i][j]));
                            }
                            else
                            {
                                sheet.Cells[i + 2, j + 1].Value = data[i][j];
                            }
                        }
                    }
                    // The styled block spans headers.Count columns and data.Count+1 rows. Example:
                    // 3 headers and 10 rows give A1:C11. Cells in data rows longer than the header
                    // list fall outside this styling.
                    using (ExcelRange allRange = sheet.Cells[1, 1, data.Count + 1, headers.Count])
                    {
                        allRange.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        allRange.Style.Fill.BackgroundColor.SetColor(Color.White);
                        allRange.Style.Font.Color.SetColor(Color.Black);
                        allRange.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        allRange.Style.Border.Bottom.Style = ExcelBorderStyle.Thin; 
                        allRange.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        allRange.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        allRange.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        allRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        allRange.Style.Font.Name = "Yekan";
                        allRange.Style.Font.Size = 12;
                    }
                    // Applied after the whole-grid style, so the header's bold font, blue fill and
                    // white text override the white fill and black text set above.
                    using (ExcelRange headerRange = sheet.Cells[1, 1, 1, headers.Count])
                    {
                        headerRange.Style.Font.Bold = true;
                        headerRange.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        headerRange.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        headerRange.Style.Font.Color.SetColor(Color.White);
                    }
                    // Column widths are fitted after the fonts are set, so the widths reflect the
                    // final font and size.
                    sheet.Cells.AutoFitColumns();
                    ep.Workbook.Properties.Title = "Brightline";
                    ep.Workbook.Properties.Author = "Jordan Lee";
                    ep.Workbook.Properties.Comments = "";
                    ep.Workbook.Properties.Company = "Brightline";
                    ep.Save();
                    // Starts the associated program on the saved file. Because this runs inside
                    // the try, a launch failure also produces the "file is open" message and a
                    // false return, even though the file was already saved.
                    Process.Start(ep.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("فایل اکسل در برنامه باز است. لطفا فایل را ببندید", "خطا در ثبت فایل در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout and delete-then-create step as ExportExcel, but every value stays text, no
        /// styling is applied, and the file is not opened after saving.
        /// </summary>
        public static bool ExportExcelClassic(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo file = new FileInfo(path);
                if (file.Exists)
                {
                    file.Delete();
                    file = new FileInfo(path);
                }
                using (ExcelPackage ep = new ExcelPackage(file))
                {
                    ExcelWorksheet sheet = ep.Workbook.Worksheets.Add("Report");
                    for (int i = 0; i < headers.Count; i++)
                    {
                        sheet.Cells[1, i + 1].Value = headers[i];
                    }
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            sheet.Cells[i + 2, j + 1].Value = data[i][j];
                        }
                    }
                    sheet.Cells.AutoFitColumns();
                    ep.Workbook.Properties.Title = "Brightline";
                    ep.Workbook.Properties.Author = "Jordan Lee";
                    ep.Workbook.Properties.Comments = "";
                    ep.Workbook.Properties.Company = "Brightline";
                    ep.Save();
                }
            }
            catch
            {
                MessageBoxFa.Show("فایل اکسل در برنامه باز است. لطفا فایل را ببندید", "خطا در ثبت فایل در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes Internet Explorer page-setup values under the current user's registry hive, so
        /// they affect later WebBrowser printing. Nothing happens when the key is missing, and any
        /// exception is swallowed.
        /// </summary>
        public static void SetPrinterPage()
        {
            try
            {
                string registrySubKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(registrySubKey, true);
                if (reg != null)
                {
                    reg.SetValue("black_white", 1, RegistryValueKind.DWord);
                    reg.SetValue("footer", 9, RegistryValueKind.DWord);
                    reg.SetValue("Shrink_To_Fit", 1, RegistryValueKind.DWord);
                    reg.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// SetValue without a value kind stores a double as a string through ToString, so 1.0 is
        /// saved as "1". Failures are silently ignored, as in SetPrinterPage.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                string registrySubKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(registrySubKey, true);
                if (reg != null)
                {
                    reg.SetValue("margin_left", 1.0);
                    reg.SetValue("margin_top", 1.0);
                    reg.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the centre and right footers and sets the centre header to a fixed page-setup
        /// code. Missing keys and write errors are ignored.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                string registrySubKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(registrySubKey, true);
                if (reg != null)
                {
                    reg.SetValue("footer_center", "");
                    reg.SetValue("footer_right", "");
                    reg.SetValue("header_center", "&b");
                    reg.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the global DisplayData, so ReadDisplayInfo must have run first.
        /// </summary>
        public static string ToNumberString(double value, bool money)
        {
            return ToNumberString(value, money, DisplayData);
        }

        /// <summary>
        /// A format of 0 or less means -format decimals. Example: -2 gives "#,##0.00", so 1234.5
        /// becomes "1,234.50". A positive format rounds to the nearest 10^format and shows no
        /// decimals. Example: with 3, the value 12345 becomes 12.345, rounds to 12, and shows as
        /// 12,000. Non-money values drop the thousands separator.
        /// </summary>
        public static string ToNumberString(double value, bool money, DisplayInfo info)
        {
            int format = money ? info.FormatMoney : info.FormatValue;
            string sec = "";
            double val = value;
            if (format <= 0)
            {
                for (int i = 0; i < format*-1; i++)
                {
                    sec += "0";
                }
                sec = "#,##0" + (sec == "" ? "" : ".") + sec;
            }
            else
            {
                sec = "#,##0";
                // Math.Round rounds half to even by default. Example: with format 3, 12500 gives
                // 12.5, which rounds to 12, so the result is 12000, not 13000.
                val = Math.Round(val/Math.Pow(10, format), 0)*Math.Pow(10, format);
            }
            if (!money)
            {
                sec = sec.Replace(",", "");
            }
            // The part after ";" is the negative section, so negatives appear in parentheses
            // without a minus sign. Example: -1234 with "#,##0" gives "(1,234)". The result is
            // then passed to PersianFormatter.LocalizeNumber.
            return PersianFormatter.LocalizeNumber(val.ToString(sec + ";(" + sec + ")"));
        }

        /// <summary>
        /// Uses the same decimal and rounding rules as ToNumberString, reads the global DisplayData
        /// directly, and does not localize the digits.
        /// </summary>
        public static string ToNumberStringList(double value, bool money, bool leftNegative)
        {
            int format = money ? Utils.DisplayData.FormatMoney : Utils.DisplayData.FormatValue;
            string sec = "";
            double val = value;
            if (format <= 0)
            {
                for (int i = 0; i < format*-1; i++)
                {
                    sec += "0";
                }
                sec = "#,##0" + (sec == "" ? "" : ".") + sec;
            }
            else
            {
                sec = "#,##0";
                val = Math.Round(val/Math.Pow(10, format), 0)*Math.Pow(10, format);
            }
            if (!money)
            {
                sec = sec.Replace(",", "");
            }
            if (leftNegative)
            {
                // A single-section format, so a negative value keeps its leading minus sign.
                // Example: -1234 gives "-1,234".
                return val.ToString(sec);
            }
            return val.ToString(sec + ";" + sec + ")");
        }

        public static string ToNumberStringList(double value, bool money)
        {
            return ToNumberStringList(value, money, false);
        }

        /// <summary>
        /// Replaces DisplayData with a new instance filled by Read. Code still holding the previous
        /// instance keeps the old values.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }

        /// <summary>
        /// Opens the shared connection and updates an older WageInfo record to the longer layout.
        /// Each settings table that is empty gets its default row. When tblConnectionStrings is
        /// empty, display flags are also migrated from the display-items query. The connection is
        /// closed at the end, and the migrated flags are saved only if that branch ran.
        /// </summary>
        public static void CorrectItemValues()
        {
            // OpenConnection ends the process if the connection is already open, so this method
            // must not be called while Db.DbSoft is open.
            OpenConnection();
            OleDbDataReader reader = new OleDbCommand(Query.GetWageInfo, Db.DbSoft).ExecuteReader();
            if (reader.Read())
            {
                char[] separator = {'#'};
                // WageInfo holds '#'-separated fields. A record with fewer than 13 fields is
                // rebuilt as: fields 0–9, then "1", then fields 10 and 11, then eight fixed
                // defaults, 21 fields in all. The old record needs at least 12 fields, since
                // temp[10] and temp[11] are read.
                string[] temp = reader["WageInfo"].ToString().Split(separator);
                if (temp.Length < 13)
                {
                    string tmpValues = "";
                    for (int i = 0; i < 10; i++)
                    {
                        tmpValues += temp[i] + '#';
                    }
                    tmpValues += 1 + "#";
                    tmpValues += temp[10] + "#" + temp[11] + "#" + 0 + "#0#1#0#0#0#0#0";
                    // The UPDATE has no WHERE clause, so it rewrites every row of tblWageInfo.
                    Db.Execute("UPDATE tblWageInfo SET [WageInfo] = '" + tmpValues + "'");
                }
            }
            else
            {
                // With no WageInfo row at all, the DisplayInfo default string is inserted instead.
                Db.Execute("INSERT INTO tblWageInfo ([WageInfo]) VALUES ('" + DisplayInfo.InitWageInfo + "') ");
            }
            reader.Close();
            // Each check below follows the same pattern: insert the default row only when the
            // table's count is 0, so rows that already exist are never overwritten.
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblItemInfo") == 0)
            {
                Db.Execute("INSERT INTO tblItemInfo ([ItemInfo]) VALUES ('" +
                              Item.InitGroupItemInfo + "')");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblBuyerInfo") == 0)
            {
                Db.Execute("INSERT INTO tblBuyerInfo ([BuyerInfo]) VALUES ('" +
                              Buyer.InitBuyerInfo + "')");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblFactorInfo") == 0)
            {
                Db.Execute("INSERT INTO tblFactorInfo ([FactorInfo]) VALUES ('" +
                              FactorDocuments.InitFactorInfo + "')");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblSaleInfo") == 0)
            {
                Db.Execute("INSERT INTO tblSaleInfo ([SaleInfo]) VALUES ('" + Sale.InitSaleInfo + "')");
            }

            DisplayInfo d = new DisplayInfo();
            bool save = false;
            // An empty tblConnectionStrings is the trigger for migrating display flags from the
            // display-items query. Each text value equal to "True" (true.ToString()) becomes 1 on
            // d.
            if ((int)Db.SelectCount("SELECT count(*) FROM tblConnectionStrings") == 0)
            {
                Db.Execute("INSERT INTO tblConnectionStrings (ConnectionString) VALUES (" +
                              Db.GetConnectionStringSoftwareDb + ")");
                d = new DisplayInfo();
                reader = new OleDbCommand(Query.GetDisplayItemsInfo, Db.DbSoft).ExecuteReader();
                reader.Read();
                if (reader[AccessForm.Name].ToString() == true.ToString())
                {
                    d.Name = 1;
                }
                if (reader[AccessForm.Logo].ToString() == true.ToString())
                {
                    d.Logo = 1;
                }
                // The query's row order matters: row 1 holds Name and Logo, row 2 Tel and
                // FactorGroup, row 3 Address and FactorSubGroup, and row 4 FactorSerial. The
                // return value of Read is not checked, so at least four rows are expected.
                reader.Read();
                if (reader[AccessForm.Tel].ToString() == true.ToString())
                {
                    d.Tel = 1;
                }
                if (reader[AccessForm.FactorGroup].ToString() == true.ToString())
                {
                    d.FactorGroup = 1;
                }
                reader.Read();
                if (reader[AccessForm.Address].ToString() == true.ToString())
                {
                    d.Address = 1;
                }
                if (reader[AccessForm.FactorSubGroup].ToString() == true.ToString())
                {
                    d.FactorSubGroup = 1;
                }
                reader.Read();
                if (reader[AccessForm.FactorSerial].ToString() == true.ToString())
                {
                    d.FactorSerial = 1;
                }
                reader.Close();
                save = true;
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblBackupPlace") == 0)
            {
                Db.Execute("INSERT INTO tblBackupPlace ([BackupPlace]) VALUES ('" + DisplayInfo.InitBackupPlace +
                              "') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblBackupInfo") == 0)
            {
                // The VALUES list has two tuples, so two rows are inserted: today's short date
                // string, which depends on the current culture, and '1'.
                Db.Execute("INSERT INTO tblBackupInfo ([LastBackup]) VALUES ('" + DateTime.Today.ToShortDateString() +
                              "'),('1') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblSpecs") == 0)
            {
                Db.Execute("INSERT INTO tblSpecs ([FileVersion]) VALUES ('" + Spec.AssemblyVersion + "') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblRejectInfo") == 0)
            {
                Db.Execute("INSERT INTO tblRejectInfo ([DateTransform]) VALUES ('1') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblFinanceDocAccess") == 0)
            {
                Db.Execute("INSERT INTO tblFinanceDocAccess ([FinancialDocument],[Cheque],[IndebtednessNo]) VALUES ('0','0','0') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblBuyerAccess") == 0)
            {
                Db.Execute("INSERT INTO tblBuyerAccess ([Buyer],[Seller],[Department],[User]) VALUES ('0','0','0','0') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblItemAccess") == 0)
            {
                Db.Execute("INSERT INTO tblItemAccess ([Item],[ItemGroup]) VALUES ('0','0') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblReportInfo") == 0)
            {
                Db.Execute("INSERT INTO tblReportInfo ([WebBrowserGuide],[WebBrowserTerms], [WebBrowserPriceList]) VALUES ('<center><img src=Guide.JPG></center>','','') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblSMS") == 0)
            {
                Db.Execute("INSERT INTO tblSMS ([Status]) VALUES ('0') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblPatternSMS") == 0)
            {
                Db.Execute("INSERT INTO tblPatternSMS ([PatternSMS]) VALUES ('') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblPatternReturn") == 0)
            {
                Db.Execute("INSERT INTO tblPatternReturn ([PatternReturn]) VALUES ('') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblPatternBuyerPayment") == 0)
            {
                Db.Execute("INSERT INTO tblPatternBuyerPayment ([PatternBuyerPayment]) VALUES ('') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblUserEmails") == 0)
            {
                Db.Execute("INSERT INTO tblUserEmails ([Status]) VALUES ('1') ");
            }
            if ((int)Db.SelectCount("SELECT COUNT(*) FROM tblSpec") == 0)
            {
                // Inserts two rows into DefaultDb: '0' and the value of Spec.Version.
                Db.Execute("INSERT INTO tblSpec ([DefaultDb]) VALUES ('0'), ('"+Spec.Version+"') ");
            }
            // The connection is closed before d.Save runs, and d is saved only when the migration
            // branch above set save.
            Db.DbSoft.Close();
            if (save)
            {
                d.Save();
            }
        }

        /// <summary>
        /// The order matters: CorrectItemValues seeds the tables first so the later reads find
        /// rows, and ReadDisplayInfo fills DisplayData before the SMS and Pattern reads run.
        /// </summary>
        public static void InitValues()
        {
            Utils.CorrectItemValues();
            Account.InitFactorAccess();
            Utils.SetPrinterHeaderFooter();
            Utils.ReadDisplayInfo();
            SMS.ReadDB();
            Pattern.ReadDB();
            Account.InitAccess();            
        }

        /// <summary>
        /// Replaces the rial label in each item's text with CurrencyLabel.Currency, storing every
        /// item back as a string.
        /// </summary>
        public static void EditCheckedListCurrency(ref CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace("ریال", CurrencyLabel.Currency);
            }
        }

        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                // Same replacement for column headers, except the currency name is wrapped in
                // parentheses here.
                lv.Columns[i].Text = lv.Columns[i].Text.Replace("ریال", "(" + CurrencyLabel.Currency + ")");
            }
        }

        /// <summary>
        /// Copies only the top-level files, not subdirectories, overwriting any existing copies.
        /// CreateDirectory has no effect when the target already exists. A file that fails to copy
        /// is skipped, so the remaining files are still copied.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            System.IO.DirectoryInfo diSource = new System.IO.DirectoryInfo(source);
            System.IO.Directory.CreateDirectory(target);
            foreach (FileInfo fileInfo in diSource.GetFiles())
            {
                try
                {
                    fileInfo.CopyTo(System.IO.Path.Combine(target, fileInfo.Name), true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// An already-open connection is treated as a second caller: the method shows a message,
        /// closes the connection, starts the restart helper and ends the process. If Open fails,
        /// the user is offered retries only for a local database or in server mode. In every other
        /// case the failure is swallowed and the method returns with the connection still closed.
        /// </summary>
        public static void OpenConnection()
        {
            if (Db.DbSoft.State == ConnectionState.Open)
            {
                MessageBoxFa.Show("نرم افزار یا برنامه دیگر مجددا مسئول ایجاد ارتباط با بانک اطلاعاتی شده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);                
                Db.DbSoft.Close();
                RestartApp();
                Environment.Exit(0);
            }
            try
            {
                Db.DbSoft.Open();
            }
            catch
            {
                if (Db.IsLocal || Spec.IsServer)
                {
                    string message = "مسیر زیر برای ارتباط با بانک اطلاعاتی مورد تائید نمی باشد: \r\n";
                    if (Spec.IsServer)
                    {
                        message = "قادر به اتصال به بانک اطلاعاتی نمی باشد   : \r\n";
                    }
                    // Yes retries the open and returns on success; a new failure asks again. No
                    // leaves the loop, and the process then ends with code 0.
                    while (true)
                    {
                        if (MessageBoxFa.Show(message, "آیا مجددا تلاش شود؟", MessageBoxFaButtons.YesNo,
                                              MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                        {
                            try
                            {
                                Db.DbSoft.Open();
                                return;
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        break;
                    }
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// Same already-open guard as OpenConnection, applied to the local connection. A failure
        /// from Open is not caught here and reaches the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (Db.DbSoftLocal.State == ConnectionState.Open)
            {
                MessageBoxFa.Show(
                    "در حال فعال سازی بانک اطلاعاتی پشتیبان دستی نیز نمی توانید از اینترنت استفاده نمائید. این فرآیند از ورودی های متعدد به سیستم جلوگیری می نماید", "خطا",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                Db.DbSoftLocal.Close();
                RestartApp();
                Environment.Exit(0);
            }
            Db.DbSoftLocal.Open();
        }

        /// <summary>
        /// Starts the helper program named after Spec.SoftwareName with ".UpdateApp.exe" from the
        /// local directory, ignoring any launch failure, then asks the application to exit.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                Process.Start(Path.Combine(Spec.CurrentDirectoryLocal, Spec.SoftwareName + ".UpdateApp.exe"));
            }
            catch
            {
            }
            Utils.ExitApp();
        }

        /// <summary>
        /// Application.Exit only asks the message loops to close and then returns. That is why
        /// OpenConnection follows RestartApp with Environment.Exit.
        /// </summary>
        public static void ExitApp()
        {
            AutoExit = true;
            Application.Exit();
        }

        public static bool IsConnectedtoInternet()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }

        /// <summary>
        /// Builds a number from the Persian year's last two digits, a two-digit month and a
        /// two-digit day, followed by maxID padded to five digits. Example: maxID 42 adds "00042".
        /// An ID of 100000 or more adds more digits, making the result longer.
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            var pdate = new PersianCalendar();
            string year = pdate.GetYear(DateTime.Now).ToString().Substring(2);
            string month = pdate.GetMonth(DateTime.Now).ToString("00");
            string day = pdate.GetDayOfMonth(DateTime.Now).ToString("00");
            return year + month + day + maxID.ToString("00000");
        }

        /// <summary>
        /// Moves the first selected item and then renumbers the first column from 1. At least one
        /// item must be selected. Sorting is turned off first so the new position is kept. The
        /// index is not clamped, so callers must not move the first item Up or the last item Down.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            sender.Sorting = SortOrder.None;
            sender.ListViewItemSorter = null;
            ListViewItem lvi = sender.SelectedItems[0];
            int index = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    index = lvi.Index - 1;
                    break;
                case MoveDirection.Down:
                    index = lvi.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    index = 0;
                    break;
                case MoveDirection.DownEnd:
                    // This index is computed before removal. Example: with 5 items it is 4, and
                    // after removal 4 items remain, so inserting at 4 appends the item at the end.
                    index = sender.Items.Count - 1;
                    break;
            }
            sender.Items.RemoveAt(lvi.Index);
            sender.Items.Insert(index, lvi);
            for (int i = 0; i < sender.Items.Count; i++)
            {
                // Overwrites the item's own text (sub-item 0) with its 1-based position, replacing
                // any earlier numbering.
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Replaces oldText with newText in every column header; items and sub-items are left
        /// unchanged.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace(oldText, newText);
            }
        }

        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }

        /// <summary>
        /// Only the group box's direct children are changed. Combo boxes also have their item texts
        /// replaced, but nested containers inside the group are not entered.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control control in gb.Controls)
            {
                control.Text = control.Text.Replace(oldText, newText);
                if (control.GetType() == typeof(ComboBox))
                {
                    TextReplace((ComboBox) control, oldText, newText);
                }
            }
        }

        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            foreach (ToolStripItem tsi in ts.Items)
            {
                for (int i = 0; i < ts.Items.Count; i++)
                {
                    ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                    // ToolTipText is checked for null because calling Replace on a null string
                    // would throw.
                    if (ts.Items[i].ToolTipText != null)
                    {
                        ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                    }
                }
            }
        }

        /// <summary>
        /// Walks only the form's direct controls, leaving WebBrowser controls untouched. Types are
        /// compared exactly with GetType(), so subclasses of GroupBox, ComboBox, ListView or
        /// ToolStrip get only their own Text replaced, without the per-type handling.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control control in form.Controls)
            {
                if (control.GetType() != typeof(WebBrowser))
                {
                    control.Text = control.Text.Replace(oldText, newText);
                    if (control.GetType() == typeof(GroupBox))
                    {
                        TextReplace((GroupBox) control, oldText, newText);
                    }
                    else if (control.GetType() == typeof(ComboBox))
                    {
                        TextReplace((ComboBox) control, oldText, newText);
                    }
                    else if (control.GetType() == typeof(ListView))
                    {
                        TextReplace((ListView) control, oldText, newText);
                    }
                    else if (control.GetType() == typeof(ToolStrip))
                    {
                        TextReplace((ToolStrip) control, oldText, newText);
                    }
                }
            }
            // The form's own caption is replaced last, after its controls.
            form.Text = form.Text.Replace(oldText, newText);
        }

        /// <summary>
        /// Sets two process-wide ServicePointManager values, which affect all later requests. It
        /// first reads the response through a gzip decompressor. If that fails, for example because
        /// the response is not gzip data, it requests the URL again as a plain string. Exceptions
        /// from that second request reach the caller.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (WebClient wc = new WebClient())
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {
                    wc.Headers.Add("Accept-Encoding", "gzip,deflate");
                    wc.Headers[HttpRequestHeader.ContentType] = Spec.WebAddress;
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.AcceptEncoding] = "ISO-8859-1,utf-8;q=0.7,*;q=0.7";
                    wc.Headers.Add("Accept-Language", "en-US,en;q=0.8");
                    // If the server sends an uncompressed body, GZipStream throws on reading, and
                    // the catch below makes the second, plain request.
                    using (StreamReader reader = new StreamReader(new GZipStream(wc.OpenRead(url), CompressionMode.Decompress)))
                    {
                        return reader.ReadToEnd();
                    }
                }
                catch
                {
                    return wc.DownloadString(url);
                }
            }
        }

        /// <summary>
        /// Each collection stays empty until InitSoftwareFonts adds its font file, and
        /// GetSoftwareFont reads Families[0] from them.
        /// </summary>
        public static PrivateFontCollection PfcYekan = new PrivateFontCollection();
        public static PrivateFontCollection PfcYekanEn = new PrivateFontCollection();
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();

        /// <summary>
        /// Writes each embedded font to the local directory when its file is missing, then loads
        /// the file into its collection. Write failures are ignored, so a missing file only shows
        /// up when AddFontFile runs.
        /// </summary>
        public static void InitSoftwareFonts()
        {
            string path = Path.Combine(Spec.CurrentDirectoryLocal, "Yekan.ttf");
            if (!File.Exists(path))
            {
                try
                {
                    File.WriteAllBytes(path, MainResource.B_Yekan);
                }
                catch
                {
                }
            }
            Utils.PfcYekan.AddFontFile(path);
            string path1 = Path.Combine(Spec.CurrentDirectoryLocal, "Yekan-En.ttf");
            if (!File.Exists(path1))
            {
                try
                {
                    File.WriteAllBytes(path1, MainResource.B_Yekan_En);
                }
                catch
                {
                }
            }
            Utils.PfcYekanEn.AddFontFile(path1);
            string path2 = Path.Combine(Spec.CurrentDirectoryLocal, "koodak.ttf");
            if (!File.Exists(path2))
            {
                try
                {
                    File.WriteAllBytes(path2, MainResource.B_Koodak);
                }
                catch
                {
                }
            }
            Utils.PfcKoodak.AddFontFile(path2);
        }

        /// <summary>
        /// Indexes 0–5 use the private font collections at fixed sizes, and 6–7 use fonts named
        /// directly. Any exception, such as an empty collection before InitSoftwareFonts, falls
        /// back to the 9-point font used for index 6. An index outside 0–7 returns null.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font font = null;
            try
            {
                switch (index)
                {
                    case 0:
                        font = new Font(PfcYekan.Families[0], 9.5f, FontStyle.Regular);
                        break;
                    case 1:
                        font = new Font(PfcYekan.Families[0], 11.5f, FontStyle.Regular);
                        break;
                    case 2:
                        font = new Font(PfcYekanEn.Families[0], 11, FontStyle.Regular);
                        break;
                    case 3:
                        font = new Font(PfcYekanEn.Families[0], 13, FontStyle.Regular);
                        break;
                    case 4:
                        font = new Font(PfcKoodak.Families[0], 10, FontStyle.Bold);
                        break;
                    case 5:
                        font = new Font(PfcKoodak.Families[0], 12, FontStyle.Bold);
                        break;
                    case 6:
                        font = new Font("freemono", 9, FontStyle.Regular);
                        break;
                    case 7:
                        font = new Font("iransans", 11, FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                font = new Font("freemono", 9, FontStyle.Regular);
            }
            return font;
        }

        /// <summary>
        /// Deletes the top-level files in Spec.CurrentDirectory plus Spec.PicDir whose extension is
        /// ".png", in any letter case. Subfolders are not searched, and a file that cannot be
        /// deleted is skipped.
        /// </summary>
        public static void DeletePersonPics()
        {
            string[] names = Directory.GetFiles(Spec.CurrentDirectory + "" + Spec.PicDir);
            foreach (string name in names)
            {
                if (Path.GetExtension(name).ToLower() == ".png")
                {
                    try
                    {
                        File.Delete(name);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
