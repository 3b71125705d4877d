/*
 * HttpEntity carries one HTTP result from HttpInterface: a status of "0" or "1", an ErrorCode, and
 * the raw body in data. GetT turns that body into a typed model and replaces its null strings with
 * empty ones. ErrorCode lists the numeric codes a server error body can carry. SupportTicketUtil
 * groups them in blocks of a thousand, such as 35001 to 35004 when a ticket is accepted, and maps
 * them to messages.
 */
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;

namespace Telletra.UI.SupportTicket.Core.Model
{
    /// <summary>
    /// A new instance reads as success, since status defaults to "0" and errortype to CodeSuccess,
    /// until HttpInterface changes them.
    /// </summary>
    public class HttpEntity
    {
        public object message { get; set; }
        /// <summary>
        /// Holds the body string after a 200, or whatever the data field of a 500 body deserialized
        /// to, such as a JToken for an object or array.
        /// </summary>
        public object data { get; set; }
        public ErrorCode errortype { get; set; }
        public string status { get; set; } = "0";
        /// <summary>
        /// Deserializes data.ToString() into T, then sets null string properties to string.Empty.
        /// For a list this happens on each non-null element, and otherwise on T itself. Only
        /// top-level strings change: a WordOrder whose title is null comes back with title "",
        /// while the uid strings inside its handler_users can stay null.
        /// </summary>
        public T GetT<T>() where T : class, new()
        {
            if (data == null)
            {
                return null;
            }
            // Parse errors are not caught here and reach the caller. A JSON null body makes data1
            // null, so GetType throws inside the try, and the swallowed exception leaves null as
            // the result.
            T data1 = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data.ToString());
            try
            {
                Type type = data1.GetType();
                // GetInterface matches the simple name IList, so List<T> qualifies through the
                // non-generic System.Collections.IList.
                if (type.GetInterface("IList") != null)//集合性质
                {
                    var list = (data1 as System.Collections.IList);
                    if (list != null)
                        foreach (var item in list)
                        {
                            if (item == null)
                                continue;
                            var propertyInfos = item.GetType().GetProperties();
                            foreach (var pro in propertyInfos)
                            {
                                // The name check matches System.String only, so properties typed
                                // object, such as account_name, are left alone. A getter-only
                                // string that returns null, such as priorityName for an unknown
                                // priority, makes SetValue throw; the empty catch then ends the
                                // pass, and properties not yet visited keep their nulls.
                                if (pro.PropertyType.Name.ToUpper() == "STRING" && pro.GetValue(item, null) == null)
                                {
                                    pro.SetValue(item, string.Empty, null);
                                }
                            }
                        }

                }
                else
                {
                    var propertyInfos = type.GetProperties();
                    foreach (var pro in propertyInfos)
                    {
                        if (pro.PropertyType.Name.ToUpper() == "STRING" && pro.GetValue(data1, null) == null)
                        {
                            pro.SetValue(data1, string.Empty, null);
                        }
                    }
                }
            }
            catch
            {
            }
            return data1;
        }
    }

    /// <summary>
    /// Codes other than CodeSuccess and CodeError arrive only by parsing a server error body, while
    /// CodeError is also set locally by HttpInterface on any exception or unexpected status.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 成功码
        /// </summary>
        CodeSuccess = 0,
        /// <summary>
        /// 发生异常
        /// </summary>
        CodeError = 1,
        /// <summary>
        /// sid为空
        /// </summary>
        Code30001 = 30001,
        /// <summary>
        /// sid非法
        /// </summary>
        Code30002 = 30002,
        /// <summary>
        /// sid过期
        /// </summary>
        Code30003 = 30003,
        /// <summary>
        /// 超过工单个数上限
        /// </summary>
        Code30004 = 30004,
        /// <summary>
        /// uid为空
        /// </summary>
        Code31001 = 31001,
        /// <summary>
        /// 无此工单或uid不匹配
        /// </summary>
        Code31002 = 31002,
        /// <summary>
        /// 重新提交失败，因工单已处理或其他原因
        /// </summary>
        Code31003 = 31003,
        /// <summary>
        /// 工单ID为空
        /// </summary>
        Code32001 = 32001,
        /// <summary>
        /// 无此工单
        /// </summary>
        Code32002 = 32002,
        /// <summary>
        /// 操作人不匹配或操作人类型不匹配
        /// </summary>
        Code32003 = 32003,
        /// <summary>
        /// 已接单的或已确定的工单，不可转单
        /// </summary>
        Code32004 = 32004,
        /// <summary>
        /// No switch in SupportTicketUtil lists codes 31001-31003, 33001-33003, 34001-34002 or
        /// 36001-36004, so they get that method's default message.
        /// </summary>
        Code33001 = 33001,
        Code33002 = 33002,
        Code33003 = 33003,
        /// <summary>
        /// 此工单已接，无需重复接单
        /// </summary>
        Code34001 = 34001,
        /// <summary>
        /// 无处理人或处理人uid不匹配
        /// </summary>
        Code34002 = 34002,
        /// <summary>
        /// 工单类型不符合预期
        /// </summary>
        Code35001 = 35001,
        /// <summary>
        /// 工单ID不存在
        /// </summary>
        Code35002 = 35002,
        /// <summary>
        /// 工单状态不符合预期
        /// </summary>
        Code35003 = 35003,
        /// <summary>
        /// 工单接单人和处理人不匹配
        /// </summary>
        Code35004 = 35004,
        /// <summary>
        /// sid为空
        /// </summary>
        Code36001 = 36001,
        /// <summary>
        /// 工单ID为空
        /// </summary>
        Code36002 = 36002,
        /// <summary>
        /// uid为空
        /// </summary>
        Code36003 = 36003,
        /// <summary>
        /// 工单不存在或该账号无权限
        /// </summary>
        Code36004 = 36004,
        /// <summary>
        /// 工单ID为空
        /// </summary>
        Code37001 = 37001,
        /// <summary>
        /// 无此工单或账号无权限修改
        /// </summary>
        Code37002 = 37002,
        /// <summary>
        /// 工单未解决或已处理或已确定
        /// </summary>
        Code37003 = 37003,
        /// <summary>
        /// 模块调用异常
        /// </summary>
        Code37004 = 37004,
    }
}
