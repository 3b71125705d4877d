/*
 * Lets a user request decryption of files through an approval view, with a drag overlay that
 * covers the view while files are dragged in. The files and flag given to the constructor reach
 * the view only once the form is shown. Dropped file paths go from the overlay to the view, and
 * drag and click events from both controls switch the overlay on or off. The view also drives a
 * wait indicator and, when it closes, tells the form the result, which is passed to ClickEvent and
 * DialogResult.
 */
using GalvaTec.Common.Control.Core;
using GalvaTec.Common.Control.CommonView;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaTec.Core.Core;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Description
{
    public partial class NewApprovalForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Paths from the most recent drop; DragLeave checks its count to decide whether the
        /// overlay should be hidden.
        /// </summary>
        private List<string> _path = new List<string>();
        private readonly List<SelectPath> _file = new List<SelectPath>();

        public CommonHandlerData.ClickEventHandler ClickEvent;
        ClientWait _wait = new ClientWait();

        /// <summary>
        /// Stays true when the parameterless constructor is used, in which case _file is also left
        /// empty.
        /// </summary>
        bool _applyFile = true;

        public NewApprovalForm()
        {
            InitializeComponent();
            this.Icon = ResourceData.GetInstance().Icon;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }
        /// <summary>
        /// The list and flag are only stored here; the view gets them in Shown. Size, maximize box,
        /// border style and window state from ScreenDpiData replace the designer's values.
        /// </summary>
        public NewApprovalForm(List<SelectPath> guid, bool file)
        {
            InitializeComponent();
            this.MinimizeBox = true;
            this.Icon = ResourceData.GetInstance().Icon;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            _file = guid;
            _applyFile = file;
        }

        private void NewApprovalForm_Shown(object sender, EventArgs e)
        {
            // Replaces the designer's fixed title with one built from the text resources.
            Text = string.Format(TextResources.NewApproval, TextResources.ApprovalDecrypt);//文件解密申请
            newApprovalView1.InitData(_file, _applyFile);
        }

        private void NewApprovalForm_Load(object sender, EventArgs e)
        {
        }

        #region 文件拖拽

        //拖拽
        private void dragView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                _path.Clear();
                // The previous drop's paths are discarded, and the whole new list is later passed
                // to the view.
                _path = files.ToList();
                // The overlay is hidden only when the drop carried at least one path.
                if (_path.Count > 0 && dragView1.Visible)
                {
                    dragView1.Visible = false;
                }

                newApprovalView1.DragFile(_path);
            }
        }

        //拖拽进入
        private void dragView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        private void dragView1_DragLeave(object sender, EventArgs e)
        {
            // Leaving without dropping hides the overlay only if an earlier drop left paths
            // behind; otherwise it stays shown.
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
                // Showing the overlay places it over the view, since it was added to the form
                // first and fills it, so the drop lands on the overlay.
                if (!dragView1.Visible)
                {
                    dragView1.Visible = true;
                }
            }
        }

        #endregion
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
            // The waiting indicator is closed before the caller is notified and the form closes,
            // so it never outlives the dialog. The caller receives the value of ok that the view
            // reports.
            _wait.Close();
            if (ClickEvent != null)
            {
                ClickEvent(ok);
            }
            this.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        private void newApprovalView1_WaitEvent(bool show)
        {
            // True shows the wait indicator over this form; false closes it.
            if (show)
                _wait.Start(this);
            else
                _wait.Close();
        }
    }
}
