/*
 * Computes MD5 digests of a byte array, of a string's UTF-8 bytes, or of a file's contents. Each
 * 16-byte digest is formatted as 32 hexadecimal characters, uppercase by default and lowercase
 * when upper is false. All three methods share the same formatting loop and differ only in where
 * the hashed bytes come from.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NSEC.Util {
    public class MD5Helper {

        /// <summary>
        /// 字节数组MD5计算
        /// </summary>   
        public static string MD5Bytes(byte[] message, bool upper = true) {
            MD5CryptoServiceProvider MD5Object = new MD5CryptoServiceProvider();
            byte[] messages = message;
            messages = MD5Object.ComputeHash(messages);

            StringBuilder stringBuilder = new StringBuilder();

            foreach (byte messageChar in messages) {
                if (upper) {
                    // Each byte becomes two hex digits, then the case is set by upper, so byte
                    // 0x0A gives "0A" or "0a".
                    stringBuilder.Append(messageChar.ToString("x2").ToUpper());
                } else {
                    stringBuilder.Append(messageChar.ToString("x2").ToLower());
                }             
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// 字符串MD5计算
        /// </summary>   
        public static string MD5String(string message, bool upper = true) {
            MD5CryptoServiceProvider MD5Object = new MD5CryptoServiceProvider();
            // Non-ASCII text is hashed in its multi-byte UTF-8 form, so "é" contributes the two
            // bytes C3 A9.
            byte[] messages = Encoding.UTF8.GetBytes(message);
            messages = MD5Object.ComputeHash(messages);

            StringBuilder stringBuilder = new StringBuilder();

            foreach (byte messageChar in messages) {
                if (upper) {
                    stringBuilder.Append(messageChar.ToString("x2").ToUpper());
                } else {
                    stringBuilder.Append(messageChar.ToString("x2").ToLower());
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// 计算文件MD5值
        /// </summary>
        /// <param name="fileName">文件路径</param>
        /// <returns>MD5值</returns>
        public static string MD5File(string fileName, bool upper = true) {
            string result = string.Empty;

            try {
                // The share flags let the file be hashed while others have it open for reading,
                // writing or deleting, and the hash covers whatever bytes are read at that moment.
                FileStream fileReader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);

                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] messages = md5.ComputeHash(fileReader);

                fileReader.Close();

                StringBuilder stringBuilder = new StringBuilder();

                foreach (byte messageChar in messages) {
                    if (upper) {
                        stringBuilder.Append(messageChar.ToString("x2").ToUpper());
                    } else {
                        stringBuilder.Append(messageChar.ToString("x2").ToLower());
                    }
                }

                result = stringBuilder.ToString();
            } catch {
                ;
            }

            return result;
        }
    }
}
