using GalvaTec.AppStore.Models.DBModel;
using GalvaTec.AppStore.Models.ReturnModel;
using GalvaTec.Core.Common.Http;
using System.Collections.Generic;

namespace GalvaTec.AppStore.Dal
{
    /// <summary>
    /// ソフトウェア管理（サーバー）: software_store/get_software_list, software_store/get_icon
    /// </summary>
    public class AppManageApi
    {
        /// <summary>
        /// The apps this uid may install, by name and type (empty: all); empty list on failure
        /// </summary>
        public static List<tbl_software_store> GetSoftwareStores(string name, string type_name)
        {
            var query = new Dictionary<string, string> { { "uid", InitInfo.uid }, { "name", name }, { "type_name", type_name } };
            NxResponse<List<tbl_software_store>> resp = HttpClientData.Get<List<tbl_software_store>>("software_store/get_software_list", query);
            return resp.Status && resp.Data != null ? resp.Data : new List<tbl_software_store>();
        }

        public static void DownloadAppIcon(string id, string file)
        {
            HttpClientData.DownloadFileAsync("software_store/get_icon?id=" + id, file).Wait();
        }
    }
}
