/*
 * Three HTTP helpers built on HttpWebRequest: a POST with a JSON body, a POST with a URL-encoded
 * form body, and a GET with a query string. The two POST methods follow the same steps: build the
 * body, set ContentLength to its UTF-8 byte count, write it, then read the reply. They report
 * through an HttpEntity whose status becomes "1" on failure, while data holds any response text.
 * The GET returns the reply text directly, or null on any error. No state is kept between calls;
 * each creates its own request.
 */
using NSEC.Util;
using GalvaTec.SupportTicket.Modules;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace GalvaTec.SupportTicket.BL
{
    public class HttpInterface
    {
        /// <summary>
        /// http使用post
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public HttpEntity HttpPostBodyJson(string Url, object parameters)
        {
            // A fresh HttpEntity starts with status "0", so a call that reaches a 2xx response
            // leaves it at "0".
            HttpEntity http = new HttpEntity();
            string sUrl = Url;

            //1.创建连接
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sUrl);
           
            //2 配置请求"头部"的参数
            request.Method = "POST"; //"POST"
            request.ContentType = "application/json";

            //3 输入指定格式的数据
            string jsonPara = JsonConvert.SerializeObject(parameters);
            // ContentLength must be the byte count, not the character count: {"a":"中"} is 9
            // characters but 11 UTF-8 bytes.
            byte[] dataArray = Encoding.UTF8.GetBytes(jsonPara); //字符串转字节数组
            request.ContentLength = dataArray.Length;
            //获取向webserver发送请求的管道
            Stream stream;
            // Failure to open the request stream, for example with no connection, returns at once
            // with status "1", null data and a log entry.
            try
            {
                stream = request.GetRequestStream();
            }
            catch (Exception e)
            {
                http.status = "1";
                stream = null;
                Logger.Log(LOG_LEVEL.ERROR, e, "连接服务器失败");
                return http;
            }

            // 写入数据，发送给web server,也就是服务器获取的数据
            stream.Write(dataArray, 0, dataArray.Length);

            // Closing the stream ends the body before GetResponse is called.
            stream.Close();

            //4 从服务器获取返回的结果
            HttpWebResponse resp;
            try
            {
                // GetResponse throws WebException for error status codes as well as network
                // faults; other exception types are not caught here and reach the caller.
                resp = (HttpWebResponse)request.GetResponse();
            }
            catch (System.Net.WebException webEx)
            {
                http.status = "1";
                // An error reply is still read below, so the server's error text ends up in data
                // alongside status "1".
                resp = webEx.Response as System.Net.HttpWebResponse;
            }
            // No response object, as on a timeout, leaves data null.
            if (resp == null) return http;
            Stream ss = resp.GetResponseStream();
            // Without an explicit encoding the reader assumes UTF-8 unless a byte order mark says
            // otherwise.
            StreamReader sr = new StreamReader(ss);
            string backstr = sr.ReadToEnd();
            sr.Close();
            http.data = backstr;
            return http;
        }

        /// <summary>
        /// Http Post form-data 请求 
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="parameters">form参数</param>
        /// <returns></returns>
        public HttpEntity HttpPostBodyForm(string Url, IDictionary<string, object> parameters)
        {
            HttpEntity http = new HttpEntity();
            string sUrl = Url;

            //1.创建连接
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sUrl);

            //2 配置请求"头部"的参数
            request.Method = "POST"; //"POST"

         // Keys and values are URL encoded before joining, so & or = or spaces in a value stay
         // part of that value.
         request.ContentType = "application/x-www-form-urlencoded";

            //3 输入指定格式的数据 "submit-data=1&AA=1"

            //组合form格式数据Post方法调用
            System.Text.StringBuilder sbParams = new System.Text.StringBuilder();
            // The counter puts "&" before every pair but the first. {a:1, b:"x y", c:null} becomes
            // "a=1&b=x+y&c=", since Convert.ToString turns null into an empty string and UrlEncode
            // turns a space into "+".
            int i = 0;
            foreach (string key in parameters.Keys)
            {
                if (i > 0)
                {
                    sbParams.AppendFormat("&{0}={1}", WebUtility.UrlEncode(key), WebUtility.UrlEncode(Convert.ToString(parameters[key])));
                }
                else
                {
                    sbParams.AppendFormat("{0}={1}", WebUtility.UrlEncode(key), WebUtility.UrlEncode(Convert.ToString(parameters[key])));
                }
                i++;
            }

            string ll = sbParams.ToString();
            // 将参数字符串转化为字节
            byte[] bs = Encoding.UTF8.GetBytes(ll);
            // 设置请求的 ContentLength 
            request.ContentLength = bs.Length;
            Stream stream;
            //获取向webserver发送请求的管道
            try
            {
                // Same failure handling as the JSON post: status "1", null data, logged.
                stream = request.GetRequestStream();
            }
            catch (Exception e)
            {
                stream = null;
                http.status = "1";
                Logger.Log(LOG_LEVEL.ERROR, e, "连接服务器失败");
                return http;
            }

            // 写入数据，发送给web server,也就是服务器获取的数据
            stream.Write(bs, 0, bs.Length);

            stream.Close();

            //4 从服务器获取返回的结果
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException webEx)
            {
                http.status = "1";
                // As in the JSON post, an error reply's text is kept in data with status "1".
                resp = webEx.Response as System.Net.HttpWebResponse;
            }
            if (resp == null) return http;
            Stream ss = resp.GetResponseStream();
            StreamReader sr = new StreamReader(ss);
            string backstr = sr.ReadToEnd();
            sr.Close();
            http.data = backstr;
            return http;
        }

        /// <summary>
        /// get方法
        /// </summary>
        /// <param name="Url">url方法</param>
        /// <param name="parameters">请求参数</param>
        /// <returns></returns>
        public string HttpGetParamsJson(string Url, IDictionary<string, object> parameters)
        {
            try
            {
                // With null parameters the URL is used unchanged; an empty dictionary still yields
                // a trailing "?".
                if (parameters != null)//get没有body体，需要在Link中添加请求字符串
                {
                    System.Text.StringBuilder sbParams = new System.Text.StringBuilder();
                    int i = 0;
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            // Pairs are written through AppendFormat as given, so {id:5, name:"a"}
                            // produces "Url?id=5&name=a".
                            sbParams.AppendFormat("&{0}={1}", key, parameters[key]);
                        }
                        else
                        {
                            sbParams.AppendFormat("{0}={1}", key, parameters[key]);
                        }
                        i++;
                    }
                    // "?" is always added, so Url is expected to carry no query of its own.
                    Url = Url + "?" + sbParams.ToString();
                }


                HttpWebRequest myReq = (HttpWebRequest)HttpWebRequest.Create(Url);
                #region get
                myReq.Method = "Get";
                myReq.Accept = "*/*";
                myReq.ContentType = "application/json";
                // An error status code throws WebException here, which ends in the catch below and
                // returns null, so no error body reaches the caller.
                HttpWebResponse HttpWResp = (HttpWebResponse)myReq.GetResponse();
                using (StreamReader sr = new StreamReader(HttpWResp.GetResponseStream(), Encoding.UTF8))
                {
                    string backstr = sr.ReadToEnd();
                    sr.Close();
                    HttpWResp.Close();
                    HttpWResp = null;
                    return backstr;
                }
                #endregion
                

            }
            catch (Exception ex)
            {
                // Every failure, including a bad URL, is logged and mapped to null, which callers
                // must check for.
                Logger.Log(LOG_LEVEL.ERROR, ex, "调用接口异常");
                return null;
            }
        }

    }

}
