using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace ValdaLor.Code
{
    // What the user who logged in may do: the menus open to them and the document access switches.
    public static class Account
    {
        public static List<string> Access = new List<string>();
        public static bool FinancialDocument;
        public static bool Cheque;
        public static bool IndebtednessNo;

        public static void InitAccess()
        {
            User user = User.CurrentUser.ID == 0 ? null : User.Get(User.CurrentUser.ID);
            Access = user == null ? new List<string>() : user.AccessList;
        }

        public static void InitFactorAccess()
        {
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM tblFinanceDocAccess", Db.DbSoft).ExecuteReader();
            if (dr.Read())
            {
                FinancialDocument = dr["FinancialDocument"].ToString() == "1";
                Cheque = dr["Cheque"].ToString() == "1";
                IndebtednessNo = dr["IndebtednessNo"].ToString() == "1";
            }
            dr.Close();
            Db.DbSoft.Close();
        }
    }
}
