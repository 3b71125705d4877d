using DevExpress.Utils.Svg;

namespace GalvaTec.AppStore.Models
{
    /// <summary>
    /// 画面表示データ（アプリ一枚のカード）
    /// </summary>
    public class datasource
    {
        public string id { get; set; }
        public byte[] Icon { get; set; }
        public string name { get; set; }
        public string remark { get; set; }
        public string size { get; set; }
        public string size_formart { get; set; }
        public string type_name { get; set; }
        public string type_name_des { get; set; }
        public string version { get; set; }
        public string file_url { get; set; }
        public string icon_url { get; set; }
        public string path { get; set; }
        public AppStateFlg app_i_state { get; set; }
        public SvgImage app_state { get; set; }
        public string local_file { get; set; }
        public string install_cmd { get; set; }
        public double progress_rate { get; set; }

        /// <summary>ダウンロード進み具合（%）, shown while downloading</summary>
        public string progress => app_i_state == AppStateFlg.Downloading ? progress_rate + "%" : "";
    }
}
