/*
 * Four UI languages by number; English is another name for En, with value 1.
 */
namespace EvleBex.Talravel.UI.Approval.Core
{
    public enum CurrentUILanguage
    {
        Zh = 0,
        En = 1,
        Zh_TW = 2,
        Ja = 3,
        English = En,
    }
}
