/*
 * Hosts the mail approval view and places a full-size drag overlay over it. The overlay starts
 * hidden. A file drag entering the view, or the view's drag click, shows the overlay. Dropping
 * files on the overlay hides it and hands the dropped paths to the view. A non-empty guid passed
 * to the constructor loads saved paths, which are handed to the view on Load. The view's wait and
 * close events drive one shared wait box, and the close event also ends the form with a dialog
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Telletra.UI.Client.Resource;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Common.Control.CommonView;

namespace GalvaTec.View.Mail
{
    /// <summary>
    /// 新建邮件审批窗体
    /// </summary>
    public partial class NewMailApprovalForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Paths from the most recent drop only, since each drop replaces the list; DragLeave
        /// checks its count to decide whether to hide the overlay.
        /// </summary>
        private List<string> _path = new List<string>();
        /// <summary>
        /// Starts as an empty list, so Load passes an empty list when no guid or an empty guid was
        /// given.
        /// </summary>
        private List<SelectPath> _file = new List<SelectPath>();
        /// <summary>
        /// One instance serves both WaitEvent and CloseEvent, so closing the form also closes a
        /// wait box the view started earlier.
        /// </summary>
        private ClientWait _wait = new ClientWait();//等待框
        /// <summary>
        /// Raised with the view's close result just before the form closes; with no subscriber the
        /// call is skipped.
        /// </summary>
        public CommonHandlerData.ClickEventHandler ClickEvent; //点击事件句柄
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public NewMailApprovalForm()
        {
            // Runs first so the values set below override the designer's title, size and border
            // settings.
            InitializeComponent();
            Icon = ResourceData.GetInstance().Icon;
            Text = string.Format(TextResources.NewApproval, TextResources.Mail);
            Size = ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            WindowState = ScreenDpiData.GetInstance().FormWindowState;
        }
        /// <summary>
        /// Same setup as the parameterless constructor, plus loading the paths tied to the guid.
        /// </summary>
        public NewMailApprovalForm(string guid)
        {
            InitializeComponent();
            // 它将窗体的图标设置为资源数据中的图标，并设置窗体文本。
            Icon = ResourceData.GetInstance().Icon;
            //它将窗体标题设置为 TextResources.NewApproval。
            Text = string.Format(TextResources.NewApproval, TextResources.Mail);
            //它将窗体大小设置为 ScreenDpiData.GetInstance().FormSize。
            Size = ScreenDpiData.GetInstance().FormSize;
            //它将窗体的最大化框按钮设置为 ScreenDpiData.GetInstance().MaximizeBox。
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            //它将窗体的边框样式设置为 ScreenDpiData.GetInstance().FormBorderStyle。
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            //它将窗体的窗口状态设置为 ScreenDpiData.GetInstance().FormWindowState。
            WindowState = ScreenDpiData.GetInstance().FormWindowState;
            // A null or empty guid leaves _file as the empty list.
            if (!string.IsNullOrEmpty(guid))
            {
                _file = RegeditData.GetPath(guid);
            }
        }
        /// <summary>
        /// 窗体显示后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewMailApprovalForm_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 窗体加载后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewMailApprovalForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so _file already holds any paths loaded for the
            // guid.
            newMailApprovalView1.InitData(_file);
        }
        /// <summary>
        /// 拖拽放置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dragView1_DragDrop(object sender, DragEventArgs e)
        {
            //如果格式是文件流
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //拖放效果设置为‘复制’.
                e.Effect = DragDropEffects.Copy;
                //获取文件路径，并转两字符串数组。
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                _path.Clear();
                // The list is rebuilt from the dropped array; dropping two files gives a count of
                // 2.
                _path = paths.ToList();
                // The overlay is hidden only when at least one path arrived.
                if (_path.Count > 0 && dragView1.Visible == true)
                {
                    dragView1.Visible = false;
                }
                // The view receives the whole list from this drop.
                newMailApprovalView1.AddDragFile(_path);
            }
        }
        /// <summary>
        /// 拖拽效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dragView1_DragEnter(object sender, DragEventArgs e)
        {
            //如果格式是文件流
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //拖放效果设置为‘复制’.
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// 拖拽事件离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dragView1_DragLeave(object sender, EventArgs e)
        {
            //判断拖拽的内容中是否有文件路径内容
            if (_path.Count > 0)
            {
                // The overlay is hidden only if an earlier drop left paths; before any drop it
                // stays visible after the drag leaves.
                dragView1.Visible = false;
            }
        }
        /// <summary>
        /// 新建审批视图进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newApprovalView1_DragEnter(object sender, DragEventArgs e)
        {
            //如果格式是文件流
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                // Shows the overlay, which fills the form, so the rest of the drag goes to it and
                // the drop is handled by dragView1_DragDrop rather than by the view's empty drop
                // handler.
                if (dragView1.Visible == false)
                {
                    dragView1.Visible = true;
                }
            }
        }

        /// <summary>
        /// 拖拽点击事件
        /// </summary>
        private void newApprovalView1_DragClick()
        {
            // Shows the overlay without a drag; clicking it hides it again through
            // dragView1_ClickEvent.
            dragView1.Visible = true;
        }

        /// <summary>
        /// 新建审批视图放置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newApprovalView1_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// 拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dragView1_ClickEvent(object sender, EventArgs e)
        {
            dragView1.Visible = false;
        }
        /// <summary>
        /// 新建审批视图关闭事件
        /// </summary>
        /// <param name="ok">判断返回值</param>
        private void newApprovalView1_CloseEvent(bool ok)
        {
            // Closes the wait box before the form closes, so it does not stay open after the form
            // is gone.
            _wait.Close();
            if (ClickEvent != null)
            {
                //关闭当前窗体
                ClickEvent(ok);
            }
            // True maps to OK and false to Cancel; the value is set before Close so a ShowDialog
            // caller can read it.
            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 进度条事件
        /// </summary>
        /// <param name="show">是否显示</param>
        private void newMailApprovalView1_WaitEvent(bool show)
        {
            // True starts the wait box over this form; false closes it.
            if (show == true)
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
