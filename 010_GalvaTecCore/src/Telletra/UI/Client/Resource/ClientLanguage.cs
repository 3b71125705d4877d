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
        Ja
    }
}
