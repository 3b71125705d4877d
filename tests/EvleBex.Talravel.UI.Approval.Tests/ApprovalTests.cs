using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control.Core;
using Xunit;

public class ApprovalTests
{
    static readonly DateTime T = new DateTime(2026, 3, 2, 9, 0, 0);

    static custom_flow_tasks_step_approver Approver(string name, int state, string des = null, int? minute = null) => new custom_flow_tasks_step_approver
    { approver_id = name, approver_user_name = name, approver_type = 2, flow_step_status = state, approve_des = des, approve_time = T.AddMinutes(minute ?? 0) };

    static custom_flow_tasks_step Step(int num, int completeNum, params custom_flow_tasks_step_approver[] approvers) => new custom_flow_tasks_step
    { flow_step_id = "s" + num, flow_step_num = num, complete_num = completeNum, operation_type = 1, list_step_approver = approvers.ToList() };

    [Fact]
    public void ARejectedTaskShowsEachStepWithItsStateAndTheCopiesBeforeTheRejectingStep()
    {
        var forwarded = Approver("Carol", 4, "On leave", 5);
        forwarded.transmit_target_user_type = 2;
        forwarded.transmit_target_user_name = "Dave";
        var pending = Approver("Frank", 1);
        pending.approve_time = null;
        var task = new custom_flow_task
        {
            Client = true, flow_status = 3, current_flow_step_id = "s3",
            // Out of order on purpose: rows follow flow_step_num.
            list_tasks_step = new List<custom_flow_tasks_step>
            {
                Step(3, 2, Approver("Erin", 3, "", 30), pending),
                Step(1, 1, Approver("Alice", 2, "Fine", 1)),
                Step(2, 1, forwarded, Approver("Dave", 2, null, 20)),
            },
            list_task_cc = new List<custom_flow_task_cc> { new custom_flow_task_cc { id = "c1", uid = "u9", user_name = "Grace", user_type = 2 } },
        };

        List<DlpApprovalItemInfo> rows = DlpApproverData.InitData(task);

        Assert.Equal(new[] { "Approved", "Forwarded", "CC", "Rejected" }, rows.Select(x => x.Name));
        Assert.Equal(new[] { ApprovalState.Finish, ApprovalState.Finish, ApprovalState.Complete, ApprovalState.Reject }, rows.Select(x => x.ImageIndex).ToArray());
        Assert.Equal(new[] { 1, 2, 4, 4 }, rows.Select(x => x.Number));
        ApprovalItemInfo alice = rows[0].Data.Single();
        Assert.Equal(("Alice", "Approved at 2026-03-02 09:01:00", "Approval comment：Fine"), (alice.Name, alice.Des, alice.Reason));
        // Who acted comes first, newest first; an approval without a comment shows no reason line.
        Assert.Equal(new[] { "Dave", "Carol (Forwarded to Dave)" }, rows[1].Data.Select(x => x.Name));
        Assert.False(rows[1].Data[0].ReasonOn);
        Assert.Equal(("Forwarded at 2026-03-02 09:05:00", "Forward reason：On leave"), (rows[1].Data[1].Des, rows[1].Data[1].Reason));
        Assert.Equal(new[] { "Grace" }, rows[2].Data.Select(x => x.Name));
        ApprovalItemInfo erin = rows[3].Data[0], frank = rows[3].Data[1];
        Assert.Equal(("Rejected at 2026-03-02 09:30:00", "Rejection reason: -", Color.Red), (erin.Des, erin.Reason, erin.TextColor));
        Assert.Equal(("Frank", "", false), (frank.Name, frank.Des, frank.ReasonOn));
    }

    [Fact]
    public void TheFileIsAvailableToTheSubmitterOfARunningTaskAndToApproversAndCopiesOnlyForACompanyFile()
    {
        var task = new custom_flow_task
        {
            Client = true, flow_status = 1,
            list_tasks_step = new List<custom_flow_tasks_step> { Step(1, 1, Approver("u1", 1)) },
            list_task_cc = new List<custom_flow_task_cc> { new custom_flow_task_cc { uid = "u9", approver_file_state = 0 } },
        };
        task.list_tasks_step[0].list_step_approver[0].approver_file_state = 1;

        Assert.True(DlpApproverData.GetApproverFileState(task, ApprovalOperationType.Submit, "u0"));
        Assert.False(DlpApproverData.GetApproverFileState(task, ApprovalOperationType.Approval, "u1"));
        Assert.True(DlpApproverData.GetApproverFileState(task, ApprovalOperationType.Copy, "u9"));
        // On the admin side a viewer who is no approver is never locked out.
        task.Client = false;
        Assert.True(DlpApproverData.GetApproverFileState(task, ApprovalOperationType.Approval, "admin"));
    }

    [Fact]
    public void AFlowPreviewListsItsStepsWithApproversAndItsCopiesIfAny()
    {
        var flow = new custom_flow
        {
            list_flow_step = new List<custom_flow_step>
            {
                new custom_flow_step { flow_step_num = 2, operation_type = 2, list_step_approver = new List<custom_flow_step_approver>
                    { new custom_flow_step_approver { id = "a2", approver_user_name = "Bob" }, new custom_flow_step_approver { id = "a3", approver_user_name = "" } } },
                new custom_flow_step { flow_step_num = 1, operation_type = 1, list_step_approver = new List<custom_flow_step_approver>
                    { new custom_flow_step_approver { id = "a1", approver_user_name = "Alice" } } },
                new custom_flow_step { flow_step_num = 3 },
            },
        };

        // A flow without copies (list_flow_cc null) and a step without approvers (left out).
        List<DlpApprovalItemInfo> rows = DlpApproverData.GetFlowData(flow);
        Assert.Equal(new[] { 0, 1 }, rows.Select(x => x.Number));
        Assert.Equal(new[] { "Bob", "Deleted terminal" }, rows[1].Data.Select(x => x.Name));
        Assert.Equal(new[] { true, true }, rows.Select(x => x.VisibleSplitter));

        flow.list_flow_cc = new List<custom_flow_cc> { new custom_flow_cc { id = "c1", user_name = "Grace" } };
        rows = DlpApproverData.GetFlowData(flow);
        Assert.Equal(new[] { "Approver", "Approver", "CC" }, rows.Select(x => x.Name));
        Assert.Equal((3, ApprovalState.Submit, "Grace"), (rows[2].Number, rows[2].ImageIndex, rows[2].Data.Single().Name));
    }

    [Fact]
    public void EveryRequestTypeCodeHasItsName()
    {
        Dictionary<string, string> names = SubmitType.GetAllTypeCodeDes();

        string[] codes = typeof(SubmitType).GetFields().Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null)).ToArray();
        Assert.Equal(16, codes.Length);
        Assert.Equal(codes.OrderBy(x => x), names.Keys.OrderBy(x => x));
        Assert.Equal("Outgoing File", names[SubmitType.FileOut]);
        Assert.DoesNotContain(names.Values, string.IsNullOrEmpty);
    }
}
