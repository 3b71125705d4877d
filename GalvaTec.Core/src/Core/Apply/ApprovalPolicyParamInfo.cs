using System.Collections.Generic;

namespace GalvaTec.Core.Core.Apply
{
    /// <summary>
    /// 审批策略参数: ApplyOn 为 1 时开启, FlowDatas 为绑定的流程, TimeParam 为审批有效期
    /// </summary>
    public class ApprovalPolicyParamInfo
    {
        public int ApplyOn { get; set; }
        public List<FlowTemplateTypeModel> FlowDatas { get; set; } = new List<FlowTemplateTypeModel>();
        public ApprovalTimeParam TimeParam { get; set; }
    }

    /// <summary>
    /// 审批有效期(ValidateTimeType: 0 永久 1 固定时长 Time + TimeUnit)
    /// </summary>
    public class ApprovalTimeParam
    {
        public int ValidateTimeType { get; set; }
        public int Time { get; set; }
        public int TimeUnit { get; set; }
    }

    /// <summary>
    /// 应用软件黑名单策略
    /// </summary>
    public class BlackList
    {
        public ApprovalPolicyParamInfo Approval { get; set; }
    }
}

namespace GalvaTec.Core.Core.Apply.Doc
{
    /// <summary>
    /// 水印策略: 审批策略, 或老版审批流
    /// </summary>
    public class WaterMarkInfo
    {
        public ApprovalPolicyParamInfo Approval { get; set; }
        public WaterMarkFlow Flow { get; set; }
    }

    public class WaterMarkFlow
    {
        public int FlowOn { get; set; }
        public string FlowId { get; set; }
    }
}

namespace GalvaTec.Core.Core.Apply.Net
{
    /// <summary>
    /// 网络访问控制策略
    /// </summary>
    public class NetCtrlRuleModel
    {
        public ApprovalPolicyParamInfo Approval { get; set; }
    }
}

namespace GalvaTec.Core.Core.Apply.Web
{
    /// <summary>
    /// 网页访问控制策略
    /// </summary>
    public class WebBanUrlInfo
    {
        public ApprovalPolicyParamInfo Approval { get; set; }
    }
}
