/*
 * Picks a UI language once from the current thread's UI culture name, and gives every caller the
 * same choice through one lazily created instance.
 */
using NSEC.Util;
using System;
using System.Linq;

namespace EvleBex.Talravel.UI.Approval.Core {
    public class CurrentLanguageData {
        private static CurrentLanguageData _instance;
        private CurrentUILanguage _language;

        public static CurrentLanguageData GetInstance() {
            // Creation takes no lock, so the culture is read from whichever thread calls first.
            if (_instance == null) {
                _instance = new CurrentLanguageData();
            }
            return _instance;
        }

        public CurrentUILanguage GetLanguage() {
            return _language;
        }

        private CurrentLanguageData() {
            var currentLanguage = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // Checks run in order on substrings: "en-TW" gives En, "zh-TW" gives Zh_TW, and
            // "ja-JP" gives Ja. Any other name, such as "zh-CN" or "fr-FR", falls through to Zh.
            if (currentLanguage.ToLower().Contains("en")) {
                _language = CurrentUILanguage.En;
            } else if (currentLanguage.ToLower().Contains("tw")) {
                _language = CurrentUILanguage.Zh_TW;
            } else if (currentLanguage.ToLower().Contains("ja")) {
                _language = CurrentUILanguage.Ja;
            } else {
                _language = CurrentUILanguage.Zh;
            }

        }
    }
}
