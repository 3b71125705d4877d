// Stand-in for DevExpress (DevExpress.XtraEditors and its Controls and Repository namespaces), which no registry
// serves. Each editor is the Windows Forms control closest to it; its Properties object keeps the editor settings and
// the control applies the appearance set there. Only what the built assemblies call.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { None, Shadow }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public bool ShowIcon { get => _form.ShowIcon; set => _form.ShowIcon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        /// <summary>A skin effect: the window manager draws the frame.</summary>
        public FormBorderEffect FormBorderEffect { get; set; }

        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    public class SimpleButton : Button
    {
        /// <summary>Drawing of the focus frame is left to Windows Forms.</summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TextEdit : TextBox
    {
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this);
            Properties.BorderStyleChanged += () =>
                BorderStyle = Properties.BorderStyle == XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
    }

    public class PanelControl : Panel
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public enum CameraMenuItemVisibility { Auto }

    public class CalendarControl : MonthCalendar
    {
        public CalendarControl()
        {
            // Mono's MonthCalendar leaves out the day numbers when its font is smaller than about 11 pt.
            Font = new System.Drawing.Font(Font.FontFamily, 11f);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; the designers wrap their setting in BeginInit/EndInit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private Controls.BorderStyles _borderStyle;
        internal event Action BorderStyleChanged;

        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set { _borderStyle = value; BorderStyleChanged?.Invoke(); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>The stand-in has no context menu on pictures.</summary>
        public bool ShowMenu { get; set; }

        public Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
