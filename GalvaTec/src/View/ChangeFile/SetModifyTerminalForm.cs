/*
 * Shows SetModifyTerminalView in a dialog, lets the user drop files onto it, and reports the
 * view's outcome to the caller. The constructor that takes SelectPath items keeps each item's file
 * value. On Load, the form subscribes to the view's wait, close and drag-click events, then passes
 * those files to LoadLayout. A full-size DragView overlay, hidden at first, appears when a file
 * drag enters the view's visible file area or when the view raises DragClick; the dropped paths go
 * to the view's DragFile. The view's wait requests drive one ClientWait tied to this form, and its
 * CloseEvent calls ClickEvent, sets DialogResult and closes the form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using Telletra.UI.Client.Resource;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.View.Common;


namespace GalvaTec.View.ChangeFile
{
    /// <summary>
    /// Dialog that hosts SetModifyTerminalView over the chosen files, with a drop overlay on top of
    /// it, and closes with OK once the view raises CloseEvent.
    /// </summary>
    public class SetModifyTerminalForm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        private SetModifyTerminalView newModifySecurityView1;

        private DragView dragView1;

        /// <summary>
        /// Holds the paths from the most recent drop; its count decides whether DragLeave hides the
        /// overlay.
        /// </summary>
        private List<string> _path = new List<string>();

        /// <summary>
        /// Optional callback that receives the same ok flag the view passes to CloseEvent, before
        /// the dialog closes.
        /// </summary>
        public CommonHandlerData.ClickEventHandler ClickEvent;

        /// <summary>
        /// File values taken from the constructor's SelectPath list and handed to the view once, at
        /// Load.
        /// </summary>
        private List<string> _file = new List<string>();

        /// <summary>
        /// One indicator for the life of the form; the view's WaitEvent starts and closes it, and
        /// CloseEvent closes it again.
        /// </summary>
        private readonly ClientWait _wait = new ClientWait();
        public SetModifyTerminalForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so these shared settings replace the designer's
            // icon, title, size and border.
            this.Icon = ResourceData.GetInstance().Icon;
            this.Text = TextResources.ModifyViewAuthText;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }
        /// <summary>
        /// Apart from collecting the file values, this does the same setup as the parameterless
        /// constructor.
        /// </summary>
        public SetModifyTerminalForm(List<SelectPath> files)
        {
            InitializeComponent();
            // A null or empty list leaves _file empty, and LoadLayout then receives an empty list.
            if (files != null && files.Count > 0)
            {
                _file.AddRange(files.Select(x => x.file));
            }
            this.Icon = ResourceData.GetInstance().Icon;
            this.Text = TextResources.ModifyViewAuthText;
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }

        /// <summary>
        /// Starts the wait indicator over this form when show is true and closes it otherwise,
        /// matching the WaitEvent handler.
        /// </summary>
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

        private void NewModifySecurityForm_Load(object sender, System.EventArgs e)
        {
            // Handlers are attached before LoadLayout so wait or close requests raised while
            // loading are not lost.
            this.newModifySecurityView1.WaitEvent += newModifySecurityView1_WaitEvent;
            this.newModifySecurityView1.CloseEvent += newApprovalView1_CloseEvent;
            this.newModifySecurityView1.DragClick += newApprovalView1_DragClick;

            this.newModifySecurityView1.LoadLayout(_file);
        }

        private void dragView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only FileDrop data is read; any other drop is ignored and the view is not called.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                System.String[] t = (System.String[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                _path.Clear();
                // Each drop replaces the earlier list rather than adding to it; dropping two files
                // and then one leaves _path with one entry.
                _path = t.ToList();

                // Once files are dropped, the overlay is hidden so the view behind it shows again.
                if (_path.Count > 0 && dragView1.Visible)
                {
                    dragView1.Visible = false;
                }
                // The view gets the list even when it is empty, and in that case the overlay stays
                // visible.
                this.newModifySecurityView1.DragFile(_path);
            }
        }

        /// <summary>
        /// Setting Copy here lets the overlay accept the drop; with the default effect of None,
        /// DragDrop would not be raised.
        /// </summary>
        private void dragView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }

        private void dragView1_DragLeave(object sender, System.EventArgs e)
        {
            // Before the first drop, leaving keeps the overlay shown. After any drop, it hides.
            if (_path.Count > 0)
            {
                dragView1.Visible = false;
            }
        }

        private void newApprovalView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                // The overlay appears only while the view reports its file area as visible.
                if (this.newModifySecurityView1.GetFileVisible() && dragView1.Visible == false)
                {
                    dragView1.Visible = true;
                }
            }
        }

        /// <summary>
        /// DragClick from the view shows the overlay without checking GetFileVisible.
        /// </summary>
        private void newApprovalView1_DragClick()
        {
            dragView1.Visible = true;
        }

        /// <summary>
        /// Clicking the overlay hides it, so the user can dismiss it without dropping anything.
        /// </summary>
        private void dragView1_ClickEvent(object sender, System.EventArgs e)
        {
            dragView1.Visible = false;
        }

        private void newApprovalView1_CloseEvent(bool ok)
        {
            // The wait indicator is closed first so it does not outlive the dialog.
            _wait.Close();
            if (ClickEvent != null)
            {
                this.ClickEvent(ok);
            }
            // The dialog ends with OK when the view reports success, else with Cancel.
            this.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Handles the view's WaitEvent: show true starts the indicator over this form, and false
        /// closes it.
        /// </summary>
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

        /// <summary>
        /// Disposes the designer container; base.Dispose also disposes the child controls in
        /// Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dragView1 is added to Controls before the view, so while it is visible it sits in front
        /// and receives the drops.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewModifySecurityForm));
            this.dragView1 = new DragView();
            this.newModifySecurityView1 = new SetModifyTerminalView();
            this.SuspendLayout();
            // 
            // dragView1
            // 
            this.dragView1.AllowDrop = true;
            this.dragView1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dragView1.Appearance.Options.UseBackColor = true;
            this.dragView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dragView1.Location = new System.Drawing.Point(0, 0);
            this.dragView1.Name = "dragView1";
            this.dragView1.Size = new System.Drawing.Size(1095, 685);
            this.dragView1.TabIndex = 1;
            this.dragView1.Visible = false;
            this.dragView1.ClickEvent += new DragView.ClickEventHandler(this.dragView1_ClickEvent);
            this.dragView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dragView1_DragDrop);
            this.dragView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dragView1_DragEnter);
            this.dragView1.DragLeave += new System.EventHandler(this.dragView1_DragLeave);
            // 
            // newModifySecurityView1
            // 
            this.newModifySecurityView1.AllowDrop = true;
            this.newModifySecurityView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newModifySecurityView1.Location = new System.Drawing.Point(0, 0);
            this.newModifySecurityView1.Name = "newModifySecurityView1";
            this.newModifySecurityView1.Size = new System.Drawing.Size(1095, 685);
            this.newModifySecurityView1.TabIndex = 0;
            this.newModifySecurityView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.newApprovalView1_DragEnter);
            // 
            // SetModifyTerminalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1095, 685);
            this.Controls.Add(this.dragView1);
            this.Controls.Add(this.newModifySecurityView1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("NewModifySecurityForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "NewModifySecurityForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调整安全属性";
            this.Load += new System.EventHandler(this.NewModifySecurityForm_Load);
            this.ResumeLayout(false);
        }
    }
}
