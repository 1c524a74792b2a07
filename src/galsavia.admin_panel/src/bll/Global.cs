/*
 * Decides whether the program may run by checking an activation code against a key derived from
 * this machine and against day counts stored encrypted in an OLE DB table. Hardware values come
 * from WMI and the registry. GetKey turns the system UUID into a base-37 string, and action
 * compares it with the tail of a decrypted 37-digit code. Encrypt and Decrypt derive the same AES
 * key and IV from a passphrase, so values written by endstart or by check's Activated branch can
 * be read back by _getstart, check and checkstr. The Balance day count that check stores is a
 * floor: later checks reject a current day count below it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalsaVia.bll;
using GalsaVia.Activation;
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using Microsoft.Win32;


namespace GalsaVia
{
    /// <summary>
    /// Holds the result of one activation check; the static members serve both the instance checks
    /// and callers that only need hardware or crypto helpers.
    /// </summary>
    class License
    {
        /// <summary>
        /// Passphrase that action uses to decrypt activation codes, supplied by the constructor.
        /// </summary>
        private string key;
        public DateTime Expire;
        public bool Activated;
        /// <summary>
        /// Highest day count already accepted; check loads it from the table and action raises it
        /// to today's count before saving.
        /// </summary>
        public int Balance;
        /// <summary>
        /// Digit alphabet for ConvertToBase36: index i is the character for digit value i, so its
        /// 44 entries bound the radix.
        /// </summary>
        private static char[] Map =
            ("0123456789" +
                "ABCDEFGHIJ" +
                "KLMNOPQRST" +
                "UVWXYZ$%*+" +
                "-./:").ToCharArray();
        /// <summary>
        /// Encrypt and Decrypt both derive from this salt, so changing it makes every stored
        /// encrypted value unreadable.
        /// </summary>
        private static byte[] Salt = System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
        /// <summary>
        /// Turns any decryption failure into one plain exception, so callers only need a bare catch
        /// to map a bad code to a rejection.
        /// </summary>
        private static string Key_Decrypt(string cipherText, string Key)
        {
            try
            {
                return License.Decrypt(cipherText, Key);
            }
            catch
            {
                throw (new Exception("Failed"));
            }
        }
        /// <summary>
        /// Takes 20 base-100 digits from the low end and appends a digits-table entry for each;
        /// values under 10 use entry 100+tmp, except on the last pass (i = 19), which uses entry
        /// tmp.
        /// </summary>
        private static string ce_convertToBase36(Int128 value)
        {
            string result = "";

            for (int i = 0; i < 20; i++)
            {
                long tmp = (long)(value % (Int128)100);
                value = value / (Int128)100;
                if (tmp < 10 && i < 19)
                    result += digits[100 + tmp];
                else
                    result += digits[tmp];
            }
            return result;
        }
        /// <summary>
        /// Converts a number given as an Int128 to the given radix.
        /// </summary>
        /// <param name="value">The number to convert.</param>
        /// <param name="radix">The desired radix of the result.</param>
        /// <returns></returns>
        public static String ConvertToBase36(Int128 value, int radix)
        {
            // Only radix values from 2 to Map.Length (44) are accepted.
            if (radix < 2 || radix > Map.Length) throw new ArgumentException("The radix must be >= 2 and <= " + Map.Length.ToString());
            if (value == (Int128)0) return "0";
            // Digits fill charArray from the right end, so the last filled slot marks where the
            // number starts; 64 slots are enough for any Int128 magnitude in radix 37.
            int index = 63;
            Int128 absVal = value;
            if (absVal < (Int128)0)
                absVal *= (Int128)(-1);
            char[] charArray = new char[64];
            while (absVal != (Int128)0)
            {
                int i = (int)(absVal % (Int128)radix);
                charArray[index--] = Map[i];
                absVal /= (Int128)radix;
            }
            // Example: value 100 in radix 37 gives 100 % 37 = 26 ('Q'), then 2 ('2'), so the
            // result is "2Q".
            string result = new String(charArray, index + 1, 64 - index - 1);
            if (value < (Int128)0)
            {
                result = "-" + result;
            }
            return result;
        }
        /// <summary>
        /// Builds the machine key from the UUID: hex digits without dashes, the base-100 table
        /// conversion, then radix 37; the result is also cached in Key_Glb.
        /// </summary>
        public static string GetKey()
        {
            string key = ConvertToBase36(Int128.Parse(ce_convertToBase36(Int128.Parse(GetUuid().Replace("-", ""), NumberStyles.HexNumber))), 37);
            // Right-pads with '0' to at least 25 characters, the length action expects after the
            // 12-digit prefix of a 37-digit code; a 23-character key gains two zeros.
            for (; key.Length < 25; key += "0")
            {
            }
            Key_Glb = key;
            return key;
        }
        /// <summary>
        /// Returns "UniqueId / SerialNumber / PartNumber" of the base board, with the first part
        /// cleaned of separators and some fixed substrings.
        /// </summary>
        public static string GetID()
        {
            string HardwareID = "";
            string BaseBoardSerial = "";
            string VolumeSerial = "";

            foreach (ManagementObject Properties in new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
            {
                // Each property read has its own catch because a missing WMI property is null and
                // ToString on it throws; that field then stays empty without losing the others.
                try { HardwareID = Properties["UniqueId"].ToString(); }
                catch { }

                try { BaseBoardSerial = Properties["SerialNumber"].ToString(); }
                catch { }

                try { VolumeSerial = Properties["PartNumber"].ToString(); }
                catch { }
            }
            // Falls back to the Windows ProductId in the registry when the board reports no usable
            // UniqueId, including one that is only whitespace.
            if (string.IsNullOrEmpty(HardwareID) || string.IsNullOrEmpty(HardwareID.Trim()))
            {
                try
                {
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                    if (rk != null)
                    {
                        HardwareID = (string)rk.GetValue("ProductId");
                    }
                }
                catch
                {
                }
            }
            HardwareID = HardwareID.Replace("/", "").Trim();
            HardwareID = HardwareID.Replace("-", "").Trim();
            HardwareID = HardwareID.Replace(".", "").Trim();
            HardwareID = HardwareID.Replace(" CON3", "").Trim();
            HardwareID = HardwareID.Replace("-16", "").Trim();
            HardwareID = HardwareID.Replace("TZ", "").Trim();

            // Only the first part is cleaned; the serial and part numbers are returned as read.
            return HardwareID + " / " + BaseBoardSerial + " / " + VolumeSerial;
        }
        /// <summary>
        /// Returns the first UUID reported by WMI, or "0" when the query fails or returns nothing.
        /// </summary>
        private static string GetUuid()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct"))
                {
                    foreach (var mo in searcher.Get().Cast<ManagementObject>())
                    {
                        return mo["UUID"].ToString();
                    }
                }
            }
            catch
            {
            }
            return "0";
        }
        /// <summary>
        /// Reads the qadate value, decrypts it to a day count and returns the base date plus that
        /// many days; any failure, including a missing row or a non-numeric value, yields null.
        /// </summary>
        public static DateTime? _getstart(OleDbConnection cn)
        {
            DateTime? rec;
            rec = null;
            // Opens the connection only if the caller had it closed and closes it again
            // afterwards, so a caller's open connection is left open.
            bool wasClosed = cn.State != ConnectionState.Open;
            if (wasClosed)
            {
                cn.Open();
            }
            try
            {
                OleDbCommand c;
                c = new OleDbCommand("SELECT qadate from F_HELPDATA", cn);

                OleDbDataReader r = c.ExecuteReader();

                r.Read();
                string qadate = r[0].ToString();

                r.Close();
                qadate = Decrypt(qadate, "PASSPHRASE_PLACEHOLDER");
                int days;
                if (Int32.TryParse(qadate, out days)) rec = new DateTime(2015, 1, 1).AddDays(days);
            }
            catch (Exception)
            {
                rec = null;
            }
            if (wasClosed)
            {
                cn.Close();
            }
            return rec;
        }
        /// <summary>
        /// Stores today's day count since the base date, encrypted, in every F_HELPDATA row's
        /// qadate, the value _getstart reads back.
        /// </summary>
        public static void endstart(OleDbConnection cn)
        {
            bool wasClosed = cn.State != ConnectionState.Open;
            if (wasClosed)
            {
                cn.Open();
            }
            int days = (DateTime.Today - new DateTime(2015, 1, 1)).Days;
            string encrypted = Encrypt(days.ToString(), "PASSPHRASE_PLACEHOLDER");

            OleDbCommand c;
            c = new OleDbCommand("Update F_HELPDATA set qadate=@qadate", cn);
            c.Parameters.AddWithValue("@qadate", encrypted);
            c.ExecuteNonQuery();
            if (wasClosed)
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Empty input or passphrase throws ArgumentNullException; output is Base64 of AES-256
        /// ciphertext of the text written by StreamWriter's default UTF-8 encoding.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException("plainText");

            if (string.IsNullOrEmpty(passPhrase))
                throw new ArgumentNullException("passPhrase");

            var result = string.Empty;
            RijndaelManaged rijndaelCipher = null;

            try
            {
                Rfc2898DeriveBytes keyDerivation = new Rfc2898DeriveBytes(passPhrase, Salt);
                rijndaelCipher = new RijndaelManaged { KeySize = 256 };
                // Key and IV come from one PBKDF2 stream: the first 32 bytes form the key and the
                // next 16 the IV, so the same passphrase always gives the same pair, which Decrypt
                // needs.
                rijndaelCipher.Key = keyDerivation.GetBytes(rijndaelCipher.KeySize / 8);
                rijndaelCipher.IV = keyDerivation.GetBytes(rijndaelCipher.BlockSize / 8);
                ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor(rijndaelCipher.Key, rijndaelCipher.IV);

                using (var memoryStream = new System.IO.MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (var streamWriter = new System.IO.StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }
                    }

                    // Read only after the writer and crypto stream are disposed, because disposing
                    // them writes the final padded block into memoryStream.
                    result = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            finally
            {
                if (rijndaelCipher != null) rijndaelCipher.Clear();
            }
            return result;
        }
        /// <summary>
        /// Reverses Encrypt with the same derivation; bad Base64, a wrong passphrase or corrupt
        /// padding throw, and any NUL characters are removed from the result.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            if (string.IsNullOrEmpty(cipherText))
                throw new ArgumentNullException("cipherText");

            if (string.IsNullOrEmpty(passPhrase))
                throw new ArgumentNullException("passPhrase");

            RijndaelManaged rijndaelCipher = null;
            string cipher;
            try
            {
                Rfc2898DeriveBytes keyDerivation = new Rfc2898DeriveBytes(passPhrase, Salt);
                rijndaelCipher = new RijndaelManaged { KeySize = 256 };
                rijndaelCipher.Key = keyDerivation.GetBytes(rijndaelCipher.KeySize / 8);
                rijndaelCipher.IV = keyDerivation.GetBytes(rijndaelCipher.BlockSize / 8);

                ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor(rijndaelCipher.Key, rijndaelCipher.IV);


                using (var memoryStream = new System.IO.MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (var streamReader = new System.IO.StreamReader(cryptoStream))
                        {
                            cipher = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                if (rijndaelCipher != null) rijndaelCipher.Clear();
            }
            return cipher.Replace("\0", "");
        }
        /// <summary>
        /// Set by check to the value from the fourth table row, which is also passed to action as
        /// the hardware part.
        /// </summary>
        public string HardDiskID = "";
        public License(string key1)
        {
            key = key1;
        }
        /// <summary>
        /// Outcomes of action, which check maps to messages and dialogs.
        /// </summary>
        public enum AL
        {
            NullKey = 0,
            WrongKey = 1,
            WrongSplitKey = 2,
            Used = 3,
            Extended = 4,
            Activated = 5
        }
        /// <summary>
        /// Dashes are stripped only after the 64-character length check, so key must arrive in its
        /// dashed form.
        /// </summary>
        public AL action(string key, string PassHard)
        {
            if (key.Length != 64) return AL.NullKey;
            key = key.Replace("-", "");

            string privetday;
            try
            {
                privetday = Key_Decrypt(key, this.key);
            }
            catch
            {
                return AL.NullKey;
            }

            // A valid plaintext is 37 digits: 7 that must equal PassHard, a 5-digit day count, and
            // 25 characters that must equal GetKey().
            if (privetday.Length != 37) return AL.NullKey;
            if (!Regex.IsMatch(privetday, @"^(\d{37})$")) return AL.NullKey;
            if (!Regex.IsMatch(privetday.Substring(0, 12), @"^(\d{12})$")) return AL.NullKey;
            if (PassHard != privetday.Substring(0, 7)) return AL.WrongSplitKey;
            if (privetday.Substring(12) != GetKey()) return AL.WrongKey;
            DateTime fromDate = new DateTime(2015, 1, 1);
            TimeSpan forDateDiff = new TimeSpan(DateTime.Now.Ticks);
            // Digits 7 to 11 give the number of days after the base date on which the code
            // expires.
            Int32 newKeyDays = Int32.Parse(privetday.Substring(7, 5));
            // This day count skips the balance and expiry checks and sets Activated.
            if (newKeyDays == 87654)
            {
                Expire = fromDate.AddDays(newKeyDays);
                Activated = true;
                return AL.Activated;
            }
            else
            {
                Int32 daysDiff = forDateDiff.Subtract(new TimeSpan(fromDate.Ticks)).Days;
                // Today's day count must not fall below the stored Balance, so a clock set earlier
                // than the last accepted day yields Used.
                if (daysDiff < 0 || daysDiff < this.Balance) return AL.Used;
                this.Balance = daysDiff;
                Expire = fromDate.AddDays(newKeyDays);
                // A code whose expiry date is already past yields Extended, after Balance has been
                // updated.
                if (Expire < DateTime.Now)
                {
                    return AL.Extended;
                }
                return AL.Activated;
            }
        }
        /// <summary>
        /// Returns true only when the stored code passes action and the new balance is written
        /// back; the other outcomes show a message and may open an activation or extension dialog.
        /// </summary>
        public bool check(OleDbConnection conn)
        {
            string Date;
            string ActiveKey;
            string Hard, Message, ActDay;
            OleDbDataReader rdr;
            try
            {
                conn.Open();
                // Rows are read by position: row 4 column 1 is the hardware part, row 5 column 1
                // the activation code, row 6 column 2 the encrypted balance.
                rdr = new OleDbCommand("Select * from F_helpdata", conn).ExecuteReader();
                rdr.Read();
                rdr.Read();
                rdr.Read();
                rdr.Read();
                HardDiskID = Date = rdr[1].ToString();
                rdr.Read();
                ActiveKey = rdr[1].ToString();
                rdr.Read();
                ActDay = rdr[2].ToString();


                rdr.Close();
                conn.Close();
            }
            catch (Exception e)
            {
                conn.Close();
                MessageBoxFa.Show("خطأ في الملف \n" + e.Message, "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            try
            {
                // A balance that fails to decrypt or parse stops the check before any key is
                // examined.
                ActDay = Decrypt(ActDay, "PASSPHRASE_PLACEHOLDER");
                int a;
                if (!Int32.TryParse(ActDay, out a))
                {
                    throw new Exception();
                }
                this.Balance = a;
            }
            catch
            {
                MessageBoxFa.Show("رصيد التفعيل متاح على سبيل التجربة ولا يصلح للتطبيق", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            ActivationForm ReActivation = new ActivationForm(ActivationType.Activation, this, conn);
            // With no stored hardware part or code, the activation dialog decides the result
            // directly.
            if (Date == "" || ActiveKey == "")
            {
                if (ReActivation.ShowDialog() == DialogResult.OK)
                    return true;
                return false;
            }
            Message = "خطأ في كود التفعيل تأكد منه اولا";
            Hard = "الكود و الرقم التسلسلي لا يتفقان";
            // ActDay is reused here as the message for the default case.
            ActDay = "الكود و الرقم التسلسلي لا يتفقان";
            Expire = DateTime.Now;
            switch (action(ActiveKey, Date))
            {
                case AL.NullKey:
                    MessageBoxFa.Show(Message, "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    ReActivation.ShowDialog();
                    return false;
                case AL.WrongKey:
                case AL.WrongSplitKey:
                    MessageBoxFa.Show(Message, "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    ReActivation.ShowDialog();
                    return false;
                case AL.Used:
                    MessageBoxFa.Show(Hard, "ممنوع", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
                case AL.Extended:
                    ActivationForm Extentension = new ActivationForm(ActivationType.Extension, this, conn);
                    MessageBoxFa.Show("أنتهت فترة الأشتراك", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Extentension.ShowDialog();
                    return false;
                case AL.Activated:
                    try
                    {
                        conn.Open();
                        // Saves the Balance that action raised, encrypted, in column ts so later
                        // checks start from today's day count.
                        string selx = Encrypt(Balance.ToString(), "PASSPHRASE_PLACEHOLDER");
                        OleDbCommand cmd2 = new OleDbCommand("Update F_helpdata set ts=@ts", conn);
                        cmd2.Parameters.AddWithValue("@ts", selx);
                        cmd2.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch
                    {
                        conn.Close();
                        MessageBoxFa.Show("لا يمكن الكتابة على الملف", "ممنوع التفعيل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }
                    return true;
                default:
                    MessageBoxFa.Show(ActDay, "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
            }
        }
        /// <summary>
        /// Checks the code in row 1 column 1 with the caller's passphrase, against the encrypted
        /// balance in row 2 column 1, without comparing hardware or machine key.
        /// </summary>
        public static bool checkstr(OleDbConnection conn, string Pass)
        {
            string Activekey, dt;
            try
            {
                conn.Open();
                OleDbDataReader rdr = new OleDbCommand("Select * from F_helpdata", conn).ExecuteReader();
                rdr.Read();
                Activekey = rdr[1].ToString();
                rdr.Read();
                dt = rdr[1].ToString();
                rdr.Close();
                conn.Close();
            }
            catch (Exception e)
            {
                conn.Close();
                MessageBoxFa.Show("خطأ في الملف \n" + e.Message, "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            int bl;
            try
            {
                dt = Decrypt(dt, "PASSPHRASE_PLACEHOLDER");
                int a;
                if (!Int32.TryParse(dt, out a))
                {
                    throw new Exception();
                }
                bl = a;
            }
            catch
            {
                MessageBoxFa.Show("رصيد التفعيل متاح على سبيل التجربة ولا يصلح للتطبيق", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            if (Activekey == "")
            {
                MessageBoxFa.Show("يجب تفعيل النسخة اولا", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // Unlike action, no length check is made before the dashes are removed.
            Activekey = Activekey.Replace("-", "");
            string privetday;
            try
            {
                privetday = Key_Decrypt(Activekey, Pass);
            }
            catch
            {
                MessageBoxFa.Show("كود التشغيل خاطىء حاول مرة اخرى او اطلب دعم فنى", "خطأ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            DateTime fromDate = new DateTime(2015, 1, 1);
            TimeSpan forDateDiff = new TimeSpan(DateTime.Now.Ticks);
            Int32 newKeyDays = Int32.Parse(privetday.Substring(7, 5));
            // As in action, this day count passes at once, before the balance and expiry checks.
            if (newKeyDays == 87654)
            {
                return true;
            }
            Int32 daysDiff = forDateDiff.Subtract(new TimeSpan(fromDate.Ticks)).Days;
            // Same floor as action: a current day count below the stored balance is rejected.
            if (daysDiff < 0 || daysDiff < bl)
            {
                MessageBoxFa.Show("النسخة ممنوعة", "ممنوع", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            if (fromDate.AddDays(newKeyDays) < DateTime.Now)
            {
                MessageBoxFa.Show("أنتهت فترة الأشتراك", "أنتهى", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Two-character strings indexed by ce_convertToBase36; its 110 entries cover index tmp up
        /// to 99 and index 100+tmp for tmp up to 9.
        /// </summary>
        private static string[] digits = new string[] {
        "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "0A", "0B", "0C", "0D", "0E", "0F", "0G", "0H", "0I", 
        "0J", "0K", "0L", "0M", "0N", "0O", "0P", "0Q", "0R", "0S", "0T", "0U", "0V", "0W", "0X", "0Y", "0Z", 
        "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "1A", "1B", "1C", "1D", "1E", "1F", "1G", "1H", "1I", "1J",
        "1K", "1L", "1M", "1N", "1O", "1P", "1Q", "1R", "1S", "1T", "1U", "1V", "1W", "1X", "1Y", "1Z", 
        "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "2A", "2B", "2C", "2D", "2E", "2F", "2G", "2H", "2I", "2J", 
        "2K", "2L", "2M", "2N", "2O", "2P", "2Q", "2R", "2S", "2T", "2U", "2V", "2W", "2X", "2Y", "2Z", 
        "30", "31"};
        /// <summary>
        /// Last value returned by GetKey, kept for callers that need it without recomputing it.
        /// </summary>
        public static string Key_Glb = "";
    }
}
