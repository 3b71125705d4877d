using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Common
{
    /// <summary>
    /// 申请视图的公共部分: 宿主窗体监听的事件, 添加与拖放按钮, 带等待层与结果提示的提交
    /// </summary>
    public abstract class RequestView : XtraUserControl
    {
        public event CommonHandlerData.WaitEventHandler WaitEvent;
        public event CommonHandlerData.ClickEventHandler CloseEvent;
        public event CommonHandlerData.DragClickEventHandler DragClick;
        private readonly DXValidationProvider _required = new DXValidationProvider(new System.ComponentModel.Container());

        /// <summary>
        /// Files dropped on the form or chosen with the add button.
        /// </summary>
        public abstract void AddDragFile(List<string> paths);

        protected void sbAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = TextResources.SelectAllFile })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddDragFile(dialog.FileNames.ToList());
                }
            }
        }

        protected void sbDrag_Click(object sender, EventArgs e)
        {
            DragClick?.Invoke();
        }

        /// <summary>
        /// False, with the red "required" mark beside the title, when the title is empty or blank (as NewApprovalView
        /// refuses it).
        /// </summary>
        protected bool IsTitleGiven(TextEdit title)
        {
            if (title.Text.Trim().Length == 0)
                title.Text = string.Empty;
            _required.SetValidationRule(title, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Information, ErrorText = TextResources.NotEmpty });
            return _required.Validate(title);
        }

        /// <summary>
        /// Tells the form the request was sent, where a hosted ApplyFlowView submitted it and told its result.
        /// </summary>
        protected void OnCloseEvent(bool ok) => CloseEvent?.Invoke(ok);

        /// <summary>
        /// Runs the submit under the wait overlay, tells its result and closes the form once it succeeded.
        /// </summary>
        protected async Task Send(Func<Task<bool>> submit)
        {
            WaitEvent?.Invoke(true);
            bool ok = await submit();
            WaitEvent?.Invoke(false);
            XtraMessageBox.Show(ok ? TextResources.SubmitSuccess : TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (ok)
            {
                CloseEvent?.Invoke(true);
            }
        }
    }
}
