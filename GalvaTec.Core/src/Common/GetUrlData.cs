using System.Text;

namespace GalvaTec.Core.Common
{
    public class GetUrlData
    {

        /// <summary>
        /// 获取接口地址
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetUrl(UrlType type)
        {
            StringBuilder strUrl = new StringBuilder(UidData.GetInstance().ServerUrl);
            switch (type)
            {
                case UrlType.DLP_CLIENT_SUBMIT_APPROVAL:
                    strUrl.Append("flow_task/get_flowtask_by_status"); //获取审批记录
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_DOING:
                    strUrl.Append("flow_task/get_pending_tasks");  //获取待审批数据
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_FINISH:
                    strUrl.Append("flow_task/get_completed_tasks");  //获取已审批数据
                    break;
                case UrlType.DLP_CLIENT_CC:
                    strUrl.Append("flow_task/get_cc_tasks");  //获取抄送数据
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_TYPES:
                    strUrl.Append("flow/get_flow_types");
                    break;
                case UrlType.DLP_CLIENT_FLOWDETAIL:
                    strUrl.Append("flow/get_flow_detail");
                    break;
                case UrlType.DLP_CLIENT_SUBMIT_FILEDESCRYPT:
                    strUrl.Append("flow_decryptfile/create_decrypt_flow_task");
                    break;
                case UrlType.DLP_CLIENT_DSECRIPT_DETAIL:
                    strUrl.Append("flow_decryptfile/get_decryptfile_task_detail");
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_PASS:
                case UrlType.DLP_CLIENT_APPROVAL_REJECT:
                    strUrl.Append("flow_task/approval_flow_task");
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_ROLLBACK:
                    strUrl.Append("flow_task/cancellation_flow_task");
                    break;
                case UrlType.DLP_CLIENT_FILECHANGE_LEVEL:
                    strUrl.Append("des/get_all_secretlevel");
                    break;
                case UrlType.DLP_CLIENT_SUBMIT_FILECHANGE:
                    strUrl.Append("flow_changefile/create_changefile_flow_task");
                    break;
                case UrlType.DLP_CLIENT_FILECHANGE_DETAIL:
                    strUrl.Append("flow_changefile/get_changefile_task_detail");
                    break;
                case UrlType.DLP_CLIENT_SUBMIT_OFFNET:
                    strUrl.Append("flow_leavenetwork/create_leavelnetwork_flow_task");
                    break;
                case UrlType.DLP_CLIENT_OFFNET_DETAIL:
                    strUrl.Append("flow_leavenetwork/get_leavenetwork_task_detail");
                    break;
                case UrlType.DLP_CLIENT_MAIL_SUBMIT:
                    strUrl.Append("mail_decryption/create_maildecryption_flow_task");
                    break;
                case UrlType.DLP_CLIENT_MAIL_DETAIL:
                    strUrl.Append("mail_decryption/get_maildecryption_task_detail");
                    break;
                case UrlType.DLP_CLIENT_MAIL_SEND:
                    strUrl.Append("mail_decryption/change_send_status");
                    break;
                case UrlType.DLP_CLIENT_FILEOUT_SUBMIT:
                    strUrl.Append("flow_fileout/create_fileout_flow_task");
                    break;
                case UrlType.DLP_CLIENT_FILEOUT_DETAIL:
                    strUrl.Append("flow_fileout/get_fileout_task_detail");
                    break;
                case UrlType.DLP_CLIENT_NOTICE_ALL:
                    strUrl.Append("flow_task_notice/get_real_notice_by_uid");
                    break;
                case UrlType.DLP_CLIENT_APPROVAL_STATE:
                    strUrl.Append("flow_task_notice/get_notice_status");
                    break;
            }

            return strUrl.ToString();
        }

        /// <summary>
        ///  与审批中心约定的 FLOWTYPE 审批类型 和URLTYPE 审批类型对应
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static UrlType GetType(string typeId)
        {
            UrlType type = UrlType.DLP_CLIENT_APPROVAL_DOING;
            switch (typeId)
            {
                case "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761":
                    type = UrlType.DLP_CLIENT_SUBMIT_APPROVAL;
                    break;
                case "C2866750-52EE-4A78-B141-2571A1160751":
                    type = UrlType.DLP_CLIENT_APPROVAL_DOING;
                    break;
                case "3F4589C0-EA1D-440B-ACB6-3B4A6710997F":
                    type = UrlType.DLP_CLIENT_APPROVAL_FINISH;
                    break;
                case "73A0AD8E-B9CD-4F41-9F26-E65ECE98C11E":
                    type = UrlType.DLP_CLIENT_APPROVAL_TYPES;
                    break;
                case "3E6FF6D0-01E9-4ECF-84D2-03469FF3B721":
                    type = UrlType.DLP_CLIENT_CC;
                    break;
            }
            return type;
        }
    }
}
