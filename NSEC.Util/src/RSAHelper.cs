using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NSEC.Util
{
    public static class RSAHelper
    {
        /// <summary>
        /// 用私钥(XML 格式)解密 Base64 密文, 密文按密钥长度分块, 返回 UTF-8 明文; 失败返回 null
        /// </summary>
        public static string RSADecryptToClient(string privateKey, string cipher)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (MemoryStream plain = new MemoryStream())
                {
                    rsa.FromXmlString(privateKey);
                    byte[] data = Convert.FromBase64String(cipher);
                    int block = rsa.KeySize / 8;
                    for (int i = 0; i < data.Length; i += block)
                    {
                        byte[] part = new byte[Math.Min(block, data.Length - i)];
                        Array.Copy(data, i, part, 0, part.Length);
                        byte[] dec = rsa.Decrypt(part, false);
                        plain.Write(dec, 0, dec.Length);
                    }
                    return Encoding.UTF8.GetString(plain.ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "RSA_DECRYPT_ERROR");
                return null;
            }
        }
    }
}
