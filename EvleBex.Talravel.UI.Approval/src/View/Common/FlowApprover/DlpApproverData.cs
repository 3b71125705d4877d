/*
 * Turns an approval flow record into the ordered list of DlpApprovalItemInfo nodes that the
 * approval-detail view draws. There is one node per approval step, plus optional system-reject and
 * carbon-copy nodes, and each node holds ApprovalItemInfo rows for its people. InitData walks the
 * steps in flow_step_num order and picks each node's icon, caption and splitter colour from the
 * approvers' statuses. A running counter numbers the nodes and rows as they are added.
 * GetPersonName and GetState build the shown names and timestamps for both approver and cc rows.
 * GetApproverFileState separately computes a file flag for the viewing user by view type, and
 * GetFlowData with its overloads builds a status-free preview from a flow definition.
 */
using GalvaTec.Common.Control.Core;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using Telletra.UI.Client.Resource;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    /// <summary>
    /// DLP模块审批详情数据
    /// </summary>
    public class DlpApproverData
    {
        /// <summary>
        /// 正确获得审批节点数据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static List<DlpApprovalItemInfo> InitData(custom_flow_task info)
        {
            // A null task or a null step list yields an empty list rather than an error.
            var resulst = new List<DlpApprovalItemInfo>();
            if (info == null)
            {
                return resulst;
            }
            if (info.list_tasks_step == null)
            {
                return resulst;
            }
            // current_flow_step_id marks which pending step is captioned as in progress in the
            // final branch.
            var approvalId = info.current_flow_step_id;
            var listCc = info.list_task_cc; //抄送人
            // Steps are sorted by flow_step_num so node order and numbering follow the flow,
            // whatever order the list arrives in.
            var taskData = info.list_tasks_step.OrderBy(x => x.flow_step_num).ToList();
            // number is the node counter, also passed to SetSystemReject and InitCcData. ccExits
            // records that a cc node was already emitted so it is not appended again after the
            // loop. rejectExits, once set by a rejected step or the system-reject path, stops any
            // system-reject node from being produced later.
            var number = 0;
            var ccExits = false;
            var rejectExits = false;
            foreach (var task in taskData)
            {
                var item = new DlpApprovalItemInfo();
                // The counter advances before the empty-approver check, so a step with no
                // approvers is dropped but still uses up a number.
                number++;
                item.Type = (ApprovalType)task.operation_type;
                item.Data = GetPersons(task.list_step_approver, info.Client);
                // Only steps with at least one approver row produce a node; each branch below ends
                // by adding item, either itself before continuing or through the shared add at the
                // end.
                if (item.Data.Count > 0)
                {
                    // Status counts drive the branches. Any Tranmission approver marks the step as
                    // transmitted; otherwise Resubmit approvers are compared with complete_num.
                    // For example, with complete_num 2, two Resubmit approvers mark the step
                    // passed and one does not; with complete_num 0, any step reaching that test is
                    // passed.
                    var approvedYesCount = task.list_step_approver.Count(x => x.flow_step_status == (int)ApprovalUserState.Tranmission);
                    var approvedNoCount = task.list_step_approver.Count(x => x.flow_step_status == (int)ApprovalUserState.Resubmit);
                    var count = task.complete_num;
                    // Branches are tested in order, so a step with both a transmitting approver
                    // and a rejecting one is shown as transmitted.
                    if (approvedYesCount >= 1)
                    {
                        item.ImageIndex = ApprovalState.Finish;
                        item.Name = TextResources.Transmit001;
                        item.SplitterColor = Color.FromArgb(16, 110, 190);
                    }
                    else if (approvedNoCount >= count || approvedYesCount >= 1)
                    {
                        item.ImageIndex = ApprovalState.Finish;
                        item.Name = TextResources.ApproverPass;
                        item.SplitterColor = Color.FromArgb(16, 110, 190);
                    }
                    else if (task.list_step_approver.Count(x => x.flow_step_status == (int)ApprovalUserState.Reject) > 0)
                    {
                        rejectExits = true;
                        item.ImageIndex = ApprovalState.Reject;
                        item.Name = TextResources.ApproverReject;
                        item.SplitterColor = Color.FromArgb(16, 110, 190);
                        if (listCc.Count > 0)
                        {
                            ccExits = true;
                            number++;
                            resulst.Add(InitCcData(listCc, number, (info.flow_status == 3 || info.flow_status == 2), client: info.Client));
                        }
                    }
                    else if (!rejectExits && info.flow_status == (int)FlowState.RejectSystem)
                    {
                        item.Name = TextResources.Approver;
                        // Trace with number 1 on entry: the step gets 1, the system-reject node 2,
                        // the cc node 3, and the counter leaves at 4. continue skips the shared
                        // add below so the step is not listed twice.
                        if (task.list_step_approver.Count(x => x.flow_step_status == (int)ApprovalUserState.Resubmit) > 0)
                        {
                            item.ImageIndex = ApprovalState.Finish;
                            item.SplitterColor = Color.FromArgb(16, 110, 190);
                            item.Number = number;
                            resulst.Add(item);
                            number++;
                            rejectExits = true;
                            resulst.Add(SetSystemReject(info, listCc.Count > 0, ref number));
                            number++;
                            if (listCc.Count > 0)
                            {
                                ccExits = true;
                                resulst.Add(InitCcData(listCc, number, (info.flow_status == 3 || info.flow_status == 2), client: info.Client));
                                number++;
                            }
                            continue;
                        }
                        else
                        {
                            // Here the system-reject node and any cc node are added before this
                            // step, which then falls through to be numbered and added after them.
                            item.SplitterColor = Color.FromArgb(125, 125, 125);
                            rejectExits = true;
                            resulst.Add(SetSystemReject(info, listCc.Count > 0, ref number));
                            number++;
                            if (listCc.Count > 0)
                            {
                                ccExits = true;
                                resulst.Add(InitCcData(listCc, number, (info.flow_status == 3 || info.flow_status == 2), client: info.Client));
                                number++;
                            }
                        }
                    }
                    else
                    {
                        // Pending steps are all drawn with the Doing icon and a grey splitter;
                        // only the one matching current_flow_step_id gets the in-progress caption.
                        if (task.flow_step_id.Equals(approvalId))
                        {
                            item.Name = TextResources.ApproverDoing;
                        }
                        else
                        {
                            item.Name = TextResources.Approver;
                        }
                        item.ImageIndex = ApprovalState.Doing;
                        item.SplitterColor = Color.FromArgb(125, 125, 125);
                    }
                    item.Number = number;
                    resulst.Add(item);
                }
            }
            // When no reject path emitted the cc node, it is appended last. Here flow status 5
            // also selects the finished icon, unlike the checks inside the loop.
            if (!ccExits)
            {
                if (listCc.Count > 0)
                {
                    number++;
                    resulst.Add(InitCcData(listCc, number, (info.flow_status == 3 || info.flow_status == 2 || info.flow_status == 5), client: info.Client));
                }
            }
            return resulst;
        }

        /// <summary>
        /// Lists approvers who have acted first, newest approve_time first, then those with no
        /// time, whose rows get no reason line. Numbering continues across both groups with one
        /// extra step between them: two timed approvers get 0 and 1, and two untimed ones get 3 and
        /// 4.
        /// </summary>
        private static List<ApprovalItemInfo> GetPersons(List<custom_flow_tasks_step_approver> persons, bool client)
        {
            var num = 0;
            var approvals = new List<ApprovalItemInfo>();
            var approvalYes = persons.Where(x => x.approve_time != null).ToList();
            if (approvalYes.Count > 0)
            {
                approvalYes = approvalYes.OrderByDescending(x => x.approve_time).ToList();
            }
            approvals.AddRange(GetPersonItemInfo(approvalYes, false, client: client, ref num));
            num++;
            var approvalNo = persons.Where(x => x.approve_time == null).ToList();
            approvals.AddRange(GetPersonItemInfo(approvalNo, true, client: client, ref num));
            return approvals;
        }

        /// <summary>
        /// 首次创建时被立即驳回
        /// </summary>
        /// <param name="flowInfo"></param>
        /// <param name="isCcExits"></param>
        /// <returns></returns>
        private static DlpApprovalItemInfo SetSystemReject(custom_flow_task flowInfo, bool isCcExits, ref int number)
        {
            // Fills the node only when the flow status is RejectSystem; any other status returns a
            // blank node. The number is read but not changed, so the caller advances it.
            var systemAcceptItemInfo = new DlpApprovalItemInfo();
            if (flowInfo.flow_status == (int)FlowState.RejectSystem)
            {
                systemAcceptItemInfo.Name = TextResources.SystemReject;
                // The splitter is blue when a cc node follows and grey when this is the last node.
                systemAcceptItemInfo.SplitterColor = isCcExits ? Color.FromArgb(16, 110, 190) : Color.FromArgb(125, 125, 125);
                var systemAcceptData = new List<ApprovalItemInfo>();
                var systemAccrptInfo = new ApprovalItemInfo();
                systemAccrptInfo.Name = TextResources.SystemRejectTimeOut;
                systemAcceptItemInfo.ImageIndex = ApprovalState.Reject;
                systemAccrptInfo.TextColor = Color.Red;
                // A missing end_time is shown as "-" instead of a formatted time.
                systemAccrptInfo.Des = string.Format(TextResources.RejectTime, !flowInfo.end_time.HasValue ? "-" : flowInfo.end_time.Value.ToString(TextResources.DateTime));
                systemAcceptData.Add(systemAccrptInfo);
                systemAcceptItemInfo.Number = number;
                systemAcceptItemInfo.Data = systemAcceptData;
            }
            return systemAcceptItemInfo;
        }

        /// <summary>
        /// Builds one row per approver in list order, numbering from the caller's counter and
        /// leaving it one past the last row. isTimeNull true means the rows belong to approvers
        /// without an approve_time, so no reason is shown.
        /// </summary>
        private static List<ApprovalItemInfo> GetPersonItemInfo(List<custom_flow_tasks_step_approver> taskData, bool isTimeNull, bool client, ref int number)
        {
            var result = new List<ApprovalItemInfo>();
            foreach (var task in taskData)
            {
                var approval = new ApprovalItemInfo();
                approval.Name = GetPersonName((SelectUserType)task.approver_type, task.approver_id, task.approver_user_name, client);
                // A transmitting approver with a target type gets the target's name appended in
                // parentheses, built through the same GetPersonName rules.
                if (task.flow_step_status == (int)ApprovalUserState.Tranmission)
                {
                    if (task.transmit_target_user_type.HasValue)
                    {
                        approval.Name = $"{approval.Name} ({TextResources.TransmitTo} {GetPersonName((SelectUserType)task.transmit_target_user_type.Value, task.transmit_target_uid, task.transmit_target_user_name, client)})";
                    }
                }
                // transmit_type 2 adds the handover label, which can follow the transmit suffix on
                // the same name.
                if (task.transmit_type == 2)
                {
                    approval.Name = $"{approval.Name} ({TextResources.Handover})";
                }
                approval.Des = GetState(task.flow_step_status, task.approve_time);
                if (task.flow_step_status == (int)ApprovalUserState.Reject)
                {
                    approval.TextColor = Color.Red;
                }
                // For rows with a time, reject and transmit always show a reason, with "-" when
                // approve_des is empty. Resubmit shows one only when a description exists, and
                // other states show none.
                if (!isTimeNull)
                {
                    switch ((ApprovalUserState)task.flow_step_status)
                    {
                        case ApprovalUserState.Reject:
                            approval.ReasonOn = true;
                            approval.Reason = string.Format(TextResources.RejectReason, (string.IsNullOrEmpty(task.approve_des) ? "-" : task.approve_des));
                            break;
                        case ApprovalUserState.Tranmission:
                            approval.ReasonOn = true;
                            approval.Reason = $"{TextResources.TransmitReason}：{(string.IsNullOrEmpty(task.approve_des) ? "-" : task.approve_des)}";
                            break;
                        case ApprovalUserState.Resubmit:
                            if (string.IsNullOrEmpty(task.approve_des))
                            {
                                break;
                            }
                            approval.ReasonOn = true;
                            approval.Reason = $"{TextResources.ApprovalAgreeDes}：{(string.IsNullOrEmpty(task.approve_des) ? "-" : task.approve_des)}";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    approval.ReasonOn = false;
                }
                approval.Number = number;
                number++;
                result.Add(approval);
            }
            return result;
        }

        /// <summary>
        /// Returns null for an empty cc list; InitData only calls it when the list has entries.
        /// finish picks the Complete icon over Submit. cc rows get no Number and never show a
        /// reason.
        /// </summary>
        private static DlpApprovalItemInfo InitCcData(List<custom_flow_task_cc> data, int i, bool finish, bool client)
        {
            if (data.Count <= 0)
            {
                return null;
            }
            var item = new DlpApprovalItemInfo();
            item.Name = TextResources.CopyPerson;
            item.SplitterColor = Color.FromArgb(125, 125, 125);
            if (finish)
            {
                item.ImageIndex = ApprovalState.Complete;
            }
            else
            {
                item.ImageIndex = ApprovalState.Submit;
            }
            item.Number = i;
            var resulst = new List<ApprovalItemInfo>();
            foreach (var cc in data)
            {
                var ccItem = new ApprovalItemInfo();
                ccItem.Name = GetPersonName((SelectUserType)cc.user_type, cc.id, cc.user_name, client);
                ccItem.ReasonOn = false;
                resulst.Add(ccItem);
            }
            item.Data = resulst;
            return item;
        }

        /// <summary>
        /// A blank name with a non-empty id is shown as the deleted-terminal text. Otherwise the
        /// client side shows the raw name, while the other side wraps it in the Admin, User or
        /// VirtualUser format, and other types keep the raw name. When both name and id are empty,
        /// the empty name goes through the same formatting.
        /// </summary>
        private static string GetPersonName(SelectUserType type, string id, string name, bool client)
        {
            var result = name;
            if (string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(id))
            {
                result = TextResources.TerminalDel;
            }
            else
            {
                if (client)
                {
                    return result;
                }
                switch (type)
                {
                    case SelectUserType.Admin:
                        result = string.Format(TextResources.AdminName, name);
                        break;
                    case SelectUserType.User:
                        result = string.Format(TextResources.TerminalName, name);
                        break;
                    case SelectUserType.VirtualUser:
                        result = string.Format(TextResources.VirtualName, name);
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the timestamp caption for a status. Resubmit, Reject and Tranmission wrap the
        /// formatted time in their own text, while Wait and any other status return an empty
        /// string. A missing time fills the placeholder with an empty string.
        /// </summary>
        private static string GetState(int state, System.DateTime? time)
        {
            string str = "";
            string str2 = "";
            if (time.HasValue)
            {
                str2 = time.Value.ToString(TextResources.DateTime);
            }
            switch ((ApprovalUserState)state)
            {
                case ApprovalUserState.Wait:
                    return str;

                case ApprovalUserState.Resubmit:
                    return string.Format(TextResources.PassTime, str2);

                case ApprovalUserState.Reject:
                    return string.Format(TextResources.RejectTime, str2);

                case ApprovalUserState.Tranmission:
                    return string.Format(TextResources.TransmitTime, str2);
            }
            return str;
        }

        /// <summary>
        /// 获取审批文件的状态
        /// </summary>
        /// <returns></returns>
        public static bool GetApproverFileState(custom_flow_task info, ApprovalOperationType viewType, string approverId)
        {
            // Returns false by default: for a null record after logging a warning, and for any
            // view type not handled below.
            bool fileState = false;
            if (info == null)
            {
                NSEC.Util.Logger.Log(NSEC.Util.LOG_LEVEL.WARNING, "DETAIL_ISNULL!!");
                return fileState;
            }
            try
            {
                // Any exception inside the switch is logged, and the value reached so far is
                // returned.
                switch (viewType)
                {
                    case ApprovalOperationType.Submit:
                        // For the submitter the flag depends only on flow_status, and is true for
                        // Complete, Cancel, CreateFileOut and Doing.
                        ApprovalStepState stepStateCode = (ApprovalStepState)info.flow_status;
                        if (stepStateCode == ApprovalStepState.Complete || stepStateCode == ApprovalStepState.Cancel ||
                             stepStateCode == ApprovalStepState.CreateFileOut || stepStateCode == ApprovalStepState.Doing)
                        {
                            fileState = true;
                        }
                        break;
                    case ApprovalOperationType.Approval:
                        var isApprover = false;
                        if (info.list_tasks_step != null && info.list_tasks_step.Count > 0)
                        {
                            // Every step is searched and a later match overwrites an earlier one,
                            // so the last step listing the user decides. A null
                            // approver_file_state counts the same as UnDelete.
                            foreach (custom_flow_tasks_step step in info.list_tasks_step)
                            {
                                if (step.list_step_approver != null && step.list_step_approver.Count > 0)
                                {
                                    var approver = step.list_step_approver.FirstOrDefault(x => x.approver_id.Equals(approverId));
                                    if (approver != null)
                                    {
                                        isApprover = true;
                                        fileState = approver.approver_file_state == null || approver.approver_file_state == (int)FileState.UnDelete;
                                    }
                                }
                            }
                        }
                        if (!info.Client && !isApprover)
                        {// 管理员端查看审批详情时文件不锁
                            fileState = true;
                        }
                        break;
                    case ApprovalOperationType.AutoCreateFileOut:
                        fileState = true;
                        break;
                    case ApprovalOperationType.Copy:
                        var isCc = false;
                        if (info.list_task_cc != null && info.list_task_cc.Count > 0)
                        {
                            // Same rule as for approvers, matched on the cc entry's uid. Entries
                            // that are null or have an empty uid are skipped, and the last match
                            // wins.
                            foreach (var step in info.list_task_cc)
                            {
                                if (step != null && !string.IsNullOrEmpty(step.uid) && step.uid.Equals(approverId))
                                {
                                    isCc = true;
                                    fileState = step.approver_file_state == null || step.approver_file_state == (int)FileState.UnDelete;
                                }
                            }
                        }
                        if (!info.Client && !isCc)
                        {// 管理员端查看审批详情时文件不锁
                            fileState = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                NSEC.Util.Logger.Log(NSEC.Util.LOG_LEVEL.ERROR, "GetApproverFileState_ERROR!!" + ex.Message);
            }
            return fileState;
        }

        /* 
         *  辅助设备数据源
         */

        /// <summary>
        /// 辅助设备 - 审批数据源
        /// </summary>
        /// <param name="_model">审批流程数据模型</param>
        /// <returns>单据数据</returns>
        public static List<DlpApprovalItemInfo> GetFlowData(custom_flow _model)
        {
            // Builds the preview for a flow definition that has no approval results: step nodes
            // first, then one cc node when the definition has cc entries. A null model yields an
            // empty list.
            var resulst = new List<DlpApprovalItemInfo>();
            if (_model != null)
            {
                resulst.AddRange(InitData(_model.list_flow_step, (_model.list_flow_cc?.Count > 0)));
                if (_model.list_flow_cc?.Count > 0)
                {
                    // The cc number is one past the count of step nodes added; with three step
                    // nodes it is 4.
                    int number = resulst.Count + 1;
                    resulst.Add(InitCcData(_model.list_flow_cc, number));
                }
            }
            return resulst;
        }

        /// <summary>
        /// Every node is drawn as a pending step with the Doing icon and a grey splitter, numbered
        /// by its index in the sorted list starting at 0. A step without approvers is left out,
        /// while its index is still used.
        /// </summary>
        private static List<DlpApprovalItemInfo> InitData(List<custom_flow_step> stepData, bool cc)
        {
            var resulst = new List<DlpApprovalItemInfo>();
            if (stepData == null)
            {
                return resulst;
            }
            if (stepData.Count > 0)
            {
                stepData = stepData.OrderBy(x => x.flow_step_num).ToList();
                for (int i = 0; i < stepData.Count; i++)
                {
                    var task = stepData[i];
                    var item = new DlpApprovalItemInfo();
                    item.Number = i;
                    item.Type = (ApprovalType)task.operation_type;
                    item.ImageIndex = ApprovalState.Doing;
                    item.Name = TextResources.Approver;
                    item.SplitterColor = Color.FromArgb(125, 125, 125);
                    // Splitters show between nodes; on the last step the splitter shows only when
                    // a cc node will follow.
                    if (i == stepData.Count - 1)
                    {
                        item.VisibleSplitter = cc;
                    }
                    else
                    {
                        item.VisibleSplitter = true;
                    }
                    var number = 0;
                    var approvals = new List<ApprovalItemInfo>();
                    // A null approver list counts as empty. Approvers are ordered by user name
                    // descending and numbered from 0 within each step.
                    var approvalData = (task.list_step_approver ?? new List<custom_flow_step_approver>()).OrderByDescending(x => x.approver_user_name).ToList();
                    approvals.AddRange(GetPersonItemInfo(approvalData, ref number));
                    item.Data = approvals;
                    if (item.Data.Count > 0)
                    {
                        resulst.Add(item);
                    }
                }
            }

            return resulst;
        }

        /// <summary>
        /// Names fall back to the deleted-terminal text when the name is blank and the id is not.
        /// No status, time or reason is shown in the preview.
        /// </summary>
        private static List<ApprovalItemInfo> GetPersonItemInfo(List<custom_flow_step_approver> taskData, ref int number)
        {
            var result = new List<ApprovalItemInfo>();
            foreach (var task in taskData)
            {
                var approval = new ApprovalItemInfo();
                if (string.IsNullOrEmpty(task.approver_user_name) && !string.IsNullOrEmpty(task.id))
                {
                    approval.Name = TextResources.TerminalDel;
                }
                else
                {
                    approval.Name = task.approver_user_name;
                }
                approval.Des = "";
                approval.ReasonOn = false;
                approval.Number = number;
                number++;
                result.Add(approval);
            }
            return result;
        }

        /// <summary>
        /// The cc node is the last entry, so its splitter is hidden, and it uses the Submit icon.
        /// GetFlowData only calls it for a non-empty list. Names are shown raw, with the same
        /// deleted-terminal fallback and no type formatting.
        /// </summary>
        private static DlpApprovalItemInfo InitCcData(List<custom_flow_cc> data, int i)
        {
            var item = new DlpApprovalItemInfo();
            item.Name = TextResources.CopyPerson;
            item.VisibleSplitter = false;
            if (item.VisibleSplitter)
            {
                item.SplitterColor = Color.FromArgb(125, 125, 125);
            }
            item.ImageIndex = ApprovalState.Submit;
            item.Number = i;
            var resulst = new List<ApprovalItemInfo>();
            foreach (var cc in data)
            {
                var ccItem = new ApprovalItemInfo();
                if (string.IsNullOrEmpty(cc.user_name) && !string.IsNullOrEmpty(cc.id))
                {
                    ccItem.Name = TextResources.TerminalDel;
                }
                else
                {
                    ccItem.Name = cc.user_name;
                }
                ccItem.ReasonOn = false;
                resulst.Add(ccItem);
            }
            item.Data = resulst;
            return item;
        }
    }
}
