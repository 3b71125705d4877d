/*
 * Computes a file's MD5 as hex text in two ways. ComputeMD5 hashes the whole stream in one call
 * and returns lowercase digits. MD5File feeds the file in 1 MiB blocks and returns uppercase
 * digits. Both return an empty string when the file does not exist. Callers comparing results from
 * the two methods must ignore case.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class HashHelper
    {
        public static string ComputeMD5(string fileName)
        {
            var hash = string.Empty;
            if (File.Exists(fileName))
            {
                using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    var md5 = MD5.Create();
                    byte[] md5bytes = md5.ComputeHash(stream);
                    md5.Clear();
                    var sb = new StringBuilder();
                    for (int i = 0; i < md5bytes.Length; i++)
                    {
                        sb.Append(md5bytes[i].ToString("x2"));
                    }
                    hash = sb.ToString();
                }
            }

            return hash;
        }
        public static string MD5File(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }
            var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            int bufferSize = 1048576;//1M
            byte[] datas = new byte[bufferSize];
            MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();
            MD5Service.Initialize();
            long writeLength = 0;
            // Each pass hashes up to 1 MiB: every block but the last goes through TransformBlock,
            // and the last goes through TransformFinalBlock. A 2.5 MiB file runs three passes of 1
            // MiB, 1 MiB and 0.5 MiB, finishing on the third.
            while (writeLength < stream.Length)
            {
                long canReadLength = bufferSize;
                if (writeLength + canReadLength > stream.Length)
                {
                    canReadLength = stream.Length - writeLength;
                }

                stream.Read(datas, 0, Convert.ToInt32(canReadLength));
                if (writeLength + canReadLength < stream.Length)
                {
                    MD5Service.TransformBlock(datas, 0, Convert.ToInt32(canReadLength), datas, 0);
                }
                else {
                    MD5Service.TransformFinalBlock(datas, 0, Convert.ToInt32(canReadLength));
                }
                // Advances by a full buffer even on the short last block, which pushes writeLength
                // past the length and ends the loop.
                writeLength += bufferSize;
            }
            // An empty file never enters the loop, so this empty final block is what finishes the
            // hash; without it, reading Hash would throw.
            if (stream.Length == 0)
            {
                MD5Service.TransformFinalBlock(datas, 0, 0);
            }
            stream.Close();
            byte[] md5Data = MD5Service.Hash;
            MD5Service.Clear();
            StringBuilder md5Str = new StringBuilder(32);
            for (int i = 0; i < md5Data.Length; i++)
            {
                md5Str.Append(md5Data[i].ToString("X2"));
            }
            return md5Str.ToString();
        }
    }
}
