/*
 * Tests FenlanixCHG70NClass end to end. Each test builds a Charger fixture that starts a device on
 * its own loopback address, records the name of every event the module raises, then calls Init and
 * Subscribe on the module. Replies arrive on other threads, so tests drive the module through its
 * public calls and poll its public fields with Expect. Disposal unsubscribes, disposes tMainSetup
 * and tPollDevice, and stops the device, so nothing from one test keeps running into the next.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using WelnoVan;
using Xunit;

/// <summary>FenlanixCHG70NClass through the hub against the charger stand-in, each test on its own loopback address.</summary>
public class Chg70nTests
{
    /// <summary>
    /// The first fixture gets 127.0.0.11. Interlocked.Increment keeps the addresses distinct even
    /// when fixtures are built on several threads.
    /// </summary>
    private static int _lastAddress = 10;

    /// <summary>
    /// A static constructor runs once, before the first fixture is created, so FenlanixClass.Start
    /// has already run by then.
    /// </summary>
    static Chg70nTests()
    {
        FenlanixClass.Start();
    }

    private sealed class Charger : IDisposable
    {
        public readonly string Address = "127.0.0." + Interlocked.Increment(ref _lastAddress);
        public readonly FenlanixCHG70NClass Module = new FenlanixCHG70NClass();
        public readonly ConcurrentQueue<string> Events = new ConcurrentQueue<string>();
        public Chg70n.Charger Device;

        public Charger()
        {
            Device = new Chg70n.Charger(Address);
            // One handler is attached per public event. Each handler enqueues its own event's
            // name, because the foreach variable is fresh on every pass. AddEventHandler throws if
            // an event's delegate type is not EventHandler.
            foreach (EventInfo e in typeof(FenlanixCHG70NClass).GetEvents())
                e.AddEventHandler(Module, new EventHandler((sender, args) => Events.Enqueue(e.Name)));
            Module.Init(Address);
            Module.Subscribe();
        }

        /// <summary>Waits, twenty seconds at most, until the condition holds.</summary>
        public void Expect(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            // The condition is polled every 20 ms. It is checked once more after the loop, so a
            // timeout fails the assertion rather than throwing.
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(20);
            Assert.True(condition());
        }

        public void Dispose()
        {
            // Unsubscribe runs before the teardown. The null-conditional calls cover fixtures
            // whose tMainSetup or tPollDevice was never created.
            Module.Unsubscribe();
            Module.tMainSetup?.Dispose();
            Module.tPollDevice?.Dispose();
            Device.Dispose();
        }
    }

    [Fact]
    public void PollingAfterReSync()
    {
        using var charger = new Charger();
        FenlanixCHG70NClass module = charger.Module;
        module.ReSyncVaules();
        // Only bay 2's device type is awaited. The assertions after it assume the rest of the
        // resync has landed by then.
        charger.Expect(() => module.gnBaysDeviceType[1] == 1);

        Assert.Equal("CHG 70N", module.gsDeviceIdentityProduct);
        Assert.Equal("1.4.2", module.gsDeviceIdentityVersion);
        Assert.Equal("4711001234", module.gsDeviceIdentitySerial);
        Assert.Equal("CHG70N-Rack", module.gsDeviceName);
        Assert.Equal("Stage Left", module.gsDeviceGroup);
        Assert.Contains("Bay 2 overheated", module.gsDeviceWarnings);
        Assert.Contains("CustomSocketBaysIdentify", charger.Events);
        Assert.Equal(new short[] { 0, 0 }, module.gnBaysIdentify);
        Assert.Equal(new short[] { 80, 35 }, module.gnBaysBatGauge);
        Assert.Equal(new short[] { 45, 120 }, module.gnBaysBatTimeToFull);
        Assert.Equal(new short[] { 2, 1 }, module.gnBaysDeviceType);
        Assert.Equal(new short[] { 1, 1 }, module.gnBaysActive);
        Assert.Equal(1, module.nCommunicating);

        // A non-empty device type marks its bay active and an empty string marks it inactive, so a
        // named type and an empty string give {1, 0}.
        module.ProcessFeedback("{\"bays\":{\"device_type\":[\"EW-DX SKM\",\"\"]}}");
        Assert.Equal(new short[] { 1, 0 }, module.gnBaysActive);
    }

    [Fact]
    public void SetBayToIdentify()
    {
        using var charger = new Charger();
        // Bays are numbered from 1 here but indexed from 0 in the array, so bay 2 sets index 1.
        // Selecting bay 1 afterwards gives {1, 0}, which clears bay 2.
        charger.Module.SetBayToIdentify(2);
        charger.Expect(() => charger.Module.gnBaysIdentify.SequenceEqual(new short[] { 0, 1 }));
        charger.Module.SetBayToIdentify(1);
        charger.Expect(() => charger.Module.gnBaysIdentify.SequenceEqual(new short[] { 1, 0 }));
    }

    [Fact]
    public void PassThru()
    {
        using var charger = new Charger();
        charger.Module.PassThru("{\"device\":{\"name\":\"Charger 2\"}}");
        charger.Expect(() => charger.Module.gsDeviceName == "Charger 2");
    }

    [Fact]
    public void UnsubscribeStopsTheFeedback()
    {
        using var charger = new Charger();
        charger.Module.Unsubscribe();
        var hub = new Listener();
        var replies = new ConcurrentQueue<string>();
        hub.Response += (sender, e) => { if (e.IPAddress.ToString() == charger.Address) replies.Enqueue(e.Message); };
        // A second listener hears the device's reply after the module has unsubscribed. This
        // proves the identify command went out and was answered, while the module's array and
        // events stayed unchanged.
        hub.Subscribe(FenlanixClass.PublisherList[6]);

        charger.Module.SetBayToIdentify(2);
        charger.Expect(() => replies.Any(r => r.Contains("identify")));
        hub.Unsubscribe(FenlanixClass.PublisherList[6]);
        Assert.Equal(new short[] { 0, 0 }, charger.Module.gnBaysIdentify);
        Assert.DoesNotContain("CustomSocketBaysIdentify", charger.Events);
    }

    [Fact]
    public void CommunicatingDropsAfterMoreThanTenUnansweredSends()
    {
        using var charger = new Charger();
        charger.Module.PassThru("{\"device\":{\"name\":null}}");
        charger.Expect(() => charger.Module.gsDeviceName == "CHG70N-Rack" && charger.Module.nCommunicating == 1);

        charger.Device.Dispose();
        // Device.Dispose stops the replies. Ten unanswered sends leave nCommunicating at 1 and the
        // eleventh drops it to 0. The assertions run right after the calls, so the counting
        // happens inside PassThru.
        for (int i = 0; i < 10; i++)
            charger.Module.PassThru("{\"device\":{\"name\":null}}");
        Assert.Equal(1, charger.Module.nCommunicating);
        charger.Module.PassThru("{\"device\":{\"name\":null}}");
        Assert.Equal(0, charger.Module.nCommunicating);
    }

    [Fact]
    public void DeviceErrors()
    {
        using var charger = new Charger();
        FenlanixCHG70NClass module = charger.Module;
        var sent = new ConcurrentQueue<string>();
        var commands = new Listener();
        commands.Response += (sender, e) => sent.Enqueue(e.Message);
        commands.Subscribe(module.CHG70NPublisher);

        // Outgoing commands are captured on CHG70NPublisher. An error for device.location whose
        // first element is 310 makes the module send a subscribe with location set to null.
        module.ProcessFeedback("{\"osc\":{\"error\":[{\"device\":{\"location\":[310,{}]}}]}}");
        Assert.Contains(sent, c => c.Contains("\"subscribe\"") && c.Contains("\"location\":null"));

        module.ProcessFeedback("{\"bays\":{\"bat_gauge\":[80,35]}}");
        // The gauge is fed {80, 35} first, so the {0, 0} that follows shows the error cleared it
        // rather than leaving it unset.
        module.ProcessFeedback("{\"osc\":{\"error\":[{\"bays\":{\"bat_gauge\":[404,{}]}}]}}");
        Assert.Equal(new short[] { 0, 0 }, module.gnBaysBatGauge);

        module.ProcessFeedback("{\"osc\":{\"error\":[{\"device\":{\"name\":[500,{}]}}]}}");
        // Error code 500 is stored as text in OSCError and also raises CustomSocketOSCError.
        Assert.Equal("500", module.OSCError);
        Assert.Contains("CustomSocketOSCError", charger.Events);
    }
}
