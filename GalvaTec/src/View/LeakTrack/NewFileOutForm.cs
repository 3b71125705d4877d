/*
 * Hosts a file-out request view with a drag-and-drop overlay stacked over the same client area.
 * The guid constructor may preload a saved selection, which Load passes to the view's InitData.
 * Dragging files over the view, or the view's DragClick, shows the overlay. A drop on the overlay
 * sends its paths to the view's DragFile. The view drives the shared wait indicator through
 * WaitEvent and ends the dialog through CloseEvent, whose flag sets DialogResult and is passed on
 * to ClickEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using Telletra.UI.Client.Resource;
using ClickEventHandler = GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler;

namespace GalvaTec.View.LeakTrack
{
    /// <summary>
    /// Dialog for a new file-out approval request; an optional guid preloads a saved file
    /// selection.
    /// </summary>
    public class NewFileOutForm : XtraForm
    {
        /// <summary>
        /// Called at most once, from the close handler, with the same flag that picks DialogResult;
        /// when nothing is attached, no one is told.
        /// </summary>
        public ClickEventHandler ClickEvent;
        private IContainer components;
        private NewFileOutView newApprovalView1;
        private DragView dragView1;
        /// <summary>
        /// Holds only the paths of the latest drop, replaced on each drop, and its count decides
        /// whether DragLeave hides the overlay.
        /// </summary>
        private List<string> _path = new List<string>();
        /// <summary>
        /// Readonly still allows the guid constructor to swap in the saved list; after construction
        /// it is only read, by Load.
        /// </summary>
        private readonly List<SelectPath> _file = new List<SelectPath>();
        /// <summary>
        /// One indicator shared by Wait and the close handler, so either can close what the view
        /// started.
        /// </summary>
        private GalvaTec.Common.Control.CommonView.ClientWait _wait = new GalvaTec.Common.Control.CommonView.ClientWait();
        public NewFileOutForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these screen-dependent values replace the
            // designer's fixed size, border and maximize settings.
            this.Icon = ResourceData.GetInstance().Icon;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }
        public NewFileOutForm(string guid)
        {
            InitializeComponent();
            this.Icon = ResourceData.GetInstance().Icon;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            if (!string.IsNullOrEmpty(guid))
            {
                // With a null or empty guid the list stays empty, so the view starts with no
                // files.
                _file = RegeditData.GetPath(guid);
            }
        }

        private void NewApprovalForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder title with the localized one.
            this.Text = string.Format(TextResources.NewApproval, TextResources.FileOut);
            this.newApprovalView1.InitData(_file);
        }

        private void dragView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                // FileDrop data is a string array of the dropped items' paths.
                var con = (string[])e.Data.GetData(DataFormats.FileDrop);
                _path.Clear();
                _path = con.ToList();
                // The overlay hides only when the drop carried at least one path.
                if (_path.Count > 0 && dragView1.Visible == true)
                {
                    dragView1.Visible = false;
                }
                this.newApprovalView1.DragFile(_path);
            }
        }

        /// <summary>
        /// Bound to the view's WaitEvent: true starts the indicator over this form, false closes
        /// it.
        /// </summary>
        private void Wait(bool show)
        {
            if (show)
                _wait.Start(this);
            else
                _wait.Close();
        }

        private void dragView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Setting a non-None effect here is what lets WinForms raise DragDrop on the
                // overlay; left at None the drop is refused.
                e.Effect = DragDropEffects.Copy;

            }
        }

        private void dragView1_DragLeave(object sender, EventArgs e)
        {
            // The overlay hides on leave only if an earlier drop left paths; otherwise it stays
            // until clicked.
            if (_path.Count > 0 )
            {
                dragView1.Visible = false;
            }
        }

        private void newApprovalView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                // dragView1 was added to Controls first, so it sits on top; showing it here lets
                // it receive the drop.
                if (dragView1.Visible == false)
                {
                    dragView1.Visible = true;
                }
            }
        }

        private void newApprovalView1_DragClick()
        {
            // Lets the user open the drop target on demand instead of only by dragging over the
            // view.
            dragView1.Visible = true;
        }

        private void dragView1_ClickEvent(object sender, EventArgs e)
        {
            // Clicking the overlay is the way to dismiss it when no drop happened.
            dragView1.Visible = false;
        }

        private void newApprovalView1_CloseEvent(bool ok)
        {
            // The wait indicator closes before the form does. The caller is told what ok holds.
            _wait.Close();
            if (ClickEvent != null)
                ClickEvent(ok);

            // Set before Close so a ShowDialog caller reads OK for true and Cancel for false.
            this.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases designer-created components; the child views are disposed with the
                // form's Controls by the base call.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both views fill the same 1095×685 area with the overlay hidden at start; the event
        /// wiring here is the only link between them and this form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewFileOutForm));
            this.dragView1 = new DragView();
            this.newApprovalView1 = new NewFileOutView();
            this.SuspendLayout();
            // 
            // dragView1
            // 
            this.dragView1.AllowDrop = true;
            this.dragView1.Appearance.BackColor = Color.Transparent;
            this.dragView1.Appearance.Options.UseBackColor = true;
            this.dragView1.Dock = DockStyle.Fill;
            this.dragView1.Location = new Point(0, 0);
            this.dragView1.Name = "dragView1";
            this.dragView1.Size = new Size(1095, 685);
            this.dragView1.TabIndex = 1;
            this.dragView1.Visible = false;
            this.dragView1.ClickEvent += new DragView.ClickEventHandler(this.dragView1_ClickEvent);
            this.dragView1.DragDrop += new DragEventHandler(this.dragView1_DragDrop);
            this.dragView1.DragEnter += new DragEventHandler(this.dragView1_DragEnter);
            this.dragView1.DragLeave += new EventHandler(this.dragView1_DragLeave);
            // 
            // newApprovalView1
            // 
            this.newApprovalView1.AllowDrop = true;
            this.newApprovalView1.Dock = DockStyle.Fill;
            this.newApprovalView1.Location = new Point(0, 0);
            this.newApprovalView1.Name = "newApprovalView1";
            this.newApprovalView1.Size = new Size(1095, 685);
            this.newApprovalView1.TabIndex = 0;
            this.newApprovalView1.WaitEvent += new CommonHandlerData.WaitEventHandler(this.Wait);
            this.newApprovalView1.CloseEvent += new CommonHandlerData.ClickEventHandler(this.newApprovalView1_CloseEvent);
            this.newApprovalView1.DragClick += new CommonHandlerData.DragClickEventHandler(this.newApprovalView1_DragClick);
            this.newApprovalView1.DragEnter += new DragEventHandler(this.newApprovalView1_DragEnter);
            // 
            // NewFileOutForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1095, 685);
            this.Controls.Add(this.dragView1);
            this.Controls.Add(this.newApprovalView1);
            this.FormBorderEffect = FormBorderEffect.Shadow;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((Icon)(resources.GetObject("NewFileOutForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewFileOutForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建审批-加密文件外发";
            this.Load += new EventHandler(this.NewApprovalForm_Load);
            this.ResumeLayout(false);
        }
    }
}
