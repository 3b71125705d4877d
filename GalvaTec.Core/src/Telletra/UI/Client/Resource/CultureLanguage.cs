/*
 * Chooses the client's display language once and applies it to the process's cultures. The first
 * GetInstance call runs the constructor, which looks up the current uid in a JSON map read from
 * the GlobalConfig setting. If that lookup gives no usable entry, it uses the operating system's
 * UI culture instead. ResolveClientLanguage folds the result into ClientLanguage, and ApplyCulture
 * pushes it to the thread cultures and TextResources. _language is set only in the constructor, so
 * the choice stays fixed for the life of the instance.
 */
using GalvaTec.Core.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using GalvaTec.Core.Common;

namespace Telletra.UI.Client.Resource
{
    public class CultureLanguage
    {
        /// <summary>
        /// Lazily created by GetInstance; there is no locking around creation.
        /// </summary>
        private static CultureLanguage _instance;
        /// <summary>
        /// UidData must already hold the user's uid before the first call; otherwise the per-user
        /// setting is skipped and the system language wins.
        /// </summary>
        public static CultureLanguage GetInstance()
        {
            if(_instance == null)
            {
                _instance = new CultureLanguage();
            }
            return _instance;
        }
        public ClientLanguage GetLanguage()
        {
            return _language;
        }

        private ClientLanguage _language = ClientLanguage.EN;
        private CultureLanguage()
        {
            // Stays true unless the map yields a non-empty entry other than "system", so any
            // failure or missing entry falls through to the OS culture.
            bool isLanguageSystem = true;
            string lang = string.Empty;
            try
            {
                string xConfigLang = string.Empty;
                xConfigOperation.GetxConfig("GlobalConfig", "client-language_endpoint", ref xConfigLang, XConfigType.xConfig_CurrentServer);
                if (!string.IsNullOrEmpty(xConfigLang))
                {
                    // A null or non-dictionary parse result becomes an empty map, which fails the
                    // Count check below.
                    Dictionary<string, string> map = ClassToJson.CommonJsonToClass(xConfigLang, typeof(Dictionary<string, string>)) as Dictionary<string, string> 
                                                     ?? new Dictionary<string, string>();
                    if (map != null && map.Count > 0 && !String.IsNullOrEmpty(UidData.GetInstance().Uid) && map.ContainsKey(UidData.GetInstance().Uid))
                    {
                        //zh-CN ,zh-TW ,en
                        lang = map[UidData.GetInstance().Uid];
                        if(!String.IsNullOrEmpty(lang) && !lang.Equals("system", StringComparison.OrdinalIgnoreCase))
                        {
                            isLanguageSystem = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors in reading or parsing the setting are logged and swallowed, leaving the
                // system-culture fallback in effect.
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERROR, "GET_LANGUAGE_ERROR!!" + ex.Message);
            }
            if(isLanguageSystem)
            {
                CultureInfo ci = System.Globalization.CultureInfo.CurrentUICulture;
                // Uses the full culture name such as "zh-TW" when present, otherwise the
                // two-letter language name.
                string name = (ci != null && !string.IsNullOrEmpty(ci.Name)) ? ci.Name : (ci != null ? ci.TwoLetterISOLanguageName : null);
                if (string.IsNullOrEmpty(name))
                {
                    // Second chance when the current UI culture yields no name at all.
                    var inv = System.Globalization.CultureInfo.InstalledUICulture;
                    name = (inv != null && !string.IsNullOrEmpty(inv.Name)) ? inv.Name : (inv != null ? inv.TwoLetterISOLanguageName : null);
                }
                // With no name from either culture, English is used.
                lang = string.IsNullOrEmpty(name) ? "en" : name;
            }

            ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERROR, "LANGUAGE:" + lang);
            _language = ResolveClientLanguage(lang);
            ApplyCulture(_language);
        }

        /// <summary>
        /// Normalize raw language/culture string from xConfig or system to ClientLanguage.
        /// Zh = zh, zh-CN (Simplified), Zh_TW = zh-TW, zh-HK, zh-MO (Traditional), Ja = ja, En = en.
        /// </summary>
        private static ClientLanguage ResolveClientLanguage(string lang)
        {
            if (string.IsNullOrEmpty(lang))
                return ClientLanguage.EN;
            string s = lang.Trim().ToLowerInvariant();
            // && binds tighter than ||, so a bare "zh" counts as Simplified only when no tw, hk,
            // mo or hant marker appears. For example, "zh-SG" gives Zh.
            if (s == "zh-cn" || s.StartsWith("zh-cn") || s.Contains("zh-hans") || s.Contains("zh") && !s.Contains("tw") && !s.Contains("hk") && !s.Contains("mo") && !s.Contains("hant"))
                return ClientLanguage.Zh;
            // For example, "zh-HK" fails the test above because it contains "hk", then matches
            // here and gives Zh_TW.
            if (s == "zh-tw" || s.StartsWith("zh-tw") || s.Contains("zh-hant") || s.Contains("zh") && (s.Contains("tw") || s.Contains("hk") || s.Contains("mo")))
                return ClientLanguage.Zh_TW;
            // Any string starting with "ja" matches; unmatched values such as "fr-FR" end up as
            // EN.
            if (s == "ja" || s.StartsWith("ja") || s.Contains("ja-jp"))
                return ClientLanguage.Ja;
            return ClientLanguage.EN;
        }

        private static void ApplyCulture(ClientLanguage lang)
        {
            string cultureName, uiCultureName;
            // Each language maps to a neutral-or-specific name for the UI culture and a specific
            // name for formatting; Zh and Ja use different names for the two.
            switch (lang)
            {
                case ClientLanguage.Zh:
                    cultureName = "zh";
                    uiCultureName = "zh-CN";
                    break;
                case ClientLanguage.Zh_TW:
                    cultureName = "zh-TW";
                    uiCultureName = "zh-TW";
                    break;
                case ClientLanguage.Ja:
                    cultureName = "ja";
                    uiCultureName = "ja-JP";
                    break;
                default:
                    cultureName = "en";
                    uiCultureName = "en-US";
                    break;
            }
            try
            {
                // GetCultureInfo throws for an unknown name, which lands in the outer catch and
                // leaves thread cultures untouched.
                var currentUICulture = System.Globalization.CultureInfo.GetCultureInfo(cultureName);
                var currentCulture = System.Globalization.CultureInfo.GetCultureInfo(uiCultureName);
                System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
                // The defaults make threads created later pick up the same cultures; failure here
                // still lets TextResources be updated.
                try
                {
                    System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = currentUICulture;
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = currentCulture;
                }
                catch
                {
                    // ignore exception while set Default CurrentUICulture
                }
                // Resource lookups then use the UI culture regardless of which thread later asks.
                TextResources.Culture = currentUICulture;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERROR, "SET_LANGUAGE_ERROR!!" + ex.Message);
            }
        }
    }
}
