using DevExpress.XtraEditors;
using GalvaTec.Common.Control.Core;

namespace GalvaTec.Common.Control.CommonView
{
    /// <summary>
    /// 模块视图基类：宿主窗体加载、刷新、释放、打印、按时间定位，视图通过事件请求下载、预览、解密和文件检查
    /// </summary>
    public class BaseView : XtraUserControl
    {
        public delegate void DownEventHandler(object files, string type, bool fileDecode);
        public event DownEventHandler DownEvent;

        public delegate void PreClickEventHandler(string fileName, string serverName, string type, bool selectPath, bool decodeFile, string fileId);
        public event PreClickEventHandler PreClickEvent;

        public delegate void DecryptEventHandler(object files, string type, ApprovalStepState state);
        public event DecryptEventHandler DecryptEvent;

        public delegate void FileInspectEventHandler(string fileId);
        public event FileInspectEventHandler FileInspectEvent;

        public virtual void LoadLayout(object obj)
        {
        }

        public virtual void ModuleDate(SelectDateInfo dateInfo)
        {
        }

        public virtual void ModulePrint()
        {
        }

        public virtual void ModuleRefresh()
        {
        }

        public virtual void ModuleRelease()
        {
        }

        protected void OnDownClick(object files, string type, bool fileDecode)
        {
            DownEvent?.Invoke(files, type, fileDecode);
        }

        protected void OnPreClick(string fileName, string serverName, string type, bool selectPath, bool decodeFile, string fileId)
        {
            PreClickEvent?.Invoke(fileName, serverName, type, selectPath, decodeFile, fileId);
        }

        protected void OnDecryptClick(object files, string type, ApprovalStepState state)
        {
            DecryptEvent?.Invoke(files, type, state);
        }

        protected void OnFileInspectClick(string fileId)
        {
            FileInspectEvent?.Invoke(fileId);
        }
    }
}
