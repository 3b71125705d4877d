/*
 * Hosts a file-out approval view with a drag-and-drop overlay on top of it. Dragging files over
 * the view shows the overlay, a drop on the overlay hides it and hands the paths to the view, and
 * clicking the overlay also hides it. The view drives the form through events: it asks for the
 * wait indicator, asks for the overlay, and reports closing with a success flag that becomes the
 * dialog result. Initial data is loaded once the form is shown, from the list given to the
 * constructor.
 */
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.View.LeakTrack;
using ClientWait = GalvaTec.Common.Control.CommonView.ClientWait;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Description
{
    public partial class NewFileOutCtrlForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Paths from the latest drop; non-empty only after at least one drop, which DragLeave uses
        /// to decide whether to hide the overlay.
        /// </summary>
        private List<string> _path = new List<string>();
        private readonly List<SelectPath> _file= new List<SelectPath>();
        /// <summary>
        /// Public delegate field, null unless a caller assigns it; invoked with the view's success
        /// flag when the view closes.
        /// </summary>
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private ClientWait _wait = new ClientWait();
        public NewFileOutCtrlForm()
        {
            InitializeComponent();
            Icon = GalvaTec.Core.Common.ResourceData.GetInstance().Icon;
            Size=ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }

        /// <summary>
        /// The given list is what the view is initialised with on Shown; the parameterless
        /// constructor leaves it empty.
        /// </summary>
        public NewFileOutCtrlForm(List<SelectPath> guid)
        {
            InitializeComponent();
            Size = ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            WindowState = ScreenDpiData.GetInstance().FormWindowState;
            Icon = GalvaTec.Core.Common.ResourceData.GetInstance().Icon;
            _file = guid;
        }

        private async void NewFileOutCtrlForm_Shown(object sender, EventArgs e)
        {
            Text = string.Format(TextResources.NewApproval, TextResources.FileOutCtrl);
            await newApprovalView1.InitData(_file);
        }

        private void NewFileOutCtrlForm_Load(object sender, EventArgs e)
        {

        }

        private void dragView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                var paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                _path.Clear();
                _path = paths.ToList();
                if (_path.Count > 0 && dragView1.Visible)
                {
                    dragView1.Visible = false;
                }

                newApprovalView1.AddDragFile(_path);
            }
        }

        private void dragView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Without Copy the effect stays None and WinForms does not raise DragDrop on the
                // overlay.
                e.Effect = DragDropEffects.Copy;
            }
        }
        private void dragView1_DragLeave(object sender, EventArgs e)
        {
            // Before any drop the overlay stays up after the drag leaves it.
            if (_path.Count > 0)
            {
                dragView1.Visible = false;
            }
        }

        private void newApprovalView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                if (!dragView1.Visible)
                {
                    // The overlay is added to Controls before the view, which puts it in front, so
                    // it receives the drop.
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

            // ClickEvent receives the value the view passed.
            _wait.Close();
            if (ClickEvent != null)
            {
                ClickEvent(ok);
            }
            // Callers using ShowDialog see OK when the view reports success.
            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void newApprovalView1_WaitEvent(bool show)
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
    }
}
