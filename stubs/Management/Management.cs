// Stand-in for WMI (System.Management), which Mono does not implement (its searcher throws NotImplemented).
// It answers only the queries the program makes, from what this machine has: its printers (the printing
// system's queues, as System.Drawing lists them), its machine ids (the DMI ids the kernel shows, or the
// machine-id), its base board and its disks. Any other query finds nothing. Shadows the framework's types
// (warning CS0436) as the OleDb stand-in does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject : IDisposable
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        // As WMI, a property the class does not have is an error.
        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!Properties.TryGetValue(propertyName, out value))
                    throw new ManagementException("Not found: " + propertyName);
                return value;
            }
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal string ClassName;

        // Win32_Printer.SetDefaultPrinter: makes the queue the printing system's default.
        public object InvokeMethod(string methodName, object[] args)
        {
            if (ClassName == "Win32_Printer" && methodName == "SetDefaultPrinter")
            {
                try
                {
                    using (Process p = Process.Start(new ProcessStartInfo("lpoptions", "-d \"" + this["Name"] + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        p.WaitForExit(5000);
                        return p.ExitCode == 0 ? 0u : 1u;
                    }
                }
                catch
                {
                    return 1u;
                }
            }
            throw new ManagementException("Not supported: " + ClassName + "." + methodName);
        }

        public object InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return InvokeMethod(methodName, (object[])null);
        }
    }

    public class InvokeMethodOptions
    {
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObjectCollection : ICollection, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> list)
        {
            items = list;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator
        {
            private readonly List<ManagementObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> list)
            {
                items = list;
            }

            public ManagementBaseObject Current
            {
                get { return items[index]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return ++index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString ?? "";
        }

        public ManagementObjectSearcher(string scope, string queryString) : this(queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query, @"^\s*SELECT\s+.+?\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            var list = new List<ManagementObject>();
            if (m.Success)
            {
                string cls = m.Groups[1].Value;
                foreach (Dictionary<string, object> props in Answer(cls))
                {
                    var mo = new ManagementObject { ClassName = cls };
                    foreach (var p in props)
                        mo.Properties[p.Key] = p.Value;
                    list.Add(mo);
                }
            }
            return new ManagementObjectCollection(list);
        }

        public void Dispose()
        {
        }

        private static IEnumerable<Dictionary<string, object>> Answer(string cls)
        {
            switch (cls.ToLowerInvariant())
            {
                case "win32_printer":
                    string def = new System.Drawing.Printing.PrinterSettings().PrinterName;
                    foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                        yield return new Dictionary<string, object> { { "Name", name }, { "DeviceID", name }, { "Default", name == def } };
                    break;
                case "win32_computersystemproduct":
                    yield return new Dictionary<string, object> { { "UUID", Uuid() }, { "Name", Dmi("product_name") }, { "Vendor", Dmi("sys_vendor") } };
                    break;
                case "win32_baseboard":
                    yield return new Dictionary<string, object> { { "SerialNumber", Dmi("board_serial") }, { "Product", Dmi("board_name") }, { "Manufacturer", Dmi("board_vendor") }, { "Version", Dmi("board_version") } };
                    break;
                case "win32_diskdrive":
                    if (Directory.Exists("/sys/block"))
                        foreach (string dev in Directory.GetDirectories("/sys/block").Select(Path.GetFileName)
                            .Where(d => !d.StartsWith("loop") && !d.StartsWith("ram")).OrderBy(d => d))
                            yield return new Dictionary<string, object> { { "DeviceID", "/dev/" + dev }, { "Model", Read("/sys/block/" + dev + "/device/model") }, { "SerialNumber", Read("/sys/block/" + dev + "/device/serial") } };
                    break;
            }
        }

        private static string Dmi(string name)
        {
            return Read("/sys/class/dmi/id/" + name);
        }

        private static string Read(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            }
            catch
            {
                return "";
            }
        }

        // The machine's UUID as WMI gives it: the firmware's, or (when only root may read it) the machine-id.
        private static string Uuid()
        {
            string uuid = Dmi("product_uuid");
            if (uuid != "")
                return uuid.ToUpperInvariant();
            string id = Read("/etc/machine-id");
            if (id.Length != 32)
                return "";
            id = id.ToUpperInvariant();
            return id.Substring(0, 8) + "-" + id.Substring(8, 4) + "-" + id.Substring(12, 4) + "-" + id.Substring(16, 4) + "-" + id.Substring(20);
        }
    }
}
