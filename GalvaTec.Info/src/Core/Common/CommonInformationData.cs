/*
 * Turns two kinds of server data into CommonInformationInfo rows for an approval list. Apply
 * records take their view mode from the button that loaded them. Task notices take both view mode
 * and state from the notice type. The notice path also merges copy and audit notices for the same
 * task, so that one row stands for both. Pop marks which of the two sources a row came from.
 */
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Info.Core.Leave;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// 常用的功能更新
    /// </summary>
    public class CommonInformationData
    {

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="tmp"></param>
        /// <param name="leaveData">离线数据</param>
        /// <param name="buttonId"></param>
        /// <returns></returns>
        public static List<CommonInformationInfo> GetData(List<CommonApplyData> tmp, List<LeaveNetworkOffsetTimeModel> leaveData, String buttonId)
        {
            // Each apply record gives exactly one row, in input order. Pop is false to mark these
            // as list entries rather than notices.
            List<CommonInformationInfo> infos = new List<CommonInformationInfo>();
            foreach (CommonApplyData applyData in tmp)
            {
                CommonInformationInfo commonInformationInfo = new CommonInformationInfo();
                commonInformationInfo.ApprovalId = applyData.id;
                commonInformationInfo.ApprovalType = applyData.flow_type_code;
                // flow_status is cast straight to ApprovalStepState, so the server's numeric codes
                // must match the enum's values.
                commonInformationInfo.State = (ApprovalStepState)applyData.flow_status;
                commonInformationInfo.Time = applyData.create_time;
                commonInformationInfo.Pop = false;
                commonInformationInfo.Index = applyData.Index;
                commonInformationInfo.Id = applyData.id;

                // Only records with local equal to 1 get offline data, matched by id. If no
                // offline entry matches, Leave stays null while Local is still true.
                if (applyData.local == 1)
                {
                    commonInformationInfo.Leave = leaveData.FirstOrDefault(x => x.id.Equals(applyData.id));
                    commonInformationInfo.Local = true;
                }

                // The button id picks the view mode, and two different ids both map to Audit. An
                // id not listed here leaves ViewType at its default value.
                switch (buttonId)
                {
                    case "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761":
                        commonInformationInfo.ViewType = ApprovalOperationType.View;
                        break;
                    case "C2866750-52EE-4A78-B141-2571A1160751":
                        commonInformationInfo.ViewType = ApprovalOperationType.Audit;
                        break;
                    case "3F4589C0-EA1D-440B-ACB6-3B4A6710997F":
                        commonInformationInfo.ViewType = ApprovalOperationType.Audit;
                        break;
                    case "3E6FF6D0-01E9-4ECF-84D2-03469FF3B721":
                        commonInformationInfo.ViewType = ApprovalOperationType.Copy;
                        break;
                }
                infos.Add(commonInformationInfo);
            }
            return infos;
        }

        /// <summary>
        /// 获取弹出数据
        /// </summary>
        /// <param name="tmp"></param>
        /// <returns></returns>
        public static List<CommonInformationInfo> GetData(List<custom_flow_tasks_notice> tmp)
        {
            // Notices are handled in input order, and the result depends on that order, because a
            // later copy notice can change a row that was added earlier.
            List<CommonInformationInfo> data = new List<CommonInformationInfo>();
            foreach (var notice in tmp)
            {
                CommonInformationInfo info = new CommonInformationInfo();
                info.ApprovalId = notice.flow_tasks_id;
                info.ApprovalType = notice.flow_type_code;
                info.Time = notice.notice_time;
                info.Pop = true;
                info.Id = notice.id;
                // A notice type outside these four leaves ViewType and State at their defaults.
                // The row still goes through the second switch with that default view.
                switch ((NoticeType)notice.notice_type)
                {
                    //抄送
                    case NoticeType.Copy:
                        info.ViewType = ApprovalOperationType.Copy;
                        info.State = ApprovalStepState.Pass;
                        break;
                    // 审批
                    case NoticeType.Pending:
                        info.ViewType = ApprovalOperationType.Audit;
                        info.State = ApprovalStepState.Todo;
                        break;
                    // 驳回
                    case NoticeType.Reject:
                        info.State = ApprovalStepState.Reject;
                        info.ViewType = ApprovalOperationType.View;
                        break;
                    //通过:①文件解密 收到通知无效 ②同意 显示，③提交审核/③提交 无效
                    case NoticeType.Pass:

                        info.ViewType = ApprovalOperationType.View;
                        info.State = ApprovalStepState.Pass;
                        break;
                }

                // Example for task T: Pending then Copy adds the audit row, and the copy notice
                // then turns that row into a Copy row with the copy time instead of adding a
                // second row. Copy then Pending adds the copy row, and the audit notice is dropped
                // because a Copy row for T already exists.
                switch (info.ViewType)
                {
                    // 如果是查看界面的操作，则默认等于通过
                    case ApprovalOperationType.View:
                        // View rows are added without any duplicate check, so several view notices
                        // for one task give several rows.
                        data.Add(info);
                        break;
                    //如果是审批，没有则直接添加，有则不更改
                    // 审批的类型消失+因为抄送必须抄送后才能看到
                    case ApprovalOperationType.Audit:
                        if (data.Count(x => x.ApprovalId.Equals(info.ApprovalId) && x.ViewType == ApprovalOperationType.Copy) <= 0)
                        {
                            data.Add(info);
                        }
                        break;
                    // 如果抄送，则将审批的类型修改成查看的类型
                    case ApprovalOperationType.Copy:

                        // 修改抄送类型
                        CommonInformationInfo audit = data.FirstOrDefault(x => x.ApprovalId.Equals(notice.flow_tasks_id) && x.ViewType == ApprovalOperationType.Audit);
                        if (audit != null)
                        {

                            audit.ViewType = info.ViewType;
                            audit.Time = info.Time;
                        }
                        else
                        {
                            data.Add(info);
                        }
                        break;
                }
            }

            return data;
        }
    }

    /// <summary>
    /// One row of the approval list. ApprovalId groups rows of the same task, and Id is the id of
    /// the source record or notice. For apply records both hold applyData.id.
    /// </summary>
    public class CommonInformationInfo
    {
        /// <summary>
        /// 控件的父亲的节点
        /// </summary>
        public String Id { get; set; }
        /// <summary>
        /// 申请ID
        /// </summary>
        public String ApprovalId
        {
            get; set;
        }
        /// <summary>
        /// 申请类型
        /// </summary>
        public String ApprovalType
        {
            get; set;
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public ApprovalStepState State
        {
            get; set;
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime Time
        {
            get; set;
        }
        /// <summary>
        /// 操作方式
        /// </summary>
        public ApprovalOperationType ViewType
        {
            get; set;
        }

        /// <summary>
        /// 是否是弹出告警
        /// </summary>
        public bool Pop { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 是否离线
        /// </summary>
        public bool Local { get; set; }
        /// <summary>
        /// 离线数据
        /// </summary>
        public LeaveNetworkOffsetTimeModel Leave { get; set; }
    }

}
