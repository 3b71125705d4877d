/*
 * Builds zip archives from a file list or a whole directory tree, and extracts zip archives while
 * rejecting entries that resolve outside the target folder. It also compresses or decompresses
 * byte arrays in memory according to a CompressionType. The zip methods use System.IO.Compression
 * and report most failures by returning false instead of throwing. The byte-array methods use
 * SharpZipLib streams and let exceptions propagate. Compress and DeCompress must be called with
 * the same type for a round trip to work.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace NSEC.Util
{
    public class CompressionHelper
    {
        /// <summary>
        /// 指定文件生成压缩包
        /// </summary>
        /// <param name="sources"></param>
        /// <param name="destinationZipFilePath"></param>
        /// <returns></returns>
        public static bool CreateZipByFiles(List<string> sources, string destinationZipFilePath)
        {
            // Empty inputs return false before anything on disk changes. An existing archive at
            // the destination is deleted first, outside the try, so a locked file throws instead
            // of returning false.
            if (sources == null || sources.Count == 0)
                return false;
            if (string.IsNullOrEmpty(destinationZipFilePath))
                return false;

            if (File.Exists(destinationZipFilePath))
            {
                File.Delete(destinationZipFilePath);
            }
            try
            {
                using (FileStream zipToOpen = new FileStream(destinationZipFilePath, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create, false, Encoding.UTF8))
                    {
                        foreach (var s in sources)
                        {
                            // Missing sources are skipped silently. Entries are stored by file
                            // name only, so folder structure is dropped and two sources with the
                            // same name give two entries with the same name.
                            if (File.Exists(s))
                            {
                                var filename = Path.GetFileName(s);
                                archive.CreateEntryFromFile(s, filename);
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 创建zip
        /// </summary>
        /// <param name="sourceFilePath">需要压缩打包的原始文件夹</param>
        /// <param name="destinationZipFilePath">输出压缩文件路径</param>
        /// <returns></returns>
        public static bool CreateZip(string sourceFilePath, string destinationZipFilePath)
        {
            if (string.IsNullOrEmpty(sourceFilePath))
                return false;
            if (!Directory.Exists(sourceFilePath))
                return false;
            if (string.IsNullOrEmpty(destinationZipFilePath))
            {
                // The default destination sits beside the folder: C:\data gives C:\data.zip.
                destinationZipFilePath = $"{sourceFilePath}.zip";
            }

            if (File.Exists(destinationZipFilePath))
            {
                File.Delete(destinationZipFilePath);
            }
            try
            {
                using (FileStream zipToOpen = new FileStream(destinationZipFilePath, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create, false, Encoding.UTF8))
                    {
                        DirectoryInfo directory = new DirectoryInfo(sourceFilePath);
                        // Separators are trimmed so the +1 below always skips exactly one
                        // separator. Example: root C:\data and file C:\data\sub\a.txt give the
                        // entry name sub\a.txt.
                        string rootPath = directory.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                        // Only files are enumerated, so empty subfolders are not stored.
                        foreach (FileInfo f in directory.GetFiles("*", SearchOption.AllDirectories))
                        {

                            var file = f.FullName.Substring(rootPath.Length + 1);
                            archive.CreateEntryFromFile(f.FullName, file);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 使用 ZipArchive 解压缩文件
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="extractPath"></param>
        /// <returns></returns>
        public static bool ExtractZipFile(string zipFilePath, string extractPath, ref List<string> extractedFiles)
        {
            if (string.IsNullOrEmpty(zipFilePath) || string.IsNullOrEmpty(extractPath))
                return false;

            if (!File.Exists(zipFilePath))
                return false;
            try
            {
                // A trailing separator is added so the prefix test below does not accept a sibling
                // folder such as C:\out2 when extracting to C:\out.
                string fullExtractPath = Path.GetFullPath(extractPath);
                if (!fullExtractPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    fullExtractPath += Path.DirectorySeparatorChar;
                using (ZipArchive archive = ZipFile.OpenRead(zipFilePath))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // Gets the full path to ensure that relative segments are removed.  
                        string destinationPath = Path.GetFullPath(Path.Combine(fullExtractPath, entry.FullName));

                        // Entries whose combined path resolves outside the target, for example
                        // ../x, throw here. The catch turns this into false, but files already
                        // extracted stay on disk and in extractedFiles.
                        if (!destinationPath.StartsWith(fullExtractPath, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException();
                        }
                        // An empty Name marks a directory entry, whose FullName ends with a slash.
                        if (entry.Name == "")
                        {
                            Directory.CreateDirectory(destinationPath);
                        }
                        else
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                            // Existing files are overwritten. extractedFiles must be non-null and
                            // is appended to, not cleared.
                            entry.ExtractToFile(destinationPath, true);
                            extractedFiles.Add(destinationPath);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a corrupt archive or a null list, is reported only as
                // false.
                return false;
            }
        }

        /// <summary>
        /// 按 NSTP 压缩类型压缩 (GZip, BZip2, Zip = zlib deflate); UnCompression 原样返回
        /// </summary>
        public static byte[] Compress(CompressionType type, byte[] data)
        {
            // UnCompression returns the same array instance, not a copy.
            if (type == CompressionType.UnCompression)
                return data;
            using (MemoryStream output = new MemoryStream())
            {
                // GZip and BZip2 select their own streams; every other type value falls through to
                // zlib deflate.
                using (Stream zip = type == CompressionType.GZip ? new GZipOutputStream(output)
                    : type == CompressionType.BZip2 ? new BZip2OutputStream(output)
                    : (Stream)new DeflaterOutputStream(output))
                {
                    // The compressor is disposed before output.ToArray, so it has written its
                    // final block and trailer. ToArray still works on a MemoryStream even if the
                    // compressor closed it.
                    zip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// Compress 的逆操作
        /// </summary>
        public static byte[] DeCompress(CompressionType type, byte[] data)
        {
            if (type == CompressionType.UnCompression)
                return data;
            using (MemoryStream input = new MemoryStream(data))
            using (Stream zip = type == CompressionType.GZip ? new GZipInputStream(input)
                : type == CompressionType.BZip2 ? new BZip2InputStream(input)
                : (Stream)new InflaterInputStream(input))
            using (MemoryStream output = new MemoryStream())
            {
                // Reads to the end of the compressed stream and returns all decompressed bytes in
                // one array, with no size limit.
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
