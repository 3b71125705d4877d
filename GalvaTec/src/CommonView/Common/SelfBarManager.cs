/*
 * A DevExpress BarManager that, once its Load event fires, restyles its bars and button items in
 * one pass and turns off runtime customization and Alt or F10 menu activation, so every form using
 * it gets the same toolbar look and behavior.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Drawing;

namespace GalvaTec.CommonView.Common
{
    public class SelfBarManager : BarManager
    {
        public SelfBarManager()
            : base()
        {
            // Styling waits for Load, so only the bars and items present at that point are
            // changed.
            this.Load += OnLoad;
        }
        private void OnLoad(object sender, EventArgs e)
        {
            #region 右键菜单颜色
            foreach (Bar bar in this.Bars)
            {
                bar.BarAppearance.Normal.BackColor = Color.White;
                bar.BarAppearance.Hovered.BackColor = Color.FromArgb(230, 242, 250);
                bar.BarAppearance.Pressed.BackColor = Color.FromArgb(205, 230, 247);
                bar.BarAppearance.Pressed.ForeColor = Color.FromArgb(72, 70, 68);
                bar.BarAppearance.Disabled.BackColor = Color.White;
            }

            foreach (BarItem barButtonItem in this.Items)
            {
                // This is an exact type match, so subclasses of BarButtonItem or BarCheckItem keep
                // their own colorization mode.
                if (barButtonItem.GetType() == typeof(BarButtonItem) || barButtonItem.GetType() == typeof(BarCheckItem))
                {
                    barButtonItem.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.CommonPalette;
                }
            }
            this.AllowCustomization = false;
            this.AllowQuickCustomization = false;
            this.UseAltKeyForMenu = false;
            this.UseF10KeyForMenu = false;
            #endregion
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
