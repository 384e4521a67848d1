/*
 * Encrypts and decrypts strings with DES, carrying ciphertext as uppercase hex text. Encrypt and
 * Decrypt pass one fixed key string to DesEncrypt and DesDecrypt, so output from Encrypt can be
 * read back only with that same key. Both directions return null for null or empty input and for
 * any exception thrown along the way.
 */
using System;
using System.Text;

namespace enforceLawSystem.DataClass
{
    class DESEncrypt
    {
        public DESEncrypt()
        {
        }

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string Text)
        {
            return DesEncrypt(Text, "CHANGEME");
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string Decrypt(string Text)
        {
            return DesDecrypt(Text, "CHANGEME");
        }

        /// <summary>
        /// DES 使用密钥 KEY 加密字符 Text 返回16进制字符串
        /// </summary>
        /// <param name="strEncrypt">加密字符</param>
        /// <param name="strKey">密钥(需要这两个的,密钥请设同样值)</param>
        /// <returns>字符串(16进制字符串)</returns>
        public static string DesEncrypt(string strEncrypt, string strKey)
        {
            if (string.IsNullOrEmpty(strEncrypt)) return null;
            try
            {
                System.Security.Cryptography.DESCryptoServiceProvider dsp = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Text bytes come from Encoding.Default, the system code page, so decrypting must
                // run under the same code page to get the original string back.
                byte[] aryPath = System.Text.Encoding.Default.GetBytes(strEncrypt);
                // The key string's ASCII bytes serve as both key and IV. DES needs exactly 8
                // bytes, so a key of another length throws and the method returns null.
                dsp.Key = System.Text.Encoding.ASCII.GetBytes(strKey);
                dsp.IV = System.Text.Encoding.ASCII.GetBytes(strKey);
                System.IO.MemoryStream  msPath = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream csPath = new System.Security.Cryptography.CryptoStream(msPath, dsp.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                csPath.Write(aryPath, 0, aryPath.Length);
                csPath.FlushFinalBlock();

                System.Text.StringBuilder ret = new System.Text.StringBuilder();
                byte[] result = msPath.ToArray();
                // Two hex digits per byte. With the default padding the output is a whole number
                // of 8-byte blocks; for example, 3 input bytes give 8 cipher bytes and 16 hex
                // characters.
                foreach (byte b in result) ret.AppendFormat("{0:X2}", b);
                return ret.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// DES 使用密钥 KEY 解密16进制字符 Text 返回解密后字符串
        /// </summary>
        /// <param name="strDecrypt">需解密的16进制字符</param>
        /// <param name="strKey">密钥(需要这两个的,密钥请设同样值)</param>
        /// <returns>字符串</returns>
        public static string DesDecrypt(string strDecrypt, string strKey)
        {
            if (string.IsNullOrEmpty(strDecrypt)) return null;
            try
            {
                System.Security.Cryptography.DESCryptoServiceProvider sbp = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Parses each pair of hex digits back into a byte. An odd trailing character is
                // ignored, and a non-hex pair throws, which ends in null.
                byte[] aryPath = new byte[strDecrypt.Length / 2];
                for (int i = 0; i < strDecrypt.Length / 2; i++)
                {
                    int j = Convert.ToInt32(strDecrypt.Substring(i * 2, 2), 16);
                    aryPath[i] = (byte)j;
                }
                sbp.Key = System.Text.Encoding.ASCII.GetBytes(strKey);
                sbp.IV = System.Text.Encoding.ASCII.GetBytes(strKey);
                System.IO.MemoryStream msPath = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream csPath = new System.Security.Cryptography.CryptoStream(msPath, sbp.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                csPath.Write(aryPath, 0, aryPath.Length);
                // If the padding check fails, as it does for a wrong key in most cases, the
                // exception is caught and null is returned.
                csPath.FlushFinalBlock();
                return System.Text.Encoding.Default.GetString(msPath.ToArray());
            }
            catch
            {
                return null;
            }
        }
    }
}
