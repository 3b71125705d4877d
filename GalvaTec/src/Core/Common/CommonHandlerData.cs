/*
 * Declares delegate types for callbacks: a click with a boolean result, a drag click, a no-data
 * case and showing or hiding a wait state.
 */
namespace GalvaTec.Core.Common
{
    public class CommonHandlerData
    {
        public CommonHandlerData()
        {
        }
        public delegate void ClickEventHandler(bool ok);
        public delegate void DragClickEventHandler();
        public delegate void NoDataEventHandler();
        public delegate void WaitEventHandler(bool show);
    }
}
