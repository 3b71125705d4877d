/*
 * Client-side ticket operations: resubmit, forward, accept, confirm, fetch detail, resolve handler
 * names, and create. Each method builds a parameter dictionary, posts it through HttpInterface to
 * a path appended directly to AppUtil.UidData.ServerUrl, and reads the HttpEntity that comes back.
 * Because the path is appended directly, ServerUrl must end with a separator. The four action
 * methods return an empty string on success and a localized message otherwise, so callers test for
 * an empty result. The lookups return a parsed model, null or an empty list, and creation returns
 * a bool.
 */
using System;
using System.Collections.Generic;
using Telletra.UI.SupportTicket.Core.Model;
using NSEC.Util;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;

namespace Telletra.UI.SupportTicket.Core.Core
{
    public class SupportTicketUtil
    {
        /// <summary>
        /// Unlike the other actions, this one receives the uid as an argument instead of reading it
        /// from UidData. Codes 30001 to 30004 give ticket_79; any other failure, including
        /// CodeError from a network problem, gives NetError.
        /// </summary>
        public static string ResubmitSupportTicket(long id, string uid)
        {
            Dictionary<string, object> requestParam = new Dictionary<string, object>
            {
                { "work_order_id", id },
                {  "uid", uid},
            };

            HttpEntity httpEntity = HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + @"work_order/resubmit_word_order", requestParam);
            // Only errortype decides the outcome. A 200 leaves it at CodeSuccess, so every 200
            // reply counts as success whatever its body contains.
            ErrorCode statusCode = httpEntity.errortype;

            string errorTips = string.Empty;
            if (statusCode != ErrorCode.CodeSuccess)
            {
                switch (statusCode)
                {
                    // Server codes reach this switch only through a 500 body that HttpPostBodyForm
                    // has parsed into the entity.
                    case ErrorCode.Code30001:
                    case ErrorCode.Code30002:
                    case ErrorCode.Code30003:
                    case ErrorCode.Code30004:
                        {
                            errorTips = TextResources.ticket_79;
                        }
                        break;
                    default:
                        {
                            errorTips = TextResources.NetError;
                        }
                        break;
                }
            }
            return errorTips;

        }

        /// <summary>
        /// Forwards ticket id to forwardUserUid on behalf of the current user, with
        /// operator_user_type fixed at 2. Codes 32001 to 32004 give ticket_78, and every other
        /// failure gives ticket_55 rather than NetError.
        /// </summary>
        public static string ForwardWordOrder(long id, int forwardUserType, string forwardUserUid, string remark)
        {
            Dictionary<string, object> requestParam = new Dictionary<string, object>
            {
                { "work_order_id", id },
                { "operator_user_type", 2},
                { "operator_uid", AppUtil.UidData.Uid},
                { "forward_user_type", forwardUserType},
                { "forward_user_uid", forwardUserUid},
                { "remark", remark},
            };

            HttpEntity httpEntity = HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + @"work_order/forward_word_order", requestParam);
            ErrorCode statusCode = httpEntity.errortype;

            string errorTips = string.Empty;
            if (statusCode != ErrorCode.CodeSuccess)
            {
                switch (statusCode)
                {
                    case ErrorCode.Code32001:
                    case ErrorCode.Code32002:
                    case ErrorCode.Code32003:
                    case ErrorCode.Code32004:
                        {
                            errorTips = TextResources.ticket_78;
                        }
                        break;
                    default:
                        {
                            errorTips = TextResources.ticket_55;
                        }
                        break;
                }
            }
            return errorTips;
        }

        /// <summary>
        /// Claims ticket id for the current user, with handle_user_type fixed at 2 as in
        /// ForwardWordOrder. Codes 35001 to 35004 give ticket_79, and any other failure gives
        /// NetError.
        /// </summary>
        public static string AcceptWordOrder(long id)
        {
            Dictionary<string, object> requestParam = new Dictionary<string, object>
            {
                { "work_order_id", id },
                { "handle_user_type", 2}, //接单操作2
                { "handle_uid", AppUtil.UidData.Uid},
            };

            HttpEntity httpEntity = HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + @"work_order/accept_word_order", requestParam);
            ErrorCode statusCode = httpEntity.errortype;

            string errorTips = string.Empty;
            if (statusCode != ErrorCode.CodeSuccess)
            {
                switch (statusCode)
                {
                    case ErrorCode.Code35001:
                    case ErrorCode.Code35002:
                    case ErrorCode.Code35003:
                    case ErrorCode.Code35004:
                        {
                            errorTips = TextResources.ticket_79;
                        }
                        break;
                    default:
                        {
                            errorTips = TextResources.NetError;
                        }
                        break;
                }
            }

            return errorTips;
        }

        /// <summary>
        /// Confirms ticket id for the current user with the same pattern; codes 37001 to 37004 give
        /// ticket_79, and any other failure gives NetError.
        /// </summary>
        public static string ConfirmWordOrder(long id)
        {
            Dictionary<string, object> requestParam = new Dictionary<string, object>
            {
                { "work_order_id", id },
                { "uid", AppUtil.UidData.Uid},
            };

            HttpEntity httpEntity = HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + @"work_order/confirm_word_order", requestParam);

            string errorTips = string.Empty;
            ErrorCode statusCode = httpEntity.errortype;
            if (statusCode != ErrorCode.CodeSuccess)
            {
                switch (statusCode)
                {
                    case ErrorCode.Code37001:
                    case ErrorCode.Code37002:
                    case ErrorCode.Code37003:
                    case ErrorCode.Code37004:
                        {
                            errorTips = TextResources.ticket_79;
                        }
                        break;
                    default:
                        {
                            errorTips = TextResources.NetError;
                        }
                        break;
                }
            }
            return errorTips;
        }

        /// <summary>
        /// Returns null when the reply carries no data, because GetT returns null in that case.
        /// Malformed JSON throws out of GetT and is logged here, also giving null. A 500 body that
        /// has a data field is still parsed as a WordOrder.
        /// </summary>
        public static WordOrder GetWordOrderDetail(long id)
        {
            try
            {
                Dictionary<string, object> requestParam = new Dictionary<string, object>
                {
                    { "work_order_id", id },
                };

                return HttpInterface.HttpPostBodyForm(AppUtil.UidData.ServerUrl + @"work_order/get_word_order_detail", requestParam).GetT<WordOrder>();

            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "GetWordOrderDetail_Error!" + ex?.ToString());
            }
            return null;
        }

        /// <summary>
        /// Posts the id and type pairs as JSON and maps each HandlerEntityHttp2 in the reply to a
        /// HandlerEntity, copying user_name into name. When the reply has no data, GetT returns
        /// null and ForEach throws, so the method returns the empty list after logging.
        /// </summary>
        public static List<HandlerEntity> GetHandlerEntity(List<HandlerEntityHttp1> entityHttps)
        {
            List<HandlerEntity> handlerEntities = new List<HandlerEntity>();
            try
            {
                var result = HttpInterface.HttpPostBodyJson(AppUtil.UidData.ServerUrl + @"work_order/get_user_by_ids", entityHttps);
                result.GetT<List<HandlerEntityHttp2>>().ForEach(r => { handlerEntities.Add(new HandlerEntity { id = r.id, name = r.user_name, type = r.type }); });
                return handlerEntities;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "GetUserByIds_Error!" + ex?.ToString());
            }
            return handlerEntities;
        }

        /// <summary>
        /// Sends the entity's ticket fields, plus uid and sid from AppUtil.UidData, as one JSON
        /// object. The entity's own id, uid, sid, account_name and *Name fields are not sent.
        /// Returns true only for an HTTP 200; a 500 or an exception gives false.
        /// </summary>
        public static bool CreateWordOrder(WordOrderEntity wordOrderEntity)
        {
            try
            {
                Dictionary<string, object> requestParam = new Dictionary<string, object>();
                string serverUrl = AppUtil.UidData.ServerUrl + @"work_order/create_word_order";
                requestParam.Add("uid", AppUtil.UidData.Uid);
                requestParam.Add("sid", AppUtil.UidData.Sid);
                requestParam.Add("title", wordOrderEntity.title);
                requestParam.Add("type", wordOrderEntity.type);
                requestParam.Add("priority", wordOrderEntity.priority);
                requestParam.Add("severity", wordOrderEntity.severity);
                requestParam.Add("content", wordOrderEntity.content);
                requestParam.Add("expected_date", wordOrderEntity.expected_date);
                requestParam.Add("request_user", wordOrderEntity.request_user);
                requestParam.Add("handler_type", wordOrderEntity.handler_type);
                requestParam.Add("word_order_handlers", wordOrderEntity.word_order_handlers);
                requestParam.Add("is_handler_find_eval", wordOrderEntity.is_handler_find_eval);
                requestParam.Add("is_handler_forward", wordOrderEntity.is_handler_forward);

                HttpEntity httpEntity_ = HttpInterface.HttpPostBodyJson(serverUrl, requestParam);
                if (httpEntity_.status == "0")
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "Create_Order_Error!");
            }
            return false;
        }
    }

}
