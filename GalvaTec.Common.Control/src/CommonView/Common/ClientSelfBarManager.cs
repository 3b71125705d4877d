/*
 * Restyles a DevExpress bar manager once its Load event fires. Each bar present at that point gets
 * white normal and disabled backgrounds, light blue hover and pressed shades, and dark pressed
 * text. Plain button and check items have their SVG icons recolored from the common palette.
 * End-user customization and menu activation by Alt or F10 are turned off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// 客户端自定义工具条管理器静态皮肤
    /// </summary>
    public class ClientSelfBarManager : BarManager
    {
        public ClientSelfBarManager()
        {
            this.Load += new EventHandler(OnLoad);
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            foreach (Bar b in Bars)
            {
                b.BarAppearance.Normal.BackColor = Color.White;
                b.BarAppearance.Hovered.BackColor = Color.FromArgb(230, 242, 250);
                b.BarAppearance.Pressed.BackColor = Color.FromArgb(205, 230, 247);
                b.BarAppearance.Pressed.ForeColor = Color.FromArgb(72, 70, 68);
                b.BarAppearance.Disabled.BackColor = Color.White;
            }
            foreach (BarItem item in Items)
            {
                // The exact type test skips subclasses of these two item types and every other
                // item kind, so only plain buttons and check items are recolored.
                if (item.GetType() == typeof(BarButtonItem) || item.GetType() == typeof(BarCheckItem))
                {
                    item.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.CommonPalette;
                }
            }
            
            this.AllowCustomization = false;
            this.AllowQuickCustomization = false;
            this.UseAltKeyForMenu = false;
            this.UseF10KeyForMenu = false;            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }

}
