using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using GalsaVia;

namespace ValdaLor.Code
{
    // What SystemHash reads of the licence: the product, the machine's id and the licence's ciphers,
    // which are the licence's own (GalsaVia.License).
    internal static class LicenseInfo
    {
        // The product the licence is for.
        public static string ProductName
        {
            get { return Spec.ProductID; }
        }

        // "1" once the local database holds an activation of this machine that the licence accepts, "0" otherwise.
        public static string GetState()
        {
            return StoredActivation() == License.AL.Activated ? "1" : "0";
        }

        // What the licence makes of the activation stored in the local database (the customer code and key the
        // activation form saves in F_HELPDATA), read without any window.
        public static License.AL StoredActivation()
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
                return License.AL.NullKey;
            }
            finally
            {
                if (wasClosed && Db.DbSoftLocal.State == ConnectionState.Open)
                    Db.DbSoftLocal.Close();
            }
            return new License(Spec.EncPass).action(key, customerCode);
        }

        // The machine's id the activation key carries (License.GetKey).
        public static string GetMachineId()
        {
            return License.GetKey();
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            return License.Decrypt(cipherText, passPhrase);
        }

        // The hash of the machine's hardware description, keyed: hex of HMAC-SHA256.
        public static string ComputeHash(string text, string key)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(text));
                var sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
