using GalvaTec.Core.Common.Http;
using NSEC.Util;
using System.Net.Http;

namespace GalvaTec.Core.Common
{
    /// <summary>
    /// Endpoint keys. The lowercase names follow the server's own naming and should not be renamed.
    /// </summary>
    public enum UrlType
    {     
        DLP_CLIENT_SUBMIT_APPROVAL,
        DLP_CLIENT_APPROVAL_DOING,
        DLP_CLIENT_APPROVAL_FINISH,
        DLP_CLIENT_CC,

        DLP_CLIENT_APPROVAL_TYPES,
        DLP_CLIENT_FLOWDETAIL,
        /// <summary>
        ///轻松通-申请-流程发起（基本信息）
        /// </summary>
        DLP_CLIENT_FLOW_NAME,

        /// <summary>
        /// 流程发起（文件解密申请）
        /// </summary>
        DLP_CLIENT_SUBMIT_FILEDESCRYPT,

        //文件加解密变更处理接口地址
        DLP_CLIENT_SUBMIT_NEWFILEDESCRYPT,

        // 获取文件解密审批详情
        DLP_CLIENT_DSECRIPT_DETAIL,

        //轻松通，-审批-审批通过（审批）（含填写意见、审批提交）

        DLP_CLIENT_APPROVAL_PASS,

        // 轻松通，-审批-审批拒绝（填写意见、审批提交）

        DLP_CLIENT_APPROVAL_REJECT,

        // 轻松通，-审批-审批回退（填写意见、审批提交）

        DLP_CLIENT_APPROVAL_ROLLBACK,

        // 指定文件变更安全等级

        DLP_CLIENT_FILECHANGE_LEVEL,

        // 获取策略变更审批详情

        DLP_CLIENT_FILECHANGE_DETAIL,

        // 提交指定文件变更安全等级
        DLP_CLIENT_SUBMIT_FILECHANGE,

        //带出申请
        DLP_CLIENT_SUBMIT_OFFNET,
        //带出申请（审批详情）
        DLP_CLIENT_OFFNET_DETAIL,

        // 发送邮件（新）
        DLP_CLIENT_MAIL_SUBMIT,
        // 发送邮件（审批详情）
        DLP_CLIENT_MAIL_DETAIL,
        // 发送邮件（发送）
        DLP_CLIENT_MAIL_SEND,
        /// <summary>
        /// 文件外发审批提交
        /// </summary>
        DLP_CLIENT_FILEOUT_SUBMIT,
        DLP_CLIENT_FILEOUT_DETAIL,

        /// <summary>
        /// 公告信息
        /// </summary>
        DLP_CLIENT_NOTICE_ALL,

        /// <summary>
        /// 终端审批状态接口
        /// </summary>
        DLP_CLIENT_APPROVAL_STATE,
        /// <summary>
        /// 弹出窗口
        /// </summary>
        DLP_CLIENT_ALLPOP,

        // -- 设备插拔
        create_file_out_ctrl_flow_task_uploadtype,
        //设备插拔-文件外发审批详情
        get_file_out_ctrl_task_detail,
        /// <summary>
        /// 打印审批详情
        /// </summary>
        get_print_task_detail,
        /// <summary>
        /// 打印水印审批详情
        /// </summary>
        get_print_water_mark_task_detail,
        /// <summary>
        /// 带出审批详情
        /// </summary>
        get_storage_task_detail,
        /// <summary>
        /// 安软管控详情
        /// </summary>
        get_soft_setup_task_detail,
        // 008's list loader also names a requester's tasks without dates and the notice types; GetType never gives
        // them (no path).
        SearchFlowByApplicant,
        SubmitNotifyType,

        // Names the approval buttons use: approve, and withdraw (撤回), which is the rollback path.
        Agree = DLP_CLIENT_APPROVAL_PASS,
        Rollback = DLP_CLIENT_APPROVAL_ROLLBACK,
        CancelMessage = DLP_CLIENT_APPROVAL_ROLLBACK,
        // The name GalvaTec's list loader uses for the flow types.
        GetFlowTypeBase = DLP_CLIENT_APPROVAL_TYPES,
    }
}
