/*
 * Hosts the security-attribute approval view and a hidden drag overlay on the same area. Files
 * given to the constructor are stored and handed to the view when the form loads. Dragging files
 * over the view shows the overlay, and a drop on it passes the paths to the view's AddDragFile.
 * The view's wait signal starts or closes the shared ClientWait, and its close signal closes the
 * wait, tells ClickEvent listeners and ends the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaTec.Common.Control.Core;
using GalvaTec.Common.Control.CommonView;
using static GalvaTec.Core.Common.CommonHandlerData;
using GalvaTec.Core.Common;
using GalvaTec.View.Common;

namespace GalvaTec.View.ChangeFile
{
    public partial class NewModifySecurityForm : DevExpress.XtraEditors.XtraForm
    {
        private List<string> _path = new List<string>();
        private List<string> _file = new List<string>();
        private ClientWait _wait = new ClientWait();

        public NewModifySecurityForm()
        {
            InitializeComponent();

            Icon = ResourceData.GetInstance().Icon;

            Text = string.Format(Telletra.UI.Client.Resource.TextResources.NewApproval, Telletra.UI.Client.Resource.TextResources.ChangeAtt);
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one keeps the designer's size, border and
        /// title instead of the ScreenDpiData settings and formatted title, and it turns the
        /// minimize box on.
        /// </summary>
        public NewModifySecurityForm(List<string> files)
        {
            InitializeComponent();
            MinimizeBox = true;
            // files must not be null, since List.AddRange throws on null.
            _file.AddRange(files);
            Icon = ResourceData.GetInstance().Icon;
        }

        private void Wait(bool show)
        {
            if (show)
            {
                _wait.Start(this);
            }
            else
            {
                _wait.Close();
            }
        }

        private void NewModifySecurityForm_Load(object sender, EventArgs e)
        {
            // Runs after either constructor, so the view gets the constructor's files, or an empty
            // list for the parameterless form.
            newModifySecurityView1.InitData(_file);
        }

        private void dragView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                _path.Clear();
                // _path now holds only the paths of the latest drop, which DragLeave checks later.
                _path = paths.ToList();
                // The overlay is hidden only when the drop carried at least one path, but the list
                // goes to the view even when it is empty.
                if (_path.Count > 0)
                {
                    if (dragView1.Visible)
                    {
                        dragView1.Visible = false;
                    }
                }
                newModifySecurityView1.AddDragFile(_path);
            }
        }

        private void dragView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void dragView1_DragLeave(object sender, EventArgs e)
        {
            // Before any drop has recorded paths, leaving the overlay keeps it visible; after a
            // drop of one or more files, leaving hides it.
            if (_path.Count > 0)
            {
                dragView1.Visible = false;
            }
        }

        /// <summary>
        /// The overlay covers the view, so it receives the drop that follows through its own
        /// DragEnter and DragDrop handlers.
        /// </summary>
        private void newApprovalView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                if (!dragView1.Visible)
                {
                    dragView1.Visible = true;
                }

            }
        }

        private void newApprovalView1_DragClick()
        {
            dragView1.Visible = true;
        }

        private void dragView1_ClickEvent(object sender, EventArgs e)
        {
            dragView1.Visible = false;
        }

        private void newApprovalView1_CloseEvent(bool ok)
        {
            // The wait window is closed before listeners run, so none stays open after the dialog
            // ends.
            _wait.Close();

            // Listeners receive ok, and the dialog returns OK only when ok is true.
            if (ClickEvent != null)
            {
                ClickEvent(ok);
            }

            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void newModifySecurityView1_WaitEvent(bool show)
        {
            if (show)
            {
                _wait.Start(this);
            }
            else
            {
                _wait.Close();
            }
        }

        public GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler ClickEvent;
    }
}
