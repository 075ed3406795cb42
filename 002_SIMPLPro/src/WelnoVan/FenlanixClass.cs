using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Crestron.SimplSharp;
using IPAddress = Crestron.SimplSharp.IPAddress;

namespace WelnoVan
{
    public class RaiseArgs : EventArgs
    {
        public IPAddress IPAddress;
        public string Message;

        public RaiseArgs(string message, IPAddress ipAddress)
        {
            Message = message;
            IPAddress = ipAddress;
        }
    }

    public class Publisher
    {
        public event EventHandler<RaiseArgs> RaiseCustomEvent;

        public void RaiseEvent(string message, IPAddress ipAddress)
        {
            RaiseCustomEvent?.Invoke(this, new RaiseArgs(message, ipAddress));
        }
    }

    public class Listener
    {
        public event EventHandler<RaiseArgs> Response;

        public void Subscribe(Publisher publisher)
        {
            publisher.RaiseCustomEvent += HandleEvent;
        }

        public void Unsubscribe(Publisher publisher)
        {
            publisher.RaiseCustomEvent -= HandleEvent;
        }

        private void HandleEvent(object sender, RaiseArgs e)
        {
            Response?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// IP address to module type; registering a module hooks its publisher to the transport.
    /// </summary>
    public class ModuleDictionary : Dictionary<IPAddress, int>
    {
        public new void Add(IPAddress ipAddress, int moduleType)
        {
            base.Add(ipAddress, moduleType);
            if (moduleType == 6)
                FenlanixClass.Commands.Subscribe(FenlanixCHG70NClass.subCHG70N[ipAddress]);
        }
    }

    /// <summary>
    /// The transport between the modules and their devices: Sennheiser's JSON protocol over UDP.
    /// A command raised on a module's publisher goes to that module's IP on the device port;
    /// a datagram from a module's IP is raised on the publisher of its module type.
    /// </summary>
    public static class FenlanixClass
    {
        public static ModuleDictionary ModuleList = new ModuleDictionary();
        public static Dictionary<int, Publisher> PublisherList = new Dictionary<int, Publisher> { { 6, new Publisher() } };
        internal static Listener Commands = new Listener();

        private static UdpClient _udpClient;
        private static int _devicePort;

        static FenlanixClass()
        {
            Commands.Response += SendCommand;
        }

        public static void Start(int devicePort = 45)
        {
            _devicePort = devicePort;
            _udpClient = new UdpClient(new IPEndPoint(System.Net.IPAddress.Any, 0));
            Task.Run(Receive);
        }

        private static void SendCommand(object sender, RaiseArgs e)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(e.Message);
                _udpClient.Send(data, data.Length, new IPEndPoint(e.IPAddress, _devicePort));
            }
            catch (Exception ex)
            {
                ErrorLog.Error(string.Format("[FenlanixClass]---[SendCommand]Exception Error: {0} sending to [{1}]", ex.Message, e.IPAddress));
            }
        }

        private static async Task Receive()
        {
            while (true)
            {
                try
                {
                    UdpReceiveResult result = await _udpClient.ReceiveAsync();
                    IPAddress ipAddress = new IPAddress(result.RemoteEndPoint.Address.GetAddressBytes());
                    int moduleType;
                    if (ModuleList.TryGetValue(ipAddress, out moduleType))
                        PublisherList[moduleType].RaiseEvent(Encoding.UTF8.GetString(result.Buffer), ipAddress);
                }
                catch (SocketException)
                {
                    // A device that is not there answers with an ICMP error: its commands go unanswered.
                }
                catch (Exception ex)
                {
                    ErrorLog.Error(string.Format("[FenlanixClass]---[Receive]Exception Error: {0}", ex.Message));
                }
            }
        }
    }
}
