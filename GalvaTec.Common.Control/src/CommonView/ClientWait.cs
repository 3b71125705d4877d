/*
 * Shows a semi-transparent DevExpress overlay wait indicator over a WinForms control and hides it
 * again. The constructor builds the overlay options once. Start shows the overlay and keeps its
 * handle, and Close hides it and clears that handle so a later Start can show it again.
 */
using DevExpress.Utils.Win;
using DevExpress.XtraSplashScreen;
using GalvaTec.Common.Control.Core;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaTec.Common.Control.CommonView
{
    public class ClientWait
    {
        private IOverlaySplashScreenHandle _handle;
        private OverlayWindowOptions _option;

        public ClientWait()
        {
            // Opacity 100/255 is about 0.39, and the image is 60 units scaled for screen DPI.
            _option = new OverlayWindowOptions()
            {
                Opacity = 100d / 255,
                BackColor = Color.WhiteSmoke,
                FadeIn = true,
                FadeOut = true,
                ImageSize = new Size(ScreenDpiData.GetInstance().DpiWidth(60),
                                    ScreenDpiData.GetInstance().DpiWidth(60))
            };
        }

        public void Start(System.Windows.Forms.Control owner)
        {
            // A control without a window handle is skipped silently.
            if (!owner.IsHandleCreated)
                return;
            StartDetail(owner);
        }

        private void StartDetail(System.Windows.Forms.Control owner)
        {
            try
            {
                // Only one overlay at a time, so a repeated Start keeps the first one.
                if (_handle != null)
                    return;
                _handle = SplashScreenManager.ShowOverlayForm(owner, _option);
            }
            catch { }
        }

        public void Close()
        {
            if (_handle == null)
                return;
            SplashScreenManager.CloseOverlayForm(_handle);
            _handle = null;
        }

    }
}
