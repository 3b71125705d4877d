// Stand-in for AxWebServer, a web-server library that no registry serves. It has only what
// ZalraVia (WebServer/LocalWebServer.cs, WebServer/PureText/PureTextHandler.cs) calls, on System.Net.HttpListener:
// new Server(ip, port, ssl, defaultRoute) listens at once; StaticRoutes.Add(method, path, handler) routes a request by
// method and path (case and a trailing '/' ignored), anything else goes to the default route; the query entries
// are passed as they came, still URL-encoded; the response has StatusCode, ContentType and Send.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace AxWebServer
{
    public enum HttpMethod
    {
        GET,
    }

    public class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpContext, Task> _defaultRoute;

        public StaticRouteManager StaticRoutes { get; } = new StaticRouteManager();

        public Server(string ip, int port, bool ssl, Func<HttpContext, Task> defaultRoute)
        {
            _defaultRoute = defaultRoute;
            _listener.Prefixes.Add($"{(ssl ? "https" : "http")}://{ip}:{port}/");
            _listener.Start();
            Task.Run(Listen);
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext listenerContext;
                try
                {
                    listenerContext = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(listenerContext));
            }
        }

        private async Task Handle(HttpListenerContext listenerContext)
        {
            var ctx = new HttpContext(listenerContext);
            try
            {
                await (StaticRoutes.Match(listenerContext.Request.HttpMethod, listenerContext.Request.Url.AbsolutePath) ?? _defaultRoute)(ctx);
            }
            finally
            {
                listenerContext.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    public class StaticRouteManager
    {
        private readonly List<Tuple<HttpMethod, string, Func<HttpContext, Task>>> _routes = new List<Tuple<HttpMethod, string, Func<HttpContext, Task>>>();

        public void Add(HttpMethod method, string path, Func<HttpContext, Task> handler)
        {
            lock (_routes)
            {
                _routes.Add(Tuple.Create(method, path.TrimEnd('/'), handler));
            }
        }

        internal Func<HttpContext, Task> Match(string method, string path)
        {
            lock (_routes)
            {
                return _routes.FirstOrDefault(r => r.Item1.ToString() == method
                    && string.Equals(r.Item2, path.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))?.Item3;
            }
        }
    }

    public class HttpContext
    {
        public HttpRequest Request { get; }
        public HttpResponse Response { get; }

        internal HttpContext(HttpListenerContext context)
        {
            Request = new HttpRequest(context.Request);
            Response = new HttpResponse(context.Response);
        }
    }

    public class HttpRequest
    {
        public Dictionary<string, string> QuerystringEntries { get; } = new Dictionary<string, string>();

        internal HttpRequest(HttpListenerRequest request)
        {
            var query = request.RawUrl.Split(new[] { '?' }, 2).Skip(1).FirstOrDefault() ?? "";
            foreach (var pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                QuerystringEntries[parts[0]] = parts.Length > 1 ? parts[1] : "";
            }
        }
    }

    public class HttpResponse
    {
        private readonly HttpListenerResponse _response;

        public int StatusCode { get; set; } = 200;
        public string ContentType { get; set; }

        internal HttpResponse(HttpListenerResponse response)
        {
            _response = response;
        }

        public Task Send(string data) => Send(Encoding.UTF8.GetBytes(data ?? ""));

        public async Task Send(byte[] data)
        {
            _response.StatusCode = StatusCode;
            _response.ContentType = ContentType;
            _response.ContentLength64 = data.Length;
            await _response.OutputStream.WriteAsync(data, 0, data.Length);
        }
    }
}
