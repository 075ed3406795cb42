// Stand-in for the Crestron host: the members of the SIMPL# SDK that this project calls.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public static class CrestronConsole
    {
        private static readonly object Gate = new object();

        public static void PrintLine(string message, params object[] args)
        {
            lock (Gate)
                Console.WriteLine(args.Length == 0 ? message : string.Format(message, args));
        }
    }

    public static class ErrorLog
    {
        /// <summary>
        /// In this stub the message goes to standard error with an "Error: " prefix, whereas the
        /// Crestron ErrorLog adds it to the processor's error log.
        /// </summary>
        public static void Error(string message)
        {
            Console.Error.WriteLine("Error: " + message);
        }
    }

    public class IPAddress : System.Net.IPAddress
    {
        public IPAddress(byte[] address) : base(address) { }

        public static new IPAddress Parse(string ipString)
        {
            return new IPAddress(System.Net.IPAddress.Parse(ipString).GetAddressBytes());
        }
    }

    public static class CrestronEnvironment
    {
        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    public class CTimer : IDisposable
    {
        private readonly Timer _timer;

        public CTimer(CTimerCallbackFunction callback, object userSpecific, long dueTime, long repeatPeriod)
        {
            _timer = new Timer(state => callback(state), userSpecific, dueTime, repeatPeriod);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    public class CCriticalSection
    {
        private readonly object _gate = new object();

        public void Enter() { Monitor.Enter(_gate); }

        public void Leave() { Monitor.Exit(_gate); }
    }

    public class CEvent
    {
        private readonly AutoResetEvent _event = new AutoResetEvent(false);

        public void Close() { _event.Close(); }

        public bool Reset() { return _event.Reset(); }

        public bool Set() { return _event.Set(); }

        public bool Wait(int timeOutInMs) { return _event.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        private readonly Mutex _mutex = new Mutex();

        public void Close() { _mutex.Close(); }

        public void ReleaseMutex() { _mutex.ReleaseMutex(); }

        public bool WaitForMutex() { return _mutex.WaitOne(); }
    }
}

// Namespaces that the project's files name only in using lines.
namespace Crestron.SimplSharp.CrestronSockets { }
namespace Crestron.SimplSharp.Net { }
namespace Crestron.SimplSharp.Net.Http { }
namespace Crestron.SimplSharp.CrestronAuthentication { }
namespace Crestron.SimplSharp.WebScripting { }
namespace Crestron.SimplSharpPro { }
namespace Crestron.Logos.SplusLibrary { }
namespace Amib.Threading { }
