using GalvaTec.AppStore.Common;
using GalvaTec.Core.Common.Http;
using NSEC.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace GalvaTec.AppStore.Dal
{
    /// <summary>
    /// アプリのダウンロード（software_store/download）と起動
    /// </summary>
    public class DownLoadApi
    {
        private static DownLoadApi _instance;

        public static DownLoadApi GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DownLoadApi();
            }
            return _instance;
        }

        /// <summary>
        /// Raised on the download's thread with the percent received of 100.
        /// </summary>
        public event DetailHandlerData.ChangeListProgress ChangeListProgressEvent;

        /// <summary>
        /// ローカル保存先のフルパス
        /// </summary>
        public static string GetFilename(string file)
        {
            return Path.GetFullPath(file);
        }

        /// <summary>
        /// Downloads the app in the background into file (through file.tmp, so that file exists only when whole),
        /// then starts it with cmd.
        /// </summary>
        public void AddDownloadTask(string id, string file, string software_id, string cmd)
        {
            Task.Run(async () =>
            {
                string tmp = file + ".tmp";
                if (await HttpClientData.DownloadFileAsync("software_store/download?id=" + software_id, tmp,
                    rate => ChangeListProgressEvent?.Invoke(rate, 100, id)))
                {
                    File.Delete(file);
                    File.Move(tmp, file);
                    OpenFile(file, cmd);
                }
                else
                {
                    File.Delete(tmp);
                }
            });
        }

        /// <summary>
        /// ファイルを開く（インストール）: the file started with the install command's arguments
        /// </summary>
        public void OpenFile(string file, string cmd)
        {
            try
            {
                Process.Start(new ProcessStartInfo(file, cmd ?? "") { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, "APPSTORE_OPEN_FILE_ERROR!!" + file + "!!" + ex.Message);
            }
        }
    }
}
