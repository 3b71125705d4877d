using GalvaTec.AppStore.Models;

namespace GalvaTec.AppStore.Common
{
    /// <summary>
    /// 画面遷移・ダウンロード進み具合の通知
    /// </summary>
    public class DetailHandlerData
    {
        /// <summary>page 0: アプリ一覧, 1: 詳細</summary>
        public delegate void ChangePage(int page, datasource data);

        /// <summary>receive of total downloaded for the download task id</summary>
        public delegate void ChangeListProgress(double receive, double total, string id);
    }
}
