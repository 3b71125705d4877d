/*
 * Computes an HMAC-SHA1 of a UTF-8 string under a UTF-8 key and returns the 20-byte digest as 40
 * lowercase hex characters.
 */
using System.Security.Cryptography;
using System.Text;


namespace NSEC.Util
{
    public class SHA1Helper
    {
        /// <returns>返回的是一个十六进制字符串【如：7b5d4c92781831937008eb8d05490665022e7ae2】</returns>
        public static string HMACSHA1Text(string text, string key)
        {
            HMACSHA1 hmacsha1 = new HMACSHA1();
            hmacsha1.Key = System.Text.Encoding.UTF8.GetBytes(key);

            byte[] dataBuffer = System.Text.Encoding.UTF8.GetBytes(text);
            byte[] hashBytes = hmacsha1.ComputeHash(dataBuffer);

            StringBuilder sb = new StringBuilder();
            foreach (byte b in hashBytes)
            {
                // The x2 format pads each byte to two lowercase digits, so 0x0a becomes 0a.
                sb.AppendFormat("{0:x2}", b);
            }
            return sb.ToString();
        }
    }
}
