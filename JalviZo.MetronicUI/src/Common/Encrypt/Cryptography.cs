using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalviZo.MetronicUI.Common.Encrypt
{
    /// <summary>
    /// AES with the program's fixed key: the same text always gives the same cipher, so stored
    /// passwords can be compared with a newly encrypted one and decrypted again.
    /// </summary>
    public static class RalvaroCryptoHelper
    {
        static readonly byte[] Anahtar = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("JalviZo.RalvaroIK.Anahtar"));
        static readonly byte[] Vektor = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("JalviZo.RalvaroIK.Vektor"));

        public static byte[] Encrypt(string plain)
        {
            using (var aes = Aes.Create())
            using (var sifreleyici = aes.CreateEncryptor(Anahtar, Vektor))
            {
                var veri = Encoding.UTF8.GetBytes(plain);
                return sifreleyici.TransformFinalBlock(veri, 0, veri.Length);
            }
        }

        public static string Decrypt(byte[] cipher)
        {
            using (var aes = Aes.Create())
            using (var cozucu = aes.CreateDecryptor(Anahtar, Vektor))
                return Encoding.UTF8.GetString(cozucu.TransformFinalBlock(cipher, 0, cipher.Length));
        }
    }

    public static class Cryptography
    {
        /// <summary>
        /// The encrypted text in Base64.
        /// </summary>
        public static string Sifrele(string plain) => Convert.ToBase64String(RalvaroCryptoHelper.Encrypt(plain));

        public static string SifreCoz(this string cipher) => RalvaroCryptoHelper.Decrypt(Convert.FromBase64String(cipher));
    }
}
