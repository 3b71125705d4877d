using GalvaTec.AppStore.Dal.CommonMethod;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace GalvaTec.AppStore.Dal
{
    /// <summary>
    /// ローカル保存：アプリアイコンごとの update_time（IconDir\icons.json）
    /// </summary>
    public class AppLocalApi
    {
        private static AppLocalApi _instance;
        private readonly string _file = AppProfile.IconDir + "icons.json";
        private readonly Dictionary<string, string> _icons;

        public static AppLocalApi Instance()
        {
            if (_instance == null)
            {
                _instance = new AppLocalApi();
            }
            return _instance;
        }

        private AppLocalApi()
        {
            _icons = File.Exists(_file) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(_file)) : null;
            _icons = _icons ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Whether the saved icon is of this update_time; the time is kept as the one saved, since the caller fetches the icon when not.
        /// </summary>
        public bool IsIconExist(string id, string update_time)
        {
            bool exist = _icons.TryGetValue(id, out string time) && time == update_time;
            _icons[id] = update_time;
            return exist;
        }

        public void WriteApi()
        {
            File.WriteAllText(_file, JsonConvert.SerializeObject(_icons));
        }
    }
}
