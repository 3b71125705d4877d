/*
 * Encrypts and decrypts with DES, using the first eight characters of the key string as both the
 * key and the IV. The string methods take text, return ciphertext as uppercase hex, and turn every
 * error into an empty string. The byte methods work on raw arrays, return null when the key is
 * shorter than eight characters, and let other exceptions propagate. DesDecrypt reverses
 * DesEncrypt and DESDecrypt reverses DESEncrypt when given the same key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NSEC.Util
{
    /// <summary>
    /// DES加解密方法
    /// </summary>
    public class DesHelper
    {
        /// <summary>
        /// Des加密
        /// </summary>
        /// <param name="pToEncrypt">要加密的数据</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public static string DesEncrypt(string pToEncrypt, string sKey)
        {
            string sRet = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                // A key shorter than 8 characters gives an empty result; longer keys are cut to 8,
                // so "abcdefgh123" and "abcdefgh" encrypt identically.
                if (sKey.Length >= 8)
                {
                    sKey = sKey.Substring(0, 8);
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider(); //把字符串放到byte数组中
                    // Plaintext bytes come from Encoding.Default, which depends on the runtime and
                    // system. DesDecrypt must run with the same default encoding to get the text
                    // back.
                    byte[] inputByteArray = Encoding.Default.GetBytes(pToEncrypt);
                    //建立加密对象的密钥和偏移量
                    //使得输入密码必须输入英文文本
                    des.Key = Encoding.ASCII.GetBytes(sKey);
                    // Key and IV are the same 8 ASCII bytes. The provider's default CBC mode and
                    // PKCS7 padding apply, so the output is a multiple of 8 bytes. Example: 5
                    // plaintext bytes give 8 cipher bytes and 16 hex characters, and 8 bytes give
                    // 16 cipher bytes and 32 hex characters.
                    des.IV = Encoding.ASCII.GetBytes(sKey);
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(),
                                                       CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock(); //res 成功输出的加密文本
                    foreach (byte b in ms.ToArray())
                    {
                        // Each byte becomes two uppercase hex digits; for example, 10 becomes 0A.
                        sb.AppendFormat("{0:X2}", b);
                    }
                    sRet = sb.ToString();
                }
            }
            catch
            {
            }
            return sRet;
        }

        /// <summary>
        /// Des解密
        /// </summary>
        /// <param name="pToDecrypt">要解密的数据</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public static string DesDecrypt(string pToDecrypt, string sKey)
        {
            string sRet = string.Empty;
            MemoryStream ms = new MemoryStream();
            try
            {
                if (sKey.Length >= 8)
                {
                    sKey = sKey.Substring(0, 8);
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    // Parses two hex digits per byte. An odd trailing character is ignored, and a
                    // non-hex pair throws, which the empty catch turns into an empty result.
                    byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                    for (int x = 0; x < pToDecrypt.Length / 2; x++)
                    {
                        int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                        inputByteArray[x] = (byte)i;
                    }
                    //建立加密对象的密钥和偏移量，此值重要，不能修改
                    des.Key = Encoding.ASCII.GetBytes(sKey);
                    des.IV = Encoding.ASCII.GetBytes(sKey);
                    CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // A padding failure here also yields an empty string.
                    cs.FlushFinalBlock(); //已经完成解密，返回解密结果
                    sRet = Encoding.Default.GetString(ms.ToArray());
                }
            }
            catch
            {
            }
            return sRet;
        }


        /// <summary>
        /// Byte version with the same key and IV rule: a key under 8 characters returns null, and a
        /// null key throws.
        /// </summary>
        public static byte[] DESEncrypt(byte[] toEncrypt, string key)
        {
            if (key.Length < 8)
            {
                return null;
            }
            key = key.Substring(0, 8);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(key);
            des.IV = Encoding.ASCII.GetBytes(key);
            //建立加密对象的密钥和偏移量   
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(toEncrypt, 0, toEncrypt.Length);
            cs.FlushFinalBlock();
            //已经完成加密，返回加密结果 
            return ms.ToArray();
        }

        /// <summary>
        /// Inverse of DESEncrypt; padding or length errors in toDecrypt throw from FlushFinalBlock
        /// to the caller.
        /// </summary>
        public static byte[] DESDecrypt(byte[] toDecrypt, string key)
        {
            if (key.Length < 8)
                return null;
            key = key.Substring(0, 8);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(key);
            des.IV = Encoding.ASCII.GetBytes(key);
            //建立加密对象的密钥和偏移量，此值重要，不能修改
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(toDecrypt, 0, toDecrypt.Length);
            cs.FlushFinalBlock();
            //已经完成解密，返回解密结果 
            return ms.ToArray();
        }
    }
}
