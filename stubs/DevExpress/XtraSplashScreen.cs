// Stand-in for DevExpress (DevExpress.XtraSplashScreen), which no registry serves. The overlay is a borderless,
// half-transparent window laid over the owner control until it is closed; a wait form is a window of the given type
// over the parent form. Only what the built assemblies call.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle
    {
    }

    public class OverlayWindowOptions
    {
        public double Opacity { get; set; } = 0.5;
        public Color BackColor { get; set; } = Color.White;
        /// <summary>The overlay shows and hides at once.</summary>
        public bool FadeIn { get; set; }
        public bool FadeOut { get; set; }
        public Size ImageSize { get; set; }
    }

    public class SplashScreenManager
    {
        private readonly Control _owner;
        private readonly System.Type _waitFormType;
        private Form _waitForm;

        /// <summary>A manager of wait forms of the given type, shown over parent.</summary>
        public SplashScreenManager(Form parent, System.Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _owner = parent;
            _waitFormType = waitFormType;
        }

        /// <summary>A manager of wait forms of the given type, shown over the form that holds the control.</summary>
        public SplashScreenManager(Control parentControl, System.Type waitFormType, bool useFadeIn, bool useFadeOut, System.Type parentType)
        {
            _owner = parentControl;
            _waitFormType = waitFormType;
        }

        /// <summary>The wait form closes at once.</summary>
        public int ClosingDelay { get; set; }

        /// <summary>
        /// Shows a wait form over the parent and paints it once: the caller then works on this thread until
        /// CloseWaitForm. One wait form at a time.
        /// </summary>
        public void ShowWaitForm()
        {
            if (_waitForm != null)
                return;
            Form parent = _owner as Form ?? _owner?.FindForm();
            _waitForm = (Form)System.Activator.CreateInstance(_waitFormType);
            _waitForm.StartPosition = FormStartPosition.Manual;
            if (parent != null && parent.IsHandleCreated)
                _waitForm.Location = new Point(parent.Left + (parent.Width - _waitForm.Width) / 2, parent.Top + (parent.Height - _waitForm.Height) / 2);
            _waitForm.Show(parent != null && parent.IsHandleCreated ? parent : null);
            _waitForm.Refresh();
        }

        /// <summary>The wait form's (last) label shows the description.</summary>
        public void SetWaitFormDescription(string description)
        {
            Label label = _waitForm?.Controls.OfType<Label>().LastOrDefault();
            if (label == null)
                return;
            label.Text = description;
            label.AutoSize = true;
            _waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            _waitForm?.Close();
            _waitForm = null;
        }

        private class OverlayForm : Form, IOverlaySplashScreenHandle
        {
            private readonly Size _imageSize;

            public OverlayForm(Control owner, OverlayWindowOptions options)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                Bounds = owner.RectangleToScreen(owner.ClientRectangle);
                BackColor = options.BackColor;
                Opacity = options.Opacity;
                _imageSize = options.ImageSize.IsEmpty ? new Size(60, 60) : options.ImageSize;
                Owner = owner.FindForm();
            }

            /// <summary>A plain ring in the middle in place of the wait animation.</summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var ring = new Rectangle((Width - _imageSize.Width) / 2, (Height - _imageSize.Height) / 2, _imageSize.Width, _imageSize.Height);
                using (var pen = new Pen(Color.SteelBlue, 4))
                    e.Graphics.DrawEllipse(pen, ring);
            }
        }

        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options)
        {
            var form = new OverlayForm(owner, options);
            form.Show();
            return form;
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            (handle as Form)?.Close();
        }
    }
}
