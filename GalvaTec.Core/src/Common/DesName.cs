/*
 * Enumerates value names. Members get implicit integers from zero in declaration order, so
 * inserting or reordering a member shifts the number of every member after it, which matters
 * wherever the numeric value is stored.
 */
namespace GalvaTec.Core.Common
{

    public enum DesName
    {
        DesLevel,//加密信息
        KXValue,//是否弱加密文件
        DeAppProcessID,//文件解密审批详情
        SaAppProcessID,//策略变更审批详情
        Deadline,//提交离线终端截至时间
        OffNetSubmitData,//带出申请提交文件列表
        OlAppProcessID,//离线终端审批详情流程ID
        MailAppProcessID,//发件箱审批详情流程ID
        MailReceive,//是否有待接收邮件
        MailConfig,//发件箱配置是否有效
        FileOutAppProcessID,//文件外发审批详情流程ID
        CreatePacketMark,//标识是新建独立打包
        AutoDecryption,//自动解密标识   
        // 其他注册表值名
        ChangeFileFlow, FileDecryptionFlow, FileOutFlow, FileOutJobID, Flow, FlowMail,
        LeaveCode, LtLowerLimit, MailDecryptionFlow, NAME_CHANGEFILE_FLOWID, NAME_DESCRIPTION_FLOWID,
        NAME_FILEOUT_FLOWID, NAME_MAIL_FLOWID, OffNetFlow,
    }

}
