using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core.View.ChangeFile;
using GalvaTec.View.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.ChangeFile
{
    /// <summary>
    /// 设备变更参数下发视图: 文件或目录与目标终端(部门/终端树), 以 ModifyFileTerminalMonitorInfo 发送
    /// </summary>
    public partial class SetModifyTerminalView : RequestView
    {
        private readonly SelectTerminalChangeFileData _terminalData = new SelectTerminalChangeFileData();

        public SetModifyTerminalView()
        {
            InitializeComponent();
        }

        public void LoadLayout(List<string> files)
        {
            DragFile(files);
            // The tree arrives on the loader's thread.
            _terminalData.ThreadEvent += tree => BeginInvoke(new Action(() => ShowTree(tree)));
            HandleDestroyed += (sender, e) => _terminalData.Stop();
            _terminalData.Start();
        }

        public void DragFile(List<string> paths)
        {
            AddDragFile(paths);
        }

        public override void AddDragFile(List<string> paths)
        {
            foreach (string path in paths.Where(p => File.Exists(p) || Directory.Exists(p)).Where(p => !lbFiles.Items.Contains(p)))
            {
                lbFiles.Items.Add(path);
            }
        }

        public bool GetFileVisible()
        {
            return lbFiles.Visible;
        }

        /// <summary>
        /// The flat list as nodes under their parents; a node's Tag is its TreeInfo.
        /// </summary>
        private void ShowTree(List<TreeInfo> tree)
        {
            Dictionary<string, TreeNode> nodes = tree.ToDictionary(t => t.Id, t => new TreeNode(t.Name) { Tag = t });
            foreach (TreeInfo t in tree)
            {
                (t.Parent != null && nodes.TryGetValue(t.Parent, out TreeNode parent) ? parent.Nodes : tvTerminal.Nodes).Add(nodes[t.Id]);
            }
            tvTerminal.ExpandAll();
        }

        private void tvTerminal_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode child in e.Node.Nodes)
            {
                child.Checked = e.Node.Checked;
            }
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));

        private async void sbOk_Click(object sender, EventArgs e)
        {
            List<string> uids = AllNodes(tvTerminal.Nodes).Where(n => n.Checked && ((TreeInfo)n.Tag).ImageIndexFileId == 1).Select(n => ((TreeInfo)n.Tag).Id).ToList();
            if (lbFiles.Items.Count == 0 || uids.Count == 0)
            {
                XtraMessageBox.Show(lbFiles.Items.Count == 0 ? TextResources.MustOneFileList : TextResources.NotEmpty, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ModifyFileTerminalMonitorInfo info = new ModifyFileTerminalMonitorInfo { uid = UidData.GetInstance().Uid, sid = UidData.GetInstance().Sid,
                file_list = string.Join(";", lbFiles.Items.Cast<string>()), uid_list = string.Join(";", uids), time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            await Send(() => SubmitAsync(info));
        }

        private Task<bool> SubmitAsync(ModifyFileTerminalMonitorInfo info)
        {
            return Task.Run(() => HttpClientData.PostAsJson<object>("api/member/add_modify_file_terminal_monitor", info).Status);
        }
    }
}
