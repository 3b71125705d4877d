/*
 * Implements a client for a request/response exchange over TCP. Each exchange sends a fixed
 * 512-byte header, then an optional body in 4096-byte blocks, and reads back a 512-byte header
 * followed by a body of the length that header gives. The header is an XML element passed through
 * Base64Ex and padded with zero bytes; the body can be compressed with CompressionHelper and XORed
 * with a one-byte key, in that order on send and in reverse order on receive. The public helpers
 * build an NSTPRequest, run TSSendRequestInternal on an NSConnection, and turn the
 * InternalResponse into a byte array, a file or a bool. The static IP, PORT and SESSION_ID must be
 * set before calling helpers that open their own connection, and the public NSTP methods catch
 * exceptions and report failure as error codes, null or false.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
 
namespace NSEC.Util
{
    /// <summary>
    /// 连接相关参数
    /// </summary>
    public class NSTP_PARA
    {
        /// <summary>
        /// When true, the request body is XORed with CRYPT_KEY before sending and the response body
        /// is XORed back after receiving; the flag is also sent as "encode" in the header.
        /// </summary>
        public bool encode = false;                                 ///< 传输编码.
        /// <summary>
        /// A nonzero value makes TSSendRequestInternal compress the request body with
        /// CompressionHelper before sending it.
        /// </summary>
        public CompressionType reqCompType = CompressionType.UnCompression;     ///< 请求压缩类型.
        /// <summary>
        /// Sent as "resComp" in the header; the type used to decompress is the one the server
        /// returns in its own header.
        /// </summary>
        public CompressionType resCompType = CompressionType.UnCompression;     ///< 回应压缩类型.

        public NSTP_PARA()
        {

        }
    }
    /// <summary>
    /// Response结构
    /// </summary>
    public class NSTPResponse
    {
        /// <summary>
        /// Stays TS_ERROR_UNHANDLE when an exception stops TSSendRequest before the server's code
        /// is copied in.
        /// </summary>
        public int error = NSTPError.TS_ERROR_UNHANDLE; ///< 错误码.
        /// <summary>
        /// Left null when the server sends a zero-length body or the exchange fails.
        /// </summary>
        public byte[] buffer = null;                    ///< 数据内容.

        public NSTPResponse()
        {

        }
    }
    /// <summary>
    /// Request 请求结构
    /// </summary>
    public class NSTPRequest
    {
        public int cmd;                 ///< 命令.
        /// <summary>
        /// An empty value is sent as "ffffffff" in the header.
        /// </summary>
        public string uid = "";         ///< 用户ID.
        /// <summary>
        /// An empty value is replaced by NSTP.SESSION_ID in TSSendRequest.
        /// </summary>
        public string session = "";     ///< 会话.
        public string uri = "";         ///< URL.
        public string wid = "";
        public NSTP_PARA para = new NSTP_PARA();     ///< 连接参数.
        /// <summary>
        /// Optional body, read from its start; TSSendRequestInternal may replace it with a
        /// compressed or XORed MemoryStream and closes it when done, so callers hand over
        /// ownership.
        /// </summary>
        public Stream stream = null;     ///< 传输数据.

        public NSTPRequest()
        {

        }
    }
    /// <summary>
    /// 内部Response类型
    /// </summary>
    public class InternalResponse
    {
        public int error = NSTPError.TS_ERROR_UNHANDLE;		///< 错误码.
        /// <summary>
        /// Starts as the "len" value of the response header and is updated to the length after XOR
        /// or decompression.
        /// </summary>
        public int bufferLen;								///< 数据长度.
        /// <summary>
        /// MemoryStream when no cache path was given, otherwise a FileStream on the cache file; its
        /// position is left at the end after writing.
        /// </summary>
        public Stream stream;					            ///< 数据内容.
        /// <summary>
        /// Read from the response header's "resComp"; stays UnCompression when that attribute is
        /// absent.
        /// </summary>
        public CompressionType resCompType = CompressionType.UnCompression;	///< 压缩类型.
    }
    /// <summary>
    /// NSC缓存服务器连接类
    /// </summary>
    public class NSConnection : IDisposable
    {
        private TcpClient client = null;
        private NetworkStream stream = null;

        /// <summary>
        /// NSConnection构造函数
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="port">Port端口</param>
        public NSConnection(string ip, int port)
        {
            // Default timeout is 60,000 milliseconds.
            Init(ip, port, 60 * 1000);
        }
        /// <summary>
        /// NSConnection构造函数
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="port">Port端口</param>
        /// <param name="timeout">超时设定</param>
        public NSConnection(string ip, int port, int timeout)
        {
            Init(ip, port, timeout);
        }

        /// <summary>
        /// NSConnection析构函数
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The finalizer passes false, and Dispose(bool) releases nothing in that case, so the
        /// socket is closed only through Dispose or Close.
        /// </summary>
        ~NSConnection()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free other state (managed objects).
                if (client != null)
                {
                    client.Close();
                    client = null;
                }
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }
        }
        /// <summary>
        /// Connection errors are swallowed; afterwards GetStream returns null, and the next
        /// TSSendRequestInternal call fails with a NullReferenceException that it reports as
        /// TS_ERROR_EXCEPTION.
        /// </summary>
        private void Init(string ip, int port, int timeout)
        {
            try
            {
                client = new TcpClient(ip, port);
                // Timeouts are in milliseconds and make blocking reads and writes throw instead of
                // waiting indefinitely.
                client.ReceiveTimeout = timeout;
                stream = client.GetStream();

                stream.ReadTimeout = timeout;
                stream.WriteTimeout = timeout;
            }
            catch
            {

            }
        }
        /// <summary>
        /// 获得网络传输流
        /// </summary>
        /// <returns>网络传输流</returns>
        public NetworkStream GetStream()
        {
            // May be null when Init could not connect.
            return stream;
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            Dispose();
        }
    }
    /// <summary>
    /// nsep缓存服务器连接类
    /// </summary>
    public static class NSTP
    {
        public static string IP;
        public static int PORT;
        public static string SESSION_ID;
        /// <summary>
        /// Fills in a missing session, runs one exchange on the caller's connection and copies the
        /// response body into a byte array, closing the internal stream; the connection itself
        /// stays open.
        /// </summary>
        public static NSTPResponse TSSendRequest(NSConnection con, NSTPRequest request)
        {
            NSTPResponse ret = new NSTPResponse();
            try
            {
                if (String.IsNullOrEmpty(request.session))
                {
                    request.session = SESSION_ID;
                }

                InternalResponse internalRet = TSSendRequestInternal(con.GetStream(), request, null);
                ret.error = internalRet.error;
                if (internalRet.stream != null)
                {
                    // TSSendRequestInternal leaves the stream positioned at its end, so it must be
                    // rewound before reading.
                    internalRet.stream.Seek(0, SeekOrigin.Begin);
                    ret.buffer = new byte[internalRet.stream.Length];
                    // With no cache path the body is a MemoryStream, so a single Read returns all
                    // of it.
                    internalRet.stream.Read(ret.buffer, 0, (int)internalRet.stream.Length);
                    internalRet.stream.Close();
                }
            }
            catch
            {

            }

            return ret;
        }
        /// <summary>
        /// Opens a fresh connection to IP and PORT for one request and closes it afterwards, even
        /// when the exchange fails.
        /// </summary>
        public static NSTPResponse TSSendRequest(NSTPRequest request)
        {
            NSTPResponse ret = new NSTPResponse();

            NSConnection con = null;
            try
            {
                con = new NSConnection(IP, PORT);
                ret = TSSendRequest(con, request);
            }
            catch
            {

            }
            if (con != null)
            {
                con.Close();
            }
            return ret;
        }
        /// <summary>
        /// Streams the response body into dst + ".tmp" and replaces dst only after a
        /// TS_ERROR_SUCCESS reply, so an existing dst is kept when the download fails.
        /// </summary>
        [Obsolete]
        public static bool TSDownloadToFile(NSTPRequest req, string dst)
        {
            bool ret = false;

            NSConnection con = null;
            try
            {
                con = new NSConnection(IP, PORT);
                string cache = dst + ".tmp";
                InternalResponse iret = TSSendRequestInternal(con.GetStream(), req, cache);
                if (iret.error == NSTPError.TS_ERROR_SUCCESS)
                {
                    ret = true;
                }
                // The cache FileStream has to be closed before File.Move can move the file.
                if (iret.stream != null)
                {
                    iret.stream.Close();
                }
                if (ret)
                {
                    // File.Move without an overwrite flag throws when the target exists, hence the
                    // delete first.
                    if (File.Exists(dst))
                    {
                        File.Delete(dst);
                    }
                    File.Move(cache, dst);
                }
            }
            catch(Exception e)
            {
                ret = false;
            }
            if (con != null)
            {
                con.Close();
            }
            return ret;
        }
        /// <summary>
        /// Sends a download request (command 10) for uri on the caller's connection and saves the
        /// body to dst through the same temp-file swap as TSDownloadToFile; the connection stays
        /// open.
        /// </summary>
        [Obsolete]
        public static bool TSDownloadFileToFile(NSConnection con, string uri, string dst, NSTP_PARA para)
        {
            bool ret = false;
            
            try
            {
                NSTPRequest req = new NSTPRequest();
                req.cmd = CMD_TS_MC_DOWNLOADFILE;
                req.uri = uri;
                // A null para keeps the request defaults of no encoding and no compression.
                if (para != null)
                {
                    req.para = para;
                }

                string cache = dst + ".tmp";
                InternalResponse iret = TSSendRequestInternal(con.GetStream(), req, cache);
                if (iret.error == NSTPError.TS_ERROR_SUCCESS)
                {
                    ret = true;
                }
                if (iret.stream != null)
                {
                    iret.stream.Close();
                }
                if (ret)
                {
                    if (File.Exists(dst))
                    {
                        File.Delete(dst);
                    }
                    File.Move(cache, dst);
                }
            }
            catch (Exception e)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Opens a connection, delegates to the overload above and closes the connection
        /// afterwards.
        /// </summary>
        [Obsolete]
        public static bool TSDownloadFileToFile(string uri, string dst, NSTP_PARA para)
        {
            bool ret = false;

            NSConnection con = null;
            try
            {
                con = new NSConnection(IP, PORT);
                ret = TSDownloadFileToFile(con, uri, dst, para);
            }
            catch (Exception e)
            {
                ret = false;
            }
            if (con != null)
            {
                con.Close();
            }
            return ret;
        }
        /// <summary>
        /// Downloads uri into memory over a new connection and returns null unless the server
        /// reports TS_ERROR_SUCCESS.
        /// </summary>
        [Obsolete]
        public static byte[] TSDownloadFileToBuffer(string uri, NSTP_PARA para)
        {
            byte[] ret = null;
            try
            {
                NSTPRequest req = new NSTPRequest();
                req.cmd = CMD_TS_MC_DOWNLOADFILE;
                req.uri = uri;                
                if (para != null)
                {
                    req.para = para;
                }

                NSTPResponse response = TSSendRequest(req);
                if (response.error == NSTPError.TS_ERROR_SUCCESS)
                {
                    // Strips a leading UTF-8 byte order mark (EF BB BF); for example, a 10-byte
                    // reply starting with it yields a 7-byte array.
                    if (response.buffer.Length >= 3 && response.buffer[0] == 0xEF && response.buffer[1] == 0xBB && response.buffer[2] == 0xBF)
                    {
                        ret = new byte[response.buffer.Length - 3];
                        Array.Copy(response.buffer, 3, ret, 0, response.buffer.Length - 3);
                    }
                    else
                    {
                        ret = response.buffer;
                    }
                }

                // Writes the uri and error code to an attached debugger's output.
                System.Diagnostics.Debugger.Log(0,null,string.Format("{0}-{1}",req.uri,response.error));
            }
            catch (Exception e)
            {
                
            }
            return ret;
        }

        /// <summary>
        /// Uploads a local file (command 11) to uri; the FileStream opened here is closed by
        /// TSSendRequestInternal, not by this method.
        /// </summary>
        public static bool TSUploadFile(string file, string uri, NSTP_PARA para)
        {
            bool ret = false;
            try
            {
                Stream ss = new FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                NSTPRequest req = new NSTPRequest();
                req.cmd = CMD_TS_MC_UPLOADFILE;
                req.uri = uri;
                req.stream = ss;
                if (para != null)
                {
                    req.para = para;
                }

                NSTPResponse response = TSSendRequest(req);
                if (response.error == NSTPError.TS_ERROR_SUCCESS)
                {
                    ret = true;
                }

            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, "UPLOADFILE_ERROR!!" + e.StackTrace);
            }

            return ret;
        }

        /// <summary>
        /// Same upload as TSUploadFile, but the body is a MemoryStream over the caller's array;
        /// returns true only on TS_ERROR_SUCCESS.
        /// </summary>
        public static bool TSUploadFileFromBuffer(byte[] buffer, string uri, NSTP_PARA para)
        {
            bool ret = false;
            try
            {
                Stream ss = new MemoryStream(buffer);
                NSTPRequest req = new NSTPRequest();
                req.cmd = CMD_TS_MC_UPLOADFILE;
                req.uri = uri;
                req.stream = ss;
                if (para != null)
                {
                    req.para = para;
                }

                NSTPResponse response = TSSendRequest(req);
                if (response.error == NSTPError.TS_ERROR_SUCCESS)
                {
                    ret = true;
                }

            }
            catch (Exception e)
            {

            }
            return ret;
        }
        /// <summary>
        /// One-byte XOR key for the encode option; XORing twice restores the data, so the same loop
        /// serves both directions.
        /// </summary>
        private static byte CRYPT_KEY = 0x87;

        /// <summary>
        /// Command codes sent in the header's "cmd" attribute.
        /// </summary>
        private static int CMD_TS_MC_DOWNLOADFILE = 10;
        private static int CMD_TS_MC_UPLOADFILE = 11;
        /// <summary>
        /// Chunk size for both sending and receiving bodies; for example, a 10,000-byte body moves
        /// as 4096, 4096 and 1808 bytes.
        /// </summary>
        private const int CMD_TS_MAX_BLOCK_SIZE = 4096;

        /// <summary>
        /// 编译请求消息头
        /// </summary>
        /// <param name="req">nstp部分</param>
        /// <param name="buffer">传输数据部分</param>
        private static void BuildRequestHeader(NSTPRequest req, out byte[] buffer)
        {
            // Builds a single request element that carries every field as an attribute; "len" is 0
            // when there is no body.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("request");
            doc.AppendChild(root);
            try
            {
                root.SetAttribute("cmd", req.cmd.ToString());
                long lLen = (req.stream == null) ? 0 : req.stream.Length;
                root.SetAttribute("len", lLen.ToString());
                root.SetAttribute("wid", req.wid);
                root.SetAttribute("uri", req.uri);
                root.SetAttribute("reqComp", ((int)req.para.reqCompType).ToString());
                root.SetAttribute("resComp", ((int)req.para.resCompType).ToString());
                root.SetAttribute("uid", String.IsNullOrEmpty(req.uid) ? "ffffffff" : req.uid);
                root.SetAttribute("session", req.session);
                root.SetAttribute("encode", req.para.encode ? "1" : "0");
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, "GET_REQUEST_ERROR!!" + e.Message);
            }
           

            // The XML text goes through Base64Ex, and its UTF-8 bytes are copied into a 512-byte
            // block; shorter headers are padded with zero bytes, while a longer one makes
            // Array.Copy throw, which TSSendRequestInternal reports as TS_ERROR_EXCEPTION.
            string head = doc.InnerXml;
            head = Base64Ex.Base64EncodeExUTF8(head);
            byte[] buf = new byte[512];
            Array.Copy(Encoding.UTF8.GetBytes(head), 0, buf, 0, Encoding.UTF8.GetBytes(head).Length);

            buffer = buf;
        }

        /// <summary>
        /// 回应消息头
        /// </summary>
        /// <param name="header">nstp部分</param>
        /// <param name="res">传输数据部分</param>
        private static void ParseResponseHeader(byte[] header, ref InternalResponse res)
        {

            // Reverses the header encoding on all 512 bytes read, padding included, and expects a
            // root response element with integer "error" and "len"; a missing root or a malformed
            // attribute throws, and the caller reports that as TS_ERROR_EXCEPTION.
            string response = Encoding.UTF8.GetString(header);
            response = Base64Ex.Base64DecodeExUTF8(response);
 
            XmlDocument doc = new XmlDocument();
            // A null resolver stops external resources such as DTDs from being fetched while the
            // server's XML is parsed.
            doc.XmlResolver = null;
            doc.LoadXml(response);

            XmlElement root = doc.SelectSingleNode("response") as XmlElement;

            res.error = int.Parse(root.GetAttribute("error"));
            res.bufferLen = int.Parse(root.GetAttribute("len"));

            // Replies without "resComp" are treated as uncompressed.
            if (root.GetAttribute("resComp") != string.Empty) {
              res.resCompType = (CompressionType)int.Parse(root.GetAttribute("resComp"));
            }
        }
        /// <summary>
        /// NSTP请求（内建逻辑，请勿直接使用）
        /// </summary>
        /// <param name="stream">网络传输数据流</param>
        /// <param name="request">请求数据</param>
        /// <param name="cache">缓存文件路径</param>
        /// <returns>服务器应答</returns>
        private static InternalResponse TSSendRequestInternal(NetworkStream stream, NSTPRequest request, string cache)
        {
            // Each stage appends one character, "1" through "g", so the logged trace shows the
            // last stage reached before an exception.
            string SndLog = "1";
            InternalResponse ret = new InternalResponse();
            try
            {
                byte[] header;
                BuildRequestHeader(request, out header);
                stream.Write(header, 0, header.Length);
                SndLog += "2";

                if (request.stream != null)
                {
                    if ((int)request.para.reqCompType != 0) {
                        SndLog += "3";
                        // Rewinds because the caller's stream may not be at its start.
                        request.stream.Seek(0, SeekOrigin.Begin);
                        byte[] buf = new byte[request.stream.Length];
                        request.stream.Read(buf, 0, (int)request.stream.Length);
                        byte[] comp = CompressionHelper.Compress(request.para.reqCompType,buf);
                        request.stream.Close();
                        // The new MemoryStream is left positioned at its end; the Seek before the
                        // send loop rewinds it.
                        request.stream = new MemoryStream(comp.Length);
                        request.stream.Write(comp, 0, comp.Length);
                        SndLog += "4";
                    }

                    if (request.para.encode)
                    { 
                        SndLog += "5";
                        request.stream.Seek(0, SeekOrigin.Begin);
                        byte[] buf = new byte[request.stream.Length];
                        request.stream.Read(buf, 0, (int)request.stream.Length);

                        for (int i = 0; i < request.stream.Length; i++)
                        {
                            buf[i] = (byte)(buf[i] ^ CRYPT_KEY);
                        }

                        request.stream.Close();
                        request.stream = new MemoryStream(buf.Length);
                        request.stream.Write(buf, 0, (int)buf.Length);
     
                        SndLog += "6";
                    }

                    request.stream.Seek(0, SeekOrigin.Begin);
                    SndLog += "7";
                    // Each round seeks to offset i and advances by what Read returned, so a short
                    // read continues from the right place.
                    for (long i = 0; i < request.stream.Length; )
                    {
                        request.stream.Seek(i, SeekOrigin.Begin);
                        long reqInt = CMD_TS_MAX_BLOCK_SIZE;
                        if (request.stream.Length - i < CMD_TS_MAX_BLOCK_SIZE)
                        {
                            reqInt = request.stream.Length - i;
                        }
                        byte[] data = new byte[reqInt];
                        int ret_int = request.stream.Read(data, 0, (int)reqInt);

                        stream.Write(data, 0, ret_int);

                        i += ret_int;
                    }
                    SndLog += "8";
                }

                // The response header is always 512 bytes, so reading repeats until all of them
                // arrive; a zero-byte read means the connection closed and aborts the exchange.
                header = new byte[512];
                for (int nRet = 0; nRet < header.Length; )
                {
                    int o = stream.Read(header, nRet, header.Length - nRet);
                    if (o == 0)
                        throw new Exception();
                    nRet += o;
                }
                ParseResponseHeader(header, ref ret);

                SndLog += "9";
                // A zero length leaves ret.stream null, so callers get no body.
                if (ret.bufferLen != 0)
                {
                    if (String.IsNullOrEmpty(cache))
                    {
                        ret.stream = new MemoryStream(ret.bufferLen);
                    }
                    else
                    {
                        // FileMode.Create truncates any existing cache file.
                        ret.stream = new FileStream(cache, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    }

                    SndLog += "a";

                    for (int i = 0; i < ret.bufferLen; )
                    {
                        byte[] buffer = new byte[CMD_TS_MAX_BLOCK_SIZE];

                        int reqInt = CMD_TS_MAX_BLOCK_SIZE;
                        if (ret.bufferLen - i < CMD_TS_MAX_BLOCK_SIZE)
                            reqInt = ret.bufferLen - i;

                        // Each read requests at most the bytes still owed, so it never consumes
                        // data beyond this response; a zero-byte read means the peer closed early
                        // and is treated as failure.
                        var o = stream.Read(buffer, 0, reqInt);

                        if (o == 0)
                            throw new Exception();

                        ret.stream.Write(buffer, 0, (int)o);
                        i += o;

                    }

                    SndLog += "b";
                    // Un-XORs the whole body in memory, then writes it into a fresh stream,
                    // recreating the cache file when one is used.
                    if (request.para.encode &&  ret.stream != null) {

                        SndLog += "c";
                        ret.stream.Seek(0, SeekOrigin.Begin);
                        byte[] buf = new byte[ret.stream.Length];
                        ret.stream.Read(buf, 0, (int)ret.stream.Length);

                        for (int i = 0; i < ret.stream.Length; i++)
                        {
                            buf[i] = (byte)(buf[i] ^ CRYPT_KEY);
                        }

                        ret.stream.Close();

                        if (String.IsNullOrEmpty(cache))
                        {
                            ret.stream = new MemoryStream(buf.Length);
                        }
                        else
                        {
                            ret.stream = new FileStream(cache, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                        }
                        ret.stream.Write(buf, 0, buf.Length);
                        ret.bufferLen = buf.Length;
                        SndLog += "d";
                    }

                    // Decompression runs after the XOR step, the reverse of the send side, and the
                    // cache file is again recreated with the decompressed bytes.
                    if ((int)ret.resCompType != 0 && ret.stream != null)
                    {
                        SndLog += "e";
                        ret.stream.Seek(0, SeekOrigin.Begin);
                        byte[] buf = new byte[ret.stream.Length];
                        ret.stream.Read(buf, 0, (int)ret.stream.Length);
                        byte[] decomp = CompressionHelper.DeCompress(ret.resCompType,buf);
                        ret.stream.Close();

                        if (String.IsNullOrEmpty(cache))
                        {
                            ret.stream = new MemoryStream(decomp.Length);
                        }
                        else
                        {
                            ret.stream = new FileStream(cache, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                        }
                        SndLog += "f";

                        ret.stream.Write(decomp, 0, decomp.Length);
                        ret.bufferLen = decomp.Length;
                    }
                }
                SndLog += "g";
            }
            catch(Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, e,
                    String.Format("NSTP!CMD:{0} DebugTrace:{1}",
                    request.cmd,SndLog));
                // A failure at any stage, including timeouts and parse errors, becomes
                // TS_ERROR_EXCEPTION and overwrites any code already parsed.
                ret.error = NSTPError.TS_ERROR_EXCEPTION;
            }
            // The request body is closed whether or not the exchange succeeded.
            if (request.stream != null)
            {
                request.stream.Close();
            }
            return ret;
        }
    }

    /// <summary>
    /// 压缩类型
    /// </summary>
    public enum CompressionType : int
    {
        /// <summary>
        /// These numbers travel in the "reqComp" and "resComp" header attributes, and 0 means no
        /// compression step is applied.
        /// </summary>
        UnCompression = 0,
        GZip = 1,
        BZip2 = 2,
        Zip = 3,
    }
}
