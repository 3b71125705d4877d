/*
 * Wraps the server's work-order endpoints: each method builds a parameter dictionary, appends its
 * endpoint path to AppUtil.UidData.ServerUrl and calls HttpInterface. Write actions post form
 * bodies and return the response's errortype, with no try, so request exceptions reach the caller.
 * Lookups either unpack a list from the HttpEntity or deserialize the JSON string returned by a
 * GET. Lookup failures are logged and give null, or an empty list for GetWorkType.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telletra.UI.SupportTicket.Core.Core;
using Telletra.UI.SupportTicket.Core.Model;
using GalvaTec.SupportTicket.Modules;
using NSEC.Util;
using WordOrder = Telletra.UI.SupportTicket.Core.Model.WordOrder;
using HttpEntity = Telletra.UI.SupportTicket.Core.Model.HttpEntity;

namespace GalvaTec.SupportTicket.BL
{
    class WordOrderBL
    {
        /// <summary>
        /// Posts the text in content as an addition to the order with this id, on behalf of
        /// wordOrder.uid.
        /// </summary>
        public ErrorCode AppendWorkOrder(WordOrder wordOrder)
        {
            Dictionary<string, object> editParams = new Dictionary<string, object>();
            string apiPath = AppUtil.UidData.ServerUrl + "work_order/append_work_order";
            editParams.Add("work_order_id", wordOrder.id);
            editParams.Add("uid", wordOrder.uid);
            editParams.Add("content", wordOrder.content);

            HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);
            return result.errortype;
        }

        /// <summary>
        /// Fetches orders assigned to the current user as handler; handler_user_type is sent as the
        /// string "2", while HandleWwordOrder sends the number 2.
        /// </summary>
        public List<WordOrder> GetHandlerWordOrders()
        {
            try
            {
                Dictionary<string, object> editParams = new Dictionary<string, object>();
                editParams.Add("handler_user_type", "2");
                editParams.Add("handler_uid", AppUtil.UidData.Uid);
                string apiPath = AppUtil.UidData.ServerUrl + "work_order/get_handler_word_orders";
                HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);
                // GetT unpacks the response payload as the list; any exception here or in the
                // request is logged and null returned.
                return result.GetT<List<WordOrder>>();
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "GetHandlerWordOrders_Error!");
            }
            return null;
        }

        /// <summary>
        /// Lists the orders of the current user's uid, returning null after logging any failure.
        /// </summary>
        public List<WordOrder> GetWordOrdersByUid()
        {
            try
            {
                Dictionary<string, object> editParams = new Dictionary<string, object>();
                string apiPath = AppUtil.UidData.ServerUrl + "work_order/get_word_orders_by_uid";
                editParams.Add("uid", AppUtil.UidData.Uid);
                HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);

                return result.GetT<List<WordOrder>>();
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "GetWordOrdersByUid_Error!");
            }
            return null;
        }

        /// <summary>
        /// Takes the id and uid as separate arguments rather than a WordOrder; request failures are
        /// not caught here.
        /// </summary>
        public ErrorCode RevokeWordOrder(long id, string uid)
        {
            Dictionary<string, object> editParams = new Dictionary<string, object>();
            string apiPath = AppUtil.UidData.ServerUrl + "work_order/revoke_word_order";
            editParams.Add("work_order_id", id);
            editParams.Add("uid", uid);

            HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);
            return result.errortype;
        }

        public List<WorkDetailedEntity> GetWordOrderOperation(long id)
        {
            try
            {
                Dictionary<string, object> editParams = new Dictionary<string, object>();
                string apiPath = AppUtil.UidData.ServerUrl + "work_order/get_word_order_operation";
                editParams.Add("work_order_id", id);

                string result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpGetParamsJson(apiPath, editParams);
                // The GET's raw JSON string is deserialized directly, so a JSON null body yields
                // null just as an exception does.
                return JsonConvert.DeserializeObject<List<WorkDetailedEntity>>(result);
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "GetWordOrderOperation_Error!");
            }
            return null;
        }

        public List<WorkType> GetWorkType()
        {
            // Returned only when the request or deserialization throws, so callers get an empty
            // list instead of null on failure.
            List<WorkType> workTypes = new List<WorkType>();
            try
            {
                string apiPath = AppUtil.UidData.ServerUrl + "work_order/get_word_order_type";
                string result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpGetParamsJson(apiPath, null);
                return JsonConvert.DeserializeObject<List<WorkType>>(result);
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "AcceptWordOrder_Error!" );
            }

            return workTypes;
        }

        /// <summary>
        /// Records a handling step: handlestatus is passed through unchanged, the handler is
        /// wordOrder.handler_uid, and wordOrder.content is sent as the remark.
        /// </summary>
        public ErrorCode HandleWwordOrder(WordOrder wordOrder, int handlestatus)
        {
            Dictionary<string, object> editParams = new Dictionary<string, object>();
            string apiPath = AppUtil.UidData.ServerUrl + "work_order/handle_word_order";
            editParams.Add("work_order_id", wordOrder.id);
            editParams.Add("handle_user_type", 2);
            editParams.Add("handle_uid", wordOrder.handler_uid);
            editParams.Add("handle_status", handlestatus);
            editParams.Add("remark", wordOrder.content);

            HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);
            return result.errortype;
        }

        /// <summary>
        /// Submits a rating: assess_content and assess_star_json are sent as they are, and the star
        /// JSON is not parsed or checked here.
        /// </summary>
        public ErrorCode AssessWordOrder(WordOrder wordOrder)
        {
            Dictionary<string, object> editParams = new Dictionary<string, object>
            {
                { "work_order_id", wordOrder.id },
                { "uid", wordOrder.uid },
                { "content", wordOrder.assess_content },
                { "star_json", wordOrder.assess_star_json }
            };
            string apiPath = AppUtil.UidData.ServerUrl + "work_order/assess_word_order";
            HttpEntity result = Telletra.UI.SupportTicket.Core.Core.HttpInterface.HttpPostBodyForm(apiPath, editParams);
            return result.errortype;
        }
    }
}
