/*
 * Converts between bytes or UTF-8 text and Base64 text. It uses either the standard alphabet or a
 * custom 64-character alphabet, which the encode methods hold as a string and the decode methods
 * hold as a 128-entry table indexed by character code. The private base64_encode and base64_decode
 * do all the bit packing and take the alphabet or table as a parameter. The public methods only
 * supply that alphabet or table and convert between strings, byte arrays and streams. Padding uses
 * '=' as in standard Base64.
 */
using System;
using System.IO;
using System.Text;

namespace NSEC.Util
{
    /// <summary>
    /// 扩展Base64
    /// </summary>
    public class Base64Ex
    {
        /// <summary>
        /// 解码base64数据
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static string Base64Decode(string src)
        {
            // Standard Base64 decode followed by UTF-8 decoding; input that is not valid Base64
            // throws FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(src));
        }

        /// <summary>
        /// Packs every 3 input bytes into four 6-bit indices into encodeChars. A single trailing
        /// byte yields two characters plus "==" and two trailing bytes yield three plus "=", so the
        /// output length is always 4 × ceil(n/3) and an empty array gives an empty string. Example:
        /// the byte 0x4D alone gives indices 0x4D &gt;&gt; 2 = 19 and (0x4D &amp; 3) &lt;&lt; 4 =
        /// 16, then "==".
        /// </summary>
        private static string base64_encode(byte[] str, string encodeChars)
        {
            string out_buf = string.Empty;

            int i = 0;
            int len = str.Length;
            byte c1, c2, c3;
            while (i < len)
            {
                //Collect bytes into threes
                c1 = str[i++];
                if (i == len)
                {
                    out_buf += encodeChars[c1 >> 2];
                    out_buf += encodeChars[(c1 & 0x3) << 4];
                    out_buf += "==";
                    break;
                }

                c2 = str[i++];
                if (i == len)
                {
                    out_buf += encodeChars[c1 >> 2];
                    out_buf += encodeChars[((c1 & 0x3) << 4) | ((c2 & 0xF0) >> 4)];
                    out_buf += encodeChars[((c2 & 0xF) << 2)];
                    out_buf += "=";
                    break;
                }

                c3 = str[i++];

                //Encode the bytes as four characters
                out_buf += encodeChars[c1 >> 2];
                // The second index takes the low 2 bits of c1 as its high bits and the high 4 bits
                // of c2 as its low bits; the next line does the same with the low 4 bits of c2 and
                // the top 2 bits of c3.
                out_buf += encodeChars[((c1 & 0x3) << 4) | ((c2 & 0xF0) >> 4)];
                out_buf += encodeChars[((c2 & 0xF) << 2) | ((c3 & 0xC0) >> 6)];
                out_buf += encodeChars[c3 & 0x3F];
            }
            return out_buf;
        }

        /// <summary>
        /// Reverses base64_encode by mapping each character through decodeChars, indexed by
        /// character code. Characters that map to -1, such as spaces and line breaks, are skipped
        /// while looking for the next symbol. A character whose code is beyond the table's 128
        /// entries throws IndexOutOfRangeException.
        /// </summary>
        private static MemoryStream base64_decode(string str, int[] decodeChars)
        {
            int c1, c2, c3, c4;
            int i = 0, len = str.Length;

            MemoryStream ms = new MemoryStream();
            while (i < len)
            {
                /* c1 */
                do
                {
                    // The loop also stops at the end of input; if the last character read still
                    // maps to -1, the group is incomplete and decoding ends.
                    c1 = decodeChars[str[i++]];
                }
                while (i < len && c1 == -1);
                if (c1 == -1)
                    break;

                /* c2 */
                do
                {
                    c2 = decodeChars[str[i++]];
                }
                while (i < len && c2 == -1);
                if (c2 == -1)
                    break;

                // The first output byte takes all 6 bits of c1 plus the top 2 of c2. Each later
                // symbol completes one more byte, so a group of 2, 3 or 4 symbols yields 1, 2 or 3
                // bytes.
                byte b = (byte)((c1 << 2) | ((c2 & 0x30) >> 4));

                ms.WriteByte(b);

                /* c3 */
                do
                {
                    c3 = (int)str[i++];
                    // Character code 61 is '='. Padding in the third or fourth position ends
                    // decoding at once and returns the bytes gathered so far.
                    if (c3 == 61)
                        return ms;

                    c3 = decodeChars[c3];
                }
                while (i < len && c3 == -1);
                if (c3 == -1)
                    break;
                byte b1 = (byte)(((c2 & 0XF) << 4) | ((c3 & 0x3C) >> 2));
                ms.WriteByte(b1);

                /* c4 */
                do
                {
                    c4 = (int)str[i++];
                    if (c4 == 61)
                        return ms;
                    c4 = decodeChars[c4];
                }
                while (i < len && c4 == -1);
                if (c4 == -1)
                    break;
                // The last byte takes the low 2 bits of c3 and all 6 bits of c4.
                byte b2 = (byte)(((c3 & 0x03) << 6) | c4);
                ms.WriteByte(b2);
            }
            return ms;
        }
        /// <summary>
        /// 静态字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Base64EncodeExUTF8(string str)
        {
            // Encodes the UTF-8 bytes of str with this alphabet instead of the standard one;
            // decoding goes through the table in the Ex decode methods.
            string encodeChars = "5Zx8RzaFcjCpwTUMmf7Q3qYrnJIgL2htPyoeuOS9+4HWilv/NBdDEKAbXG01ksV6";
            return (base64_encode(System.Text.Encoding.UTF8.GetBytes(str), encodeChars));
        }
        /// <summary>
        /// 静态字符串
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        public static string Base64EncodeExUTF8(byte[] strs)
        {
            // Same alphabet as the string overload, applied to raw bytes.
            string encodeChars = "5Zx8RzaFcjCpwTUMmf7Q3qYrnJIgL2htPyoeuOS9+4HWilv/NBdDEKAbXG01ksV6";
            return (base64_encode(strs, encodeChars));
        }
        /// <summary>
        /// 扩展base64解码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Base64DecodeExUTF8(string str)
        {
            // Lookup table indexed by character code; -1 marks characters outside the alphabet,
            // which base64_decode skips.
            int[] decodeChars = new int[] {
            -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, 40, -1, -1, -1, 47, 58,
            59, 29, 20, 41, 0, 63, 18, 3, 39, -1,
            -1, -1, -1, -1, -1, -1, 54, 49, 10, 51,
            52, 7, 57, 42, 26, 25, 53, 28, 15, 48,
            37, 32, 19, 4, 38, 13, 14, 62, 43, 56,
            22, 1, -1, -1, -1, -1, -1, -1, 6, 55,
            8, 50, 35, 17, 27, 30, 44, 9, 60, 45,
            16, 24, 34, 11, 21, 23, 61, 31, 36, 46,
            12, 2, 33, 5, -1, -1, -1, -1, -1
            };


            // The decoded bytes are read as UTF-8; invalid sequences become replacement characters
            // instead of throwing.
            MemoryStream msr = base64_decode(str, decodeChars);
            return Encoding.UTF8.GetString(msr.ToArray());
        }
        /// <summary>
        /// 扩展Base64解码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] Base64DecodeExBUTF8(string str)
        {
            // Same table as Base64DecodeExUTF8; this overload returns the raw bytes without
            // decoding them as text.
            int[] decodeChars = new int[] {
            -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, 40, -1, -1, -1, 47, 58,
            59, 29, 20, 41, 0, 63, 18, 3, 39, -1,
            -1, -1, -1, -1, -1, -1, 54, 49, 10, 51,
            52, 7, 57, 42, 26, 25, 53, 28, 15, 48,
            37, 32, 19, 4, 38, 13, 14, 62, 43, 56,
            22, 1, -1, -1, -1, -1, -1, -1, 6, 55,
            8, 50, 35, 17, 27, 30, 44, 9, 60, 45,
            16, 24, 34, 11, 21, 23, 61, 31, 36, 46,
            12, 2, 33, 5, -1, -1, -1, -1, -1
            };


            MemoryStream msr = base64_decode(str, decodeChars);
            return msr.ToArray();
        }
    }
}
