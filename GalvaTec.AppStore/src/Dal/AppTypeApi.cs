using GalvaTec.Core.Common.Http;
using System.Collections.Generic;
using System.Linq;

namespace GalvaTec.AppStore.Dal
{
    /// <summary>
    /// カテゴリ（software_store/get_software_types）: each holds the app type names it groups
    /// </summary>
    public class AppTypeApi
    {
        public class AppMenu
        {
            public string dic_name { get; set; }
            public string des { get; set; }
            public List<string> types { get; set; }
        }

        private static List<AppMenu> _menus;

        /// <summary>Loaded once; empty when the server does not answer.</summary>
        public static List<AppMenu> GetMenus()
        {
            if (_menus == null)
            {
                var resp = HttpClientData.Get<List<AppMenu>>("software_store/get_software_types", (Dictionary<string, string>)null);
                _menus = resp.Status && resp.Data != null ? resp.Data : new List<AppMenu>();
            }
            return _menus;
        }

        /// <summary>The type names of the category; empty (no narrowing) for an unknown one such as "" (all)</summary>
        public static List<string> GetDics(string dic_name)
        {
            return GetMenus().Where(m => m.dic_name == dic_name).SelectMany(m => m.types).ToList();
        }

        /// <summary>The name of the category holding the type, or the type name itself</summary>
        public static string GetDic(string type_name)
        {
            return GetMenus().FirstOrDefault(m => m.types.Contains(type_name))?.des ?? type_name;
        }
    }
}
