/*
 * Decrypts Base64 DES ciphertext into UTF-8 text, using the same byte array as both key and IV.
 * Any failure, such as bad Base64, a wrong key length or bad padding, returns "" instead of
 * throwing, so callers treat "" as undecryptable.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace csSuido
{
    /// <summary>
    /// ライセンスキーの復号
    /// </summary>
    public class Enc
    {
        // Base64 の DES 暗号文を復号する（鍵と IV は key）。復号できなければ ""
        public static string DecryptText(string text, byte[] key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = key;
                des.IV = key;
                byte[] b = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
