using System;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace GalsaVia.Core
{
    // The licence checked again as a module opens: the activation stored in the local database
    // (customer code and key, as the activation form saves them) must be a key the licence accepts.
    public static class App
    {
        public enum PartialVerifyTypes
        {
            Settings,
            PenaltyReward,
            Notice,
            Pay,
            Receive,
            CostCharge,
            IncomeCharge,
            Transfer,
            Debtor,
            Creditor
        }

        public static bool VERIFY(PartialVerifyTypes type)
        {
            string customerCode = "", key = "";
            bool wasClosed = Db.DbSoftLocal.State != ConnectionState.Open;
            try
            {
                if (wasClosed)
                    Db.DbSoftLocal.Open();
                OleDbDataReader reader = new OleDbCommand("SELECT ID, qadate FROM F_HELPDATA WHERE ID IN (4, 5)", Db.DbSoftLocal).ExecuteReader();
                while (reader.Read())
                {
                    if (Convert.ToInt32(reader[0]) == 4)
                        customerCode = Convert.ToString(reader[1]);
                    else
                        key = Convert.ToString(reader[1]);
                }
                reader.Close();
            }
            catch
            {
            }
            finally
            {
                if (wasClosed && Db.DbSoftLocal.State == ConnectionState.Open)
                    Db.DbSoftLocal.Close();
            }

            if (customerCode != "" && key != "" && new License(Spec.EncPass).action(key, customerCode) == License.AL.Activated)
                return true;

            MessageBoxFa.Show("این بخش از برنامه تنها در نسخه فعال شده در دسترس است؛ ابتدا برنامه را فعال کنید", "فعال سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
            return false;
        }
    }
}
