/*
 * Serves an HTTP request naming a file in its path query value and answers with that file's plain
 * text. The extension picks a reader for slide, word-processing, spreadsheet or PDF files; any
 * other extension gives an empty body with status 200. Any exception, including a missing query
 * value or file, becomes a 500 response carrying its message.
 */
using NSEC.Util;
using AxWebServer;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;


namespace ZalraVia.WebServer.PureText
{
    public static class PureTextHandler
    {
        public static async Task GetPureText(HttpContext ctx)
        {
            try
            {
                var query = ctx.Request.QuerystringEntries;
                var result = "";
                // Quotes are stripped before URL-decoding, so an encoded %22 survives as a quote
                // in the path.
                var path = WebUtility.UrlDecode(query["path"].Replace("\"",""));
                var file = new FileInfo(path);
                // Length throws FileNotFoundException for an absent file, which the catch turns
                // into a 500.
                if (file.Length == 0)
                {
                    throw new Exception($"File {path} size is zero,no text content");
                }

                // Lowercasing lets ".PDF" and ".pdf" reach the same case.
                var extName = file.Extension.ToLower();
                if (!string.IsNullOrEmpty(extName))
                {
                    switch (extName)
                    {
                        case ".ppt":
                        case ".pptx":
                            result = OfficeHandler.FileText.ReadPptText(path);
                            break;
                        case ".doc":
                        case ".docx":
                            result = OfficeHandler.FileText.ReadWordText(path);
                            break;
                        case ".xls":
                        case ".xlsx":
                            result = OfficeHandler.FileText.ReadExcelText(path);
                            break;
                        case ".pdf":
                            result = OfficeHandler.FileText.ReadPdfText(path);
                            break;
                        default:
                            break;
                    }
                }

                ctx.Response.StatusCode = 200;
                ctx.Response.ContentType = "text/plain;charset=utf-8";
                await ctx.Response.Send(result);
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                ctx.Response.ContentType = "text/plain;charset=utf-8";
                Logger.Log(LOG_LEVEL.ERROR, ex, $" failed to get pure text:{ex.Message}");
                await ctx.Response.Send($" failed to get pure text:{ex.Message}");
            }
        }

    }
}
