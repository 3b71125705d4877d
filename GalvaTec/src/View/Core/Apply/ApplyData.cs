/*
 * Loads approval-flow data from the server on a background thread and hands the parsed list to
 * subscribers through one of two events. ThreadStart copies the caller's type codes and starts the
 * worker. The worker maps the button tag to a URL type, fetches JSON through GetServerJson, parses
 * it in SetEvent and then clears the running flag. Callers and the worker share _isgoon: Stop
 * clears it and each later stage checks it, so a stopped load yields an empty string or list and
 * raises no event.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GalvaTec.View.Core.Apply
{
    public class ApplyData
    {
        public delegate void ThreadTranEventHandler(object sender, bool isdone);

        /// <summary>
        /// ThreadTransEvent carries a filtered List&lt;CommonApplyData&gt; and GetJsonEvent a
        /// List&lt;flow_type&gt;, each passed as the sender argument; both are raised on the worker
        /// thread, so handlers that touch WinForms controls must marshal to the UI thread.
        /// </summary>
        public event ThreadTranEventHandler ThreadTransEvent;
        public event ThreadTranEventHandler GetJsonEvent;

        /// <summary>
        /// Starts true and becomes false when Start finishes or Stop is called; nothing in this
        /// class sets it back to true.
        /// </summary>
        private bool _isgoon = true;
        /// <summary>
        /// Flow type codes a row must carry to survive the filtering in SetEvent.
        /// </summary>
        private List<string> _typeCode = new List<string>();

        public bool IsRun()
        {
            return _isgoon;
        }

        public void Stop()
        {
            _isgoon = false;
        }

        public void ThreadStart(LoadLayoutPara para)
        {
            // Refilled on the calling thread before the worker exists, so the worker reads a
            // complete list.
            _typeCode.Clear();
            _typeCode.AddRange(para.TypeCode);
            ThreadStart thread = new ThreadStart(() => Start(para));
            Thread th = new Thread(thread);
            th.IsBackground = true;
            th.Start();
        }

        private void Start(object obj)
        {
            LoadLayoutPara para = null;
            if (obj != null)
            {
                para = obj as LoadLayoutPara;
            }
            // A null or non-LoadLayoutPara argument falls back to a default parameter with a fresh
            // date selection.
            if (para == null)
            {
                para = new LoadLayoutPara();
                para.DateInfo = new SelectDateInfo();
            }
            var type = GetUrlData.GetType(para.ButtonTagID);
            var json = GetServerJson(type, para.DateInfo);
            SetEvent(type, json);
            _isgoon = false;
        }

        private void SetEvent(UrlType buttonId, string json)
        {
            if (buttonId == UrlType.GetFlowTypeBase)
            {
                var list = GetTypesData(json);
                if (GetJsonEvent != null && _isgoon)
                {
                    GetJsonEvent(list, true);
                }

            }
            else
            {
                var list = GetCommonData(json);
                // Walks backwards so RemoveAt never shifts an unvisited item: with codes A, B, C
                // and _typeCode holding only B, indices 2 and 0 are removed and B remains.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (!_typeCode.Contains(list[i].flow_type_code))
                    {
                        list.RemoveAt(i);
                    }
                }
                if (ThreadTransEvent != null && _isgoon)
                {
                    ThreadTransEvent(list, true);
                }
            }
        }

        private List<flow_type> GetTypesData(string json)
        {
            var list = new List<flow_type>();
            if (_isgoon)
            {
                // Malformed JSON is swallowed and the empty list is returned.
                try
                {
                    if (!string.IsNullOrEmpty(json))
                    {
                        list = (List<flow_type>)JsonConvert.DeserializeObject(json, typeof(List<flow_type>));

                    }
                }
                catch { }
            }
            return list;
        }

        private List<CommonApplyData> GetCommonData(string json)
        {
            var list = new List<CommonApplyData>();
            if (_isgoon)
            {
                try
                {
                    if (!string.IsNullOrEmpty(json))
                    {
                        list = (List<CommonApplyData>)JsonConvert.DeserializeObject(json, typeof(List<CommonApplyData>));
                    }
                }
                catch { }
            }
            return list;
        }
        /// <summary>
        /// 根据按钮ID获取对应服务器返回JSON格式字符串
        /// </summary>
        private string GetServerJson(UrlType type, SelectDateInfo dateInfo)
        {
            string json = string.Empty;
            string server = UidData.GetInstance().ServerUrl;
            if (string.IsNullOrEmpty(server))
            {
                return json;
            }
            // Strips the server base from the full URL, leaving a relative path for
            // HttpClientData.
            var url = GetUrlData.GetUrl(type).Replace(server, "");
            if (string.IsNullOrEmpty(url))
            {
                return json;
            }
            var body = new Dictionary<string, string>();
            // SearchFlowByApplicant sends only the user fields, GetFlowTypeBase and
            // SubmitNotifyType send nothing, and every other type adds a start and end time
            // computed from the date selection.
            switch (type)
            {
                case UrlType.SearchFlowByApplicant:
                    {
                        body.Add("uid", UidData.GetInstance().Uid);
                        body.Add("userType", "2");
                    }
                    break;
                case UrlType.GetFlowTypeBase:
                case UrlType.SubmitNotifyType:
                    break;
                default:
                    {
                        body.Add("uid", UidData.GetInstance().Uid);
                        body.Add("userType", "2");
                        var nowdateinfo = ConvertDate.GetDate(dateInfo);
                        body.Add("start_time", nowdateinfo.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        body.Add("end_time", nowdateinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    break;
            }
            NxResponse<string> resp = HttpClientData.Get<string>(url, body);
            // A Stop during the request discards the response.
            if (_isgoon && resp != null && resp.Status)
            {
                json = resp.Data;
            }
            return json;
        }



    }
}
