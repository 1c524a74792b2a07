using System;
using System.Data.OleDb;
using GalsaVia;

namespace cW7JxhHWntxAGgyYVPh
{
    // The obfuscated name under which Program holds the licence: GalsaVia.License (Global.cs) does the work,
    // this class only gives its members the names Program calls them by.
    internal class VyK6pmHdsvSljY7XZ5F : License
    {
        public VyK6pmHdsvSljY7XZ5F(string encPass) : base(encPass)
        {
        }

        // The licence check on the local database (License.check): shows the activation form when no key is stored.
        public bool xdnqUrjRqw(OleDbConnection local)
        {
            return check(local);
        }

        // A permanent key was accepted.
        public bool oMrqcbPuQo
        {
            get { return Activated; }
        }

        // The end of the licensed (or trial) period.
        public DateTime Ormqf6X831
        {
            get { return Expire; }
        }

        // The date the clock check last stored, or null.
        public static DateTime? rDBqElmLjU(OleDbConnection local)
        {
            return _getstart(local);
        }

        // Stores today as the clock check's date.
        public static void XZHqbaGkrs(OleDbConnection local)
        {
            endstart(local);
        }

        // The licence check of a server database, keyed with the server's password.
        public static bool jQBq3gtX8D(OleDbConnection conn, string pass)
        {
            return checkstr(conn, pass);
        }
    }
}
