/*
 * Drives the generated user-module class the way its host would, against a receiver web app. Each
 * Module fixture starts the receiver, initialises the module and maps its signals by name. It
 * records every output change as "NAME = value", sets the address and password parameters, then
 * calls FunctionMain. Tests push, release and set inputs, and make device-side changes over HTTPS
 * with Put. They poll outputs with Expect, and call Started first when they must not race
 * start-up. Dispose stops the module and waits for it to stop communicating before the receiver
 * stops. One test uses EWDX and ProcessFeedback directly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using SennheiserEWDX;
using SennheiserEWDX.Connection;
using UserModule_SENNHEISEREWDX_2_00_00;
using Xunit;

/// <summary>The SIMPL+ module driven as its host drives it, against the receiver stand-in on 127.0.0.1:443.</summary>
public class EwdxModuleTests
{
    private sealed class Module : IDisposable
    {
        /// <summary>
        /// The field initialiser runs before the constructor body, so the receiver is already
        /// listening when FunctionMain runs. Every fixture takes the same fixed port, so two
        /// fixtures must not overlap; xUnit's default of running one class's tests in sequence
        /// provides this.
        /// </summary>
        private readonly WebApplication _receiver = EwdxReceiver.Receiver.Start("secret");
        private readonly Dictionary<string, object> _signals;
        public readonly ConcurrentQueue<string> Changes = new ConcurrentQueue<string>();

        private readonly bool _loggingIn;

        public Module(string password = "secret", string address = "127.0.0.1")
        {
            // This is true only for the pair the receiver accepts. Fixtures built to fail login
            // must not wait in Dispose for a start-up that never comes.
            _loggingIn = password == "secret" && address == "127.0.0.1";
            var module = new UserModuleClass_SENNHEISEREWDX_2_00_00("EWDX", "1", CrestronStringEncoding.eEncodingASCII);
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();
            _signals = module.SignalsByName();
            // A reverse map from signal object to name, used to label output changes. ToDictionary
            // throws if one signal object appears under two names.
            Dictionary<object, string> names = _signals.ToDictionary(s => s.Value, s => s.Key);
            // Entries such as "ISCOMMUNICATING = 0" are what Started and the login tests match
            // against, by prefix or in full.
            module.OutputChange += signal => Changes.Enqueue(names[signal] + " = " + signal);
            ((StringParameter)_signals["IPADDRESS"]).SetValue(address);
            ((StringParameter)_signals["APIPASSWORD"]).SetValue(password);
            // FunctionMain runs only after both parameters are set, so it starts with the chosen
            // address and password.
            module.FunctionMain(null);
        }

        /// <summary>
        /// The current value of any signal, as text from its ToString. An unknown name throws
        /// KeyNotFoundException.
        /// </summary>
        public string this[string output] => _signals[output].ToString();

        public void Push(string input) { ((DigitalInput)_signals[input]).SetValue(1); }

        public void Release(string input) { ((DigitalInput)_signals[input]).SetValue(0); }

        /// <summary>
        /// A rising edge and then a falling edge, with no pause between them.
        /// </summary>
        public void Tap(string input) { Push(input); Release(input); }

        public void Set(string input, string text) { ((StringInput)_signals[input]).SetValue(text); }

        /// <summary>Waits, ten seconds at most, until the condition holds.</summary>
        public static void WaitUntil(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            // Polls every 20 ms and returns quietly on timeout. Callers assert afterwards; the
            // login tests use this when only a failure is expected.
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(10))
                Thread.Sleep(20);
        }

        public void Expect(string output, Func<string, bool> expected)
        {
            WaitUntil(() => expected(this[output]));
            // The message carries the last value seen, so a timeout shows what the output held.
            Assert.True(expected(this[output]), output + " = " + this[output]);
        }

        public void Expect(string output, string value) { Expect(output, v => v == value); }

        /// <summary>What a tester does with curl: a change on the device's side.</summary>
        public void Put(string path, string json)
        {
            // The handler accepts whatever certificate the receiver presents. Put does not depend
            // on the name the certificate is issued for.
            using var client = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator });
            var request = new HttpRequestMessage(HttpMethod.Put, "https://127.0.0.1" + path) { Content = new StringContent(json) };
            // Basic credentials for the same password the receiver was started with.
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("api:secret")));
            Assert.True(client.Send(request).IsSuccessStatusCode);
        }

        /// <summary>After an unsubscribe lands, a change to what was dropped, then one that still comes: once that arrives, the first would have too.</summary>
        public void ChangeAfterUnsubscribe(string path, string json)
        {
            // Gives the unsubscribe half a second to reach the receiver before the change that
            // must go unseen.
            Thread.Sleep(500);
            Put(path, json);
            // A fresh name each call, so Expect cannot match a value left over from an earlier
            // call.
            string name = "CH 1 " + Guid.NewGuid();
            Put("/api/channel/0", "{\"name\":\"" + name + "\"}");
            Expect("RX1_NAME", name);
        }

        /// <summary>Start-up is over once the last resources it subscribes have come, and their follow-ups have had a moment.</summary>
        public void Started()
        {
            // The trailing " = " stops a prefix from matching a longer signal name that begins the
            // same way.
            foreach (string output in new[] { "RX1_FREQUENCY = ", "RX2_FREQUENCY = ", "RX1_TX_BATTERY_TYPE = " })
            {
                WaitUntil(() => Changes.Any(c => c.StartsWith(output)));
                Assert.Contains(Changes, c => c.StartsWith(output));
            }
            // A short pause so outputs set in reply to these last resources have arrived.
            Thread.Sleep(200);
        }

        /// <summary>The module's subscription calls must not outlive the receiver: they end with its session.</summary>
        public void Dispose()
        {
            try
            {
                // Only a fixture that logged in is stopped here. The finally block stops the
                // receiver even when Started or Expect throws.
                if (_loggingIn)
                {
                    Started();
                    Tap("STOP");
                    Expect("ISCOMMUNICATING", "0");
                }
            }
            finally
            {
                _receiver.StopAsync().Wait();
            }
        }
    }

    /// <summary>
    /// Analog outputs hold unsigned 16-bit values, so a negative dB value appears as its two's
    /// complement. For example, -138 becomes 65536 - 138 = 65398.
    /// </summary>
    private static string Analog(short value) { return ((ushort)value).ToString(); }

    [Fact]
    public void StartUp()
    {
        using var module = new Module();
        module.Expect("ISCOMMUNICATING", "1");
        module.Expect("DEVICE_NAME", "EWDX-Stage");
        module.Expect("DEVICE_LOCATION", "Main Hall");
        module.Expect("DEVICE_POSITION", "Rack 1");
        module.Expect("DEVICE_IDENTITY_PRODUCT", "EW-DX EM 2");
        module.Expect("DEVICE_SERIAL_NUMBER", "2510001234");
        module.Expect("DEVICE_CHANNELS", "2");
        module.Expect("STATUS", v => v.EndsWith(" NORMAL"));
        module.Expect("WARNINGS", v => v.Contains(" : RF interference "));
        module.Expect("DEVICE_FIRMWARE", "3.0.1");
    }

    [Fact]
    public void Channels()
    {
        using var module = new Module();
        module.Started();
        module.Expect("RX2_NAME", "CH 2");
        module.Expect("RX1_FREQUENCY", "548.250 MHz");
        module.Expect("RX2_FREQUENCY", "552.100 MHz");
        module.Expect("RX1_ACTIVE_FB", "1");
        // Read at once rather than awaited, because Started has already waited for the channel
        // data.
        Assert.Equal("0", module["RX2_ACTIVE_FB"]);

        // Channel paths count from 0, so channel 1 shows up on the RX2 outputs. Muting pins its
        // level to -138.
        module.Put("/api/channel/1", "{\"mute\":true}");
        module.Expect("RX2_MUTE_STATE", "1");
        module.Expect("RX2_AUDIO_LEVELDB", Analog(-138));
    }

    [Fact]
    public void ChannelSubscriptionsTheReceiverRefusesLeaveTheProgramRunning()
    {
        WebApplication receiver = EwdxReceiver.Receiver.Start("secret");
        var ewdx = new EWDX();
        ewdx.Initialize("127.0.0.1", "secret");
        Module.WaitUntil(() => ewdx.Communicating == 1 && ewdx.DeviceChannels == 2);
        Thread.Sleep(500);

        // New connections are refused; the open event stream, and so the session, stays.
        _ = receiver.Services.GetRequiredService<IServer>().StopAsync(new CancellationTokenSource(2000).Token);
        // DeviceChannels must read 4 after this feed. The update goes through even though the
        // channel subscriptions that follow it cannot connect.
        new ProcessFeedback(ewdx).ProcessData(JsonConvert.DeserializeObject("{\"/api/device/identity\":{\"product\":\"EW-DX EM 4\"}}"));
        Thread.Sleep(1000);
        Assert.Equal(4, ewdx.DeviceChannels);
        receiver.StopAsync().Wait();
    }

    [Fact]
    public void TransmitterOnAChannelAndItsLeaving()
    {
        using var module = new Module();
        module.Expect("RX1_TX_NAME", "Lead Vox");
        module.Expect("RX1_TX_TYPE", "SKM");
        module.Expect("RX1_TX_CAPSULE_INFO", "MMD 835");
        module.Expect("RX1_TX_LOWCUT", "LC_30");
        module.Expect("RX1_TX_BATTERY_GAUGE", "80");
        module.Expect("RX1_TX_BATTERY_LIFETIME", "420");
        module.Expect("RX1_TX_BATTERY_TYPE", "BA 70");

        // An empty mates list clears the transmitter outputs: active, name, gauge and battery type
        // go back to 0 or empty.
        module.Put("/api/channel/0", "{\"mates\":[]}");
        module.Expect("RX1_ACTIVE_FB", "0");
        module.Expect("RX1_TX_NAME", "");
        module.Expect("RX1_TX_BATTERY_GAUGE", "0");
        module.Expect("RX1_TX_BATTERY_TYPE", "");
    }

    [Fact]
    public void Mute()
    {
        using var module = new Module();
        module.Started();
        module.Tap("RX1_MUTE_STATE_ON");
        module.Expect("RX1_MUTE_STATE", "1");
        module.Tap("RX1_MUTE_STATE_OFF");
        module.Expect("RX1_MUTE_STATE", "0");
        // Each toggle flips the state it finds, so two taps return it to 0.
        module.Tap("RX1_MUTE_STATE_TOGGLE");
        module.Expect("RX1_MUTE_STATE", "1");
        module.Tap("RX1_MUTE_STATE_TOGGLE");
        module.Expect("RX1_MUTE_STATE", "0");
    }

    [Fact]
    public void Identify()
    {
        using var module = new Module();
        module.Started();
        module.Tap("RX2_IDENTIFY_ENABLE");
        module.Expect("RX2_IDENTIFY_STATE", "1");
        module.Tap("RX2_IDENTIFY_DISABLE");
        module.Expect("RX2_IDENTIFY_STATE", "0");
        module.Tap("RX2_IDENTIFY_TOGGLE");
        module.Expect("RX2_IDENTIFY_STATE", "1");
        module.Tap("RX2_IDENTIFY_TOGGLE");
        module.Expect("RX2_IDENTIFY_STATE", "0");
    }

    [Fact]
    public void AudioLevelTrackingWhileHeld()
    {
        using var module = new Module();
        module.Started();
        module.Push("RX1_AUDIO_LEVEL_TRACKING");
        module.Expect("RX1_AUDIO_LEVEL_TRACKING_FB", "1");
        module.Expect("RX1_AUDIO_LEVELDB", Analog(-40));
        module.Put("/api/channel/0/level", "{\"value\":-22}");
        module.Expect("RX1_AUDIO_LEVELDB", Analog(-22));

        // Releasing the held input ends tracking. The later level change must leave -22 in place.
        module.Release("RX1_AUDIO_LEVEL_TRACKING");
        module.Expect("RX1_AUDIO_LEVEL_TRACKING_FB", "0");
        module.ChangeAfterUnsubscribe("/api/channel/0/level", "{\"value\":-10}");
        Assert.Equal(Analog(-22), module["RX1_AUDIO_LEVELDB"]);
    }

    [Fact]
    public void RfSignalTrackingWhileHeld()
    {
        using var module = new Module();
        module.Started();
        module.Push("RX1_RF_SIGNAL_TRACKING");
        module.Expect("RX1_RF_SIGNAL_TRACKING_FB", "1");
        module.Expect("RX1_RF_SIGNAL", "80");
        module.Put("/api/channel/0/signalQualityIndicator", "{\"value\":55}");
        module.Expect("RX1_RF_SIGNAL", "55");

        module.Release("RX1_RF_SIGNAL_TRACKING");
        module.Expect("RX1_RF_SIGNAL_TRACKING_FB", "0");
        module.ChangeAfterUnsubscribe("/api/channel/0/signalQualityIndicator", "{\"value\":20}");
        Assert.Equal("55", module["RX1_RF_SIGNAL"]);
    }

    [Fact]
    public void PassThrough()
    {
        using var module = new Module();
        module.Started();
        // PASS_THRU_IN takes "ADD:" or "REMOVE:" followed by a resource path. The output carries
        // the path with that resource's content.
        module.Set("PASS_THRU_IN", "ADD:/api/device/network");
        module.Expect("PASS_THRU_OUT", v => v.Contains("/api/device/network") && v.Contains("ewdx-stage"));

        module.Set("PASS_THRU_IN", "REMOVE:/api/device/network");
        // Captured after REMOVE, so any later change to PASS_THRU_OUT would come from the dropped
        // resource.
        string before = module["PASS_THRU_OUT"];
        module.ChangeAfterUnsubscribe("/api/device/network", "{\"hostname\":\"renamed\"}");
        Assert.Equal(before, module["PASS_THRU_OUT"]);
    }

    [Fact]
    public void StopThenStart()
    {
        using var module = new Module();
        module.Expect("DEVICE_NAME", "EWDX-Stage");
        module.Tap("STOP");
        module.Expect("ISCOMMUNICATING", "0");

        // The rename happens while stopped. Seeing it after START shows that start-up reads the
        // device again rather than reusing old values.
        module.Put("/api/device/site", "{\"deviceName\":\"Renamed\"}");
        module.Tap("START");
        module.Expect("ISCOMMUNICATING", "1");
        module.Expect("DEVICE_NAME", "Renamed");
    }

    [Fact]
    public void DebugToggle()
    {
        using var module = new Module();
        module.Tap("DEBUG_TOGGLE");
        module.Expect("DEBUG_FB", "1");
        module.Tap("DEBUG_TOGGLE");
        module.Expect("DEBUG_FB", "0");
    }

    [Fact]
    public void WrongPasswordNeverLogsIn()
    {
        // The wrong password makes _loggingIn false, so Dispose only stops the receiver.
        using var module = new Module("wrong");
        Module.WaitUntil(() => module.Changes.Contains("ISCOMMUNICATING = 0"));
        Assert.Equal("0", module["ISCOMMUNICATING"]);
        Assert.Equal("", module["DEVICE_NAME"]);
    }

    [Fact]
    public void ReceiverWhoseCertificateIsNotForTheAddressCalledIsRefused()
    {
        // localhost still reaches the receiver, but the certificate does not fit that name.
        // Communication must never report 1.
        using var module = new Module(address: "localhost");
        Module.WaitUntil(() => module.Changes.Contains("ISCOMMUNICATING = 0"));
        Assert.DoesNotContain("ISCOMMUNICATING = 1", module.Changes);
        Assert.Equal("", module["DEVICE_NAME"]);
    }

    [Fact]
    public void AddingAPathTheDeviceDoesNotHoldChangesNothing()
    {
        using var module = new Module();
        module.Started();
        // An unknown path must not stop commands working, add any passthrough output, or end
        // communication.
        module.Set("PASS_THRU_IN", "ADD:/api/no/such/resource");
        module.Tap("RX1_MUTE_STATE_ON");
        module.Expect("RX1_MUTE_STATE", "1");
        Assert.Equal("", module["PASS_THRU_OUT"]);
        Assert.Equal("1", module["ISCOMMUNICATING"]);
    }
}
