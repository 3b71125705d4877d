/*
 * Pairs the changed files with the approval flow items for one change-file detail. The constructor
 * starts both lists empty, so callers can add to them without null checks.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using System.Collections.Generic;

namespace GalvaTec.Core.TypeApply.ChangeFile
{
    public class ModifySecurityDetailInfo
    {
        public ModifySecurityDetailInfo()
        {
            FileData = new List<flow_changefileattributes>();
            FlowData = new List<DlpApprovalItemInfo>();
        }

        public List<flow_changefileattributes> FileData { get; set; }
        public List<DlpApprovalItemInfo> FlowData { get; set; }
    }
}
