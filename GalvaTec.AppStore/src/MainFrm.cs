using DevExpress.XtraEditors;
using GalvaTec.AppStore.Dal;
using GalvaTec.AppStore.Models;
using System;
using System.IO;
using System.Linq;
using Telletra.UI.Client.Resource;

namespace GalvaTec.AppStore
{
    /// <summary>
    /// アプリ管理メイン画面：カテゴリ、検索、アプリ一覧（page 0）と詳細（page 1）
    /// </summary>
    public partial class MainFrm : XtraForm
    {
        /// <summary>詳細画面のアプリ</summary>
        private datasource _detail;

        public MainFrm()
        {
            InitializeComponent();
            appList.ChangePageEvent += ChangePage;
            // 詳細画面のボタンもダウンロード完了で「開く」になる
            DownLoadApi.GetInstance().ChangeListProgressEvent += (receive, total, id) =>
            {
                if (receive >= total && _detail != null && id == _detail.id)
                    BeginInvoke(new Action(() => btnInstall.Text = TextResources.Open));
            };
        }

        private void MainFrm_Shown(object sender, EventArgs e)
        {
            //カテゴリ: すべて（""）＋サーバーのカテゴリ
            lbMenu.Items.Add(new AppTypeApi.AppMenu { dic_name = "", des = TextResources.All });
            lbMenu.Items.AddRange(AppTypeApi.GetMenus().ToArray());
            lbMenu.DisplayMember = "des";
            appList.InitRefresh();
        }

        private void lbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MenuChange clears the keyword, so the box is emptied first (its own search then shows the whole category).
            teSearch.Text = "";
            appList.MenuChange(((AppTypeApi.AppMenu)lbMenu.SelectedItem).dic_name);
        }

        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            appList.SearchApp(teSearch.Text);
        }

        /// <summary>
        /// 画面遷移 page 0: アプリ一覧, 1: 詳細
        /// </summary>
        private void ChangePage(int page, datasource data)
        {
            _detail = data;
            panelDetail.Visible = page == 1;
            appList.Visible = page != 1;
            if (page == 1)
            {
                lblName.Text = data.name;
                lblInfo.Text = $"{data.type_name_des}   {data.version}   {data.size_formart}";
                lblRemark.Text = data.remark;
                btnInstall.Text = File.Exists(data.local_file) ? TextResources.Open : data.app_i_state == AppStateFlg.Downloading ? TextResources.Downloading : TextResources.Install;
            }
            else
            {
                appList.InitRefresh();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            ChangePage(0, null);
        }

        /// <summary>
        /// 詳細画面からインストール／開く; the list is told of the state
        /// </summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            if (File.Exists(_detail.local_file))
            {
                DownLoadApi.GetInstance().OpenFile(_detail.local_file, _detail.install_cmd);
            }
            else if (_detail.app_i_state != AppStateFlg.Downloading)
            {
                _detail.app_i_state = AppStateFlg.Downloading;
                appList.InitView(_detail);
                DownLoadApi.GetInstance().AddDownloadTask(_detail.id, _detail.local_file, _detail.id, _detail.install_cmd);
                btnInstall.Text = TextResources.Downloading;
            }
        }
    }
}
