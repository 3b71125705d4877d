using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.LeakTrack
{
	partial class NewFileOutView
	{
		#region Component Designer generated code
        void RefreshData()
        {
            gridView3.RefreshData();
            if (_fileList.Count > 0)
            {
                pcFiles.Visible = pcFileOutSetting.Visible = panelControl12.Visible = true;
            }
            else
            {
                pcFiles.Visible = pcFileOutSetting.Visible = panelControl12.Visible = false;
                bsiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                bbiAdd.Visibility = bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
	    private void bbiAddPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	    {
            if (_applyFile && _fileList.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.FileOutFileFolder, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (_fileList.Count >= 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.SelectSingleFolder, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            dlg.Description = TextResources.SelectFolder;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AddPath(dlg.SelectedPath);
            }
	    }
        void AddPath(string path)
        {
            _applyFile = false;
            bsiAdd.Visibility = bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            DragVisible(null, null);
            gcModifyTime.VisibleIndex = gcSuffix.VisibleIndex = gcSize.VisibleIndex = -1;
            AddFile(path);
        }
        private void icbeTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            lgcTime.Visibility = icbeTime.SelectedIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lgcTimeRange.Visibility = icbeTime.SelectedIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion
    }
}
