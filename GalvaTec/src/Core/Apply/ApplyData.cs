/*
 * Fetches one approval-list JSON payload on a background thread and hands the parsed list to
 * subscribers through events. ThreadStart runs Start, which resolves the URL type from the button
 * tag and calls GetServerJson. SetEvent then parses the body into flow_type or CommonApplyData
 * items and raises GetJsonEvent or ThreadTransEvent. The shared _isgoon flag is cleared by Stop or
 * when the run ends, and it suppresses keeping and raising results; Stop also cancels the pending
 * HTTP call through the shared token source.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using Newtonsoft.Json;
using GalvaTec.Info.Core;
using EvleBex.Talravel.UI.Approval.Core.Common;
using NSEC.Util;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace GalvaTec.Core.Apply
{
    public class ApplyData
    {
        /// <summary>
        /// A new source is created in each GetServerJson call, and Stop cancels whichever one is
        /// current; before the first request Stop only clears the flag.
        /// </summary>
        CancellationTokenSource _cancellationToken;
        public event ThreadTranEventHandler ThreadTransEvent;
        public event ThreadTranEventHandler GetJsonEvent;
        /// <summary>
        /// Starts true and is never set back to true, so once Stop runs or a fetch finishes, later
        /// results on this instance are neither kept nor raised.
        /// </summary>
        private bool _isgoon = true;
        public bool IsRun()
        {
            return _isgoon;
        }
        /// <summary>
        /// 取消
        /// </summary>
        public void Stop()
        {
            if (_cancellationToken != null)
            {
                _cancellationToken.Cancel();
            }
            _isgoon = false;
        }
        public void ThreadStart(LoadLayoutPara para)
        {
            Thread Thread = new Thread(Start);
            Thread.IsBackground = true;
            Thread.Start(para);
        }
        private void Start(object obj)
        {
            LoadLayoutPara para = null;
            if (obj != null)
            {
                 para = obj as LoadLayoutPara;
            }
            // A null argument, or one that is not a LoadLayoutPara, falls back to defaults with a
            // new CNaviDate.
            if (para == null)
            {
                para = new LoadLayoutPara();
                para.Date = new CNaviDate();
            }
            var type = GetUrlData.GetType(para.ButtonTagID);
            string json = GetServerJson(type, para.Date);
            SetEvent(type, json);
            // Cleared only after SetEvent, so the event fires before IsRun reports false.
            _isgoon = false;
        }
        private void SetEvent(UrlType buttonId,string json)
        {
            if (buttonId == UrlType.template_list)
            {
                var tempList = GetTypesData(json);
                // Handlers run on the background thread; the list is passed as sender, and isdone
                // is always true here.
                if (GetJsonEvent != null && _isgoon)
                {
                    GetJsonEvent(tempList, true);
                }
            }
            else
            {
                var listData = GetCommonData(json);
                if (ThreadTransEvent != null && _isgoon)
                {
                    ThreadTransEvent(listData, true);
                }
            }
        }
        /// <summary>
        /// 获取右侧模板
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        List<flow_type>  GetTypesData(string json)
        {
            List<flow_type> lstTypes = new List<flow_type>();
            if (_isgoon)
            {
                try
                {
                    if (!string.IsNullOrEmpty(json))
                    {
                        // If deserialization throws, the empty list is returned; a body of "null"
                        // yields null.
                        lstTypes = JsonConvert.DeserializeObject(json, typeof(List<flow_type>)) as List<flow_type>;
                    }
                }
                catch
                { }
            }
            return lstTypes;
        }
        List<CommonApplyData> GetCommonData(string json)
        {
            List<CommonApplyData> listData = new List<CommonApplyData>();
            if (_isgoon)
            {
                try
                {
                    if (!string.IsNullOrEmpty(json))
                    {
                        listData = JsonConvert.DeserializeObject(json, typeof(List<CommonApplyData>)) as List<CommonApplyData>;
                    }
                }
                catch { }
            }
            return listData;
        }
        /// <summary>
        /// 待处理  已完成  已过期  已撤回  我的申请
        /// </summary>
        /// <param name="type"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        string GetServerJson(UrlType type, CNaviDate date)
        {
            _cancellationToken = new CancellationTokenSource(); 
            string content = string.Empty;
            var client = new RestClient(GetUrlData.GetUrl(type));
            IRestRequest request = new RestRequest();
            // The timeout is in milliseconds, so each request waits at most three seconds.
            request.Timeout = 3000;
            // approval_list sends only uid and userType, and my_apply_list and template_list send
            // no parameters. Every other type also sends a start and end time from ConvertDate in
            // yyyy-MM-dd HH:mm:ss form.
            switch (type)
            {
                case UrlType.approval_list:
                    request.AddQueryParameter("uid", UidData.GetInstance().Uid);
                    request.AddQueryParameter("userType", "2");
                    break;
                case UrlType.my_apply_list:
                case UrlType.template_list:
                    break;
                default:
                    request.AddQueryParameter("uid", UidData.GetInstance().Uid);
                    request.AddQueryParameter("userType", "2");
                    DateInfo dateInfo = ConvertDate.GetDate(date);
                    request.AddQueryParameter("start_time", dateInfo.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    request.AddQueryParameter("end_time", dateInfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
            }
            try
            {
                // Blocks this background thread until the call completes or is cancelled through
                // Stop; after Stop the response is discarded.
                var response = client.ExecuteGetAsync(request, _cancellationToken.Token).Result;
                if (_isgoon)
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        content = response.Content;
                    }
                    else
                    {
                        // On a non-OK status the content stays empty, so SetEvent delivers an
                        // empty list.
                        Logger.Log(LOG_LEVEL.WARN, string.Format("GET_{0}_ERROR!!{1}!!{2}", type.ToString(), response.StatusCode, response.Content));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.WARN, string.Format("GET_{0}_ERROR{1}", type.ToString(), ex.Message));
            }
            return content;
        }
        /// <summary>
        /// The sender carries the parsed list typed as object, so handlers cast it to
        /// List&lt;flow_type&gt; or List&lt;CommonApplyData&gt; depending on the event.
        /// </summary>
        public delegate void ThreadTranEventHandler(object sender, bool isdone);
    }
}
