/*
 * Handles file actions for the file-out information view's grid. A click on a data row's operation
 * cell either starts a download or opens a preview popup at the cursor, depending on the row's
 * operation type. A click on its inspection-count cell opens the inspection handler for that
 * file's id. The popup's two items both call Pre, which uses the focused row and passes a flag
 * separating preview from preview-and-download.
 */
using GalvaTec.Common.Control.CommonView;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    public partial class FileOutInformationView : BaseView
    {
        #region 文件下载 
        /// <summary>
        /// 点行单元格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles are not data rows, so such clicks are ignored.
            if (e.RowHandle < 0)
            {
                return;
            }

            var rowInfo = e.HitInfo;
            // Only the operation and inspection-count columns react; clicks on other cells of the
            // row do nothing.
            if (rowInfo.Column != this.gcOperation && rowInfo.Column != this.gcInspect_count)
            {
                return;
            }

            var model = gridView3.GetRow(e.RowHandle) as EvleBex.Talravel.UI.Approval.Core.Flow.flow_file_out_files;
            if (model == null)
            {
                return;
            }

            // This is checked before the switch, so the inspection-count column never triggers a
            // download or preview, whatever the row's operation type.
            if (rowInfo.Column == gcInspect_count)
            {
                OnFileInspectClick(model.id);
                return;
            }

            switch (model.OperationType)
            {
                case EvleBex.Talravel.UI.Approval.Core.Apply.OperationType.Down:
                    {
                        // The download handler takes a list, so the single clicked row is wrapped
                        // in a one-element list.
                        OnDownClick(new List<Core.Flow.flow_file_out_files>() { model }, "FileOut", _fileDecode);
                    }
                    break;
                case EvleBex.Talravel.UI.Approval.Core.Apply.OperationType.Preview:
                    {
                        // Preview does not start here; the popup's items call Pre, which reads the
                        // focused row rather than this clicked model.
                        popPre.ShowPopup(Cursor.Position);
                    }
                    break;

            }
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pre(false);
        }

        /// <summary>
        /// 预览并下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pre(true);
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void Pre(bool selectPath)
        {
            var model = gridView3.GetFocusedRow() as EvleBex.Talravel.UI.Approval.Core.Flow.flow_file_out_files;
            if (model == null)
            {
                return;
            }

            // If FileInfo throws, flName keeps the full original path; otherwise "C:\docs\a.txt"
            // becomes "a.txt".
            var flName = model.original_filepath;
            try
            {
                flName = new FileInfo(model.original_filepath).Name;
            }
            catch
            {

            }
            OnPreClick(flName, model.server_filename, "FileOut", selectPath, _fileDecode, model.id);
        }

        //选中文件超链接触发超链接事件灰掉
        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so it is disposed only
            // when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
