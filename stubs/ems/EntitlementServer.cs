// Stand-in for the entitlement server (EMS): a record of purchased entitlements, served over
// HTTP. It answers GET <base>/entitlements/eId=<id> with Basic auth "eId:<id>". Like a billing
// service it answers unpaid: it starts with no entitlement, so every lookup is refused; only code
// among the tests adds one.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Threading;

namespace Ems
{
    public class EntitlementServer : IDisposable
    {
        const string Resource = "entitlements/eId=";

        readonly HttpListener listener = new HttpListener();
        readonly ConcurrentDictionary<string, string> entitlements = new ConcurrentDictionary<string, string>();
        readonly string basePath;

        /// <param name="baseUrl">URL to serve, ending in '/', e.g. http://127.0.0.1:18080/ems/api/v5/</param>
        public EntitlementServer(string baseUrl)
        {
            listener.Prefixes.Add(baseUrl);
            basePath = new Uri(baseUrl).AbsolutePath;
        }

        /// <summary>Records a purchased entitlement; its JSON is served as stored.</summary>
        internal void Add(string eid, string entitlementJson)
        {
            entitlements[eid] = entitlementJson;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            string eid = path.StartsWith(basePath + Resource) ? path.Substring((basePath + Resource).Length) : null;
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("eId:" + eid));
            string json;

            if (context.Request.HttpMethod != "GET" || string.IsNullOrEmpty(eid))
                Reply(context, 404, "{\"error\":\"Not found\"}");
            else if (context.Request.Headers["Authorization"] != expected)
                Reply(context, 401, "{\"error\":\"Unauthorized\"}");
            else if (!entitlements.TryGetValue(eid, out json))
                Reply(context, 404, "{\"error\":\"Entitlement not found\"}");
            else
                Reply(context, 200, json);
        }

        static void Reply(HttpListenerContext context, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
