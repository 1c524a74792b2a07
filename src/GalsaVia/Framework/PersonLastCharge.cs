using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;

namespace GalsaVia.Framework
{
    /// <summary>
    /// آخرین دریافت شخص: تاریخ و مبلغ
    /// </summary>
    internal static class PersonLastCharge
    {
        public static void Fill(int personID, ref EasyDateTime date, ref TextBox price)
        {
            date.Value = null;
            price.Text = "";
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT TOP 1 [Date], Price FROM Receive WHERE PersonID=? AND Deleted=False ORDER BY [Date] DESC, ID DESC", Db.DbSoft);
            cmd.Parameters.AddWithValue("@PersonID", personID);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                date.Value = reader["Date"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["Date"];
                price.Text = Utils.ToNumberString((double)reader["Price"], true);
            }
            reader.Close();
            Db.DbSoft.Close();
        }
    }
}
