/*
 * Starts a loopback web server and a Quartz keep-alive job, and stops them in that same order; the
 * randomly drawn port and the IP are shared with both through ConnectionInfo.
 */
using ZalraVia.Common;
using ZalraVia.Models;
using ZalraVia.WebServer;
using ZalraVia.WebServer.Util;
using System.Text;
using Topshelf;

namespace ZalraVia
{
    public class Service:ServiceControl
    {
        private readonly LocalWebServer _server = new LocalWebServer();
        private readonly JobService _service = new JobService();
        public bool Start(HostControl hostControl)
        {
            // Makes code-page encodings such as GBK available to Encoding.GetEncoding on .NET Core
            // before any file is read.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            ConnectionInfo.Port= CommonFunction.GenerateRandomNum(51200, 51234);
            ConnectionInfo.Ip = "127.0.0.1";
            _server.Start("127.0.0.1",ConnectionInfo.Port);
            // The returned Task is not awaited, so Topshelf gets true while the scheduler may
            // still be starting.
            _service.Start();
            return true;
        }

        public bool Stop(HostControl hostControl)
        {
            _server.Shutdown();
            _service.Stop();
            return true;
        }

    }
}
