/*
 * Holds SMS gateway settings in static fields and loads and saves them through a single SMS table,
 * whose P1 to P5 columns each hold one delimited string. SendSMS fills the chosen panel's URL
 * pattern, makes an HTTP request and passes the response text to a C# snippet stored with the
 * panel, which is compiled at runtime to produce the result message. Section sends look up a
 * template in Spec.SMSSectionList, fill its %KEYWORD% placeholders from the first row of a query
 * and then go through SendSMS. ReadDB has to run before sending, because Enable, PanelID and
 * Panels start out disabled, unset or empty. A successful send may raise SMSCount, which
 * UpdateSMSCount then writes to P4.
 */
using System;
using System.Linq;
using System.Net;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using ValdaLor.Controls;
using Microsoft.CSharp;
using ValdaLor.Classes;
using PersianFormatting;

namespace ValdaLor.Code
{
    public class SMS
    {
        /// <summary>
        /// Separator used only to split the string returned by a panel's result function into a
        /// count and a message. It is separate from Utils.SepRows, which is used for the stored
        /// columns.
        /// </summary>
        private static string[] SepRows = new string[] { "#R" };
        /// <summary>
        /// Filled by SetPanelsData from column P1 and searched by ID in GetPanel.
        /// </summary>
        public static List<SMSPanel> Panels = new List<SMSPanel>();
        /// <summary>
        /// Master switch. SendSMS refuses every send while this is false.
        /// </summary>
        public static bool Enable;
        /// <summary>
        /// Running total of message parts, taken from the counts that result functions report. It
        /// is stored in P4 together with LastCountDate.
        /// </summary>
        public static int SMSCount;
        public static DateTime LastCountDate;
        /// <summary>
        /// A value of -1 means no panel has been chosen, and SendSMS rejects any negative value.
        /// </summary>
        public static int PanelID = -1;
        public static string TelNumber = "";
        public static string UserName = "";
        public static string Password = "";
        public static string ApiKey = "";
        /// <summary>
        /// Members are numbered from 1 upward in declaration order (Pay 1, Receive 2, Debtor 3), so
        /// inserting a member shifts the value of every member after it.
        /// </summary>
        public enum SMSSections
        {
            Pay = 1, Receive, Debtor,
            Birthday, MemberReg, CoachReg, RegDateEnd,  // Member
            ClassGroup, ClassReg, ClassDateEnd, ClassSessionsEnd,   // Class
            Service, ServiceDateEnd,    // Service
            In, Out, In2, Out2, Mission, Vacation, Absence, InOutReport,    // TimeKeeping
            Loan, LoanPay, Salary,    // Wage
            Entry, Exit,    // Parking
            Order, OrderReady, OrderDeliver, // Restaurant
            Queue, QueueVisit, QueueCancel, QueueRem,    // Quque
            DischargeDate, Charge, Notify,   // Utility
            FactorBuy, FactorSell, FactorBack, FactorPrv, CheckPay, CheckReceive, AddCreditor, AddDebtor, // Accounting
            Fund, Harvest, FactorReturn,    // Fund
            InvEntry, InvExit, InvTransfer, InvInBack, InvOutBack, // Inventory
            Income, // Fund
            OrderEdit, OrderCancel, OrderDelete, // Restaurant
            LoanUnpay, LoanUnpayExpired, Forming, Wage
        }
        /// <summary>
        /// Returns the first panel whose ID matches, or null when none does.
        /// </summary>
        public static SMSPanel GetPanel(int id)
        {
            return Panels.FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// Placeholder names. Templates use them wrapped in percent signs, for example %FULLNAME%.
        /// A section's Keywords entries are indexes into this array and into SMSDataTypes at the
        /// same position.
        /// </summary>
        public static string[] SMSKeywords =
        {
            "ACCOUNTCODE", "ACCOUNTTITLE",   // Account
            "TAGNO", "TAGDATE", "PRICE",  // Car
            "FULLNAME", "MOBILE", // Person
            "BDATE", "REGDATE", "BRANCH", "NID",  // Member
            "REGEND", "SESSIONS", "CLASSNAME", "COACHNAME", // Class
            "SERVICEEND", // Service
            "AGENT", // Factor, Fund
            "D1", "D2", "D3", "INTIME", "OUTTIME", "SHIFT", // Times
            "INCOMECODE", "INCOMETYPE", // Fund, Income
            "AEXPENSETYPE", "AEXPENSETYPE2", // Accounting
            "WARNING", "SUBTRACT", // Member
            "USERNAME", "TYPE", // Notify
            "SDATE", "EDATE", "PAYDATE",  // Wage
            "DEDUCTION", "ADDITION", // Wage
            "EMAIL", "ADDRESS",
            "EXITDATE", "EXITTIME", "PLATE", // Parking
            "VALIDEND", // Member
            "LOAN", "MSG", // Wage
            "FILENO", "FILEDATE", // Accounting
            "INVCODE", "INVNAME", // Inventory
            "FORMINGDATE", // Forming
        };

        /// <summary>
        /// Parallel to SMSKeywords: the entry at index i decides how fetchText formats the value
        /// for keyword i. For example, index 3 (TAGDATE) is Date and becomes a Persian date, and
        /// index 4 (PRICE) is Money.
        /// </summary>
        public static SMSDataType[] SMSDataTypes =
        {
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Money,
            SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.Time,
            SMSDataType.Time, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time,
            SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Money, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Time, SMSDataType.String, SMSDataType.Money, SMSDataType.String,
            SMSDataType.String, SMSDataType.Time, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.Number, SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.Date,
            SMSDataType.Money, SMSDataType.String, SMSDataType.Money, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Money,
            SMSDataType.Money,
        };

        /// <summary>
        /// Reads the first SMS row. P1 holds the panel list, P2 the account settings, P3 the Enable
        /// flag, P4 the count and date, and P5 the per-section auto-send flags and templates.
        /// </summary>
        public static void ReadDB()
        {
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM SMS", Db.DbSoft).ExecuteReader();
            dr.Read();
            string tmpData1 = dr["P1"].ToString();
            string tmpData2 = dr["P2"].ToString();
            string tmpData3 = dr["P3"].ToString();
            string tmpData4 = dr["P4"].ToString();
            string tmpData5 = dr["P5"].ToString();
            // All values are copied out first and the reader and connection are closed before any
            // parsing, so a throw while parsing leaves nothing open.
            dr.Close();
            Db.DbSoft.Close();
            SetPanelsData(tmpData1);
            // This parse has no guard, so P3 must hold True or False or ReadDB throws.
            Enable = bool.Parse(tmpData3);
            string[] tmpSplit = tmpData2.Split(Utils.SepCols, StringSplitOptions.None);
            // The P2 fields are, in order: panel ID, sender number, user name, password and API
            // key. If the panel ID does not parse, none of the later fields are set, because the
            // catch skips the rest of the block.
            if (tmpSplit.Length >= 5)
            {
                try
                {
                    PanelID = int.Parse(tmpSplit[0]);
                    TelNumber = tmpSplit[1];
                    UserName = tmpSplit[2];
                    Password = tmpSplit[3];
                    ApiKey = tmpSplit[4];
                }
                catch { }
            }
            // The P4 fields are the count and then the date. If the count parses but the date does
            // not, SMSCount is updated and LastCountDate is left as it was.
            tmpSplit = tmpData4.Split(Utils.SepCols, StringSplitOptions.None);
            if (tmpSplit.Length >= 2)
            {
                try
                {
                    SMSCount = int.Parse(tmpSplit[0]);
                    LastCountDate = DateTime.Parse(tmpSplit[1]);
                }
                catch { }
            }
            string[] row, cols;
            // Each P5 row holds an ID, an auto-send flag and a template. A row whose ID parses but
            // whose flag or text is missing or bad is still applied, with AutoSend false and empty
            // text. Rows with an ID that is not positive, or that is not in the section list, are
            // skipped.
            row = tmpData5.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            int type;
            bool enable;
            string section;
            foreach (string item in row)
            {
                cols = item.Split(Utils.SepCols, StringSplitOptions.None);
                type = -1; enable = false; section = "";
                try
                {
                    type = int.Parse(cols[0]);
                    enable = bool.Parse(cols[1]);
                    section = cols[2];
                }
                catch { }
                if (type <= 0)
                    continue;
                SMSSection sec = Array.Find(Spec.SMSSectionList, s => s.ID == type);
                if (sec == null)
                    continue;
                sec.AutoSend = enable;
                sec.Text = section;
            }
        }

        /// <summary>
        /// Writes P1, then P2 and P3, then P5, with UPDATE statements that have no WHERE clause, so
        /// every row of SMS changes. P4 is written only by UpdateSMSCount.
        /// </summary>
        public static void SaveDB()
        {
            string S = Utils.SepCols[0];
            Utils.OpenConnection();
            string data = "";
            foreach (SMSPanel item in Panels)
            {
                // The separator goes only between panel rows. Section rows below each end with one
                // instead, and ReadDB handles that because it splits with RemoveEmptyEntries.
                if (data != "")
                    data += Utils.SepRows[0];
                // The field order must match the column indexes 0 to 7 that SetPanelsData reads.
                data += item.ID.ToString() + S;
                data += item.Provider + S;
                data += item.RegisterLink + S;
                data += item.LogoLink + S;
                data += item.Separator + S;
                data += item.Type.ToString() + S;
                data += item.SendPattern + S;
                data += item.ResultFunction;
            }
            OleDbCommand cmd = new OleDbCommand("UPDATE SMS SET P1 = @P1", Db.DbSoft);
            cmd.Parameters.AddWithValue("@P1", data);
            cmd.ExecuteNonQuery();
            data = "";
            // Same field order that ReadDB expects for P2.
            data += PanelID.ToString() + S;
            data += TelNumber + S;
            data += UserName + S;
            data += Password + S;
            data += ApiKey;
            cmd = new OleDbCommand("UPDATE SMS SET P2 = @P2, P3 = @P3", Db.DbSoft);
            cmd.Parameters.AddWithValue("@P2", data);
            cmd.Parameters.AddWithValue("@P3", Enable.ToString());
            cmd.ExecuteNonQuery();
            data = "";
            foreach (SMSSection item in Spec.SMSSectionList)
            {
                data += item.ID.ToString() + S;
                data += item.AutoSend.ToString() + S;
                data += item.Text + Utils.SepRows[0];
            }
            cmd = new OleDbCommand("UPDATE SMS SET P5 = @P5", Db.DbSoft);
            cmd.Parameters.AddWithValue("@P5", data);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Stores the count and the short date form of LastCountDate with '|' between them. It does
        /// not change LastCountDate. Enable is saved first and restored afterwards.
        /// </summary>
        public static void UpdateSMSCount()
        {
            bool b = SMS.Enable;
            string data = SMSCount.ToString() + '|' + LastCountDate.ToShortDateString();
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("UPDATE SMS SET P4 = @P4", Db.DbSoft);
            cmd.Parameters.AddWithValue("@P4", data);
            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
            SMS.Enable = b;
        }

        /// <summary>
        /// Shows the result message in a box whether or not the send succeeded, then returns the
        /// same success flag.
        /// </summary>
        public static bool SendSMS(string to, string msg)
        {
            string result;
            bool ret = SendSMS(to, msg, out result);
            MessageBoxFa.Show(result, "سامانه پیامکی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return ret;
        }

        /// <summary>
        /// Checks run in this order: enabled, a recipient left after trimming, a message left after
        /// trimming, a panel ID set, and that panel found. Each failed check returns false with its
        /// own message.
        /// </summary>
        public static bool SendSMS(string to, string msg, out string msgResult)
        {
            if (!Enable)
            {
                msgResult = "سامانه پیامکی غیرفعال است";
                return false;
            }
            to = to.Trim();
            msg = msg.Trim();
            if (to == "")
            {
                msgResult = "شماره تلفن مقصد مشخص نشده است";
                return false;
            }
            if (msg == "")
            {
                msgResult = "متن پیام پر نشده است";
                return false;
            }
            if (PanelID < 0)
            {
                msgResult = "پنل پیامکی مشخص نشده است";
                return false;
            }
            SMSPanel panel = GetPanel(PanelID);
            if (panel == null)
            {
                msgResult = "به سامانه پیامکی متصل نشدیم";
                return false;
            }
            // In the pattern, {0} is the sender number, {1} the recipient, {2} the message, {3}
            // the user name and {4} the password, all URL-encoded. {5} is the API key, which is
            // inserted without encoding.
            string url = string.Format(panel.SendPattern, WebUtility.UrlEncode(TelNumber), WebUtility.UrlEncode(to), WebUtility.UrlEncode(msg), WebUtility.UrlEncode(UserName), WebUtility.UrlEncode(Password), ApiKey);
            HttpWebRequest req = (HttpWebRequest) WebRequest.Create(url);
            string x;
            try
            {
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(res.GetResponseStream());
                x = sr.ReadToEnd();
                sr.Close();
                res.Close();
            }
            catch (Exception e)
            {
                // When the request throws (for example, a WebException for an error status) and
                // the internet is reachable, the exception text goes through the panel's result
                // function. Its output becomes the message, but the send still counts as failed.
                if (Utils.IsConnectedtoInternet())
                {
                    try
                    {
                        MethodInfo mi = CreateFunction(panel.ResultFunction, "SMSResult");
                        Func<string, string> f = (Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), mi);
                        msgResult = f(e.Message);
                    }
                    catch
                    {
                        msgResult = "پاسخ سرور پنل پیامکی مشخص شده نامعتبر است";
                        return false;
                    }
                    if (msgResult == "")
                    {
                        // An empty result from the function is replaced by the generic connection
                        // message plus the exception text.
                        msgResult = "به سامانه پیامکی متصل نشدیم" + Environment.NewLine + e.Message;
                        return false;
                    }
                    return false;
                }
                else
                {
                    msgResult = "به سامانه پیامکی متصل نشدیم";
                }
                return false;
            }
            try
            {
                // The snippet is compiled again on every call. It must produce a public static
                // SMSResult(string) returning string, because CreateDelegate binds it as a static
                // Func. Any failure in compiling, lookup or the call itself becomes the
                // invalid-response message.
                MethodInfo mi = CreateFunction(panel.ResultFunction, "SMSResult");
                Func<string, string> f = (Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), mi);
                msgResult = f(x);
            }
            catch
            {
                msgResult = "پاسخ سرور پنل پیامکی مشخص شده نامعتبر است";
                return false;
            }
            // The result function may return a count and a message joined by the #R separator. For
            // example, "2#RSent" adds 2 to SMSCount, persists the new total and leaves "Sent" as
            // the message. Without the separator, the whole string stays as the message and
            // nothing is counted. A count that does not parse as a number counts as 0.
            int count = 0;
            string[] tmpSplit = msgResult.Split(SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (tmpSplit.Length > 1)
            {
                int.TryParse(tmpSplit[0], out count);
                msgResult = tmpSplit[1];
            }
            if (count > 0)
            {
                SMSCount += count;
                UpdateSMSCount();
            }
            // Success depends only on the request and the result function finishing, not on what
            // the message says.
            return true;
        }

        /// <summary>
        /// Builds the text and gets the number from the query, then sends. An empty mobile value
        /// from fetchText reaches SendSMS and is reported there as a missing recipient.
        /// </summary>
        private static bool SendSection(int sec, string query, string[] fileds, out string msgResult, bool onlyAuto)
        {
            string mobile = "";
            string text = fetchText(sec, query, fileds, out mobile);
            return SendSection(sec, mobile, text, out msgResult, onlyAuto);
        }

        /// <summary>
        /// With onlyAuto, sending is silent and requires the section's AutoSend flag. Without it,
        /// message boxes are shown, AutoSend is ignored and msgResult is left empty.
        /// </summary>
        private static bool SendSection(int sec, string mobile, string text, out string msgResult, bool onlyAuto)
        {
            SMSSection s = Array.Find(Spec.SMSSectionList, item => item.ID == sec);
            if (s == null)
            {
                msgResult = "لطفا قالب بخش مورد نظر را تعریف نمائید";
                if (!onlyAuto)
                    MessageBoxFa.Show(msgResult, "سامانه پیامکی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (onlyAuto && !s.AutoSend)
            {
                msgResult = "لطفا امکان ارسال خودکار پیامک همه بخش ها و بخش مورد نظر را فعال نمائید";
                return false;
            }
            if (onlyAuto)
                return SendSMS(mobile, text, out msgResult);
            else
            {
                msgResult = "";
                return SendSMS(mobile, text);
            }
        }
        
        /// <summary>
        /// Manual sends ignore AutoSend and report the outcome to the user in a message box.
        /// </summary>
        public static bool SendSectionSMS(int sec, string query, string[] fileds)
        {
            string msgResult;
            return SendSection(sec, query, fileds, out msgResult, false);
        }
        public static bool SendSectionSMS(int sec, string mobile, string text)
        {
            string msgResult;
            return SendSection(sec, mobile, text, out msgResult, false);
        }

        /// <summary>
        /// Each ID is appended directly to the end of query, so query must end where an ID value
        /// belongs, for example with "WHERE ID = ". One result message is returned per ID, in the
        /// same order as ids.
        /// </summary>
        public static List<string> SendGroupAutoSectionSMS(int sec, string query, List<int> ids, string[] fileds)
        {
            List<string> ret = new List<string>();
            string getaway = "";
            foreach (int id in ids)
            {
                SendAutoSectionSMS(sec, query + id.ToString(), fileds, out getaway);
                ret.Add(getaway);
            }
            return ret;
        }

        /// <summary>
        /// Automatic sends show nothing and report the outcome through msgResult.
        /// </summary>
        public static bool SendAutoSectionSMS(int sec, string query, string[] fileds, out string msgResult)
        {
            return SendSection(sec, query, fileds, out msgResult, true);
        }
        public static bool SendAutoSectionSMS(int sec, string mobile, string text, out string msgResult)
        {
            return SendSection(sec, mobile, text, out msgResult, true);
        }

        /// <summary>
        /// Runs the query, reads its first row and takes the recipient from a column named Mobile.
        /// fileds[i] names the column for the section's keyword s.Keywords[i]. The finished text is
        /// normalized with NormalizePersian.
        /// </summary>
        private static string fetchText(int sec, string query, string[] fileds, out string mobile)
        {
            SMSSection s = Array.Find(Spec.SMSSectionList, item => item.ID == sec);
            if (s == null)
            {
                mobile = "";
                return "";
            }
            string x = s.Text;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(query, Db.DbSoft).ExecuteReader();
            dr.Read();
            mobile = dr["Mobile"].ToString();
            // When there is no number, empty text is returned and the template is not filled.
            if (mobile == "")
            {
                dr.Close();
                Db.DbSoft.Close();
                return "";
            }
            for (int i = 0; i < s.Keywords.Length; i++)
            {
                // For example, keyword 4 (PRICE, Money) replaces every %PRICE% with
                // ToNumberString(value, true). Number and Money need a double column, Date a
                // DateTime column, and Time an int count of minutes.
                int keyID = s.Keywords[i];
                try
                {
                    switch (SMSDataTypes[keyID])
                    {
                        case SMSDataType.String:
                            x = x.Replace("%" + SMSKeywords[keyID] + "%", dr[fileds[i]].ToString());
                            break;
                        case SMSDataType.Number:
                            x = x.Replace("%" + SMSKeywords[keyID] + "%", Utils.ToNumberString((double)dr[fileds[i]],false));
                            break;
                        case SMSDataType.Money:
                            x = x.Replace("%" + SMSKeywords[keyID] + "%", Utils.ToNumberString((double)dr[fileds[i]], true));
                            break;
                        case SMSDataType.Date:
                            x = x.Replace("%" + SMSKeywords[keyID] + "%", PersianFormatter.ToPersianDate((DateTime)dr[fileds[i]]));
                            break;
                        case SMSDataType.Time:
                            x = x.Replace("%" + SMSKeywords[keyID] + "%", PersianFormatter.MinutesToTime((int)dr[fileds[i]]));
                            break;
                    }
                }
                catch
                {
                    // A missing column, a null value or a failed cast removes every occurrence of
                    // that placeholder instead of stopping the whole text.
                    x = x.Replace("%" + SMSKeywords[keyID] + "%", "");
                }
            }
            dr.Close();
            Db.DbSoft.Close();
            return PersianFormatter.NormalizePersian(x);
        }

        /// <summary>
        /// Empty or separator-only input returns false and leaves Panels unchanged. Otherwise the
        /// list is cleared and rebuilt. Rows with fewer than eight columns, or with an ID or Type
        /// that does not parse, are dropped silently, and the method returns true even if no row
        /// was added.
        /// </summary>
        public static bool SetPanelsData(string data)
        {
            string[] rows = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (rows.Length == 0)
                return false;
            Panels.Clear();
            foreach (string row in rows)
            {
                string[] cols = row.Split(Utils.SepCols, StringSplitOptions.None);
                if (cols.Length >= 8)
                {
                    try
                    {
                        SMSPanel sp = new SMSPanel
                        {
                            ID = int.Parse(cols[0]),
                            Provider = PersianFormatter.NormalizePersian(cols[1]),
                            RegisterLink = StringTools.DeQuote(cols[2]),
                            LogoLink = StringTools.DeQuote(cols[3]),
                            Separator = cols[4],
                            Type = int.Parse(cols[5]),
                            SendPattern = cols[6],
                            ResultFunction = cols[7]
                        };
                        Panels.Add(sp);
                    }
                    catch
                    {

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compiles the given source in memory with default compiler parameters. It then finds a
        /// type named Function in the global namespace and returns its public method with the given
        /// name. Both callers wrap this in a try block, so any failure here ends up as the
        /// invalid-response message.
        /// </summary>
        public static MethodInfo CreateFunction(string code, string method)
        {
            CodeDomProvider provider = new CSharpCodeProvider();
            CompilerParameters options = new CompilerParameters();
            CompilerResults results = provider.CompileAssemblyFromSource(options, code);
            Assembly assembly = results.CompiledAssembly;
            Type type = assembly.GetType("Function");
            return type.GetMethod(method);
        }
    }
}
