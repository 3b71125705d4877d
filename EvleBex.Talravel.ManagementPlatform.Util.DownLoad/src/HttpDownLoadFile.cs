/*
 * Downloads files over HTTP with EasyHttp, either to disk or into a string, and sends the NSEC-UID
 * header with every request. DownFile and DownFileByReplace both first make sure the target's
 * directory exists through CreateFileDir, then hand off to DownLoadFile. DownFile skips the
 * download when the target already exists. DownFileByReplace moves an existing file aside to a
 * backup, downloads, and restores the backup if the download fails.
 */
using System;
using System.IO;
using System.Net;
using EasyHttp.Http;
using NSEC.Util;

namespace EvleBex.Talravel.ManagementPlatform.Util.DownLoad
{
    public class HttpDownLoadFile
    {
        private const string uid = "Default-UID";

        public static bool DownFile(string url, string file)
        {
            // CreateFileDir returns false for a bare file name with no directory part, such as
            // "a.db", so such paths are never downloaded.
            if (string.IsNullOrEmpty(url) || !CreateFileDir(file)) return false;
            // An existing file counts as success without any network call, whatever its content.
            if (File.Exists(file)) return true;
            return DownLoadFile(url, file);
        }

        public static bool DownFileByReplace(string url, string file)
        {
            bool result = false;
            try
            {
                if (string.IsNullOrEmpty(url) || !CreateFileDir(file)) return false;
                string backFile = "";       // 备份文件
                if (File.Exists(file))
                {
                    // 复制备份文件
                    backFile = file.Substring(0, file.LastIndexOf(".", StringComparison.Ordinal) + 1) + "_1.db";
                    // The backup name keeps everything up to and including the last dot and
                    // appends "_1.db", so "data/x.db" becomes "data/x._1.db".
                    File.Copy(file, backFile, true);
                    // The original is removed before downloading so that DownLoadFile's existence
                    // and length checks only see what the new download wrote.
                    File.Delete(file);
                }

                // If the download fails the original is restored from the backup; the backup is
                // removed after a successful download or a restore.
                result = DownLoadFile(url, file);
                if (result)
                {
                    // 删除备份文件
                    if (File.Exists(backFile)) File.Delete(backFile);
                }
                else if (File.Exists(backFile))
                {
                    File.Copy(backFile, file, true);
                    File.Delete(backFile);
                }
            }
            catch (Exception er)
            {
                // Any exception, including one from the copy or restore steps, is only logged, and
                // the method returns false unless the download had already succeeded.
                Logger.Log(LOG_LEVEL.ERROR, "HTTPDOWNLOADFILE2_ERROR" + er.Message);
            }
            return result;
        }

        /// <summary>
        /// 下载网络文件到Buffer中
        /// </summary>
        /// <param name="url">下载网络文件路径</param>
        public static string DownloadFileToBuffer(string url)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(url)) return result;
            try
            {
                HttpClient httpClient = new HttpClient();
                httpClient.Request.AddExtraHeader("NSEC-UID", uid);
                HttpResponse xmlResponse = httpClient.Get(url);
                // Only a 200 response yields the body. Other statuses and exceptions both return
                // an empty string, so callers cannot tell a failure from an empty body.
                if (xmlResponse.StatusCode == HttpStatusCode.OK)
                {
                    result = xmlResponse.RawText;
                }
            }
            catch (Exception)
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 建立多级文件目录
        /// </summary>
        private static bool CreateFileDir(string fileName)
        {
            bool result = false;
            try
            {
                string direname = Path.GetDirectoryName(fileName);
                // Returns true only when the path has a directory part, and a directory that
                // already exists is accepted as is.
                if (!string.IsNullOrEmpty(direname))
                {
                    if (!Directory.Exists(direname))
                    {
                        Directory.CreateDirectory(direname);
                    }
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        private static bool DownLoadFile(string url, string file)
        {
            bool result = false;
            try
            {
                HttpClient httpClient = new HttpClient();
                httpClient.Request.AddExtraHeader("NSEC-UID", uid);

                // GetAsFile writes the response to the target path, and the checks below delete
                // that file unless it is a non-empty 200 response.
                HttpResponse xmlResponse = httpClient.GetAsFile(url, file);
                if (xmlResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (File.Exists(file))
                    {
                        FileInfo info = new FileInfo(file);
                        // A zero-length body is treated as a failure, and the empty file is
                        // deleted.
                        if (info.Length <= 0)
                        {
                            File.Delete(file);
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
            }
            catch
            {
                result = false;
                // The cleanup has its own try so that a failing delete cannot escape, though a
                // partly written file may then remain.
                try
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
                catch
                {
                }
            }
            return result;
        }
    }
}
