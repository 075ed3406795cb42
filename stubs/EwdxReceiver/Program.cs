// Stand-in for an EW-DX receiver: the HTTPS API that VelretixSse calls, over a state file of resources.
//   dotnet run --project stubs/EwdxReceiver -- PASSWORD [ADDRESS] [PORT] [STATE.json]
// Defaults: 127.0.0.1, 443, state.json beside it (an EW-DX EM 2, a transmitter on its first channel only).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EwdxReceiver
{
    public class Session
    {
        public readonly HashSet<string> Paths = new HashSet<string>();
        public readonly Channel<string> Events = Channel.CreateUnbounded<string>();
    }

    public static class Receiver
    {
        private const string SubscriptionsPath = "/api/ssc/state/subscriptions";

        public static async Task Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: EwdxReceiver PASSWORD [ADDRESS] [PORT] [STATE.json]");
                Environment.Exit(2);
            }
            WebApplication app = Start(args[0], args.ElementAtOrDefault(1) ?? "127.0.0.1",
                int.Parse(args.ElementAtOrDefault(2) ?? "443"), args.ElementAtOrDefault(3));
            Console.WriteLine("EW-DX receiver stand-in on {0}", string.Join(", ", app.Urls));
            await app.WaitForShutdownAsync();
        }

        public static WebApplication Start(string password, string address = "127.0.0.1", int port = 443, string stateFile = null)
        {
            JObject state = JObject.Parse(File.ReadAllText(stateFile ?? Path.Combine(AppContext.BaseDirectory, "state.json")));
            var sessions = new ConcurrentDictionary<string, Session>();
            string expected = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("api:" + password));

            X509Certificate2 certificate = SelfSigned(address);
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Parse(address), port, l => l.UseHttps(certificate)));
            WebApplication app = builder.Build();

            // The processor trusts the receiver's certificate, as an installer adds it to the processor's root store:
            // here the current user's, while the stand-in runs.
            X509Certificate2 trusted = X509CertificateLoader.LoadCertificate(certificate.RawData);
            Roots(store => store.Add(trusted));
            app.Lifetime.ApplicationStopped.Register(() => Roots(store => store.Remove(trusted)));

            app.Run(async context =>
            {
                HttpRequest request = context.Request;
                string path = request.Path.Value.TrimEnd('/');
                string body = await new StreamReader(request.Body).ReadToEndAsync();
                Console.WriteLine("{0} {1} {2}", request.Method, path, body);

                if (request.Headers.Authorization.ToString() != expected)
                {
                    context.Response.StatusCode = 401;
                    return;
                }
                if (request.Method == "GET" && path == SubscriptionsPath)
                {
                    await Stream(context, sessions, app.Lifetime.ApplicationStopping);
                    return;
                }

                string answer;
                lock (state)
                    context.Response.StatusCode = Handle(request.Method, path, body, state, sessions, out answer);
                if (context.Response.StatusCode == 200 && answer != null)
                {
                    context.Response.ContentType = "application/json";
                    await context.Response.WriteAsync(answer);
                }
            });
            app.StartAsync().Wait();
            return app;
        }

        private static async Task Stream(HttpContext context, ConcurrentDictionary<string, Session> sessions, CancellationToken stopping)
        {
            string uuid = Guid.NewGuid().ToString();
            var session = new Session();
            sessions[uuid] = session;
            session.Events.Writer.TryWrite(new JObject { ["sessionUUID"] = uuid }.ToString(Formatting.None));

            context.Response.ContentType = "text/event-stream";
            try
            {
                using var ended = CancellationTokenSource.CreateLinkedTokenSource(context.RequestAborted, stopping);
                await foreach (string data in session.Events.Reader.ReadAllAsync(ended.Token))
                {
                    await context.Response.WriteAsync("data: " + data + "\n\n");
                    await context.Response.Body.FlushAsync();
                }
            }
            catch (OperationCanceledException)
            {
            }
            sessions.TryRemove(uuid, out _);
        }

        /// <summary>The subscription calls and the resource writes; the status code, with an answer body when there is one.</summary>
        private static int Handle(string method, string path, string body, JObject state, ConcurrentDictionary<string, Session> sessions, out string answer)
        {
            answer = null;
            if (!path.StartsWith(SubscriptionsPath + "/"))
            {
                // This stub accepts only PUT on a resource, so a GET of a resource path answers
                // 404, whereas the receiver's API answers such a GET with the resource's JSON.
                if (method != "PUT" || !(state[path] is JObject resource)) return 404;
                if (!TryParse(body, out JToken change) || !(change is JObject)) return 400;
                resource.Merge(change, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                foreach (Session subscriber in sessions.Values.Where(s => s.Paths.Contains(path)))
                    Send(subscriber, path, state);
                return 200;
            }

            string[] parts = path.Substring(SubscriptionsPath.Length + 1).Split('/');
            if (parts.Length > 2 || !sessions.TryGetValue(parts[0], out Session session)) return 404;
            string action = parts.Length == 2 ? parts[1] : "";

            if (method == "GET" && action == "")
            {
                answer = JsonConvert.SerializeObject(session.Paths);
                return 200;
            }
            if (method == "DELETE" && action == "")
            {
                sessions.TryRemove(parts[0], out _);
                session.Events.Writer.TryComplete();
                return 200;
            }
            if (method != "PUT" || (action != "" && action != "add" && action != "remove")) return 404;

            if (!TryParse(body, out JToken list) || !(list is JArray) || list.Any(p => p.Type != JTokenType.String)) return 400;
            List<string> paths = list.Select(p => (string)p).ToList();
            if (paths.Any(p => state[p] == null)) return 404;

            if (action == "remove")
            {
                session.Paths.ExceptWith(paths);
                return 200;
            }
            if (action == "")
                session.Paths.Clear();
            foreach (string added in paths.Where(session.Paths.Add))
                Send(session, added, state);
            return 200;
        }

        private static void Send(Session session, string path, JObject state)
        {
            session.Events.Writer.TryWrite(new JObject { [path] = state[path].DeepClone() }.ToString(Formatting.None));
        }

        private static bool TryParse(string body, out JToken token)
        {
            try
            {
                token = JToken.Parse(body);
                return true;
            }
            catch (JsonReaderException)
            {
                token = null;
                return false;
            }
        }

        private static void Roots(Action<X509Store> change)
        {
            using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            change(store);
        }

        /// <summary>A certificate for the address the receiver listens on.</summary>
        private static X509Certificate2 SelfSigned(string address)
        {
            using RSA key = RSA.Create(2048);
            var request = new CertificateRequest("CN=EW-DX stand-in", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Parse(address));
            request.CertificateExtensions.Add(names.Build());
            using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }
    }
}
