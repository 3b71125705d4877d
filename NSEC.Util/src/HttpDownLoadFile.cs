/*
 * Downloads a URL over HTTP with WebClient, either into a file or into a UTF-8 string, and sends
 * the same X-NSEC-UID header on every request. The two public file methods check the URL and
 * create the target's folder through CreateFileDir, then hand off to DownLoadFile. DownLoadFile
 * writes to a sibling .TMP file and renames it only when the transfer ends without error. DownFile
 * keeps an existing file and skips the download, while DownFileByReplace backs up the existing
 * file and restores it if the new download fails. The work runs on pool tasks, but callers wait
 * for it and get a synchronous result.
 */
using NSEC.Common;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace NSEC.Util {
    public class HttpDownLoadFile {
        /// <summary>
        /// Sent as the X-NSEC-UID header value by both WebClient instances in this class.
        /// </summary>
        private const string uid = "Default-UID";
        public static bool DownFile(string url, string file) {
            bool blean;

            // Returns false with no request if the URL is empty or CreateFileDir fails, for
            // example for a bare name like "a.db". An existing file returns true with no request
            // made.
            if (String.IsNullOrEmpty(url) || (!CreateFileDir(file))) {
                return false;
            } else if (File.Exists(file)) {
                return true;
            }

            blean = DownLoadFile(url, file);
            return blean;
        }

        public static bool DownFileByReplace(string url, string file) {
            bool flag = false;

            try {
                if (String.IsNullOrEmpty(url) || (!CreateFileDir(file))) {
                    return false;
                }

                string backupName = "";

                if (File.Exists(file)) {
                    // The name is kept up to and including its last dot, then "_1.db" is added, so
                    // "C:\cache\list.db" becomes "C:\cache\list._1.db".
                    backupName = file.Substring(0, file.LastIndexOf(".", StringComparison.Ordinal) + 1) + "_1.db";
                    File.Copy(file, backupName);
                    // The target is removed so that DownLoadFile's rename from the .TMP file finds
                    // no file in its place.
                    File.Delete(file);
                }

                flag = DownLoadFile(url, file);

                // On failure the target has been deleted, so the backup is moved back to the
                // target name.
                if ((flag) && File.Exists(backupName)) {
                    File.Delete(backupName);
                } else if ((!flag) && File.Exists(backupName)) {
                    File.Move(backupName, file);
                }
            } catch (Exception ex) {
                // Errors from the copy, delete or move are only logged. The method then returns
                // the flag as it stood, which is false unless the download had already succeeded.
                Logger.Log(LOG_LEVEL.WARNING, "HTTPDOWNLOADFILE2_ERROR" + ex.Message);
            }

            return flag;
        }

        public static string DownloadFileToBuffer(string url) {
            string html = String.Empty;

            if (string.IsNullOrEmpty(url)) {
                return html;
            }

            // The result reaches the caller through the captured html variable rather than the
            // task's return value, so an empty URL or any failure yields String.Empty.
            Task<string> downloadFileToBufferTask = Task.Run(async () => {

                WebClient client = new WebClient();
                client.Headers.Add("X-NSEC-UID", uid);
                client.Encoding = System.Text.Encoding.UTF8;

                try {
                    html = await client.DownloadStringTaskAsync(new Uri(url));
                } catch (Exception e) {
                    Logger.Log(LOG_LEVEL.ERROR, "DOWNLOAD_DATA_ERROR!!" + e.Message);
                }

                return html;
            });

            downloadFileToBufferTask.Wait();

            return html;
        }

        /// <summary>
        /// Returns true only when the path has a folder part that exists or was just created. An
        /// empty folder part, or any exception from the path or the creation, gives false.
        /// </summary>
        private static bool CreateFileDir(string fileName) {
            bool blean = false;

            try {
                string path = Path.GetDirectoryName(fileName);

                if (!String.IsNullOrEmpty(path)) {
                    if (!Directory.Exists(path)) {
                        Directory.CreateDirectory(path);
                    }

                    blean = true;
                }
            } catch {
                blean = false;
            }

            return blean;
        }

        private static bool DownLoadFile(string url, string file) {

            Task<bool> downloadDownLoadFileTask = Task.Run(() => {

                bool success = false;

                bool finish = false;
                // The completion handler runs on another thread, so finish is read and written
                // only under this lock. The loop below spins until the handler sets it.
                object obj = new object();

                WebClient client = new WebClient();
                client.Headers.Add("X-NSEC-UID", uid);

                client.DownloadFileCompleted += (object sender, AsyncCompletedEventArgs e) => {
                    // success is assigned before finish is set, so the waiting loop sees the final
                    // value once it sees finish.
                    success = e.Error == null;

                    lock (obj) {
                        finish = true;
                    }               
                };

                // A partial transfer never appears under the target name, because "list.db" is
                // first written as "list.db.TMP".
                string tempFileName = file + ".TMP";
                client.DownloadFileAsync(new Uri(url), tempFileName);

                while (true) {
                    lock (obj) {
                        if (finish) {
                            break;
                        }
                    }
                }

                // Errors from the rename or the cleanup delete are ignored, so the result reflects
                // only the transfer itself.
                if (success) {
                    try {
                        File.Move(tempFileName, file);
                    } catch {
                        ;
                    }
                } else {
                    try {
                        File.Delete(tempFileName);
                    } catch {
                        ;
                    }
                }

                return success;
            });

            downloadDownLoadFileTask.Wait();

            if (!downloadDownLoadFileTask.Result) {
                // On failure the target name is deleted too. File.Delete does nothing if no file
                // is there.
                File.Delete(file);
            }

            return downloadDownLoadFileTask.Result;
        }
    }
}
