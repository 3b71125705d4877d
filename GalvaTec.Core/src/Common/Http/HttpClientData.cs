/*
 * Sends HTTP requests to the server held in UidData's ServerUrl and wraps each reply for the
 * caller. Every helper appends its relative url to ServerUrl and returns a failure, without
 * sending anything, while that URL is empty. The GET and POST helpers block on .Result and return
 * NxResponse<T>, with Data holding either the raw body (when T is string) or the body deserialized
 * from JSON into T. All requests go through the one lazily created HttpClient in
 * HttpClientMethodData, except Upload, which builds its own client with a longer timeout. Most
 * helpers catch request exceptions, log them through ClientLogger or NSEC.Util.Logger, and report
 * failure instead of throwing.
 */
using Newtonsoft.Json;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
namespace GalvaTec.Core.Common.Http
{
    public class HttpClientData
    {
        /// <summary>
        /// Blocks on .Result, so calling it from the UI thread freezes the form until the request
        /// finishes. Query values are URL-encoded, so a value holding '&amp;', '=' or spaces
        /// reaches the server as it is.
        /// </summary>
        public static NxResponse<T> Get<T>(string url, Dictionary<string, string> query)
        {
            // Any exception from the request or from parsing is caught below and returned as a
            // failed NxResponse, so callers check Status instead of catching. Because .Result
            // wraps request failures in AggregateException, ex.Message is often the wrapper's
            // message.
            try
            {
                // ServerUrl is read on every call. When it is empty, no request is sent and the
                // returned message asks the user to log in first.
                if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
                {
                    var result = new NxResponse<T>();
                    result.Status = false;
                    result.Message = "请先进行登录操作";
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GET_SERVER_URL_EMPTY!!" +
                        UidData.GetInstance().ServerUrl + "!!" + url);
                    return result;
                }
                // Plain concatenation: no slash is added or removed, so exactly one of ServerUrl
                // and url should supply it.
                var path = UidData.GetInstance().ServerUrl + url;
                if (query != null && query.Any())
                {
                    // Keys go in raw and values are URL-encoded, so {"q":"a b&c"} becomes
                    // ?q=a+b%26c. The '?' is always added, so url must not already carry a query
                    // string.
                    var para = query.Select(u => u.Key + "=" + HttpUtility.UrlEncode(u.Value));
                    path = path + "?" + string.Join("&", para);
                }

                // The shared client's default headers and its 30-minute timeout apply to this
                // request.
                var resp = HttpClientMethodData.Client.GetAsync(path).Result;
                var respStatus = resp.StatusCode.ToString();
                // The body is read before the status check so that it can also be logged on
                // failure.
                var respContent = resp.Content.ReadAsStringAsync().Result;
                if (resp.IsSuccessStatusCode)
                {
                    var result = new NxResponse<T>();
                    result.Status = true;
                    // For T of string the raw body is kept unparsed. Every other T goes through
                    // Json.NET.
                    if (typeof(T) == typeof(string))
                    {
                        result.Data = (T)Convert.ChangeType(respContent, typeof(T));
                    }
                    else
                    {
                        // Malformed JSON throws here and lands in the catch, so a 2xx reply with a
                        // body that cannot be parsed still comes back with Status false.
                        result.Data = JsonConvert.DeserializeObject<T>(respContent);
                    }
                    return result;
                }
                var respInfo = new NxResponse<T>();
                respInfo.Status = false;
                // Only the status name reaches the caller, for example "请求出错:NotFound". The
                // response body goes only to the log.
                respInfo.Message = "请求出错:" + respStatus;
                ClientLogger.Log(LOG_LEVEL.ERROR, "GET_RESPONSE_FAIL!!" +
                        path + "!!" + respStatus + "!!" + respContent);
                return respInfo;
            }
            catch (Exception ex)
            {

                var e = new NxResponse<T>();
                e.Status = false;
                e.Message = "请求出错:" + ex.Message;
                // path is declared inside the try, so only the relative url can be logged here.
                ClientLogger.Log(LOG_LEVEL.CRITICAL, "GET_RESPONSE_ERROR!!" +
                    url + "!!" + ex.Message + "!!" + ex.StackTrace);
                return e;
            }

        }
        /// <summary>
        /// 针对返回请求结果不是200的结果也需要返还给APP APP根据解析后的Data内容进行相应的处置因为部分情况下，K2返回的任务URL跳转导致返还的Status为false，其实并非是请求错误所规定
        /// </summary>
        /// <param name="url"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public static NxResponse<T> GetResultFail<T>(string url, Dictionary<string, string> query)
        {
            // Like Get, this escapes query values (keys stay raw), here with Uri.EscapeDataString,
            // and on success it never reads Data: only the failure branch parses the body into T.
            try
            {
                if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
                {
                    var result = new NxResponse<T>();
                    result.Status = false;
                    result.Message = "请先进行登录操作";
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GET_SERVER_URL_EMPTY!!" +
                        UidData.GetInstance().ServerUrl + "!!" + url);
                    return result;
                }
                var path = UidData.GetInstance().ServerUrl + url;
                if (query != null && query.Any())
                {
                    // Uri.EscapeDataString writes a space as %20 rather than Get's '+', so "a b"
                    // becomes a%20b.
                    var para = query.Select(u => u.Key + "=" + Uri.EscapeDataString (u.Value));
                    path = path + "?" + string.Join("&", para);
                }

                var resp = HttpClientMethodData.Client.GetAsync(path).Result;
                var respStatus = resp.StatusCode.ToString();
                var respContent = resp.Content.ReadAsStringAsync().Result;
                if (resp.IsSuccessStatusCode)
                {
                    var result = new NxResponse<T>();
                    result.Status = true;
                    return result;
                }
                else
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GetResultFail_RESPONSE_FAIL!!" +
                    path + "!!" + respStatus + "!!" + respContent);
                    // An error body that is not valid JSON for T throws inside this initializer.
                    // The catch then returns the parse error's message with no Data.
                    return new NxResponse<T>()
                    {
                        Status = false,
                        Message = "请求出错:" + respStatus,
                        Data = JsonConvert.DeserializeObject<T>(respContent)
                    };
                }
            }
            catch (Exception ex)
            {

                var e = new NxResponse<T>();
                e.Status = false;
                e.Message = "请求出错:" + ex.Message;
                ClientLogger.Log(LOG_LEVEL.CRITICAL, "GetResultFail_RESPONSE_ERROR!!" +
                    url + "!!" + ex.Message + "!!" + ex.StackTrace);
                return e;
            }

        }

        /// <summary>
        /// Same flow as the dictionary overload but takes a list, so repeated keys are allowed and
        /// keep their order; values are URL-encoded as there.
        /// </summary>
        public static NxResponse<T> Get<T>(string url, List<HttpClientParam> query)
        {
            try
            {
                if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
                {
                    var result = new NxResponse<T>();
                    result.Status = false;
                    result.Message = "请先进行登录操作";
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GET_SERVER_URL_EMPTY!!" +
                        UidData.GetInstance().ServerUrl + "!!" + url);
                    return result;
                }
                var path = UidData.GetInstance().ServerUrl + url;
                if (query != null && query.Any())
                {
                    // Each entry becomes its own pair, so two params keyed "id" give ?id=1&id=2.
                    var para = query.Select(u => u.Key + "=" + HttpUtility.UrlEncode(u.Value));
                    path = path + "?" + string.Join("&", para);
                }
               
                var resp = HttpClientMethodData.Client.GetAsync(path).Result;
              
                var respStatus = resp.StatusCode.ToString();
                var respContent = resp.Content.ReadAsStringAsync().Result;
                if (resp.IsSuccessStatusCode)
                {
                    var result = new NxResponse<T>();
                    result.Status = true;
                    if (typeof(T) == typeof(string))
                    {
                        result.Data = (T)Convert.ChangeType(respContent, typeof(T));
                    }
                    else
                    {
                        result.Data = JsonConvert.DeserializeObject<T>(respContent);
                    }
                    return result;
                }
                var respInfo = new NxResponse<T>();
                respInfo.Status = false;
                respInfo.Message = "请求出错:" + respStatus;
                ClientLogger.Log(LOG_LEVEL.ERROR, "GET_RESPONSE_FAIL!!" +
                        path + "!!" + respStatus + "!!" + respContent);
                return respInfo;
            }
            catch (Exception ex)
            {
                var e = new NxResponse<T>();
                e.Status = false;
                e.Message = "请求出错:" + ex.Message;
                // Unlike the dictionary overload, this log leaves out the stack trace.
                ClientLogger.Log(LOG_LEVEL.CRITICAL, "GET_RESPONSE_ERROR!!" +
                    url + "!!" + ex.Message);
                return e;
            }
        }

        /// <summary>
        /// Posts multipart/form-data: formData entries go as text parts and every file as a stream
        /// part under the same field name fileKey, while query is appended to the URL.
        /// </summary>
        public static NxResponse<T> PostAsForm<T>(string url
            , Dictionary<string, object> query, Dictionary<string, string> formData,
            List<RequestFile> files, string fileKey)
        {
            try
            {
                if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
                {
                    var result = new NxResponse<T>();
                    result.Status = false;
                    result.Message = "请先进行登录操作";
                    ClientLogger.Log(LOG_LEVEL.ERROR, "POSTASFORM_SERVER_URL_EMPTY!!" +
                       UidData.GetInstance().ServerUrl + "!!" + url);
                    return result;
                }
                var path = UidData.GetInstance().ServerUrl + url;
                if (query != null && query.Any())
                {
                    // Query values are written with their ToString form and are not escaped, so
                    // the caller must encode any '&', '=' or space. A null value gives "key=".
                    var para = query.Select(u =>
                    {
                        return string.Format("{0}={1}", u.Key, u.Value);

                    });
                    path = path + "?" + string.Join("&", para);
                }

                HttpClient httpclient = HttpClientMethodData.Client;

                // Disposing the multipart content also disposes its parts and the file streams
                // they wrap. Files opened below are therefore closed when this block exits, even
                // after an exception.
                using (var content = new MultipartFormDataContent())
                {
                    if (formData != null && formData.Any())
                    {
                        foreach (var item in formData)
                        {
                            // StringContent rejects a null value, so a null form value throws and
                            // ends in the catch.
                            content.Add(new StringContent(item.Value), item.Key);
                        }
                    }
                    if (files != null && files.Any())
                    { 
                        foreach (var item in files)
                        {                      

                            // The part's filename is the URL-encoded base name taken from Path, so
                            // "a b.txt" is sent as "a+b.txt".
                            content.Add(new StreamContent(File.OpenRead(item.Path)), fileKey, HttpUtility.UrlEncode(Path.GetFileName(item.Path)));
                        }
                    }

                    var resp = httpclient.PostAsync(path, content).Result;
                    var respStatus = resp.StatusCode.ToString();
                    var respContent = resp.Content.ReadAsStringAsync().Result;
                    if (resp.IsSuccessStatusCode)
                    {
                        // Only T of string keeps the raw body. Unlike in PostAsJson, an object T
                        // is deserialized from JSON.
                        if (typeof(T) == typeof(string))
                        {
                            return new NxResponse<T>()
                            {
                                Data = (T)Convert.ChangeType(respContent, typeof(T)),
                                Status = true
                            };
                        }
                        return new NxResponse<T>()
                        {
                            Status = true,
                            Data = JsonConvert.DeserializeObject<T>(respContent)
                        };
                    }
                    else
                    {
                        var respInfo = new NxResponse<T>();
                        respInfo.Status = false;
                        respInfo.Message = "请求出错:" + respStatus;
                        ClientLogger.Log(LOG_LEVEL.ERROR, "POSTASFORM_RESPONSE_FAIL!!" +
                        path + "!!" + respStatus + "!!" + respContent);
                        return respInfo;
                    }

                }
            }
            catch (Exception ex)
            {

                var e = new NxResponse<T>();
                e.Status = false;
                e.Message = "请求出错:" + ex.Message;
                ClientLogger.Log(LOG_LEVEL.CRITICAL, "POSTASFORM_RESPONSE_ERROR!!" +
                    url + "!!" + ex.Message);
                return e;
            }


        }

        /// <summary>
        /// Same request with no query string.
        /// </summary>
        public static NxResponse<T> PostAsJson<T>(string url, object jsonBody)
        {
            return PostAsJson<T>(url, null, jsonBody);
        }

        /// <summary>
        /// Posts jsonBody as UTF-8 application/json through JsonContent, with query appended
        /// unescaped as in PostAsForm.
        /// </summary>
        public static NxResponse<T> PostAsJson<T>(string url, Dictionary<string, object> query,object jsonBody)
        {
            try
            {
                if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
                {
                    var result = new NxResponse<T>();
                    result.Status = false;
                    result.Message = "请先进行登录操作";
                    ClientLogger.Log(LOG_LEVEL.ERROR, "POSTASJSON_SERVER_URL_EMPTY!!" +
                     UidData.GetInstance().ServerUrl + "!!" + url);
                    return result;
                }
                var path = UidData.GetInstance().ServerUrl + url;
                if (query != null && query.Any())
                {
                    var para = query.Select(u =>
                    {
                        return string.Format("{0}={1}", u.Key, u.Value);
                       
                    });
                    path = path + "?" + string.Join("&", para);
                }

                var resp = HttpClientMethodData.Client.PostAsync(path, new JsonContent(jsonBody)).Result;
                var respStatus = resp.StatusCode.ToString();
                var respContent = resp.Content.ReadAsStringAsync().Result;


                // The body is parsed before the status is checked, so error replies also carry
                // Data. A non-JSON error body therefore throws, and the caller gets the exception
                // message instead of the status.
                T respData;
                // For T of object, Convert.ChangeType returns the string itself, so Data holds the
                // raw text, not a parsed JSON object.
                if (typeof(T) == typeof(string) || typeof(T) == typeof(object))
                {
                    respData = (T)Convert.ChangeType(respContent, typeof(T));
                }
                else
                {
                    respData = JsonConvert.DeserializeObject<T>(respContent);
                }

                if (resp.IsSuccessStatusCode)
                {           
                    return new NxResponse<T>()
                    {
                        Status = true,
                        Data = respData
                    };
                }

                var respInfo = new NxResponse<T>();
                respInfo.Status = false;
                respInfo.Message = "请求出错:" + respStatus;
                respInfo.Data = respData;
                ClientLogger.Log(LOG_LEVEL.ERROR, "POSTASJSON_RESPONSE_FAIL!!" +
                        path + "!!" + respStatus + "!!" + respContent);
                return respInfo;
        
            }
            catch (Exception ex)
            {

                var e = new NxResponse<T>();
                e.Status = false;
                e.Message = "请求出错:" + ex.Message;
                ClientLogger.Log(LOG_LEVEL.CRITICAL, "POSTASJSON_RESPONSE_ERROR!!" +
                    url + "!!" + ex.Message);
                return e;
            }
        }

        /// <summary>
        /// Posts files and text fields as multipart form data. It returns true only when the reply
        /// is HTTP 200 and its JSON carries Status true. Once a request has been attempted, it
        /// invokes the callback one time with 100 and the outcome.
        /// </summary>
        public static async Task<bool> Upload(string url,string fileKey, List<string> file,Dictionary<string ,string> para,Action<int, UploadState> action)
        {
            if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
            {
                var result = new NxResponse();
                result.Status = false;
                result.Message = "请先进行登录操作";
                ClientLogger.Log(LOG_LEVEL.ERROR, "Upload_SERVER_URL_EMPTY!!" +
                   UidData.GetInstance().ServerUrl + "!!" + url);
                return false;
            }
            var path = UidData.GetInstance().ServerUrl + url;
            var handler = new HttpClientHandler()
            {
                AutomaticDecompression = DecompressionMethods.GZip
            };
            // An upload gets its own client on the handler above, so its 24-hour timeout leaves the
            // shared client alone (HttpClient throws if Timeout is changed after its first request).
            var client = new HttpClient(handler);
            client.Timeout = TimeSpan.FromHours(24);
            var multipart = new MultipartFormDataContent();
            // para and file are used with no null check, so callers must pass empty collections
            // rather than null.
            if (para.Count > 0)
            {
                foreach (var p in para)
                {
                    multipart.Add(new StringContent(p.Value), p.Key);
                }
            }
            if (file.Count > 0)
            {
                foreach (string flow in file)
                {
                    string fileName;
                    try
                    {
                        // A path that FileInfo rejects, such as one with invalid characters, is
                        // skipped. A valid path to a missing file gets through, and the FileStream
                        // open below then throws out of the method, outside the try.
                        fileName = new FileInfo(flow).Name;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // FileShare.Read lets other readers keep the file open during the upload. The
                    // stream is closed when multipart is disposed in the finally.
                    var f = new FileStream(flow, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true);
                    multipart.Add(new StreamContent(f), fileKey, fileName);

                }
            }
            bool success = false;
            try
            {
                // After this await the code, including the callback, may run on a thread-pool
                // thread, so a callback that touches a form must marshal back to the UI thread
                // itself.
                var result = await client.PostAsync(path, multipart).ConfigureAwait(false);
                var resJson = await result.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Only exactly 200 counts. Another 2xx code such as 201 falls through to the
                // failure log.
                if (result.StatusCode == HttpStatusCode.OK)
                {
                    // A body that is not JSON throws into the catch. A null reply or one with
                    // Status false counts as failure even on 200.
                    var res = JsonConvert.DeserializeObject<NxResponse<object>>(resJson);
                    if (res != null && res.Status == true)
                    {
                        success = true;
                    }
                }
                if (!success)
                {
                    NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "UPLOAD_MULTIPARTFORM_FAIL!!" + resJson);
                }
            }
            catch (Exception ex)
            {
                NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "UPLOAD_MULTIPARTFORM_ERROR!!" + ex.Message);
                success = false;
            }
            finally
            { 
                handler.Dispose();
                // This closes every file stream opened above, whether the post succeeded or threw.
                multipart.Dispose();
            }
            // The callback runs outside the try, so an exception it throws reaches the awaiting
            // caller.
            action?.Invoke(100, success ? UploadState.Success : UploadState.Fail);
            return success;
        }

        /// <summary>
        /// Uploads files under the fixed field name "file", plus text fields, on the shared client
        /// and returns the reply as NxResponse&lt;T&gt;. Status is true only for HTTP 200.
        /// </summary>
        public static async Task<NxResponse<T>> UploadResponseAsync<T>(string url, List<string> file, Dictionary<string, string> para)
        {
            if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
            {
                var result = new NxResponse<T>();
                result.Status = false;
                result.Message = "请先进行登录操作";
                ClientLogger.Log(LOG_LEVEL.ERROR, "POSTASJSON_SERVER_URL_EMPTY!!" +
                 UidData.GetInstance().ServerUrl + "!!" + url);
                return result;
            }
            var path = UidData.GetInstance().ServerUrl + url;
            var client = HttpClientMethodData.Client;
            var multipart = new MultipartFormDataContent();
            if (para != null && para.Count > 0)
            {
                foreach (var p in para)
                {
                    // Pairs with a null or empty key or value are dropped rather than sent as
                    // empty fields.
                    if (!string.IsNullOrEmpty(p.Value) && !string.IsNullOrEmpty(p.Key))
                    {
                        multipart.Add(new StringContent(p.Value), p.Key);
                    }
                }
            }
            // file must not be null; para may be.
            if (file.Count > 0)
            {
                foreach (string flow in file)
                {
                    string fileName;
                    try
                    {
                        fileName = new FileInfo(flow).Name;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // This stream is closed by multipart.Dispose in the finally.
                    var f = File.OpenRead(flow);
                    multipart.Add(new StreamContent(f), "file", fileName);

                }
            }
            var resultInfo = new NxResponse<T>();
            try
            {
                var result = await client.PostAsync(path, multipart).ConfigureAwait(false);
                // PostAsync has already buffered the whole body by default, so this blocking read
                // returns at once.
                var resJson = result.Content.ReadAsStringAsync().Result;
                if (result.StatusCode == HttpStatusCode.OK)
                {               
                    resultInfo.Status = true;
                    if (typeof(T) == typeof(string))
                    {
                        resultInfo.Data = (T)Convert.ChangeType(resJson, typeof(T));
                    }
                    else
                    {
                        resultInfo.Data = JsonConvert.DeserializeObject<T>(resJson);
                    }                
                }
                else
                {                  
                    // Message stays null on failure; the body is only logged.
                    resultInfo.Status = false;
                    NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "UPLOAD_MULTIPARTFORM_FAIL!!" + resJson);
                }               
            }
            catch (Exception ex)
            { 
                resultInfo.Status = false;
                NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "UPLOAD_MULTIPARTFORM_ERROR!!" + ex.Message);            
            }
            finally
            {
                multipart.Dispose();
            }               
            return resultInfo;
        }


        /// <summary>
        /// Streams a GET response into destinationPath, reporting progress as a percentage. Returns
        /// false on an empty ServerUrl, a non-success status or any caught exception.
        /// </summary>
        public static async Task<bool> DownloadFileAsync(string url, string destinationPath, Action<double> progress = null)
        {
            if (string.IsNullOrEmpty(UidData.GetInstance().ServerUrl))
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "DOWNLOAD_SERVER_URL_EMPTY!!" +
                   UidData.GetInstance().ServerUrl + "!!" + url);
                return false;
            }
            var path = UidData.GetInstance().ServerUrl + url;
            var httpClient = HttpClientMethodData.Client;
            try
            {
                // ResponseHeadersRead returns once the headers arrive, so the body is copied in
                // chunks below instead of being buffered whole in memory.
                using var response = await httpClient.GetAsync(path, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);

                if (response == null || !response.IsSuccessStatusCode || response.Content == null)
                {
                    var respContent = await response.Content.ReadAsStringAsync();
                    NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "DOWNLOAD_TASK_FAIL!!" +
                        path + "!!" + response.StatusCode.ToString() + "!!" + respContent);
                    return false;
                }

                // Without a Content-Length header this is 0, and then no progress is reported,
                // though the download still runs to the end.
                var totalBytes = response.Content.Headers.ContentLength ?? 0;
                // 1 MiB serves both as the FileStream buffer and as the read chunk size.
                var bufferSize = 1048576;

                // FileMode.Create truncates any existing file, and FileShare.None keeps others out
                // until the stream is disposed. The file is opened only after a success status, so
                // a rejected request leaves an existing file untouched.
                using var fileStream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize, useAsync: true);
                using var streamToReadFrom = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

                var buffer = new byte[bufferSize];
                long totalRead = 0;
                int bytesRead;

                while ((bytesRead = await streamToReadFrom.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                {
                    await fileStream.WriteAsync(buffer, 0, bytesRead).ConfigureAwait(false);
                    totalRead += bytesRead;

                    if (totalBytes > 0)
                    {
                        // For example, 3,145,728 of 10,485,760 bytes gives 30.0. The cast to
                        // double avoids integer division, which would give 0 until the end.
                        var percentage = (double)totalRead / totalBytes * 100;
                        progress?.Invoke(percentage);
                    }
                }

                // The flush happens before the using declarations dispose the streams at the end
                // of the try block.
                await fileStream.FlushAsync().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the partly written file at destinationPath.
                NSEC.Util.Logger.Log(LOG_LEVEL.ERROR, "DOWNLOAD_TASK_ERROR!!" +
                    url + "!!" + ex.Message+",,,"+ex.StackTrace);
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Result wrapper that the helpers return. Upload also parses the server's reply into this
    /// shape to read its Status.
    /// </summary>
    public class NxResponse<T>
    {
        /// <summary>
        /// CODE请求状态 true:正常,false:异常
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// MESSAGE消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// COUNT总个数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// DATE数据
        /// </summary>
        public T Data { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// StringContent that sends its body as UTF-8 with content type application/json.
    /// </summary>
    public class JsonContent : StringContent
    {
        public JsonContent(object obj) :
            base(Serialize(obj), System.Text.Encoding.UTF8, "application/json")
        { }

        private static string Serialize(object obj)
        { 
             // A string is sent unchanged as ready-made JSON, so "abc" goes out as abc, not as a
             // quoted string. Anything else, including null, goes through Json.NET, and null
             // becomes the literal null.
             if(obj is string )
            {
                return obj as string;
            }
            else
            {
                return JsonConvert.SerializeObject(obj);
            }
        }
    }

    public class NxResponse
    {
        /// <summary>
        /// CODE请求状态 true:正常,false:异常
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// MESSAGE消息
        /// </summary>
        public string Message { get; set; }      
    }

        /// <summary>
        /// Path names the local file that PostAsForm opens and uploads.
        /// </summary>
        public class RequestFile
        {
            public string Path { get; set; }
            public string Name { get; set; }
        }

    /// <summary>
    /// 查询参数 (键可重复, 保持顺序)
    /// </summary>
    public class HttpClientParam
    {
        public HttpClientParam(string key, string value)
        {
            Key = key;
            Value = value;
        }
        public string Key { get; set; }
        public string Value { get; set; }
    }


    /// <summary>
    /// Holds the one HttpClient that the helpers share, created on first access, so connections are
    /// pooled across calls instead of opening a new client each time.
    /// </summary>
    public class HttpClientMethodData
    {
        /// <summary>
        /// Guards creation and the header setup, so concurrent first calls still create only one
        /// client.
        /// </summary>
        private static readonly object Lock = new object();

        private static HttpClient _conn;

        public static HttpClient Client
        {
            get
            {
                lock (Lock)
                {
                    if (_conn == null)
                    {
                        // The handler decompresses GZip replies, so callers always read plain
                        // text.
                        _conn = new HttpClient(
                             new HttpClientHandler()
                             {
                                 AutomaticDecompression = DecompressionMethods.GZip
                             }
                             )
                        {
                            // This bounds every request on the shared client, including the
                            // blocking GETs and POSTs above.
                            Timeout = TimeSpan.FromMinutes(30)
                        };
                    }
                    // The headers are checked on every access, and only a missing one is added, so
                    // a value already in DefaultRequestHeaders for that name is kept.
                    if (!_conn.DefaultRequestHeaders.Contains("Accept-Encoding"))
                    {
                        _conn.DefaultRequestHeaders.Add("Accept-Encoding", "gzip");
                    }
                    if (!_conn.DefaultRequestHeaders.Contains("X-NSEC-UID"))
                    {
                        _conn.DefaultRequestHeaders.Add("X-NSEC-UID", "Default-UID");
                    }

                }
                return _conn;
            }
        }
    }
}
