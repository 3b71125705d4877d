namespace Telletra.UI.Client.Resource
{
    public enum ClientLanguage
    {
        /// <summary>
        /// Languages the client UI supports.
        /// </summary>
        Zh,
        EN,
        Zh_TW,
        Ja,
        Laos,

        // Other names the callers use for the same languages.
        ZH = Zh, Chinese = Zh, ZH_TW = Zh_TW, en_US = EN, English = EN, JA = Ja, Japanese = Ja,
    }
}
