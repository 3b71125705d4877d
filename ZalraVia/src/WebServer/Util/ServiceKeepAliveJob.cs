/*
 * On each firing, checks that something answers at ConnectionInfo's address. If nothing does, it
 * starts a new loopback web server on a fresh random port and updates ConnectionInfo.
 */
using ZalraVia.Common;
using ZalraVia.Models;
using Quartz;
using System.Threading.Tasks;

namespace ZalraVia.WebServer.Util
{
    [DisallowConcurrentExecution]
    public class ServiceKeepAliveJob:IJob
    {
        private bool _isConnect;
        /// <summary>
        /// JobFactory creates a new job for each firing, so this field is a fresh LocalWebServer
        /// each time and Start always constructs a new server.
        /// </summary>
        private readonly LocalWebServer _server = new LocalWebServer();

        public async Task Execute(IJobExecutionContext context)
        {
            _isConnect = CommonFunction.CheckConnect(ConnectionInfo.Ip, ConnectionInfo.Port);
            if (!_isConnect)
            {
                ConnectionInfo.Port = CommonFunction.GenerateRandomNum(51200, 51234);
                ConnectionInfo.Ip = "127.0.0.1";
                _server.Start("127.0.0.1",ConnectionInfo.Port);
            }
        }
    }
}
