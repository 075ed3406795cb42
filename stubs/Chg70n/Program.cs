// Stand-in for a CHG 70N charger: Sennheiser's JSON protocol over UDP, over a state file.
//   dotnet run --project stubs/Chg70n -- [ADDRESS] [PORT] [STATE.json]
// Defaults: 127.0.0.1, 45, chg70n.json beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chg70n
{
    public class Charger : IDisposable
    {
        private readonly JObject _state;
        private readonly UdpClient _udpClient;
        private readonly Dictionary<string, HashSet<IPEndPoint>> _subscribers = new Dictionary<string, HashSet<IPEndPoint>>();

        public static void Main(string[] args)
        {
            using var charger = new Charger(args.ElementAtOrDefault(0) ?? "127.0.0.1", int.Parse(args.ElementAtOrDefault(1) ?? "45"), args.ElementAtOrDefault(2));
            Console.WriteLine("CHG 70N stand-in on udp://{0}", charger._udpClient.Client.LocalEndPoint);
            Task.Delay(-1).Wait();
        }

        public Charger(string address = "127.0.0.1", int port = 45, string stateFile = null)
        {
            _state = JObject.Parse(File.ReadAllText(stateFile ?? Path.Combine(AppContext.BaseDirectory, "chg70n.json")));
            _udpClient = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            Task.Run(Receive);
        }

        public void Dispose() { _udpClient.Dispose(); }

        private async Task Receive()
        {
            while (true)
            {
                UdpReceiveResult request;
                try
                {
                    request = await _udpClient.ReceiveAsync();
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    continue;
                }
                string text = Encoding.UTF8.GetString(request.Buffer);
                Console.WriteLine("{0} {1}", request.RemoteEndPoint, text);
                try
                {
                    lock (_state)
                        Answer(JObject.Parse(text), request.RemoteEndPoint);
                }
                catch (JsonReaderException e)
                {
                    Console.WriteLine("not JSON: {0}", e.Message);
                }
            }
        }

        private void Answer(JObject request, IPEndPoint sender)
        {
            if (request.SelectToken("osc.state.subscribe") is JArray subscriptions)
            {
                foreach (JObject entry in subscriptions.OfType<JObject>())
                {
                    entry.Remove("#");
                    var reply = new JObject();
                    foreach (string[] address in Leaves(entry).Select(leaf => leaf.Key))
                        if (Read(address, reply, sender))
                            Subscribers(address).Add(sender);
                    if (reply.HasValues) Send(reply, sender);
                }
                return;
            }

            var answer = new JObject();
            foreach (KeyValuePair<string[], JToken> leaf in Leaves(request))
            {
                if (leaf.Value.Type == JTokenType.Null)
                {
                    Read(leaf.Key, answer, sender);
                    continue;
                }
                if (!Read(leaf.Key, new JObject(), sender)) continue;
                ((JObject)Find(leaf.Key.Take(leaf.Key.Length - 1)))[leaf.Key.Last()] = leaf.Value.DeepClone();
                Read(leaf.Key, answer, sender);
                foreach (IPEndPoint subscriber in Subscribers(leaf.Key).Where(s => !s.Equals(sender)))
                    Send(At(leaf.Key, leaf.Value.DeepClone()), subscriber);
            }
            if (answer.HasValues) Send(answer, sender);
        }

        /// <summary>Puts the value at that address into the reply; an address it does not hold is answered 404.</summary>
        private bool Read(string[] address, JObject reply, IPEndPoint sender)
        {
            JToken value = Find(address);
            if (value == null || value is JObject)
            {
                Send(new JObject { ["osc"] = new JObject { ["error"] = new JArray(At(address, new JArray(404, new JObject { ["desc"] = "address not found" }))) } }, sender);
                return false;
            }
            reply.Merge(At(address, value.DeepClone()));
            return true;
        }

        private HashSet<IPEndPoint> Subscribers(string[] address)
        {
            string key = string.Join("/", address);
            if (!_subscribers.ContainsKey(key)) _subscribers[key] = new HashSet<IPEndPoint>();
            return _subscribers[key];
        }

        private JToken Find(IEnumerable<string> address)
        {
            JToken token = _state;
            foreach (string key in address)
                token = (token as JObject)?[key];
            return token;
        }

        private static IEnumerable<KeyValuePair<string[], JToken>> Leaves(JObject tree)
        {
            foreach (JProperty property in tree.Properties())
            {
                if (property.Value is JObject inner && inner.HasValues)
                {
                    foreach (KeyValuePair<string[], JToken> leaf in Leaves(inner))
                        yield return new KeyValuePair<string[], JToken>(new[] { property.Name }.Concat(leaf.Key).ToArray(), leaf.Value);
                }
                else
                    yield return new KeyValuePair<string[], JToken>(new[] { property.Name }, property.Value);
            }
        }

        private static JObject At(string[] address, JToken value)
        {
            JToken message = value;
            foreach (string key in address.Reverse())
                message = new JObject { [key] = message };
            return (JObject)message;
        }

        private void Send(JObject message, IPEndPoint target)
        {
            byte[] data = Encoding.UTF8.GetBytes(message.ToString(Formatting.None));
            _udpClient.Send(data, data.Length, target);
        }
    }
}
