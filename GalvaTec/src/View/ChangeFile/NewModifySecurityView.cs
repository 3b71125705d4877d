using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Common;
using GalvaTec.View.Common;
using GalvaTec.View.Core.TypeApply.ChangeFile;
using Newtonsoft.Json;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.ChangeFile
{
    /// <summary>
    /// 调整安全属性申请视图: 标题、描述、新密级与文件行(AddFileSafeItem), 经 SubmitChangeFile 提交
    /// </summary>
    public partial class NewModifySecurityView : RequestView
    {
        private readonly List<changefileattribute> _files = new List<changefileattribute>();

        public NewModifySecurityView()
        {
            InitializeComponent();
        }

        public void InitData(List<string> files)
        {
            AddDragFile(files);
        }

        /// <summary>
        /// Encrypted files only: the current level is the one in the file's metadata.
        /// </summary>
        public override void AddDragFile(List<string> paths)
        {
            bool refused = false;
            foreach (string path in paths.Where(File.Exists).Where(p => !_files.Any(f => f.original_filepath == p)))
            {
                FileMetaInfo meta = null;
                if (!ValidateFileData.GetFileMetaInfo(path, ref meta))
                {
                    refused = true;
                    continue;
                }
                int level = Convert.ToInt32(meta.Level);
                changefileattribute file = new changefileattribute { original_filepath = path, fileName = Path.GetFileName(path), current_secret_level = level,
                    adjusted_secret_level = level, file_ownership_type = 1, OperationType = OperationType.Delete };
                _files.Add(file);
                AddRow(file);
            }
            if (refused)
            {
                XtraMessageBox.Show(TextResources.NonSupportUnEncrypt, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// A row below the others; its "change" item carries the level chosen in seLevel.
        /// </summary>
        private void AddRow(changefileattribute file)
        {
            AddFileSafeItem item = new AddFileSafeItem { SetInfo = file, CurrentLevel = (int)seLevel.Value, Dock = DockStyle.Top, Height = 30, ClickEvent = File_Click };
            xscFiles.Controls.Add(item);
            item.BringToFront();
        }

        private void File_Click(object sender, object info, EvleBex.Talravel.UI.Approval.Core.Common.DownLoadPre operation)
        {
            _files.Remove((changefileattribute)info);
            ((Control)sender).Dispose();
        }

        /// <summary>
        /// The rows are made again, so that their change item carries the new level; their choices start over.
        /// </summary>
        private void seLevel_EditValueChanged(object sender, EventArgs e)
        {
            foreach (Control row in xscFiles.Controls.Cast<Control>().ToList())
            {
                row.Dispose();
            }
            _files.ForEach(AddRow);
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            if (_files.Count == 0)
            {
                XtraMessageBox.Show(TextResources.MustOneFileList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!IsTitleGiven(teTitle))
            {
                teTitle.Focus();
                return;
            }
            // Every row is checked, so each one marks its own fault.
            if (!xscFiles.Controls.Cast<AddFileSafeItem>().Select(row => row.Verification()).ToList().All(ok => ok))
            {
                return;
            }
            SubmitFileChangeInfo info = new SubmitFileChangeInfo { Title = teTitle.Text, Des = meDes.Text };
            // Submit encodes the paths in place, so it gets copies and a failed try can be repeated.
            info.File.AddRange(JsonConvert.DeserializeObject<List<changefileattribute>>(JsonConvert.SerializeObject(_files)));
            await Send(() => SubmitChangeFile.Submit(info, RegeditData.GetRegeditDESValue(DesName.ChangeFileFlow)));
        }
    }
}
