/*
 * Wraps an AxWebServer Server bound to loopback. Start builds the server, retrying on fresh random
 * ports until construction succeeds, writes the final port to ConnectionInfo and the registry,
 * then registers the text-extraction route. Shutdown disposes the server so that a later Start
 * begins again.
 */
using AxWebServer;
using Microsoft.Win32;
using ZalraVia.Common;
using ZalraVia.Models;
using System.Diagnostics;
using System.Text;

using System;
using System.Threading.Tasks;
using ZalraVia.WebServer.PureText;

namespace ZalraVia.WebServer
{
    public class LocalWebServer
    {
        private Server _server;
        private  bool _isStarted;
        public void Start(string ip, int port)
        {
            // Repeated Start calls do nothing until Shutdown clears the flag.
            if (_isStarted) return;
            if (_server == null)
            {
                // There is no retry limit: each failed construction draws a new port, and the loop
                // runs until one succeeds.
                while(true)
                {
                    try
                    {
                        _server = new Server(ip, port, false, DefaultRoute); break;
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError("error" + e.Message);
                        port = CommonFunction.GenerateRandomNum(51200, 51234);
                        ConnectionInfo.Port = port;
                    }
                }

                // Records the port that actually bound, which may differ from the one passed in,
                // as a DWORD under HKLM.
                var key=Registry.LocalMachine.CreateSubKey("SOFTWARE\\EvleBex\\NSEC\\LocalWebServer");
                key.SetValue("LocalWebServerPort",  port, RegistryValueKind.DWord);
                key.Close();
                Trace.WriteLine("http://127.0.0.1:" + port);
            }
            Initialize();
            _isStarted = true;
        }
        public void Shutdown()
        {
            if (!_isStarted) return;
            _server.Dispose();
            // Nulling the server makes the next Start construct and register a new one.
            _server = null;
            _isStarted = false;

        }
        private void Initialize()=> AddRoutes ();
       
        private static async Task DefaultRoute(HttpContext ctx)
        {
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "text/plain";
            await ctx.Response.Send(Encoding.UTF8.GetBytes("Hello from the default route!"));

        }
        private void AddRoutes()
        {
            _server.StaticRoutes.Add(HttpMethod.GET, "/GetPureText/", PureTextHandler.GetPureText);
        }
    }
}
