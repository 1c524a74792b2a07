using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValdaLor.Code
{
    // Encrypts a text with a pass phrase (AES, the key derived from the phrase).
    public static class StringCipher
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("GalsaVia.Salt");

        public static string Encrypt(string plainText, string passPhrase)
        {
            using (var key = new Rfc2898DeriveBytes(passPhrase, Salt, 1000))
            using (var aes = Aes.Create())
            {
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }
}
