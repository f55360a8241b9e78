// STAND-IN: a plain local replacement for the vendor's licensing and billing service (Maven Software Inc.),
// which can't be had here. It serves the four POST paths ChuteMaven.Cli and the desktop program call, on 127.0.0.1 only:
//   activate, license/status  -> always refused (HTTP 403, the body is the reason); it never issues a licence token
//   checkout/session          -> answers unpaid: a new pending licence key and a checkout URL on this machine
//   portal/session            -> refuses every key that is not paid; none is, unless a test's own call to MarkPaid says so
// Start: mono LicensingService.exe [port]   (default 8765, the port the shipped configs name)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace LicensingServiceStandIn
{
    public sealed class LicensingService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, bool> keys = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer();

        public LicensingService(int port)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; private set; }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        // Only a test's own call marks a key paid; nothing in the service does.
        public void MarkPaid(string licenseKey)
        {
            lock (keys) keys[licenseKey] = true;
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(ar); listener.BeginGetContext(OnRequest, null); }
            catch (Exception) { return; }
            try { Handle(context); }
            catch (Exception ex) { Reply(context, 400, "text/plain", ex.Message); }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            if (context.Request.HttpMethod != "POST") { Reply(context, 405, "text/plain", "Only POST is served."); return; }
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            Dictionary<string, object> request = serializer.Deserialize<Dictionary<string, object>>(body) ?? new Dictionary<string, object>();
            switch (path)
            {
                case "activate":
                    Reply(context, 403, "text/plain", "License key " + Field(request, "activation_token") + " is not active: this licensing service refuses every activation.");
                    break;
                case "license/status":
                    Reply(context, 403, "text/plain", "License key " + Field(request, "id") + " is unknown or unpaid: this licensing service refuses every licence.");
                    break;
                case "checkout/session":
                    string key = "CM-" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
                    lock (keys) keys[key] = false;
                    string email = Field(request, "status");
                    object limit; request.TryGetValue("limit", out limit);
                    string url = BaseUrl + "checkout/" + key + "?seats=" + Convert.ToString(limit ?? 1) + (email.Length == 0 ? "" : "&email=" + Uri.EscapeDataString(email));
                    Reply(context, 200, "application/json", serializer.Serialize(new Dictionary<string, object> { { "Account", key }, { "AvailableSeats", url } }));
                    break;
                case "portal/session":
                    string id = Field(request, "id");
                    bool paid;
                    lock (keys) keys.TryGetValue(id, out paid);
                    if (!paid) { Reply(context, 402, "text/plain", "License key " + id + " is not paid; there is no customer portal for it."); break; }
                    Reply(context, 200, "application/json", serializer.Serialize(new Dictionary<string, object> { { "ReceiptId", BaseUrl + "portal/" + id } }));
                    break;
                default:
                    Reply(context, 404, "text/plain", "Unknown path: /" + path);
                    break;
            }
        }

        private static string Field(Dictionary<string, object> request, string name)
        {
            object value;
            return request.TryGetValue(name, out value) && value != null ? value.ToString() : "";
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            using (LicensingService service = new LicensingService(port))
            {
                service.Start();
                Console.WriteLine("Licensing service stand-in listening on " + service.BaseUrl + " (Ctrl+C to stop)");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
