/*
 * Public string constants, each a fixed identifier for one client approval screen or action, so
 * every caller compares against the same value instead of its own copy of the string.
 */
namespace GalvaTec.Core.Common
{

    public static class ButtonId
    {
        public const string DLP_CLIENT_APPROVAL_DOING = "C2866750-52EE-4A78-B141-2571A1160751";  //待办
        public const string DLP_CLIENT_APPROVAL_FINISH = "3F4589C0-EA1D-440B-ACB6-3B4A6710997F"; //已办
        public const string DLP_CLIENT_APPROVAL_TYPES = "73A0AD8E-B9CD-4F41-9F26-E65ECE98C11E";//策略申请
        public const string DLP_CLIENT_SUBMIT_APPROVAL = "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761";//流程发起
        public const string DLP_CLIENT_APPROVAL = "F94F2EB3-8836-4ACD-B5EB-538E08524E84"; //审批详情
        public const string DLP_CLIENT_CC = "3E6FF6D0-01E9-4ECF-84D2-03469FF3B721"; //抄送
      

    }

}
