namespace GalvaTec.AppStore.Models.DBModel
{
    /// <summary>
    /// ソフトウェア管理のソフトレコード（サーバーのソフトウェアリスト）
    /// </summary>
    public class tbl_software_store
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string version { get; set; }
        /// <summary>バイト数</summary>
        public long size { get; set; }
        public string type_name { get; set; }
        /// <summary>0/1: 32bit, 2: 64bit only</summary>
        public int architecture { get; set; }
        /// <summary>OS versions, empty: every OS</summary>
        public string support_system { get; set; }
        public string update_time { get; set; }
        public string upload_file_name { get; set; }
        public string file_url { get; set; }
        public string icon_url { get; set; }
        public string path { get; set; }
        /// <summary>The arguments the downloaded file is started with (e.g. a silent-install switch).</summary>
        public string Install_cmd { get; set; }
    }
}
