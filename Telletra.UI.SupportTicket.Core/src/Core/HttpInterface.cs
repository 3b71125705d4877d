/*
 * Wraps three HTTP call shapes: a multipart form POST, a JSON POST, and a GET with a query string.
 * The two POST helpers do not throw. They fold each outcome into an HttpEntity whose status is "0"
 * for HTTP 200, with the raw body left in data for HttpEntity.GetT to parse later, and "1" for
 * anything else. The GET helper returns the body text, or null on failure. AppUtil supplies the
 * UidData that callers take the server base URL and user ids from. Each call blocks the calling
 * thread until the response arrives.
 */
using Newtonsoft.Json;
using Telletra.UI.SupportTicket.Core.Model;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Cache;
using System.Net.Http;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using Telletra.UI.Client.Resource;

namespace Telletra.UI.SupportTicket.Core.Core
{
    public class HttpInterface
    {
        /// <summary>
        /// Each parameter becomes a form part named by its key and holding the value's ToString
        /// text, so work_order_id 42 is sent as a part work_order_id with "42". A null value throws
        /// inside the loop, and the method then returns CodeError with status "1".
        /// </summary>
        public static HttpEntity HttpPostBodyForm(string url, IDictionary<string, object> parameters)
        {
            var result = new HttpEntity();

            try
            {
                // GZip decompression lets ReadAsStringAsync return plain text when the server
                // compresses its reply.
                HttpClient httpClient = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip });

                using (MultipartFormDataContent postContent = new MultipartFormDataContent())
                {
                    foreach (var para in parameters)
                    {
                        postContent.Add(new StringContent(para.Value.ToString()), para.Key);
                    }

                    // .Result waits synchronously; a failed request surfaces as an
                    // AggregateException, which the catch below logs like any other exception.
                    HttpResponseMessage response = httpClient.PostAsync(url, postContent).Result;
                    var respResult = response.Content.ReadAsStringAsync().Result;
                    switch (response.StatusCode)
                    {
                        // On 200 the body is stored unparsed and errortype keeps its default
                        // CodeSuccess, which is the only value the SupportTicketUtil actions treat
                        // as success.
                        case HttpStatusCode.OK:
                            {
                                result.data = respResult;
                                result.status = "0";
                                break;
                            }
                        // A 500 body is read as an HttpEntity-shaped JSON object, so its
                        // errortype, such as 35003, reaches the caller's switch. A body of JSON
                        // null is replaced by a fresh entity. Malformed JSON throws and falls to
                        // the catch. In every case status is forced to "1".
                        case HttpStatusCode.InternalServerError:
                            {
                                result = JsonConvert.DeserializeObject<HttpEntity>(respResult) ?? new HttpEntity();
                                result.status = "1";
                            }
                            break;
                        default:
                            // Any other status code goes to the catch block, so it is reported as
                            // CodeError.
                            throw new Exception();
                    }
                }
            }
            catch (Exception ex)
            {
                // Network errors, unexpected status codes and parse failures all end here; the
                // exception is only logged.
                result.errortype = ErrorCode.CodeError;
                result.status = "1";
                ClientLogger.Log(LOG_LEVEL.ERROR, "WorkOrder_Net_Error!" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Uses the same status mapping as HttpPostBodyForm, but the whole parameters object goes
        /// to JsonContent as the request body instead of being split into form parts, so nested
        /// arrays such as word_order_handlers stay inside the one object.
        /// </summary>
        internal static HttpEntity HttpPostBodyJson(string url, object parameters)
        {
            var result = new HttpEntity();
            try
            {
                HttpClient httpClient = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip });
                var respResult = httpClient.PostAsync(url, new JsonContent(parameters)).Result;
                var httpContent = respResult.Content.ReadAsStringAsync().Result;
                switch (respResult.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            result.data = httpContent;
                            result.status = "0";
                            break;
                        }
                    case HttpStatusCode.InternalServerError:
                        {
                            result = JsonConvert.DeserializeObject<HttpEntity>(httpContent) ?? new HttpEntity();
                            result.status = "1";
                        }
                        break;
                    default:
                        throw new Exception();
                }
            }
            catch (Exception ex)
            {
                result.errortype = ErrorCode.CodeError;
                result.status = "1";
                ClientLogger.Log(LOG_LEVEL.ERROR, "WorkOrder_Net2_Error!" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Builds the query as key=value pairs joined by &amp;, inserting each value's ToString
        /// text unchanged; {a:1, b:2} on base gives base?a=1&amp;b=2. Returns the body text, or
        /// null when anything throws, including a non-success status, which GetResponse raises as a
        /// WebException.
        /// </summary>
        public static string HttpGetParamsJson(string Url, IDictionary<string, object> parameters)
        {
            try
            {
                if (parameters != null)
                {
                    StringBuilder builder = new StringBuilder();
                    // i only marks the first pair, which gets no leading &.
                    int i = 0;
                    foreach (var key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            builder.AppendFormat("&{0}={1}", key, parameters[key]);
                        }
                        else
                        {
                            builder.AppendFormat("{0}={1}", key, parameters[key]);
                        }
                        i++;
                    }
                    // A null dictionary leaves the URL unchanged, while an empty one still appends
                    // a bare "?".
                    Url += "?" + builder.ToString();
                }
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url);

                //添加参数
                req.Method = "Get";
                req.Accept = "*/*";
                req.ContentType = "application/json";


                //获取结果
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();

                // The body is decoded as UTF-8 whatever charset the response declares.
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    string result = reader.ReadToEnd();
                    reader.Close();
                    response.Close();
                    response = null;

                    return result;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so callers must handle a null return.
                LOG_LEVEL logLevel = LOG_LEVEL.ERROR;
                Logger.Log(logLevel, ex, "API_Error!");
                return null;
            }
        }
    }

    /// <summary>
    /// Caches UidData on first access, and later reads return the same object; if GetInstance
    /// returns null, each access calls it again.
    /// </summary>
    public class AppUtil
    {
        private static UidData uidData;
        public static UidData UidData
        {
            get
            {
                if (uidData == null)
                    uidData = UidData.GetInstance();
                return uidData;
            }
        }
    }
}
