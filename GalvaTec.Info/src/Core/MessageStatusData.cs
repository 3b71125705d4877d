/*
 * Sends an approval decision or a rollback for a task through ApplyOperationData and turns the
 * returned OperationErrorType into a localized message. The bool UpdateState shows that message in
 * a dialog and returns false on any non-empty message. The overload with a ref tip only fills in
 * the text and returns the raw type, leaving display to the caller. The two use different message
 * texts.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.Core
{
    /// <summary>
    /// 消息状态数据处理
    /// </summary>
    public class MessageStatusData
    {
        /// <summary>
        /// 更改紧急任务状态
        /// </summary>
        /// <param name="buttonid">当前按钮</param>
        /// <param name="reason">审批原因</param>
        /// <param name="taskId">任务</param>
        /// <returns></returns>
        public static bool UpdateState(UrlType buttonid, string reason, string taskId)
        {
            bool isSuccess = false;
            OperationErrorType type;
            // Rollback has its own call; every other button is passed on as the approval action
            // together with the reason.
            if (buttonid == UrlType.Rollback)//任务撤回
            {
                type = ApplyOperationData.SetRollback(taskId);
            }
            else
            {
                type = ApplyOperationData.SetApprovalState(buttonid, reason, taskId);
            }
            string tipTitle = GetOperationTipDes(type);//提示
            // Success maps to an empty tip and returns true. A type that GetOperationTipDes does
            // not list also maps to empty and is treated as success.
            if (!string.IsNullOrEmpty(tipTitle))
            {
                XtraMessageBox.Show(tipTitle, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        /// <summary>
        /// 操作类型提示
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetOperationTipDes(OperationErrorType type)
        {
            // Returns empty for Success and for any unlisted type, and callers read an empty tip
            // as no error.
            string tip = string.Empty;
            switch (type)
            {
                case OperationErrorType.Success:
                    return tip;
                case OperationErrorType.NoTask:
                    tip = TextResources.OperationTip001;
                    break;
                case OperationErrorType.Other:
                    tip = TextResources.OperationTip002;
                    break;
                case OperationErrorType.Redo:
                    tip = TextResources.OperationTip003;
                    break;
                case OperationErrorType.TaskEnd:
                    tip = TextResources.OperationTip004;
                    break;
                case OperationErrorType.TaskRollBack:
                    tip = TextResources.OperationTip005;
                    break;
                case OperationErrorType.Error:
                    tip = TextResources.OperationTip006;
                    break;
                default:
                    break;
            }
            return tip;
        }
        /// <summary>
        /// 紧急任务更改状态2021/1/7正常任务
        /// </summary>
        /// <param name="buttonid"></param>
        /// <param name="reason"></param>
        /// <param name="taskId"></param>
        /// <param name="tip"></param>
        /// <returns></returns>
        public static OperationErrorType UpdateState(UrlType buttonid, string reason, string taskId, ref string tip)
        {
            // This Error default is always overwritten by one of the two calls below.
            OperationErrorType type = OperationErrorType.Error;
            if (buttonid == UrlType.Rollback)//任务撤回
            {
                type = ApplyOperationData.SetRollback(taskId);
            }
            else
            {
                type = ApplyOperationData.SetApprovalState(buttonid, reason, taskId);
            }
            // Unlike GetOperationTipDes, unlisted types get the generic OperationTip006 text here,
            // so tip is empty only for Success; callers should branch on the returned type.
            switch (type)
            {
                case OperationErrorType.Success:
                    tip = string.Empty;
                    break;
                case OperationErrorType.NoTask:
                    tip = TextResources.OperationTip007;
                    break;
                case OperationErrorType.Other:
                    tip = TextResources.OperationTip008;
                    break;
                case OperationErrorType.Redo:
                    tip = TextResources.OperationTip009;
                    break;
                case OperationErrorType.TaskEnd:
                    // TaskEnd has one text for a rollback and another for an approval action.
                    if (buttonid == UrlType.Rollback)
                    {
                        tip = TextResources.OperationTip010;
                    }
                    else
                    {
                        tip = TextResources.OperationTip011;
                    }
                    break;
                case OperationErrorType.TaskRollBack:
                    tip = TextResources.OperationTip012;
                    break;
                case OperationErrorType.Error:
                    tip = TextResources.OperationTip006;
                    break;
                default:
                    tip = TextResources.OperationTip006;
                    break;
            }
            return type;
        }
    }
}
