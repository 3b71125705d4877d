/*
 * Shows the app store catalogue as a card list and drives each app's install, download and open
 * button. InitData loads software records on a worker thread, keeps those that fit this machine's
 * architecture and OS, caches their icons, and builds the full list in _datas. GetViewDatas
 * narrows that list by the category list and keyword set through MenuChange and SearchApp, and
 * RefreshData or BindCollection binds the result on the UI thread. Button clicks and download
 * progress reports change the state and image of the same row objects the grid shows, then rebind
 * while keeping the focused card by id. The background picture is shown in place of the grid
 * whenever the filtered list is empty.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Telletra.UI.Client.Resource;
using GalvaTec.Common.Control;
using GalvaTec.AppStore.Common;
using GalvaTec.AppStore.Dal;
using GalvaTec.AppStore.Models;
using CommonMethod = GalvaTec.AppStore.Dal.CommonMethod;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;

namespace GalvaTec.AppStore
{
    /// <summary>
    /// アプリ一覧UserControl
    /// </summary>
    internal partial class AppListUserControl : XtraUserControl
    {
        #region 画面契機

        /// <summary>
        /// Raised from a card click outside the state-button column, with 1 and the focused row's
        /// data; nothing is raised when no handler is attached.
        /// </summary>
        public event DetailHandlerData.ChangePage ChangePageEvent;

        #endregion

        #region field

        /// <summary>
        /// 画面表示dataset
        /// </summary>
        private List<datasource> _datas = new List<datasource>();

        /// <summary>
        /// 画面状態
        /// </summary>
        private double _last_progress;

        /// <summary>
        /// 絞り込みカテゴリ
        /// </summary>
        private List<string> _dic_names = new List<string>();

        /// <summary>
        /// 絞り込みキーワード
        /// </summary>
        private string _search_keyword = "";

        /// <summary>
        /// フォーカス位置
        /// </summary>
        private int _focus_row;

        /// <summary>
        /// データ更新中
        /// </summary>
        private bool _update_data;

        /// <summary>
        /// インストール、アップデート
        /// </summary>
        private readonly int i_install;

        /// <summary>
        /// ダウンロード中フラグ
        /// </summary>
        private readonly int i_downloading = 1;

        /// <summary>
        /// 開くボタン
        /// </summary>
        private readonly int i_open = 2;
        #endregion

        #region Function
        public AppListUserControl()
        {
            // Designer setup must run first, because the lines below use pictureEdit1, gcDetails
            // and svgs, which it creates.
            InitializeComponent();

            pictureEdit1.Image = GalvaTec.Common.Control.CommonView.BackImageData.GetInstance().Image;

            //背景を透過性に設定
            gcDetails.BackColor = Color.Transparent;

            // The shared downloader reports progress for every download through this handler,
            // including downloads not started from this list.
            DownLoadApi.GetInstance().ChangeListProgressEvent += new DetailHandlerData.ChangeListProgress(AppListUserControl_ChangeListProgressEvent);

            // Picks which three images in svgs stand for install, downloading and open. Each
            // language has its own consecutive triple, and any other language keeps the field
            // defaults 0, 1 and 2. Readonly fields can be set only here in the constructor.
            switch (CultureLanguage.GetInstance().GetLanguage())
            {
                case ClientLanguage.Japanese:
                    {
                        i_install = 3;
                        i_downloading = 4;
                        i_open = 5;
                    }
                    break;
                case ClientLanguage.Chinese:
                    {
                        i_install = 6;
                        i_downloading = 7;
                        i_open = 8;
                    }
                    break;
                case ClientLanguage.Laos:
                    {
                        i_install = 9;
                        i_downloading = 10;
                        i_open = 11;
                    }        
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// アプリ列表更新（トップページ/アプリ一覧画面を切り替える時実行）
        /// </summary>
        public void InitRefresh()
        {
            //ダウンロードを切り替えると、データ再読み込みを実行する。再読み込み中、はデータ再読み込みを行わない。
            if (_update_data) { return; }
            // Resetting to 0 makes BindCollection remember the id of the first card, so after the
            // reload focus returns to that app if it is still listed, or else to the first card.
            _focus_row = 0;
            // InitData is async void and returns at its first await, so this call does not wait
            // for loading; _update_data becomes true only once the worker task starts.
            InitData();
        }

        /// <summary>
        /// 展示視図初期化
        /// </summary>
        /// <param name="data"></param>
        public void InitView(datasource data)
        {
            // A null row is ignored. Otherwise the row's state and progress rate are reapplied to
            // the matching entry in _datas and the list is redrawn.
            if (data != null)
            {
                SetButtonBack(data.app_i_state, data.id, data.progress_rate);
            }
        }

        /// <summary>
        /// アプリ検索
        /// </summary>
        /// <param name="keyword">検索キーワード</param>
        public void SearchApp(string keyword)
        {
            // The category filter and _focus_row stay as they were, so a keyword narrows the list
            // within the current category.
            _search_keyword = keyword;
            RefreshData();
        }

        /// <summary>
        /// カテゴリ検索
        /// </summary>
        /// <param name="dic_name">カテゴリKEY</param>
        public void MenuChange(string dic_name)
        {
            _focus_row = 0;
            // The category key is expanded into the list of type names that each item's type_name
            // is matched against; an empty list means no category filter. Switching category also
            // clears the keyword.
            _dic_names = AppTypeApi.GetDics(dic_name);
            _search_keyword = "";
            RefreshData();
        }


        /// <summary>
        /// 画面データ読込
        /// </summary>
        private async void InitData()
        {
            //非同期処理です
            await Task.Run(() =>
             {
                 // Set on the worker thread, so an InitRefresh call made before the task starts is
                 // not blocked by it.
                 _update_data = true;
                 //ソフトウェア管理から、ソフトレコードを取得する
                 List<Models.DBModel.tbl_software_store> listdata = AppManageApi.GetSoftwareStores("", "");
                 // The list is rebuilt from scratch on every load, into a new list that replaces
                 // _datas whole at the end, so a search meanwhile still reads the last full list.
                 // Each row comes back as CanOpen or None only, depending on whether its versioned
                 // local file exists, so a running download is shown again only when its next
                 // progress report arrives.
                 List<datasource> datas = new List<datasource>();
                 // An item is skipped when the process is 32-bit and its architecture value
                 // exceeds 1, or when support_system is non-empty and does not contain the current
                 // OS version text.
                 foreach (var item in listdata)
                 {
                     //32bit環境の場合、架構を確認する
                     if (!CommonMethod.AppProfile.Is64Bit)
                     {
                         if (item.architecture > 1)
                         {
                             continue;
                         }
                     }

                     if (string.IsNullOrEmpty(item.support_system) || item.support_system.Contains(CommonMethod.AppProfile.OSVersion.ToString()))
                     {
                         //アプリアイコンローカルへダウンロード保存
                         string icon_file = CommonMethod.AppProfile.IconDir + item.id + ".ico";
                         // The icon is fetched again when the cached file is missing or
                         // IsIconExist returns false for this id and update_time; the bytes are
                         // then read back from that file for the row.
                         if (!File.Exists(icon_file) || !AppLocalApi.Instance().IsIconExist(item.id, item.update_time))
                         {
                             AppManageApi.DownloadAppIcon(item.id, icon_file);
                         }

                         //アプリ名（バージョン類で）
                         string local_file = DownLoadApi.GetFilename(GetFilename(item.upload_file_name, item.version));
                         //インストール済みチェック
                         bool open = File.Exists(local_file);
                         //アプリ情報
                         datas.Add
                            (new datasource()
                            {
                                id = item.id,
                                Icon = CommonFunction.ToByte(icon_file),
                                name = item.name,
                                remark = item.description,
                                size = item.size.ToString(),
                                type_name = item.type_name,
                                type_name_des = AppTypeApi.GetDic(item.type_name),
                                version = item.version,
                                size_formart = CommonFunction.HumanReadableFilesize(double.Parse(item.size.ToString())),
                                file_url = item.file_url,
                                icon_url = item.icon_url,
                                path = item.path,
                                app_i_state = open ? AppStateFlg.CanOpen : AppStateFlg.None,
                                app_state = open ? svgs[i_open] : svgs[i_install],
                                local_file = local_file,
                                install_cmd = item.Install_cmd

                            });
                     }
                 }
                 _datas = datas;
                 // The flag is cleared before the redraw is posted, so an InitRefresh that arrives
                 // during drawing starts a new load.
                 _update_data = false;

                 ////アプリ画面描くの、必ずメインスレッドから行います。
                 if (InvokeRequired)
                 {
                     // Inside the worker task, InvokeRequired is true once the control has a
                     // window handle, so RefreshData takes its posting branch. Before the handle
                     // exists it is false, and nothing is drawn until a later refresh.
                     RefreshData();
                 }
             });
        }

        /// <summary>
        /// ダウンロードファイル名
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <param name="version">バージョン</param>
        /// <returns></returns>
        private string GetFilename(string filename, string version)
        {
            // Example: filename "setup.exe" and version "2.1" give FileDir\setup_2.1.exe. Each
            // version thus has its own local file, and a file from an older version does not count
            // as installed.
            string tmp = Path.Combine(CommonMethod.AppProfile.FileDir, filename);
            try
            {
                return Path.GetDirectoryName(tmp) + "\\" + Path.GetFileNameWithoutExtension(tmp) + "_" + version + Path.GetExtension(tmp);
            }
            catch
            {

            }
            // If any Path call throws, the unversioned combined path is returned instead.
            return tmp;
        }

        /// <summary>
        /// 画面表示するアプリリスト
        /// </summary>
        /// <returns></returns>
        private List<datasource> GetViewDatas()
        {
            List<datasource> tmp = new List<datasource>();
            // There are four cases. With no category and no keyword, every item is returned. With
            // a keyword only, names containing it, ignoring case, are kept. With a category only,
            // items whose type_name is in the list are kept. With both, both conditions must hold.
            // Items are added by reference, so edits to a returned row change the same object in
            // _datas.
            if (_dic_names.Count <= 0 && string.IsNullOrEmpty(_search_keyword))
            {
                tmp.AddRange(_datas);
            }
            else
            {
                foreach (var item in _datas)
                {
                    if (_dic_names.Count <= 0)
                    {
                        //絞り込まず、キーワードでフィルタリング
                        if (item.name.ToLower().Contains(_search_keyword.ToLower()))
                        {
                            tmp.Add(item);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(_search_keyword))
                        {
                            if (_dic_names.Contains(item.type_name))
                            {
                                tmp.Add(item);
                            }
                        }
                        else
                        {
                            if (item.name.ToLower().Contains(_search_keyword.ToLower()) && _dic_names.Contains(item.type_name))
                            {
                                tmp.Add(item);
                            }
                        }
                    }

                }

            }

            // The result keeps the order of _datas; SetButtonBack and the progress handler use
            // positions in this list as grid row handles.
            return tmp;
        }

        /// <summary>
        /// 表示ソフトリスト再描写
        /// </summary>
        private void RefreshData()
        {
            // From a worker thread, the rebind is posted through BindCollection, which restores
            // focus by id. On the UI thread, the list is bound directly and the card at position
            // _focus_row is focused.
            List<datasource> tmps = GetViewDatas();

            //アプリ画面描くの、必ずメインスレッドから行います。
            if (InvokeRequired)
            {
                gcDetails.BeginInvoke(new UpdateGridHandler(BindCollection), new object[] { tmps });
                BeginInvoke(new Action(() =>
                {
                    // Both posts run in order on the UI thread, so the grid is already rebound
                    // when visibility switches to the background picture for an empty list.
                    if (tmps.Count() <= 0)
                    {
                        pictureEdit1.Visible = true;
                        gcDetails.Visible = false;
                    }
                    else
                    {
                        pictureEdit1.Visible = false;
                        gcDetails.Visible = true;
                    }
                }));
            }
            else
            {
                gcDetails.DataSource = tmps;
                lvDetails.FocusedRowHandle = _focus_row;
                lvDetails.SelectRow(_focus_row);

                // The same visibility rule as the posted branch, but read from the grid's row
                // count after binding.
                if (lvDetails.DataRowCount <= 0)
                {
                    pictureEdit1.Visible = true;
                    gcDetails.Visible = false;
                }
                else
                {
                    pictureEdit1.Visible = false;
                    gcDetails.Visible = true;
                }
            }
        }

        /// <summary>
        /// 表示データ
        /// </summary>
        /// <param name="lists"></param>
        private delegate void UpdateGridHandler(List<datasource> lists);
        /// <summary>
        /// Must run on the UI thread; RefreshData and SetDetailProgress post it there with
        /// BeginInvoke.
        /// </summary>
        private void BindCollection(List<datasource> collection)
        {
            int focus_row = _focus_row;
            int old_i = 0;
            object old_id = null;
            bool focus_first = true;

            //過去の選択アイテムと表示インデックス
            if (lvDetails != null)
            {
                // The id is read from the old binding at _focus_row before the data source
                // changes. Example: if _focus_row is 3 and old row 3 holds id 42, the card with id
                // 42 is focused again even if it has moved to row 0.
                old_id = lvDetails.GetRowCellValue(focus_row, lvcid);
                old_i = lvDetails.VisibleRecordIndex;
            }


            // BeginUpdate and EndUpdate bracket the rebind and refocus, so the grid redraws once.
            gcDetails.BeginUpdate();
            gcDetails.DataSource = collection;

            //取得したアプリ情報次第で、表示用データセットを更新する。
            //modify 20260107 選択状態の更新
            gcDetails.RefreshDataSource();

            //過去の選択アイテムを再選択する
            if (lvDetails != null)
            {
                if (old_id != null)
                {
                    // Ids are compared as text, and the first row whose id matches wins.
                    for (int i = 0; i < lvDetails.RowCount; i++)
                    {
                        if (lvDetails.GetRowCellValue(i, lvcid).ToString().Equals(old_id.ToString()))
                        {
                            lvDetails.FocusedRowHandle = i;
                            lvDetails.SelectRow(i);
                            focus_first = false;
                            break;
                        }
                    }
                }

                //なければ下選択状態へ
                if (focus_first)
                {
                    // If the old id is gone, or none was read, focus falls back to the position
                    // held in _focus_row.
                    lvDetails.FocusedRowHandle = focus_row;
                    lvDetails.SelectRow(focus_row);
                }

                //表示先頭行を戻す
                lvDetails.VisibleRecordIndex = old_i;
            }

            gcDetails.EndUpdate();
        }

        /// <summary>
        /// アイコン・ボタンテキスト変更
        /// </summary>
        /// <param name="flg">アプリ状態</param>
        /// <param name="focus_id">対象アプリID</param>
        private void SetButtonBack(AppStateFlg flg, string focus_id, double rate = 0)
        {
            bool find = false;
            // Only the first entry with a matching id is changed; if none matches, nothing is
            // redrawn.
            for (int i = 0; i < _datas.Count; i++)
            {
                if (_datas[i].id == focus_id)
                {
                    // Waiting shows the install image with progress 0, Downloading keeps the given
                    // rate, and CanOpen shows the open image. Any other flag leaves the row
                    // unchanged but still moves focus and redraws.
                    switch (flg)
                    {

                        case AppStateFlg.Waiting:
                            //install update
                            _datas[i].app_state = svgs[i_install];
                            _datas[i].app_i_state = AppStateFlg.Waiting;
                            _datas[i].progress_rate = 0;
                            break;
                        case AppStateFlg.Downloading:
                            _datas[i].app_state = svgs[i_downloading];
                            _datas[i].app_i_state = AppStateFlg.Downloading;
                            _datas[i].progress_rate = rate;
                            break;
                        case AppStateFlg.CanOpen:
                            _datas[i].app_state = svgs[i_open];
                            _datas[i].app_i_state = AppStateFlg.CanOpen;
                            _datas[i].progress_rate = 0;
                            break;
                    }

                    // The index in the shown (filtered) list, whose row handles the card view counts.
                    _focus_row = GetViewDatas().IndexOf(_datas[i]);
                    // When the current filter hides the row, IndexOf above gives -1, and that
                    // value becomes _focus_row.
                    find = true;
                    break;
                };
            }

            if (find) { RefreshData(); }
        }

        /// <summary>
        /// ボタンクリックでダウンロードを開始する。
        /// </summary>
        /// <param name="sender">ボタンコントロール</param>
        /// <param name="e"></param>
        private void btn_download_Click(object sender, EventArgs e)
        {
            // The repository button's Click and a card click on the state column both land here,
            // and both act on the focused card rather than on a row passed in.
            var rowData = lvDetails.GetFocusedRow() as datasource;
            if (rowData == null) { return; }

            // An existing versioned local file means the app can be opened, whatever state the row
            // currently shows.
            if (File.Exists(rowData.local_file))
            {
                //20201209 インストール＆アップデート後リスト更新（ボタン文言変更)をする。
                if(rowData.app_i_state != AppStateFlg.CanOpen)
                {
                    rowData.app_i_state = AppStateFlg.CanOpen;
                    SetButtonBack(rowData.app_i_state, rowData.id);
                }

                // Any exception from opening the file is swallowed, and the list stays as it is.
                try
                {
                    if (File.Exists(rowData.local_file))
                    {
                        DownLoadApi.GetInstance().OpenFile(rowData.local_file, rowData.install_cmd);
                    }
                }
                catch
                {

                }
            }
            else
            {
                // A second click while the row shows Downloading does nothing, so the same app is
                // not queued twice from here.
                if (rowData.app_i_state == AppStateFlg.Downloading) return;
                // The row is marked Downloading with rate 0 before the task is queued, so the
                // button changes at once; later progress reports then update it.
                SetButtonBack(AppStateFlg.Downloading, rowData.id);
                DownLoadApi.GetInstance().AddDownloadTask(rowData.id, rowData.local_file, rowData.id, rowData.install_cmd);
            }

        }



        /// <summary>
        /// ダウンロード進み具合情報
        /// </summary>
        /// <param name="receive"></param>
        /// <param name="total"></param>
        /// <param name="currentdownid"></param>
        private void AppListUserControl_ChangeListProgressEvent(double receive, double total, string currentdownid)
        {
            //ダウンロード具合（%）
            double progress = Math.Round(receive * 100 / total, 0);

            //変化した場合のみ
            if (progress != _last_progress)
            {
                //前回の進み具合を保存する
                _last_progress = progress;
                // The percent is compared with _last_progress, a single value shared by all
                // downloads, so a report equal to the last percent of any app is skipped. Example:
                // receive 512 of total 2048 gives 25. A total of 0 gives a non-finite value, which
                // never equals 100. The bound list holds the same row objects as _datas, so
                // changes here also reach the full list.
                List<datasource> viewdatas = gcDetails.DataSource as List<datasource>;

                // Rows hidden by the current filter are not found here and keep their old state
                // until a reload or SetButtonBack.
                if (viewdatas != null && viewdatas.Count > 0)
                {
                    //該当アプリのダウンロード具合を更新する
                    for (int i = 0; i < viewdatas.Count; i++)
                    {
                        if (viewdatas[i].id == currentdownid)
                        {
                            // Only exactly 100 switches the row to open, and Math.Round makes 99.6
                            // count as 100.
                            if (progress == 100)
                            {
                                viewdatas[i].app_state = svgs[i_open];
                                viewdatas[i].app_i_state = AppStateFlg.CanOpen;
                            }
                            else
                            {
                                viewdatas[i].app_state = svgs[i_downloading];
                                viewdatas[i].app_i_state = AppStateFlg.Downloading;
                            }
                            viewdatas[i].progress_rate = progress;

                            //20201221 インストール途中、リストクリックで画面遷移し、画面更新でプログレスが消えて見える対策
                            lvDetails.SetRowCellValue(i, lvcapp_state, viewdatas[i].app_state);
                            // Setting the cells through the view, with the list index as the row
                            // handle, makes the grid repaint the changed card at once.
                            lvDetails.SetRowCellValue(i, lvcprogress, viewdatas[i].progress);
                            lvDetails.SetRowCellValue(i, lvcapp_i_state, viewdatas[i].app_i_state);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///リストビュー表示データを更新する。
        ///　アプリ画面描くの、必ずメインスレッドから行います。
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="currentdownid"></param>
        private async void SetDetailProgress(double progress, string currentdownid)
        {
            // Filled inside the task with the filtered list after the matching row is updated; the
            // continuation binds whatever it holds.
            List<datasource> datas = new List<datasource>();
            await Task.Run(() =>
            {
                // Unlike the progress event handler, this sets _last_progress unconditionally and
                // sets no Downloading state below 100.
                _last_progress = progress;
                for (int i = 0; i < _datas.Count; i++)
                {
                    if (_datas[i].id == currentdownid)
                    {
                        if (progress == 100)
                        {
                            _datas[i].app_state = svgs[i_open];
                            _datas[i].app_i_state = AppStateFlg.CanOpen;
                        }

                        _datas[i].progress_rate = progress;
                        datas = GetViewDatas();
                        break;
                    }
                }
            }
            ).ContinueWith(task =>
            {
                //アプリ画面描くの、必ずメインスレッドから行います。
                if (gcDetails.InvokeRequired)
                {
                    // ContinueWith runs on a pool thread, where InvokeRequired is true once the
                    // grid has a handle, so the rebind is posted to the UI thread.
                    gcDetails.BeginInvoke(new UpdateGridHandler(BindCollection), new object[] { datas });
                }
            });
        }


        /// <summary>
        /// 詳細画面遷移
        /// </summary>
        /// <param name="sender">対象行</param>
        /// <param name="e"></param>
        private void lvDetails_CardClick(object sender, DevExpress.XtraGrid.Views.Layout.Events.CardClickEventArgs e)
        {
            // Any exception from the hit test, the button action or the page-change handlers is
            // swallowed.
            try
            {
                // Hit-testing the click point separates the state-button column from the rest of
                // the card.
                DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo hitInfo = this.lvDetails.CalcHitInfo(e.X, e.Y);

                //DownLoad/Open/Install/Updateボタン列のクリックイベント
                if (hitInfo != null && hitInfo.Column != null &&
                    hitInfo.Column.Name == lvcapp_state.Name)
                {
                    // Null sender and arguments are enough, because btn_download_Click reads only
                    // the focused row.
                    btn_download_Click(null, null);
                }
                else
                {
                    var rowData = lvDetails.GetFocusedRow() as datasource;
                    if (rowData == null) { return; }


                    if (ChangePageEvent != null) { ChangePageEvent(1, rowData); }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
