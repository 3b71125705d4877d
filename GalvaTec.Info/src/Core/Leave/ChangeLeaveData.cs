/*
 * Turns a locally stored leave-network offset time request into the InformationData used by the
 * approval view. GetInfo copies the request model into a custom_flow_task_leavenetworkoffsettime.
 * GetLeaveLocalInfo adds an encrypted code from CodeData and the flow definition fetched through
 * FlowApproverDetailData.
 */
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core;
using GalvaTec.Info.Core.FlowApprover;
using System;

namespace GalvaTec.Info.Core.Leave
{
    public class ChangeLeaveData
    {
        private static custom_flow_task_leavenetworkoffsettime GetInfo(LeaveNetworkOffsetTimeModel model)
        {
            // The record is marked local and gets no step list (list_tasks_step is null), so it
            // carries no approval history.
            var Info = new custom_flow_task_leavenetworkoffsettime { IsLocal = true };
            Info.uid = model.uid;
            Info.title = model.title;
            Info.description = model.description;
            Info.create_time = model.apply_time;
            Info.flow_status = model.state;
            Info.flow_id = model.flow_id;
            Info.flow_type_code = "LeaveNetworkOffsetTime";
            var flow_Leavenet_Offsettimes = new flow_leavenet_offsettimes();
            flow_Leavenet_Offsettimes.apply_duration = model.apply_duration;
            flow_Leavenet_Offsettimes.effective_endtime = model.effective_endtime;
            flow_Leavenet_Offsettimes.effective_starttime = model.effective_starttime;
            // model.id becomes both the task id and the nested record's flow_tasks_id.
            flow_Leavenet_Offsettimes.flow_tasks_id = model.id;
            Info.id = model.id;
            Info.flow_Leavenet_Offsettimes = flow_Leavenet_Offsettimes;
            Info.list_tasks_step = null;
            return Info;
        }


        public static InformationData GetLeaveLocalInfo(LeaveNetworkOffsetTimeModel model, ApprovalStepState state)
        {
            InformationData info = new InformationData();
            info.TypeCode = "LeaveNetworkOffsetTime";
            info.OffNetInfo = GetInfo(model);
            string text;
            // For Rejected or Initiated, the code encodes the whole request model. For any other
            // state, it encodes an ImportTime built from the task's id, user, duration and dates.
            if (state == ApprovalStepState.Rejected || state == ApprovalStepState.Initiated)
            {
                text = CodeData.GetCode(model);
            }
            else
            {
                text = CodeData.GetAddTimeCode(info.OffNetInfo);
            }
            info.OffNetInfo.Code = text;
            // Null when flow_id is empty or the request fails, so FlowLocal may be null.
            custom_flow flowTreeInfo = FlowApproverDetailData.GetFlowDetail(model.flow_id, "LeaveNetworkOffsetTime");
            info.OffNetInfo.FlowLocal = flowTreeInfo;
            info.Pop = false;
            // The displayed state comes from model.state. The state argument only decides which
            // code is generated.
            info.State = (ApprovalStepState)model.state;
            info.ViewType = ApprovalOperationType.ApprovalApplyInfo;
            return info;
        }
    }
}
