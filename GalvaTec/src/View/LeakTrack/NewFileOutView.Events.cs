/*
 * Collects either a set of files or a single folder for an outgoing-file approval request, checks
 * the form and submits it. Paths arrive by drag (DragFile) or by the open-file dialog and go into
 * _fileList, which gridView3 shows. The _applyFile flag chooses file mode or folder mode and
 * steers adding, validating and uploading. sbOk_Click runs ValidateView, builds a
 * custom_flow_task_file_out with its flow_file_out_base, zips a folder entry into a temp folder,
 * awaits FileOutSubmitData.SubmitFileOut and then deletes that temp folder. WaitEvent is raised
 * with true before slow work and false after it, and CloseEvent(true) fires only after a
 * successful submit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Telletra.UI.Client.Resource;
using Newtonsoft.Json;
using EvleBex.Talravel.Toolset.Watermark;
using EvleBex.Talravel.Toolset.Watermark.Views;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Common;
using GalvaTec.View.Core.TypeApply.FileOut;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.View.Common;

namespace GalvaTec.View.LeakTrack
{
    public partial class NewFileOutView : XtraUserControl
    {
        #region Drag

        /// <summary>
        /// 添加拖拽的文件
        /// </summary>
        /// <param name="files"></param>
        public void DragFile(List<string> files)
        {
            // An empty drop is ignored; the folder branch below also reads files[0], so it needs
            // at least one entry.
            if (files.Count <= 0)
            {
                return;
            }
            //根据类别增加判断
            var flagFolder = 0;
            // Each path is counted as a folder or a file from its attributes. A path whose
            // attributes can't be read is logged and counted as neither, so the folder count can
            // fall short of files.Count and the batch then goes down the file branch.
            var flagFile = 0;
            foreach (var file in files)
            {
                try
                {
                    // Bit test on the attribute flags: any path carrying the Directory flag counts
                    // as a folder.
                    if ((File.GetAttributes(file) & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        flagFolder++;
                    }
                    else
                    {
                        flagFile++;
                    }
                }
                catch (Exception x)
                {
                    ClientLogger.Log(LOG_LEVEL.LOG_WARINING, "GET_FILE_EXTENSION_ERROR!!" + file + "!!" + x.Message);
                }
            }
            // A drop that mixes folders and files is refused as a whole.
            if (flagFolder > 0 && flagFile > 0)
            {
                XtraMessageBox.Show(TextResources.FileOutFileFolder, TextResources.Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Every dropped entry is a folder, for example two folders dropped gives flagFolder 2
            // equal to Count 2.
            if (flagFolder == files.Count)
            {
                // A folder can only be added to an empty list. If the list already holds files
                // (_applyFile true), the file/folder message is shown; otherwise a folder is
                // already present and the single-folder message is shown.
                if (_fileList.Count > 0)
                {
                    if (_applyFile)
                    {
                        XtraMessageBox.Show(TextResources.FileOutFileFolder, TextResources.Tip, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        return;
                    }
                    XtraMessageBox.Show(TextResources.SelectSingleFolder, TextResources.Tip, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }
                // The warning does not stop the drop: with folders A and B dropped, the message
                // appears and then only A is passed to AddPath.
                if (files.Count > 1)
                {
                    XtraMessageBox.Show(TextResources.SelectSingleFolder, TextResources.Tip, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                AddPath(files[0]);
            }
            else
            {
                // Reached when not every path counted as a folder, so only files are present here.
                AddDragFile(files);
            }
        }

        /// <summary>
        /// 初始化拖拽的文件
        /// </summary>
        /// <param name="files"></param>
        private void AddDragFile(List<string> files)
        {
            // Dropped files are accepted only in file mode; in folder mode the drop is refused
            // with a message.
            if (!_applyFile)
            {
                XtraMessageBox.Show(TextResources.FileOutFileFolder, TextResources.Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Only when InitFile reports success does the control switch into file mode: the
            // columns are reordered, the folder and add-submenu items are hidden and bbiAdd is
            // shown for adding more files.
            if (InitFile(files))
            {
                _applyFile = true;
                SetColumnIndex();
                bsiAdd.Visibility = bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Puts the size, suffix and modify-time columns at visible positions 1 to 3 and the
        /// operation column at 5, for the file-mode layout.
        /// </summary>
        private void SetColumnIndex()
        {
            gcSize.VisibleIndex = 1;
            gcSuffix.VisibleIndex = 2;
            gcModifyTime.VisibleIndex = 3;
            gcOperation.VisibleIndex = 5;
        }

        #endregion Drag

        #region Select

        private void sbAdd_Click(object sender, EventArgs e)
        {
            // Multi-select file dialog; the chosen names take the same InitFile path as dropped
            // files, but here its result is not used to switch modes.
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = TextResources.SelectFile;
            openFileDialog.Filter = TextResources.SelectAllFile;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                InitFile(openFileDialog.FileNames.ToList());
            }
        }

        /// <summary>
        /// 添加申请文件
        /// </summary>
        /// <param name="fileName"></param>
        private bool AddFile(string fileName)
        {
            // Returns true only when a new entry was added; the list and RefreshData are refreshed
            // only in that case.
            var flag = false;
            // Duplicates are found by exact, case-sensitive string equality of original_filepath,
            // so "C:\a.txt" and "c:\a.txt" count as two different entries.
            if (!_fileList.Exists(x => x.original_filepath.Equals(fileName)))
            {
                _fileList.Add(GetFilesInfo(fileName));
                gridView3.RefreshData();
                flag = true;
                RefreshData();
            }
            return flag;
        }

        /// <summary>
        /// 添加文件序号
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private flow_file_out_files GetFilesInfo(string fileName)
        {
            //获得文件信息
            var file = new flow_file_out_files();
            // File mode reads size, extension and last write time from disk and returns null when
            // the file no longer exists.
            if (_applyFile)
            {
                if (!File.Exists(fileName))
                {
                    return null;
                }
                // Both original_filepath and filename get the full path. The modify time is
                // formatted to whole seconds and parsed back, which drops the fraction, for
                // example 10:15:30.742 becomes 10:15:30.
                var fileInfo = new FileInfo(fileName);
                file.original_filepath = fileInfo.FullName;
                file.filename = fileInfo.FullName;
                file.OperationType = OperationType.d;
                file.Suffix = fileInfo.Extension;
                file.Length = fileInfo.Length;
                //获取完整修改时间
                file.ModifyTime = Convert.ToDateTime(fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                // Folder mode keeps only the path and sets Path to true; size, suffix and modify
                // time stay at their defaults.
                file.Path = true;
                file.original_filepath = fileName;
                file.filename = fileName;
                file.OperationType = OperationType.d;
            }
            return file;
        }

        #endregion Select

        #region Button-sure
        /// <summary>
        /// 申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void sbOk_Click(object sender, EventArgs e)
        {
            //校验页面
            if (!ValidateView())
            {
                // Nothing is built or shown as busy until every form check passes.
                return;
            }

            // Marks the view busy; both later exits, the zip failure and the normal end, raise
            // WaitEvent(false) again.
            if (WaitEvent != null)
            {
                WaitEvent.Invoke(true);
            }

            //申请-列表总数
            var applyFile = new custom_flow_task_file_out();
            applyFile.title = teTitle.Text;
            applyFile.description = meDes.Text;
            // The flow id comes from RegeditData.GetRegeditDESValue with the FileOutJobID key, not
            // from the form.
            applyFile.flow_id = RegeditData.GetRegeditDESValue(DesName.FileOutJobID);

            // file_out_files carries only each entry's original path; size, name, suffix and time
            // travel separately in Files below.
            applyFile.file_out_files =
                _fileList.Select(x => new flow_file_out_files { original_filepath = x.original_filepath }).ToList();

            //申请-申请单
            var applyBase = new flow_file_out_base();

            applyBase.password = tePsw.Text;
            // Check boxes become 0/1 through Convert.ToInt32(bool).
            applyBase.is_open_time = Convert.ToInt32(ceOpenTime.Checked);
            // The time limits are filled only when the open-time box is checked; otherwise those
            // fields keep their defaults.
            if (applyBase.is_open_time == 1)
            {
                applyBase.open_time_type = Convert.ToInt32(icbeTime.EditValue);
                // Duration and unit are sent only when the time type is 1, while the start/end
                // window below is sent for any type.
                if (Convert.ToInt32(icbeTime.EditValue) == 1)
                {
                    applyBase.open_time = (int)seTime.Value;
                    applyBase.open_time_unit = Convert.ToInt32(icbeTimeUnit.EditValue);
                }
                var timeStartValue = timeStart.Time;
                // Seconds are trimmed from the start and set to 59 on the end, so the window spans
                // whole minutes: 09:30:47 to 17:45:12 becomes 09:30:00 to 17:45:59.
                applyBase.open_start_time = timeStartValue.AddSeconds(-timeStartValue.Second);
                var timeEndValue = timeEnd.Time;
                applyBase.open_end_time = timeEndValue.AddSeconds(-timeEndValue.Second).AddSeconds(59);
            }
            // This flag is inverted against the check box: checked sends 0, unchecked sends 1.
            applyBase.is_permisson_show = (cePermission.Checked ? 0 : 1);
            applyBase.is_open_num = Convert.ToInt32(ceOpenNumber.Checked);
            // When the open-count limit is off, open_num is sent as 0 instead of the spin value.
            applyBase.open_num = applyBase.is_open_num == 1 ? (int?)seOpenCount.Value : 0;
            applyBase.is_print = Convert.ToInt32(cePrint.Checked);
            applyBase.is_screenshot = Convert.ToInt32(ceSreen.Checked);
            applyBase.is_clipboard = Convert.ToInt32(ceClipboard.Checked);
            applyBase.is_watermark = Convert.ToInt32(ceWater.Checked);
            // The watermark JSON in _water is sent only when watermarking is on; otherwise an
            // empty string goes out.
            applyBase.watermark_json = applyBase.is_watermark == 1 ? _water : "";
            applyBase.is_network_check = Convert.ToInt32(ceNet.Checked);
            applyBase.is_bind_computer = Convert.ToInt32(ceComputer.Checked);
            // Each memo line becomes one computer code joined by semicolons, so lines "PC1" and
            // "PC2" give "PC1;PC2".
            applyBase.bind_computer_code = string.Join(";", memoEdit1.Lines);
            applyFile.file_out_base = applyBase;

            //批量压缩
            var localZipPath = string.Empty;
            // One upload entry per list item, each with upload_type 0.
            var staFiles = new List<UploadFileAdditional>();
            foreach (var x in _fileList)
            {
                var fileInfo = new UploadFileAdditional
                {
                    original_filepath = x.original_filepath,
                    upload_type = 0
                };
                //压缩
                if (!_applyFile)
                {
                    // In folder mode each folder is zipped under the approval temp path and named
                    // after the folder, so D:\Docs\Plans becomes Plans.zip there.
                    var directory = new DirectoryInfo(x.original_filepath);
                    var localPath = DownLoadPreviewData.GetCurrentTempPath(FileType.ApprovalTempFolder);
                    var localZipFile = Path.Combine(localPath, directory.Name + ".zip");
                    var flagFile = false;
                    try
                    {
                        if (!Directory.Exists(localPath))
                        {
                            Directory.CreateDirectory(localPath);
                        }
                        if (File.Exists(localZipFile))
                        {
                            // Any earlier zip of the same name is removed first, so CreateZip
                            // always writes a fresh file.
                            File.Delete(localZipFile);
                        }
                        flagFile = CompressionHelper.CreateZip(x.original_filepath, localZipFile);
                        // The temp folder is remembered so the whole folder is deleted after the
                        // submit.
                        localZipPath = localPath;
                    }
                    catch (Exception ex)
                    {
                        // A zip exception is only logged; the check below then treats the missing
                        // or unfinished zip as a failure.
                        ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "CREATEZIP_ERROR!!" + ex.Message);
                    }
                    // If the zip is missing or CreateZip returned false, any partial zip is
                    // removed, the busy state is cleared and a failure message is shown; nothing
                    // is submitted.
                    if (!File.Exists(localZipFile) || !flagFile)
                    {
                        try
                        {
                            if (File.Exists(localZipFile))
                            {
                                File.Delete(localZipFile);
                            }
                        }
                        catch
                        {
                        }
                        if (WaitEvent != null)
                        {
                            WaitEvent.Invoke(false);
                        }
                       
                        XtraMessageBox.Show(TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The upload uses the zip path, while the metadata below still comes from the
                    // folder entry, whose size, suffix and time are defaults.
                    fileInfo.original_filepath = localZipFile;
                }

                var fileFixed = new FileAdditional
                {
                    FileBasicInfo = new FileBasicInfo
                    {
                        Size = x.Length,
                        FileName = x.filename,
                        ModifyTime = x.ModifyTime,
                        Suffix = x.Suffix
                    }
                };
                // The basic file details are serialized with Json.NET into the additional string.
                fileInfo.additional = JsonConvert.SerializeObject(fileFixed);
                staFiles.Add(fileInfo);
            }

            applyFile.Files = staFiles;

            // Awaited, so the UI thread is free while the request runs; the second argument is the
            // selected flow's value.
            var flag = await FileOutSubmitData.SubmitFileOut(applyFile, icbeFlow.EditValue.ToString());

            if (WaitEvent != null)
            {
                WaitEvent.Invoke(false);
            }

            // The temp zip folder is deleted recursively whatever the submit result, and any error
            // while deleting is ignored.
            try
            {
                //删除申请文件
                if (!string.IsNullOrEmpty(localZipPath) && Directory.Exists(localZipPath))
                {
                    Directory.Delete(localZipPath, true);
                }
            }
            catch
            {
            }
            if (flag)
            {
                //申请成功
                XtraMessageBox.Show(TextResources.SubmitSuccess, TextResources.Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // The close request is raised only on success; on failure the view stays open with
                // its inputs intact.
                if (CloseEvent != null)
                {
                    CloseEvent.Invoke(true);
                }
            }
            else
            {
                XtraMessageBox.Show(TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                //申请失败
            }
        }

        #endregion Button-sure

        #region Validate
        /// <summary>
        /// 申请页面校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateView()
        {
            //申请名称
            if (string.IsNullOrEmpty(teTitle.Text) || teTitle.Text.Trim().Length <= 0)
            {
                // A title of only spaces is cleared so that dxvpMsg flags it as empty.
                teTitle.Text = string.Empty;
                dxvpMsg.Validate(teTitle);
                return false;
            }
            // Each check returns at the first failure and clears the error marker of a field once
            // it passes, so fields are fixed one at a time in this order.
            dxvpMsg.RemoveControlError(teTitle);
            //流程
            if (icbeFlow.EditValue == null || icbeFlow.SelectedIndex < 0)
            {
                // Both a value and a selected item are needed; a second flow check at the end also
                // looks at the flow panel.
                XtraMessageBox.Show(TextResources.AvailableFlow, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            //申请文件
            if (_fileList.Count <= 0)
            {
                // At least one file or folder must be listed.
                XtraMessageBox.Show(TextResources.MustOneFileList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
           
            //密码
            if (tePsw.Text.Length == 0)
            {
                dxvpMsg.Validate(tePsw);
                return false;
            }
            dxvpMsg.RemoveControlError(tePsw);
            // After the empty check, the dxvpLength rule decides whether the password length is
            // acceptable.
            if (!dxvpLength.Validate(tePsw))
            {
                return false;
            }
            if (tePswConfirm.Text.Length == 0)
            {
                dxvpMsg.Validate(tePswConfirm);
                return false;
            }
            dxvpMsg.RemoveControlError(tePswConfirm);
            // Ordinal comparison, so the confirmation must match exactly, case included.
            if (string.Compare(tePsw.Text, tePswConfirm.Text, StringComparison.Ordinal) != 0)
            {
                dxvpCompare.Validate(tePswConfirm);
                return false;
            }
            dxvpCompare.RemoveControlError(tePswConfirm);

            // With computer binding on, the memo must hold text; the error marker is placed on
            // tetempComputer, not on the memo.
            if (ceComputer.Checked)
            {
                if (string.IsNullOrEmpty(memoEdit1.Text) || memoEdit1.Text.Length<=0)
                {
                    dxvpMsg.Validate(tetempComputer);
                    return false;
                }
            }
            // Reached when binding is off or the memo has text, so any earlier marker is removed.
            dxvpMsg.RemoveControlError(tetempComputer);
            if (ceOpenTime.Checked)
            {
                // The start may not be in the past and the end must be strictly later: with the
                // time now 10:00, a start of 09:59 fails, and a start and end both at 10:05 fail
                // on the end.
                if (timeStart.Time < DateTime.Now)
                {
                    dxTime.Validate(timeStart);
                    return false;
                }
                dxTime.RemoveControlError(timeStart);
                //结束时间需要重新设置
                if (timeEnd.Time <= timeStart.Time)
                {
                    dxTime.Validate(timeEnd);
                    return false;
                }
                dxTime.RemoveControlError(timeEnd);
            }
            else
            {
                dxTime.RemoveControlError(timeStart);
                dxTime.RemoveControlError(timeEnd);
            }
            //校验文件是否存在
            if (_applyFile)
            {
                // In file mode every file is checked by FileOutValidate.ValidateFile, and the
                // first result that is not Success is reported and stops validation.
                foreach (var temp in _fileList)
                {
                    var flag = FileOutValidate.ValidateFile(temp.original_filepath, false);
                    if (flag != ValidateFileOutFileState.Success)
                    {
                        FileOutValidate.SetMessage(flag, false, temp.original_filepath);
                        return false;
                    }
                }
            }
            else
            {
                var tip = "";
                // In folder mode only the first entry is checked; ValidatePath fills tip, which is
                // passed on to the message.
                var flag = FileOutValidate.ValidatePath(_fileList[0].original_filepath, ref tip, false);
                if (flag != ValidateFileOutFileState.Success)
                {
                    FileOutValidate.SetMessage(flag, true, tip);
                    return false;
                }
            }
            // Watermarking is on but no watermark is stored yet: a WaterMarkForm is created with
            // AfterSave attached and DefaultWatermark is called on it without showing the form.
            if (ceWater.Checked && string.IsNullOrEmpty(_water))
            {
                var form = new WaterMarkForm(_water);

                form.AfterSave += AfterSave;
                form.DefaultWatermark();
            }

            //校验流程
            if (icbeFlow.EditValue == null || string.IsNullOrEmpty(icbeFlow.EditValue.ToString()) || !pcFlowSelect.Visible)
            {
                // This last check also needs pcFlowSelect to be visible, which
                // flowApproverView1_HeightChanged turns off when the approver view reports no
                // height.
                XtraMessageBox.Show(TextResources.AvailableFlow, TextResources.Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 密码校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tePsw_Validated(object sender, EventArgs e)
        {
            // On leaving the password box, an empty value is flagged and a non-empty one is
            // cleared.
            if (string.IsNullOrEmpty(tePsw.Text))
            {
                dxvpMsg.Validate(tePsw);
                return;
            }
            dxvpMsg.RemoveControlError(tePsw);
        }

        /// <summary>
        /// 确认密码校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tePswConfirm_EditValueChanged(object sender, EventArgs e)
        {
            // The confirmation is checked while typing and stays valid as long as it is a prefix
            // of the password: with "abc123", "abc" clears the error, "abd" shows it and
            // "abc1234", being longer, shows it.
            if (string.IsNullOrEmpty(tePsw.Text) || tePswConfirm.Text.Length > tePsw.Text.Length)
            {
                dxvpMsg.Validate(tePswConfirm);
                return;
            }
            var length = tePswConfirm.Text.Length;
            if (string.Compare(tePsw.Text.Substring(0, length), tePswConfirm.Text, StringComparison.Ordinal) == 0)
            {
                dxvpMsg.RemoveControlError(tePswConfirm);
            }
            else
            {
                dxvpMsg.Validate(tePswConfirm);
            }
        }

        /// <summary>
        /// 确认密码获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tePswConfirm_GotFocus(object sender, EventArgs e)
        {
            // On focus the error is cleared when both values match or the confirmation is empty;
            // otherwise it is shown again.
            if (string.Compare(tePsw.Text, tePswConfirm.Text, StringComparison.Ordinal) == 0 || string.IsNullOrEmpty(tePswConfirm.Text))
            {
                dxvpMsg.RemoveControlError(tePswConfirm);
                return;
            }
            dxvpMsg.Validate(tePswConfirm);
        }
        #endregion Validate

        #region Event-Click

        private void bbiDrag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the click on to whatever handler is attached to DragClick.
            if (DragClick != null)
            {
                DragClick.Invoke();
            }

        }

        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hides the layoutControlItem2 content before opening the same dialog as the add
            // button.
            layoutControlItem2.ContentVisible = false;
            sbAdd_Click(null, null);
        }

        private void barManager1_HighlightedLinkChanged(object sender,
            DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            // The type test already rules out null, so any highlighted bar button link shows the
            // layoutControlItem2 content.
            if (e.Link != null && e.Link.Item != null)
            {
                if (e.Link.Item is DevExpress.XtraBars.BarButtonItem)
                {
                    if ((DevExpress.XtraBars.BarButtonItem)e.Link.Item != null)
                    {
                        layoutControlItem2.ContentVisible = true;
                    }
                }
            }
        }

        private void barManager2_HighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            // When nothing in the second bar manager is highlighted, the layoutControlItem2
            // content is hidden again.
            if (e.Link == null)
            {
                layoutControlItem2.ContentVisible = false;
            }
        }

        /// <summary>
        /// 拖拽框消失事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragVisible(object sender, EventArgs e)
        {
            // Hides the layoutControlItem2 content when this handler fires.
            layoutControlItem2.ContentVisible = false;
        }
        #endregion Event-Click

        #region flow
        /// <summary>
        /// 流程选择回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="height"></param>
        private void flowApproverView1_HeightChanged(object sender, int height)
        {
            // A height of zero or less hides the approver view, its panel and pcFlowSelect, which
            // makes ValidateView reject the submit.
            if (height <= 0)
            {
                flowApproverView1.Visible =panelControl4.Visible= pcFlowSelect.Visible = false;
            }
        }
        #endregion flow

        #region Open-Time
        /// <summary>
        /// 日期变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when both editors hold text. An end earlier than the start is pulled up to
            // it, so start 14:00 and end 13:00 give end 14:00, and that end keeps its error
            // because it is not strictly later.
            if (!string.IsNullOrEmpty(timeStart.Text) && !string.IsNullOrEmpty(timeEnd.Text))
            {
                if (timeStart.Time > timeEnd.Time)
                {
                    timeEnd.Time = timeStart.Time;
                }
                // Errors are only cleared here and never set; setting them is left to
                // ValidateView.
                if (timeStart.Time >= DateTime.Now)
                {
                    dxTime.RemoveControlError(timeStart);
                }
                if (timeEnd.Time > timeStart.Time)
                {
                    dxTime.RemoveControlError(timeEnd);
                }
            }
        }

        /// <summary>
        /// 开放时间状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceOpenTime_CheckedChanged(object sender, EventArgs e)
        {
            // The start, end and time-type editors follow the open-time check box.
            timeEnd.Enabled = icbeTime.Enabled = timeStart.Enabled = ceOpenTime.Checked;
            if (!ceOpenTime.Checked)
            {
                // Unchecking removes any time errors, since ValidateView skips those checks then.
                dxTime.RemoveControlError(timeStart);
                dxTime.RemoveControlError(timeEnd);
            }
        }
        #endregion Open-Time

        #region Post-Number

        /// <summary>
        /// 浏览次数状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceOpenNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The count editor is usable only while the open-count limit is checked.
            seOpenCount.Enabled = ceOpenNumber.Checked;
        }

        #endregion Post-Number

        #region watermark
        /// <summary>
        /// 保存水印回调
        /// </summary>
        /// <param name="water"></param>
        private void AfterSave(string water)
        {
            // Stores the watermark JSON from WaterMarkForm; sbOk_Click sends it when watermarking
            // is on.
            _water = water;
        }

        /// <summary>
        /// 设置水印状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceWater_CheckedChanged(object sender, EventArgs e)
        {
            // The watermark link can be used only while watermarking is checked.
            hyperLinkEdit1.Enabled = ceWater.Checked;
        }
        /// <summary>
        /// 水印链接选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            //弹出水印界面
            var form = new WaterMarkForm(_water);

            // Modal; AfterSave can update _water before the form closes, and the form is disposed
            // after ShowDialog returns.
            form.AfterSave += AfterSave;
            form.ShowDialog();
            form.Dispose();
        }
        #endregion watermark

        #region bind
        /// <summary>
        /// 绑定计算机状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceComputer_CheckedChanged(object sender, EventArgs e)
        {
            // The memo and the tool link follow the bind check box, and unchecking removes the
            // binding error.
            memoEdit1.Enabled =hyTool.Enabled= ceComputer.Checked;
            if (!ceComputer.Checked)
            {
                dxvpMsg.RemoveControlError(tetempComputer);
            }
        }
        #endregion bind

        #region download
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="filename"></param>
        private static void ExplorerFile(string filename)
        {
            try
            {
                // Explorer's /select switch opens the folder with the file highlighted; any
                // failure to start it is ignored.
                System.Diagnostics.Process.Start("explorer.exe", "/select," + filename);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 下载工具
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyTool_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Signature.exe is looked up in the parent of the startup folder; with no parent the
            // path stays empty and File.Exists reports the tool as not found.
            string filePath = string.Empty;
            DirectoryInfo currentDirectoryInfo = new DirectoryInfo(Application.StartupPath);
            DirectoryInfo parentDirectoryInfo = currentDirectoryInfo.Parent;
            if (parentDirectoryInfo != null)
            {
                filePath = Path.Combine(parentDirectoryInfo.FullName, "Signature.exe");
            }
            if (!File.Exists(filePath))
            {
                XtraMessageBox.Show(TextResources.ToolNotFound, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var save = new SaveFileDialog()
            {
                Title = TextResources.ExportTool,
                Filter = TextResources.ExportFileExe,
                FileName = "Signature"
            };
            if (save.ShowDialog() == DialogResult.OK)
            {
                if (WaitEvent != null)
                {
                    WaitEvent.Invoke(true);
                }
                try
                {
                    // Overwrites an existing target, then shows the copy in Explorer. A copy error
                    // is logged and its message shown, and the busy state is cleared in finally
                    // either way.
                    File.Copy(filePath, save.FileName,true);
                    ExplorerFile(save.FileName);
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "EXPORT_TOOL_ERROR!!" + ex.Message);
                    XtraMessageBox.Show(ex.Message, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    if (WaitEvent != null)
                    {
                        WaitEvent.Invoke(false);
                    }
                }
            }
        }
        #endregion download


        /// <summary>
        /// Empty handler; clicks on the grid do nothing here.
        /// </summary>
        private void gridControl3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a hand cursor only over cells of the operation column and the default cursor over
        /// other cells; positions outside row cells leave the cursor as it is.
        /// </summary>
        private void gridView3_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                var hInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hInfo.InRowCell == false)
                {
                    return;
                }
                if (hInfo.Column.FieldName.Equals(gcOperation.FieldName))
                {
                    view.GridControl.Cursor = DevExpress.Utils.Controls.DXCursors.GetCursor(Cursors.Hand);
                }
                else
                {
                    view.GridControl.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Resets the cursor when the mouse leaves the grid, so a hand cursor set over the
        /// operation column does not stay.
        /// </summary>
        private void gridView3_MouseLeave(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;

            }
            view.GridControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A click on an operation cell removes that row's entry; negative row handles, clicks in
        /// other columns and rows that are not flow_file_out_files are ignored, and after a removal
        /// _applyFile is set to true.
        /// </summary>
        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.HitInfo.Column != gcOperation)
            {
                return;
            }
            var row = gridView3.GetRow(e.RowHandle) as flow_file_out_files;
            if (row == null)
            {
                return;
            }
            _fileList.Remove(row);
            _applyFile = true;
            RefreshData();
        }
    }
}
