/*
 * Produces SHA-256 digests as hex strings, one from a UTF-8 string and one from a file's bytes.
 * The string form is lowercase and the file form is uppercase, so callers comparing the two must
 * ignore case.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NSEC.Util
{
    public class SHA256Helper
    {
        /// <summary>
        /// SHA256 加密，返回小写字符
        /// </summary>
        /// <param name="strData">待加密字符串</param>
        /// <returns> 加密后的字符串</returns>
        public static string SHA256Encrypt(string strData)
        {
            byte[] bytValue = System.Text.Encoding.UTF8.GetBytes(strData);
            SHA256 sha256 = new SHA256CryptoServiceProvider();
            byte[] retVal = sha256.ComputeHash(bytValue);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the file cannot be opened or read, so
        /// an empty result means failure.
        /// </summary>
        public static string SHA256File(string file)
        {
            FileStream fileStream = null;
            String shaStr = string.Empty;
            try
            {
                fileStream = fileStream = new System.IO.FileStream(file, FileMode.Open, FileAccess.Read);
                byte[] shaBytes;

                
                System.Security.Cryptography.SHA256 shaM = System.Security.Cryptography.SHA256.Create();
                // Hashing reads from the current position, so it is set to the start to cover the
                // whole file.
                fileStream.Position = 0;
                shaBytes = shaM.ComputeHash(fileStream);

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < shaBytes.Length; i++)
                {
                    sb.Append(string.Format("{0:X2}", shaBytes[i]));
                }
                shaStr = sb.ToString();
            }
            catch
            {
                //ignore
            }
            // The stream is closed after the try so the handle is released on the failure path
            // too.
            if (fileStream != null)
                fileStream.Close();
            return shaStr;
        }
    }
}
