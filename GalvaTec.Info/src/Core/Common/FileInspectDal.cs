/*
 * Reports to the server that the current user has inspected files of an approval task. Each public
 * overload turns its input into SetFileInspectInfo records through GetFileInspectInfo, which
 * stamps the current user id and approver type 2. The records then go to Set, which posts them in
 * a background task to flow_task/add_file_inspect without waiting for or checking the result. The
 * overloads differ in which inputs stop a report: empty ids, a view mode other than Audit, or file
 * lists made only of upload_type 0 files.
 */
using EvleBex.Talravel.UI.Approval.Core.Common;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// 设置已阅的数据接口
    /// </summary>
    public class FileInspectDal
    {
        /// <summary>
        /// Reports one file whenever both ids are non-empty. Unlike the next overload, it does not
        /// check the view mode.
        /// </summary>
        public static void SetFileInspect(string flow_tasks_Id, string file_id)
        {
            if (string.IsNullOrEmpty(flow_tasks_Id) || string.IsNullOrEmpty(file_id))
            {
                return;
            }
            SetFileInspectInfo add = GetFileInspectInfo(flow_tasks_Id, file_id);
            Set(new List<SetFileInspectInfo>() { add });
        }

        public static void SetFileInspect(ApprovalOperationType ViewType, string flow_tasks_Id, string file_id)
        {
            // 非审批界面
            if (ViewType != ApprovalOperationType.Audit)
            {
                return;
            }
            if (string.IsNullOrEmpty(flow_tasks_Id) || string.IsNullOrEmpty(file_id))
            {
                return;
            }
            SetFileInspectInfo add = GetFileInspectInfo(flow_tasks_Id, file_id);
            Set(new List<SetFileInspectInfo>() { add });
        }

        /// <summary>
        /// 设置已阅:全部文件同意[已正式提交]/审批[非已正式提交]
        /// </summary>
        /// <param name="informationData"></param>
        public static void SetFileInspect(InformationData informationData)
        {
            if (informationData == null)
            {
                return;
            }
            // 非审批
            if (informationData.ViewType != ApprovalOperationType.Audit)
            {
                return;
            }
            List<SetFileInspectInfo> list = new List<SetFileInspectInfo>();
            // Only FileDecryption and FileOutCtrl produce records. Any other type code leaves the
            // list empty, and the method returns before posting.
            switch(informationData.TypeCode)
            { 
                case "FileDecryption":
                    if (informationData.DecryptionInfo != null && informationData.DecryptionInfo.list_flow_decryptfiles != null && informationData.DecryptionInfo.list_flow_decryptfiles.Count>0)
                    {
                        // 全部是转换，则不上报
                        if (informationData.DecryptionInfo.list_flow_decryptfiles.Count(x => x.upload_type != 0) <= 0)
                        {
                            return;
                        }
                        // 按照提交为准
                        foreach (var item in informationData.DecryptionInfo.list_flow_decryptfiles)
                        {
                            // Decryption files carry their own flow_tasks_id, while the
                            // FileOutCtrl branch below uses the parent FileOutCtrl.id as the task
                            // id for every file.
                            SetFileInspectInfo add = GetFileInspectInfo(item.flow_tasks_id, item.id);
                            list.Add(add);
                        }
                    }
                    break;
                case "FileOutCtrl":
                    if (informationData.FileOutCtrl != null && informationData.FileOutCtrl.file_out_ctrl_files != null && informationData.FileOutCtrl.file_out_ctrl_files.Count>0)
                    {
                        // 全部是转换，则不上报
                        if (informationData.FileOutCtrl.file_out_ctrl_files.Count(x => x.upload_type != 0) <= 0)
                        {
                            return;
                        }
                        if (informationData.FileOutCtrl.file_out_ctrl_files != null && informationData.FileOutCtrl.file_out_ctrl_files.Count > 0)
                        {
                            foreach (var item in informationData.FileOutCtrl.file_out_ctrl_files)
                            {
                                SetFileInspectInfo add = GetFileInspectInfo(informationData.FileOutCtrl.id, item.id);
                                list.Add(add);
                            }
                        }
                    }
                    break;
                default:
                    break;

            }
            if(list.Count <= 0)
            {
                return;
            }
            Set(list);
        }

        /// <summary>
        /// Only a null or empty file list stops this overload. flow_tasks_Id is not checked, and
        /// each file id becomes one record even if it is empty.
        /// </summary>
        public static void SetFileInspect(string flow_tasks_Id, List<string> file_id_list)
        {
            if(file_id_list==null || file_id_list.Count <= 0)
            {
                return;
            }
            List<SetFileInspectInfo> tmp = new List<SetFileInspectInfo>();
            foreach (var file_id in file_id_list)
            {
                tmp.Add(GetFileInspectInfo(flow_tasks_Id, file_id));
            }
            Set(tmp);
        }

        private static SetFileInspectInfo GetFileInspectInfo(string flow_tasks_Id, string file_id)
        {
            SetFileInspectInfo add = new SetFileInspectInfo();
            add.file_id = file_id;
            add.flow_tasks_id = flow_tasks_Id;
            // The approver is whatever user id the UidData singleton holds at the moment of the
            // call.
            add.approver_id = UidData.GetInstance().Uid;
            add.approver_type = 2;
            return add;
        }

        /// <summary>
        /// 存进库里或者修改
        /// </summary>
        /// <param name="data"></param>
        private static void Set(List<SetFileInspectInfo> data)
        {
            // The post runs on the thread pool and the returned Task is discarded, so callers
            // return at once. Any exception inside never reaches them.
            Task.Run(() =>
            {
                // The whole batch goes out in a single request.
                HttpClientData.PostAsJson<object>("flow_task/add_file_inspect", new Dictionary<string, object>(), data);
            });
        }
    }

    /// <summary>
    /// One entry of the inspect report: which task, which file, which user, and which approver
    /// role.
    /// </summary>
    public class SetFileInspectInfo
    {
        public string flow_tasks_id
        {
            get; set;
        }
        public string file_id
        {
            get;set;
        }
        public string approver_id
        {
            get;set;
        }
        /// <summary>
        /// 审批角色类型：MESSAGE_APPROVER_TYPE
        /// 2:普通审批
        /// </summary>
        public int approver_type
        {
            get;set;
        }
    }
}
