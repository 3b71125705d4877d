/*
 * Input for SubmitApprovalData.SubmitDes. Title becomes title and Des the optional description,
 * and each original_filepath in Files is uploaded; Files starts empty so callers can append to it
 * directly.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.Collections.Generic;

namespace GalvaTec.Core.TypeApply.Description
{
    public class SubmitApprovalInfo
    {
        public SubmitApprovalInfo()
        {
            Files = new List<flow_decryptfiles>();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Des { get; set; }
        /// <summary>
        /// 文件
        /// </summary>
        public List<flow_decryptfiles> Files { get; set; }
        public string FlowId { get; set; }
        public string Type { get; set; }
    }
}
