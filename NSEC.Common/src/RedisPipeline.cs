/*
 * Command names exchanged between the server and clients, kept as const strings whose values equal
 * their identifiers, so each name reads the same in code and on the wire. The class holds no state
 * and is not static, so it can be instantiated though nothing uses an instance.
 */
namespace NSEC.Common
{
    //-----------------------------定义需要发给客户端的命令-----------------------------//
    public  class RedisPipeline
    {
        /// <summary>
        /// The only name here without the cs_ prefix.
        /// </summary>
        public const string hb_push_msg = "hb_push_msg";

        //--------------------NSEC服务器发往CS的指令---------------------//
        public const string cs_endpoint_remove = "cs_endpoint_remove";       //解除终端关联
        public const string cs_endpoint_delete = "cs_endpoint_delete";       //删除终端，功能和cs_endpoint_remove一样
        public const string cs_endpoint_alert = "cs_endpoint_alert";       //报警指令
        public const string cs_endpoint_update = "cs_endpoint_update";         //终端变更，绑定终端
        public const string cs_endpoint_insert = "cs_endpoint_insert";         //新增终端

        public const string cs_dept_insert = "cs_dept_insert";         //新增部门
        public const string cs_dept_update = "cs_dept_update";         //修改部门
        public const string cs_dept_delete = "cs_dept_delete";      //删除部门

        public const string cs_client_update = "cs_client_update";      //更新客户端
        public const string cs_client_heartbeat = "cs_client_heartbeat";      //HB心跳包

        /// <summary>
        /// Three distinct policy notification names; a receiver matching one will not match the
        /// others, including the policy2 variant.
        /// </summary>
        public const string cs_endpoint_policy_msg = "cs_endpoint_policy_msg";
        public const string cs_policy_notify = "cs_policy_notify";
        public const string cs_policy2_notify = "cs_policy2_notify";
       
        public const string cs_req_act = "cs_req_act";           //授权码激活
        /// <summary>
        /// Response name paired with cs_req_act above; the pairing holds only by naming.
        /// </summary>
        public const string cs_res_act = "cs_res_act";

        public const string cs_req_reqcode = "cs_req_reqcode";     //激活码重新生成
        /// <summary>
        /// Response counterpart to cs_req_reqcode, despite sharing its comment.
        /// </summary>
        public const string cs_res_reqcode = "cs_res_reqcode";     //激活码重新生成
        public const string cs_alert_server = "cs_alert_server";   //服务器告警信息
    }
}
