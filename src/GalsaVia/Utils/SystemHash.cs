/*
 * Builds a hardware fingerprint hash for this machine, records it in the local EF table and
 * reports it to a web service, then checks the stored activation code against the user code and
 * machine id. CheckHash runs everything on a background thread in a fixed order: read EF, call
 * GetHash, call AddTrans, then call ReactivationCheck. GetHash combines WMI property values,
 * normalised by CleanUp, with the system drive's disk properties from GetDiskDrive. AddTrans and
 * AddSystem share the Db.DbSoftLocal connection and skip their writes when it is already open. Any
 * failed activation check shows a message and exits the app.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Data.OleDb;
using System.Data;
using ValdaLor.Code;
using Ionic.Zip;
using ValdaLor.Controls;
using EasyWS.ir.valdalors_system;

using GalsaVia.Data;
namespace ValdaLor.Code
{
    public class SystemHash
    {
        /// <summary>
        /// While true, CheckHash's worker thread polls every 20 ms before touching the database;
        /// nothing in this class sets it.
        /// </summary>
        public static bool RunningTask;

        public static void CheckHash()
        {
            Thread t = new Thread(delegate ()
            {
                // For this one product name, a GetState result of "1" ends the check at once; an
                // exception is mapped to "2" so that the check goes on.
                if (LicenseInfo.ProductName == "UyRYJtsyae")
                {

                    string k;
                    try
                    {
                        k = LicenseInfo.GetState();
                    }
                    catch
                    {
                        k = "2";
                    }
                    if (k == "1")
                    {
                        return;
                    }
                }
                while (RunningTask)
                {
                    Thread.Sleep(20);
                }
                Utils.OpenConnectionLocal(); 
                // Each Read advances the reader, so uCode comes from the first row, aCode from the
                // second, and sys and synced from the third.
                OleDbDataReader rd = new OleDbCommand("SELECT * FROM EF", Db.DbSoftLocal).ExecuteReader();
                rd.Read();
                string c = rd["uCode"].ToString();
                rd.Read();
                string aCode = rd["aCode"].ToString();
                rd.Read();
                string sys = rd["sys"].ToString();
                bool sended = bool.Parse(rd["synced"].ToString());
                rd.Close();
                // The connection is closed here because AddTrans and AddSystem return early or
                // skip their writes when it is still open.
                Db.DbSoftLocal.Close();
                string serial = GetHash(c);
                AddTrans(c, serial, sys, sended);
                ReactivationCheck(c, aCode);
            });
            t.Start();
        }
        static bool AddSystem(int serverType, string uCode, string sys)
        {
            bool result = false;
            // Only 1 and 2 choose a service; any other value leaves result false. A web service
            // exception is not caught here, and AddTrans relies on that to fall back to server 2.
            if (serverType == 1)
            {
                result = new EasyWS.ir.valdalor.product_system.SystemWebService().AddSystem("Rubin_Phone_X", uCode, LicenseInfo.ProductName, sys);
            }
            else if (serverType == 2)
            {
                result = new EasyWS.ir.valdalors_system.SystemWebService().AddSystem("Rubin_Phone_X", uCode, LicenseInfo.ProductName, sys);
            }

            if (result)
            {
                try
                {
                    // If the connection is already open, this returns true without writing Synced,
                    // so the next run sends again.
                    if (Db.DbSoftLocal.State == ConnectionState.Open)
                        return true;

                    Db.DbSoftLocal.Open();
                    DBUtils.ExExecNonQueryCmd("UPDATE EF SET [Synced]=TRUE");
                    Db.DbSoftLocal.Close();
                }
                catch { }
            }
            return result;
        }




        /// <summary>
        /// sys holds the hashes seen so far, separated by '#'. A new hash is appended and stored,
        /// and the list is sent when the hash is new or the row is not yet synced.
        /// </summary>
        private static void AddTrans(string uCode, string hash, string sys, bool sended)
        {
            string ash = sys;
            bool exist = (from h in sys.Split('#')
                          where h == hash
                          select h).Any();
            if (!exist)
            {
                // Returning here skips both the write and the send.
                if (Db.DbSoftLocal.State == ConnectionState.Open)
                    return;
                Db.DbSoftLocal.Open();
                try
                {
                    OleDbCommand cmdx = new OleDbCommand("UPDATE EF SET [Sys]=?", Db.DbSoftLocal);
                    if (sys == "")
                    {
                        ash = hash;
                    }
                    else
                    {
                        // Example: sys "A#B" with hash "C" gives "A#B#C". When the hash already
                        // exists, ash stays equal to sys.
                        ash = sys + "#" + hash;
                    }

                    cmdx.Parameters.AddWithValue("", ash);
                    cmdx.ExecuteNonQuery();

                }
                catch { }
                Db.DbSoftLocal.Close();
            }
            if ((!sended) || (!exist))
            {
                try
                {
                    // Server 2 is tried only if server 1 throws, not if it returns false.
                    AddSystem(1, uCode, ash);
                }
                catch
                {
                    try
                    {
                        AddSystem(2, uCode, ash);
                    }
                    catch
                    {

                    }
                }
            }

        }
        /// <summary>
        /// The hashed input starts with the user code and product name, then one '$'-terminated
        /// group per WMI result object, then the disk fields. Each group holds that object's
        /// cleaned fields joined by '-'.
        /// </summary>
        private static string GetHash(string uCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(uCode + "$V12$" + LicenseInfo.ProductName + "S$");
            var queries = new[] {
                "<wmi-query-1>",
                "<wmi-query-2>",
                "<wmi-query-3>",
                "<wmi-query-4>",
                "<wmi-query-5>"
            };

            var fields = new[] {
                new[] { "<field-1-1>", "<field-1-2>", "<field-1-3>", "<field-1-4>", "<field-1-5>" },
                new[] { "<field-2-1>", "<field-2-2>", "<field-2-3>", "<field-2-4>", "<field-2-5>", "<field-2-6>", "<field-2-7>", "<field-2-8>", "<field-2-9>", "<field-2-10>", "<field-2-11>", "<field-2-12>" },
                new[] { "<field-3-1>", "<field-3-2>", "<field-3-3>", "<field-3-4>", "<field-3-5>", "<field-3-6>", "<field-3-7>" },
                new[] { "<field-4-1>", "<field-4-2>", "<field-4-3>", "<field-4-4>", "<field-4-5>", "<field-4-6>" },
                new[] { "<field-5-1>", "<field-5-2>", "<field-5-3>", "<field-5-4>", "<field-5-5>" }
            };

            var diskFields = new[] { "<disk-field-1>", "<disk-field-2>", "<disk-field-3>", "<disk-field-4>", "<disk-field-5>" };

            for (var i = 0; i < queries.Length; i++)
            {
                var query = queries[i];
                var searcher = new ManagementObjectSearcher("<wmi-query-prefix>" + query);
                // A query with no results adds fields.Length-1 zeros and no '$'. For example, five
                // fields give "0000".
                if (searcher.Get().Count <= 0)
                {
                    for (var j = 1; j < fields[i].Length; j++)
                    {
                        sb.Append("0");
                    }
                    continue;
                }

                foreach (var mo in searcher.Get())
                {
                    for (var j = 0; j < fields[i].Length; j++)
                    {
                        if (j > 0)
                            sb.Append("-");
                        // A field that cannot be read adds nothing, but its '-' separator stays,
                        // so field positions still line up.
                        try
                        {
                            sb.Append(CleanUp(mo[fields[i][j]]));
                        }
                        catch
                        {
                        }
                    }
                    sb.Append("$");
                }
            }

            var moo = GetDiskDrive();
            // When no system disk is found, no disk part is added and the hash depends only on the
            // WMI groups.
            if (moo != null)
            {
                for (var i = 0; i < diskFields.Length; i++)
                {
                    if (i > 0)
                        sb.Append("-");
                    try
                    {
                        sb.Append(CleanUp(moo[diskFields[i]]));
                    }
                    catch
                    {
                    }
                }
            }
            return LicenseInfo.ComputeHash(sb.ToString(), "<hash-key>");
        }

        /// <summary>
        /// Normalises a WMI value so that cosmetic differences do not change the hash. Null becomes
        /// "", "NONE" is removed (case-sensitive), and characters other than word characters,
        /// digits, space, '.' and '-' are stripped before the comparisons. Example: "ASUS (R)"
        /// becomes "ASUS R".
        /// </summary>
        private static string CleanUp(object mo)
        {
            if (mo == null)
                return "";
            string s = mo.ToString();

            s = s.Replace("NONE", "");
            s = Regex.Replace(s, @"[^\w\d .-]", "");
            s = s.Trim();

            // These generic values are matched without regard to case and replaced by fixed
            // tokens, so every machine that reports the same default text gets the same token.
            if (s.ToLower() == "System manufacturer".ToLower())
                return "1xzVuQjhGW";
            if (s.ToLower() == "System Product Name".ToLower())
                return "mSa8HPlH6k";
            if (s.ToLower() == "System Version".ToLower())
                return "11111111";
            if (s.ToLower() == "Asus Mainboard".ToLower())
                return "7Zg4y0rWn0";
            if (s.ToLower() == "ATA Device".ToLower())
                return "UL6kPoyA9k";
            if (s.ToLower() == "Default string".ToLower())
                return "ST6H2lF8t6";
            if (s.ToLower() == "x.x".ToLower())
                return "0hokvXRnwW";
            if (s.ToLower() == "DD4".ToLower())
                return "kJ7357CyRp";
            if (s.ToLower() == "SRVR".ToLower())
                return "YiUkchM39p";
            if (s.ToLower() == "Disk drive".ToLower())
                return "Gl2Cewgf7q";
            if (s.ToLower() == "Fixed hard disk media".ToLower())
                return "zvSYKqAzc8";
            if (s.ToLower() == "SW333333333333333333".ToLower())
                return "Ufr64wprrx";
            if (s.ToLower() == "NM496-P-MB(v{{{{-1}}}})".ToLower())
                return "Myc8NP6xRM";

            if (s.ToLower().EndsWith("A M I".ToLower()))
                return "zno8CHK3xt";
            if (s.ToLower().EndsWith("Hyper-V UUID".ToLower()))
                return "jat4BBLahw";
            // Version words are removed in this order, so "Revision 2" becomes "2" before the
            // shorter "Rev" is tried, and "Ver. 1.0" becomes "1.0".
            s = s.Replace("Ver.", "").Trim();
            s = s.Replace("Version", "").Trim();
            s = s.Replace("Revision", "").Trim();
            s = s.Replace("Rev", "").Trim();
            s = s.Replace("rev", "").Trim();
            return s;
        }
        /// <summary>
        /// Finds the Win32_DiskDrive that holds the system drive by walking from each disk to its
        /// partitions and from each partition to its logical disks. Despite their names,
        /// `partition` is the disk and `physical` is a partition. Any WMI failure gives null.
        /// </summary>
        private static ManagementObject GetDiskDrive()
        {

            try
            {
                // The first two characters of the system directory give the drive name, such as
                // "C:", which is compared with each logical disk's Name.
                string drive = Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher partitionSearcher =
                   new ManagementObjectSearcher(@"SELECT * FROM Win32_DiskDrive"))
                {
                    foreach (ManagementObject partition in partitionSearcher.Get())
                    {
                        string devId = (partition["DeviceID"].ToString());
                        // Backslashes in the device id are doubled so the value survives as a WQL
                        // string literal.
                        devId = devId.Replace(@"\", @"\\");
                        using (ManagementObjectSearcher physSearcher =
                           new ManagementObjectSearcher(
                               @"ASSOCIATORS OF {Win32_DiskDrive.DeviceID=""" +
                                devId + @"""} " +
                               @"WHERE AssocClass = Win32_DiskDriveToDiskPartition"))
                        {
                            foreach (ManagementObject physical in physSearcher.Get())
                            {
                                string logicalDrive = physical["Name"].ToString();
                                logicalDrive = logicalDrive.Replace(@"\", @"\\");
                                using (ManagementObjectSearcher logSearcher = new ManagementObjectSearcher(@"ASSOCIATORS OF {Win32_DiskPartition.DeviceID=""" + logicalDrive + @"""} " + @"WHERE AssocClass = Win32_LogicalDiskToPartition"))
                                {

                                    foreach (var logical in logSearcher.Get())
                                    {
                                        if (logical["Name"].ToString().ToUpper() == drive.ToUpper())
                                        {
                                            return partition;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// Each check that fails shows a message and calls Utils.ExitApp. The outer catch swallows
        /// every exception raised while checking.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
            string s = "";
            try
            {
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show("ROP2361!", "125RMsFI7N", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show("ROP3256!", "Faa3JV3WSq", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // This substring is swapped in before decryption, so the stored code differs from
                // the decryptable form.
                aCode = aCode.Replace("89NJUGLTJFAGE", "Jt55uSvHx0");
                try
                {
                    s = LicenseInfo.Decrypt(aCode, Spec.EncPass);
                }
                catch
                {
                    MessageBoxFa.Show("ROP1125!", "2SI3tGyfUO", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }


                // The decrypted value must be 37 digits: 7 for the user code, then 5 that are not
                // checked, then 25 compared with the machine id from position 12 onward.
                if (s.Length != 37)
                {
                    MessageBoxFa.Show("ROP3257!", "LhRo2bm8X3", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (!Regex.IsMatch(s, "^[0-9]*$") || (!Regex.IsMatch(s.Substring(0, 12), "^[0-9]*$")))
                {
                    MessageBoxFa.Show("ROP1334!", "i92tMTAxWu", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // For example, uCode "1234567" passes only if the decrypted text starts with
                // "1234567".
                if (uCode != s.Substring(0, 7))
                {
                    MessageBoxFa.Show("ROP2547!", "DRvkVe2OnR", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (s.Substring(12) != LicenseInfo.GetMachineId())
                {
                    MessageBoxFa.Show("ROP2476!", "l4mWeEKfMW", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
            }
            catch { }
        }
    }
}
