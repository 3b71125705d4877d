/*
 * Looks up approval flow data from the server. GetFlowDetail fetches one flow's full definition.
 * GetFlowName maps flow ids to names. GetFlowNameAsync splits its requests into ordinary flows
 * (template type 0), resolved through GetFlowNameApi, and open-mode flows (type 1), resolved
 * through GetOpenListApi, each run on a thread-pool task. Failed or empty responses become null
 * from GetFlowDetail and empty collections elsewhere.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GalvaTec.Info.Core.FlowApprover
{
    public class FlowApproverDetailData
    {
        /// <summary>
        /// 获取流程图详细信息
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="flow_type_code"></param>
        /// <returns></returns>
        public static custom_flow GetFlowDetail(string flowId, string flow_type_code)
        {
            // An empty flowId returns null without a request. flow_type_code is sent as given,
            // even if null.
            if (string.IsNullOrEmpty(flowId))
            {
                return null;
            }
            custom_flow flowDatas = null;
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("flow_id", flowId);
            pairs.Add("flow_type_code", flow_type_code);
            var resultApp = HttpClientData.Get<custom_flow>("flow/get_flow_detail", pairs);
            // Null is returned when the response is missing, unsuccessful or has no data.
            if (resultApp != null && resultApp.Status)
            {
                if (resultApp.Data != null)
                {
                    flowDatas = resultApp.Data;
                }
            }
            return flowDatas;
        }
        /// <summary>
        /// 获取流程图数据
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="flowTypeCode"></param>
        /// <returns></returns>
        private static List<flow> GetFlowNameApi(List<string> flowId, string flowTypeCode)
        {
            List<flow> list = null;
            // A null or empty id list returns an empty list without calling the server.
            if (flowId == null || flowId.Count == 0)
            {
                return new List<flow>();
            }
            // A list of parameters is used here rather than a dictionary, because every id is sent
            // under the same repeated key "ids", which a dictionary cannot hold.
            List<HttpClientParam> param = new List<HttpClientParam>()
            {
                new HttpClientParam("flow_type_code",flowTypeCode)
            };
            var qids = flowId.Where(x => !string.IsNullOrEmpty(x));
            foreach (string item in qids)
            {
                param.Add(new HttpClientParam("ids", item));
            }
            var result = HttpClientData.Get<List<flow>>("flow/get_flow_names", param);
            if (result != null && result.Status && result.Data != null)
            {
                list = result.Data;
            }
            // The result is never null, so callers can iterate it directly.
            return list ?? new List<flow>();
        }
        /// <summary>
        /// 获取流程图名称Key—FlowId string,Value—FlowName string
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="flowTypeCode"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetFlowName(List<string> flowId, string flowTypeCode)
        {

            Dictionary<string, string> res = new Dictionary<string, string>();
            if (flowId == null || flowId.Count == 0)
            {
                return res;
            }
            // Empty ids are dropped and duplicates removed, e.g. ["a", "", "a", "b"] becomes ["a",
            // "b"].
            flowId = flowId.Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
            var list = GetFlowNameApi(flowId, flowTypeCode);
            if (list == null)
            {
                return res;
            }
            foreach (var item in list)
            {
                if (string.IsNullOrEmpty(item.id))
                {
                    continue;
                }
                // Index assignment lets a repeated id in the reply overwrite the earlier name
                // instead of throwing.
                res[item.id] = item.flow_name;
            }
            return res;
        }
        /// <summary>
        /// 根据FlowId获取流程名称(开放模式的流程)
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static Dictionary<string, string> GetOpenListApi(List<string> ids)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (ids == null || ids.Count == 0)
            {
                return dic;
            }
            // Filtered the same way as in GetFlowName, so the server only sees distinct non-empty
            // ids.
            ids = ids.Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();

            List<tbl_system_open> flowOpen = new List<tbl_system_open>();
            var json = new Dictionary<string, object>();
            // The ids go as the third argument, next to an empty dictionary.
            var result = HttpClientData.PostAsJson<List<tbl_system_open>>("flow/get_flow_open_byids", json, ids);
            if (result != null && result.Status && result.Data != null)
            {
                flowOpen = result.Data;
            }
            if (flowOpen != null && flowOpen.Count > 0)
            {
                foreach (var item in flowOpen)
                {
                    // Null entries and entries without an id are skipped.
                    if (string.IsNullOrEmpty(item?.id))
                    {
                        continue;
                    }
                    dic[item.id] = item.name;
                }
            }

            return dic;
        }
        /// <summary>
        /// 优化的流程图名称获取方法 - 使用一次性获取FlowIds对应的FlowName FlowType，以及OpenId对应的OpenName
        /// </summary>
        /// <param name="ids">审批信息列表</param>
        /// <param name="flowTypeCode">流程类型代码</param>
        /// <returns>返回Key为FlowId或OpenId，Value为(Name, Type)的字典</returns>
        public static async Task<Dictionary<string, (string Name, int Type)>> GetFlowNameAsync(
            List<FlowTemplateTypeModel> ids, string flowTypeCode)
        {
            var names = new Dictionary<string, (string Name, int Type)>();
            if (ids == null || ids.Count <= 0)
                return names;
            // Type 0 entries go to the ordinary flow lookup and type 1 to the open-mode lookup.
            // Entries of any other type, or with an empty FlowId, are ignored.
            var flowIds = ids.Where(x => x.FlowTemplateType == 0 && !string.IsNullOrEmpty(x.FlowId)).Select(x => x.FlowId).Distinct().ToList();
            var openId = ids.Where(x => x.FlowTemplateType == 1 && !string.IsNullOrEmpty(x.FlowId)).Select(x => x.FlowId).Distinct().ToList();
            if (flowIds != null && flowIds.Count > 0)
            {
                // Task.Run moves the blocking HTTP call off the caller. The two lookups still run
                // one after the other, because the second await comes after the first.
                var flowList = await Task.Run(() => GetFlowNameApi(flowIds, flowTypeCode));
                if (flowList != null)
                {
                    foreach (var item in flowList)
                    {
                        // The first entry for an id wins. Ordinary flows are added first, so an id
                        // that both lookups return keeps type 0.
                        if (!string.IsNullOrEmpty(item.id) && !names.ContainsKey(item.id))
                        {
                            names.Add(item.id, (item.flow_name, 0));
                        }
                    }
                }
            }
            if (openId != null && openId.Count > 0)
            {
                // GetOpenListApi always returns a dictionary, so no null check is needed before
                // the loop.
                var openList = await Task.Run(() => GetOpenListApi(openId));
                foreach (var item in openList)
                {
                    if (!names.ContainsKey(item.Key))
                    {
                        names.Add(item.Key, (item.Value, 1));
                    }
                }
            }
            return names;
        }
    }
}
