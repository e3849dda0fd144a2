using System;
using System.Security.Cryptography;
using System.Text;

namespace NCCQuiz.Classi
{
    /// <summary>
    /// Symmetric encryption (TripleDES) of short texts as Base64. With useHashing the key is the
    /// MD5 hash of the passphrase.
    /// </summary>
    public static class CryptorEngine
    {
        private const string Chiave = "NCCQuiz-Configurazione";

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] dati = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider tdes = CreaCifrario(useHashing))
            {
                byte[] risultato = tdes.CreateEncryptor().TransformFinalBlock(dati, 0, dati.Length);
                return Convert.ToBase64String(risultato);
            }
        }

        public static string Decrypt(string cipherString, bool useHashing)
        {
            if (string.IsNullOrEmpty(cipherString))
                return "";
            byte[] dati = Convert.FromBase64String(cipherString);
            using (TripleDESCryptoServiceProvider tdes = CreaCifrario(useHashing))
            {
                byte[] risultato = tdes.CreateDecryptor().TransformFinalBlock(dati, 0, dati.Length);
                return Encoding.UTF8.GetString(risultato);
            }
        }

        private static TripleDESCryptoServiceProvider CreaCifrario(bool useHashing)
        {
            byte[] chiave;
            if (useHashing)
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    chiave = md5.ComputeHash(Encoding.UTF8.GetBytes(Chiave));
            else
                chiave = Encoding.UTF8.GetBytes(Chiave.PadRight(24).Substring(0, 24));

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = chiave;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            return tdes;
        }
    }
}
