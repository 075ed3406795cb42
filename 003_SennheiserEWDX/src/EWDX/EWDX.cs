/*
 * Exposes a four-receiver wireless audio unit to a Crestron program as public feedback fields,
 * parameterless update events and control methods, all carried over a VelretixSse subscription
 * client. The constructor hands this object to ProcessFeedback. Initialize then creates the
 * client, attaches its connection, login, data, subscription and message handlers and starts the
 * stream. Every method that touches SennSse needs Initialize to have run first. After login the
 * default device paths are sent, incoming JSON goes to ProcessFeedback.ProcessData, and
 * per-receiver paths come from UpdateDeviceChannels. _subscriptionList and the two tracking arrays
 * are state shared by the subscription handlers and the add and remove methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;
using SolroRen;
using SolroRen.EventArguments;


namespace SennheiserEWDX
{
    /// <summary>
    /// Receiver index n in every array and every API path stands for receiver RXn+1, so index 0 is
    /// RX1 and index 3 is RX4. The feedback arrays are public, so other code reads and writes them
    /// directly. The events pass no data beyond the sender, so a listener reads the matching field
    /// when it is raised.
    /// </summary>
    public class EWDX
    {
        /// <summary>
        /// Assigned only in Initialize and null before that. Every subscription, tracking and
        /// control method dereferences it, so Initialize must be called before any of them.
        /// </summary>
        private VelretixSse SennSse { get; set; }
        /// <summary>
        /// Built in the constructor with this instance, so it exists before Initialize. Through
        /// that reference it can write the public fields and call the internal subscription methods
        /// and the public trigger methods when ProcessData runs.
        /// </summary>
        private Connection.ProcessFeedback ProcessFeedback { get; set; }

        #region FIELD MAPPING EVENTS

        /// <summary>
        /// Raised when the connection state changes.
        /// </summary>
        public event System.EventHandler UpdateConnection;

        /// <summary>
        /// [SUBSCRIPTION], /api/device/site
        /// </summary>
        public event System.EventHandler UpdateDeviceSite;

        /// <summary>
        /// [SUBSCRIPTION], /api/device/identification
        /// </summary>
        public event System.EventHandler UpdateDeviceIdentification;

        /// <summary>
        /// [SUBSCRIPTION], /api/device/state
        /// </summary>
        public event System.EventHandler UpdateDeviceState;

        /// <summary>
        /// [SUBSCRIPTION], /api/device/identity
        /// </summary>
        public event System.EventHandler UpdateDeviceIdentity;

        /// <summary>
        /// [SUBSCRIPTION], /api/firmware/update/state
        /// </summary>
        public event System.EventHandler UpdateDeviceFirmware;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/channel/0/level
        /// </summary>
        public event System.EventHandler UpdateRx1AudioLevel;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/channel/0/disabled
        /// [RX1], [SUBSCRIPTION], /api/channel/0/mute
        /// [RX1], [SUBSCRIPTION], /api/channel/0/name
        /// </summary>
        public event System.EventHandler UpdateRx1ChannelInfo;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/channel/0/identify
        /// </summary>
        public event System.EventHandler UpdateRx1Identify;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/channel/0/signalQualityIndicator
        /// </summary>
        public event System.EventHandler UpdateRx1RfLevel;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/rf/channels/0
        /// </summary>
        public event System.EventHandler UpdateRx1RfFrequency;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/transmitters/0/battery
        /// </summary>
        public event System.EventHandler UpdateRx1TransmitterBatterInfo;

        /// <summary>
        /// [RX1], [SUBSCRIPTION], /api/transmitters/0/type
        /// [RX1], [SUBSCRIPTION], /api/transmitters/0/capsule
        /// [RX1], [SUBSCRIPTION], /api/channel/0/mute
        /// [RX1], [SUBSCRIPTION], /api/channel/0/name
        /// </summary>
        public event System.EventHandler UpdateRx1TransmitterInfo;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/channel/1/level
        /// </summary>
        public event System.EventHandler UpdateRx2AudioLevel;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/channel/1/disabled
        /// [RX2], [SUBSCRIPTION], /api/channel/1/mute
        /// [RX2], [SUBSCRIPTION], /api/channel/1/name
        /// </summary>
        public event System.EventHandler UpdateRx2ChannelInfo;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/channel/1/identify
        /// </summary>
        public event System.EventHandler UpdateRx2Identify;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/channel/1/signalQualityIndicator
        /// </summary>
        public event System.EventHandler UpdateRx2RfLevel;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/rf/channels/1
        /// </summary>
        public event System.EventHandler UpdateRx2RfFrequency;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/transmitters/1/battery
        /// </summary>
        public event System.EventHandler UpdateRx2TransmitterBatterInfo;

        /// <summary>
        /// [RX2], [SUBSCRIPTION], /api/transmitters/1/type
        /// [RX2], [SUBSCRIPTION], /api/transmitters/1/capsule
        /// [RX2], [SUBSCRIPTION], /api/channel/1/mute
        /// [RX2], [SUBSCRIPTION], /api/channel/1/name
        /// </summary>
        public event System.EventHandler UpdateRx2TransmitterInfo;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/channel/2/level
        /// </summary>
        public event System.EventHandler UpdateRx3AudioLevel;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/channel/2/disabled
        /// [RX3], [SUBSCRIPTION], /api/channel/2/mute
        /// [RX3], [SUBSCRIPTION], /api/channel/2/name
        /// </summary>
        public event System.EventHandler UpdateRx3ChannelInfo;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/channel/2/identify
        /// </summary>
        public event System.EventHandler UpdateRx3Identify;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/channel/2/signalQualityIndicator
        /// </summary>
        public event System.EventHandler UpdateRx3RfLevel;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/rf/channels/2
        /// </summary>
        public event System.EventHandler UpdateRx3RfFrequency;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/transmitters/2/battery
        /// </summary>
        public event System.EventHandler UpdateRx3TransmitterBatterInfo;

        /// <summary>
        /// [RX3], [SUBSCRIPTION], /api/transmitters/2/type
        /// [RX3], [SUBSCRIPTION], /api/transmitters/2/capsule
        /// [RX3], [SUBSCRIPTION], /api/channel/2/mute
        /// [RX3], [SUBSCRIPTION], /api/channel/2/name
        /// </summary>
        public event System.EventHandler UpdateRx3TransmitterInfo;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/channel/3/level
        /// </summary>
        public event System.EventHandler UpdateRx4AudioLevel;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/channel/3/disabled
        /// [RX4], [SUBSCRIPTION], /api/channel/3/mute
        /// [RX4], [SUBSCRIPTION], /api/channel/3/name
        /// </summary>
        public event System.EventHandler UpdateRx4ChannelInfo;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/channel/3/identify
        /// </summary>
        public event System.EventHandler UpdateRx4Identify;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/channel/3/signalQualityIndicator
        /// </summary>
        public event System.EventHandler UpdateRx4RfLevel;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/rf/channels/3
        /// </summary>
        public event System.EventHandler UpdateRx4RfFrequency;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/transmitters/3/battery
        /// </summary>
        public event System.EventHandler UpdateRx4TransmitterBatterInfo;

        /// <summary>
        /// [RX4], [SUBSCRIPTION], /api/transmitters/3/type
        /// [RX4], [SUBSCRIPTION], /api/transmitters/3/capsule
        /// [RX4], [SUBSCRIPTION], /api/channel/3/mute
        /// [RX4], [SUBSCRIPTION], /api/channel/3/name
        /// </summary>
        public event System.EventHandler UpdateRx4TransmitterInfo;

        /// <summary>
        /// Raised when the passthrough feedback is updated.
        /// </summary>
        public event System.EventHandler UpdatePassthrough;

        #endregion

        /// <summary>
        /// Holds subscription paths in two forms. BuildDefaultSubscriptions adds quoted entries
        /// such as "/api/device/site". SubscriptionEventUpdate replaces the whole list with the
        /// unquoted paths the client reports. Which form an entry has depends on which of the two
        /// ran last.
        /// </summary>
        private List<string> _subscriptionList = new List<string>();
        /// <summary>
        /// One flag per receiver, where index n matches /api/channel/n/level. A Start method sets
        /// it only after the add completes, and a Stop method clears it only after the removal
        /// completes. AddRxNBaseSubscriptions reads it so level tracking is requested again
        /// whenever base subscriptions are rebuilt.
        /// </summary>
        private bool[] _rxAudioTracking = new bool[] { false, false, false, false };        
        /// <summary>
        /// Indexed and updated like _rxAudioTracking, but for the
        /// /api/channel/n/signalQualityIndicator subscriptions that the StartRxNRfSignalTracking
        /// and StopRxNRfSignalTracking methods manage.
        /// </summary>
        private bool[] _rxRfTracking = new bool[] { false, false, false, false };

        #region FIELD MAPPINGS

        /// <summary>
        /// [CONTROL], Enables debug output to the console.
        /// </summary>
        public bool Debug = false;

        /// <summary>
        /// [CONTROL], [FEEDBACK], Used for Debug Output to help debug device interaction and behaviors.
        /// </summary>
        public short nDebug = 0;

        /// <summary>
        /// [FEEDBACK], Indicates whether the unit is connected.
        /// 0 - not connected, 1 - connected
        /// </summary>
        public short Communicating = 0;

        /// <summary>
        /// [FEEDBACK] System Name of the EWDX
        /// </summary>
        public string DeviceName = "";

        /// <summary>
        /// [FEEDBACK] Description of the installed location.
        /// </summary>
        public string DeviceLocation = "";

        /// <summary>
        /// [FEEDBACK] The internal position of the unit.
        /// </summary>
        public string DevicePosition = "";

        /// <summary>
        /// [FEEDBACK] The product name of the EWDX unit.
        /// </summary>
        public string DeviceProduct = "";

        /// <summary>
        /// [FEEDBACK] The serial number of the Sennheiser EWDX unit.
        /// </summary>
        public string DeviceSerial = "";

        /// <summary>
        /// [FEEDBACK] The version of the firmware currently in use on this unit.
        /// </summary>
        public string DeviceFirmware = "";

        /// <summary>
        /// [FEEDBACK] Whether or not receivers are currently identifying themselves on the DX unit.
        /// </summary>
        public ushort DeviceIdentify = 0;

        /// <summary>
        /// [FEEDBACK] Number of receivers available on the DX unit (1-4)
        /// </summary>
        public ushort DeviceChannels = 0;

        /// <summary>
        /// [FEEDBACK] Overall status feedback from the DX unit.
        /// </summary>
        public string DeviceState = "";

        /// <summary>
        /// [FEEDBACK]
        /// </summary>
        public string DeviceWarning = "";



        /// <summary>
        /// [FEEDBACK] Array to track the RX DX nif display name.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n} data = name</remarks>
        public string[] AudioRxName = { "", "", "", "" };

        /// <summary>
        /// [FEEDBACK] Array to track current dBq level for RX.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n}/level data = level</remarks>
        public short[] AudioRxLeveldB = { 0, 0, 0, 0 };

        /// <summary>
        /// [FEEDBACK] Array to track RX mute state.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n} data = mute</remarks>
        public short[] AudioRxMute = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track RX gain.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n} data = gainLevel</remarks>
        public short[] AudioRxGainLevel = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track RX identify.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n}/identify data = enabled</remarks>
        public short[] AudioRxIdentify = { 0, 0, 0, 0 };



        /// <summary>
        /// Array to track the RX signal strength.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/channel/{n}/signalStrength data = RF level</remarks>
        public short[] AudioRxRfQualityLevel = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the RX RF Frequency.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/rf/channels/{n} data = rfFrequency</remarks>
        public string[] AudioRxRfFrequency = { "", "", "", "" };



        /// <summary>
        /// Array to track whether transmitter is connected.
        /// </summary>
        /// <remarks>Access via IPC with command - /v1/transmitter/{n} data = transmitters</remarks>
        public short[] AudioRxTransmitterActive = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the transmitter name.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = name</remarks>
        public string[] AudioRxTransmitterName = { "", "", "", "" };

        /// <summary>
        /// Array to track the transmitter type.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = type</remarks>
        public string[] AudioRxTransmitterType = { "", "", "", "" };

        /// <summary>
        /// Array to track the transmitter capsule.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = capsule</remarks>
        public string[] AudioRxTransmitterCapsule = { "", "", "", "" };

        /// <summary>
        /// Array to track the RX Transmitter Battery Lifetime.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n}/battery data = lifetime</remarks>
        public short[] AudioRxTransmitterBatteryLifetime = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the RX Transmitter Battery Gauge.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n}/battery data = gauge</remarks>
        public short[] AudioRxTransmitterBatteryGauge = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the RX Transmitter Battery Type.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n}/battery data = type</remarks>
        public string[] AudioRxTransmitterBatteryType = { "", "", "", "" };

        /// <summary>
        /// Array to track the transmitter identify state.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = identify</remarks>
        public short[] AudioRxTransmitterIdentify = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the transmitter mute state.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = mute</remarks>
        public short[] AudioRxTransmitterMute = { 0, 0, 0, 0 };

        /// <summary>
        /// Array to track the status of the transmitter low cut filter.
        /// </summary>
        /// <remarks>Access via IPC with command - /api/transmitters/{n} data = lowcut</remarks>
        public string[] AudioRxTransmitterLowCut = { "", "", "", "" };

        /// <summary>
        /// [FEEDBACK] String to track the feedback from a passthrough command.
        /// </summary>
        public string PassthroughFeedback = "";

        #endregion

        #region EVENTS

        /// <summary>
        /// Handles connection changes reported by the client. Login is reported separately through
        /// LoggedInEventUpdate, so a connected state here does not mean subscriptions have been
        /// sent yet.
        /// </summary>
        private void ConnectionEventUpdate(object sender, ConnectionEventArgs e)
        {
            if (Debug)
                CrestronConsole.PrintLine("e.IsConnected: {0}\n", e.IsConnected);

            // Converts the boolean to the 0 or 1 short form that the Communicating field
            // documents. For example, IsConnected false stores 0.
            Communicating = e.IsConnected ? (short)1 : (short)0;

            // Raised after the field is written, so a handler that reads Communicating sees the
            // new value and not the previous one.
            TriggerConnectionUpdate();
        }

        /// <summary>
        /// Reacts only to a successful login. A logged-out report changes nothing here, and
        /// Communicating is left to ConnectionEventUpdate.
        /// </summary>
        private void LoggedInEventUpdate(object sender, LoggedInEventArgs e)
        {
            if (Debug)
                CrestronConsole.PrintLine("e.IsLoggedIn: {0}\n", e.IsLoggedIn);

            // BuildDefaultSubscriptions merges the five device paths into _subscriptionList and
            // returns the entire list. Any paths already stored from an earlier client report are
            // therefore sent again along with the device paths.
            if (e.IsLoggedIn) { SennSse.UpdateSubscriptions(BuildDefaultSubscriptions()); }
        }

        /// <summary>
        /// Passes each data message unchanged to ProcessFeedback, so all parsing and field updates
        /// happen there. With Debug on, the raw JSON is printed before it is processed.
        /// </summary>
        private void DataEventUpdate(object sender, DataEventArgs e)
        {
            if (Debug)
                CrestronConsole.PrintLine("DataEventUpdate: {0}\n", e.JsonData);

            ProcessFeedback.ProcessData(e.JsonData);
        }

        /// <summary>
        /// Copies the client's current subscription list into _subscriptionList so the RemoveRxN
        /// methods can check what is actually subscribed before they send a removal.
        /// </summary>
        private void SubscriptionEventUpdate(object sender, SubscriptionEventArgs e)
        {
            // Cleared first so the list holds only this report. Paths added earlier by
            // BuildDefaultSubscriptions but missing from the report are dropped.
            _subscriptionList.Clear();

            // Strip Quotes
            foreach (string feedback in e.SubscriptionList) {
                // Removes every double quote from the entry. For example, "/api/channel/0" is
                // stored as /api/channel/0, which is the plain form the RemoveRxN Contains checks
                // look for.
                _subscriptionList.Add(feedback.Replace("\"", ""));
            }

            // Comma delimit the subscriptions and add brackets.
            string joinedList = String.Join(",", _subscriptionList);
            // Wraps the comma-joined paths in square brackets for the debug line. For example,
            // entries a and b print as [a,b].
            joinedList = "[" + joinedList + "]";

            if (Debug)
                CrestronConsole.PrintLine("[SubscriptionEventUpdate] joinedList: {0}\n", joinedList);
        }

        /// <summary>
        /// Client messages are only echoed to the console when Debug is on. No field or event
        /// changes in response to them.
        /// </summary>
        private void MessageEventUpdate(object sender, MessageEventArgs e)
        {
            if (Debug)
                CrestronConsole.PrintLine("MessageEventUpdate: {0}\n", e.Message);
        }
        #endregion

        /// <summary>
        /// Creates only the feedback processor. The client waits for Initialize, so the feedback
        /// fields keep their initial empty or zero values until data arrives.
        /// </summary>
        public EWDX()
        {
            // INITIALIZE CLASSES
            ProcessFeedback = new Connection.ProcessFeedback(this);
        }

        /// <summary>
        /// Builds the client from the base address and password, then attaches the five handlers
        /// before the stream starts.
        /// </summary>
        public void Initialize(string baseUri, string password)
        {
            SennSse = new VelretixSse(baseUri, password);

            // DEVICE EVENTS
            SennSse.ConnectionEvent += ConnectionEventUpdate;
            // Handlers are attached before StartSubscriptions is called so that the first
            // connection and login reports reach them.
            SennSse.LoggedInEvent += LoggedInEventUpdate;
            SennSse.DataEvent += DataEventUpdate;
            SennSse.SubscriptionEvent += SubscriptionEventUpdate;
            SennSse.MessageEvent += MessageEventUpdate;

            // The returned task is not awaited, so Initialize returns while the client is still
            // starting up.
            SennSse.StartSubscriptions();
        }

        #region EWDX BASE METHODS

        /// <summary>
        /// Normalizes a path so it has exactly one pair of surrounding double quotes: every quote
        /// is removed first, then the text is wrapped. For example, /api/device/site and
        /// "/api/device/site" both become "/api/device/site", so Contains and Distinct can treat
        /// the two forms as equal.
        /// </summary>
        private string FormatListItem(string command)
        {
            command = command.Replace("\"", "");

            command = string.Format("\"{0}\"", command);

            return command;
        }

        /// <summary>
        /// Ensures the five device-level paths are present in _subscriptionList, then returns every
        /// entry as a bracketed, comma-separated list of quoted strings. For example, a list that
        /// already holds /api/channel/0 yields ["/api/channel/0","/api/device/site",…], with the
        /// device paths following in the order they are added.
        /// </summary>
        private string BuildDefaultSubscriptions()
        {

            // Contains compares the list against the quoted form. An unquoted copy of the same
            // path left by SubscriptionEventUpdate does not prevent this add, and the Distinct
            // below removes the duplicate that results.
            if (!_subscriptionList.Contains(FormatListItem("/api/device/site")))
            {
                _subscriptionList.Add(FormatListItem("/api/device/site"));
            }

            if (!_subscriptionList.Contains(FormatListItem("/api/device/identification")))
            {
                _subscriptionList.Add(FormatListItem("/api/device/identification"));
            }

            if (!_subscriptionList.Contains(FormatListItem("/api/device/state")))
            {
                _subscriptionList.Add(FormatListItem("/api/device/state"));
            }

            if (!_subscriptionList.Contains(FormatListItem("/api/device/identity")))
            {
                _subscriptionList.Add(FormatListItem("/api/device/identity"));
            }

            if (!_subscriptionList.Contains(FormatListItem("/api/firmware/update/state")))
            {
                _subscriptionList.Add(FormatListItem("/api/firmware/update/state"));
            }

            // Comma delimit the subscriptions and add brackets.
            string joinedList = String.Join(",", _subscriptionList.Select(FormatListItem).Distinct());
            // Select re-quotes every entry, and Distinct keeps only the first of any equal
            // strings, so /api/device/site and "/api/device/site" are sent once. The brackets then
            // complete the list, with the order taken from _subscriptionList.
            joinedList = "[" + joinedList + "]";

            if (Debug)
                CrestronConsole.PrintLine("joinedList: {0}\n", joinedList);

            // The list is returned, not sent. LoggedInEventUpdate passes it to
            // UpdateSubscriptions.
            return joinedList;
        }

        /// <summary>
        /// Adds base subscriptions for as many receivers as DeviceChannels reports, counting up
        /// from RX1. For example, DeviceChannels = 3 adds channel indexes 0, 1 and 2. Zero, the
        /// value before any feedback sets it, and any value above 4 fall to the default case, which
        /// subscribes two receivers.
        /// </summary>
        internal void UpdateDeviceChannels()
        {
            // Each AddRxN method is async void and logs its own failures, so their errors do not
            // reach this catch. The calls are not awaited, so the subscription requests for
            // different receivers can interleave.
            try
            {
                switch (DeviceChannels)
                {
                    case 1:
                        AddRx1BaseSubscriptions();

                        break;
                    case 2:
                        AddRx1BaseSubscriptions();
                        AddRx2BaseSubscriptions();

                        break;

                    case 3:
                        AddRx1BaseSubscriptions();
                        AddRx2BaseSubscriptions();
                        AddRx3BaseSubscriptions();

                        break;

                    case 4:
                        AddRx1BaseSubscriptions();
                        AddRx2BaseSubscriptions();
                        AddRx3BaseSubscriptions();
                        AddRx4BaseSubscriptions();

                        break;
                    default:
                        // If no value, just go ahead and default to 2 channels.
                        AddRx1BaseSubscriptions();
                        AddRx2BaseSubscriptions();

                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("UpdateDeviceChannels e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// /api/channel/{nr}/level /api/channel/{nr}/disabled /api/channel/{nr}/mute /api/channel/{nr}/name
        /// </summary>
        internal async void AddRx1BaseSubscriptions()
        {
            // The awaits run in order for receiver 0. The channel, identify and RF-frequency paths
            // are always requested, while level and signal quality depend on the tracking flags.
            // An exception stops the remaining adds and is logged below.
            try
            {
                await SennSse.AddSubscriptions("/api/channel/0");
                await SennSse.AddSubscriptions("/api/channel/0/identify");
                await SennSse.AddSubscriptions("/api/rf/channels/0");

                // Restores level tracking that StartRx1LevelTracking turned on earlier, so a
                // rebuild of the base subscriptions does not silently drop it.
                if (_rxAudioTracking[0])
                    await SennSse.AddSubscriptions("/api/channel/0/level");

                // Restores signal-quality tracking only if StartRx1RfSignalTracking succeeded and
                // StopRx1RfSignalTracking has not cleared the flag since.
                if (_rxRfTracking[0])
                {
                    await SennSse.AddSubscriptions("/api/channel/0/signalQualityIndicator");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx1BaseSubscriptions e.message: {0}\n", e.Message);
            }
        }

        internal async void AddRx1TransmitterSubscriptions()
        {
            // Adds transmitter 0's detail path, then its battery path. If the first add throws,
            // the battery path is never requested and the error is printed.
            try
            {
                await SennSse.AddSubscriptions("/api/transmitters/0");
                await SennSse.AddSubscriptions("/api/transmitters/0/battery");
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx1TransmitterSubscriptions e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// /api/transmitters/0 
        /// /api/transmitters/0/battery
        /// </summary>
        internal async void RemoveRx1TransmitterSubscriptions()
        {
            // Each removal is sent only when the plain, unquoted path is in _subscriptionList,
            // which is the form SubscriptionEventUpdate stores after the client reports its list.
            try
            {
                if (_subscriptionList.Contains("/api/transmitters/0"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/0");
                }
                if (_subscriptionList.Contains("/api/transmitters/0/battery"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/0/battery");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("RemoveRx1TransmitterSubscriptions e.message: {0}\n", e.Message);
            }


            // Reset Values.
            AudioRxTransmitterName[0] = "";
            // This reset runs after the try block whatever its outcome. It clears the index 0
            // transmitter text fields to empty and the numeric fields to 0, starting with the name
            // entry just above.
            AudioRxTransmitterType[0] = "";
            AudioRxTransmitterCapsule[0] = "";
            AudioRxTransmitterBatteryLifetime[0] = 0;
            AudioRxTransmitterBatteryGauge[0] = 0;
            AudioRxTransmitterBatteryType[0] = "";
            AudioRxTransmitterMute[0] = 0;
            AudioRxTransmitterLowCut[0] = "";

            // Both events are raised because the cleared values belong to both the
            // transmitter-info group and the battery group, and listeners for either group need to
            // see them.
            TriggerRx1TransmitterInfo();
            TriggerRx1BatteryInfo();
        }


        internal async void AddRx2BaseSubscriptions()
        {
            // Same sequence as AddRx1BaseSubscriptions, applied to channel index 1 and RF channel
            // 1. An exception ends the sequence and is logged.
            try
            {
                await SennSse.AddSubscriptions("/api/channel/1");
                await SennSse.AddSubscriptions("/api/channel/1/identify");
                await SennSse.AddSubscriptions("/api/rf/channels/1");

                // Set by StartRx2LevelTracking and cleared by StopRx2LevelTracking.
                if (_rxAudioTracking[1])
                    await SennSse.AddSubscriptions("/api/channel/1/level");

                // Set and cleared by the RX2 RF signal tracking methods.
                if (_rxRfTracking[1])
                {
                    await SennSse.AddSubscriptions("/api/channel/1/signalQualityIndicator");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx2BaseSubscriptions e.message: {0}\n", e.Message);
            }
        }

        internal async void AddRx2TransmitterSubscriptions()
        {
            // Adds transmitter 1's detail path, then its battery path. An exception from the first
            // add skips the second.
            try
            {
                await SennSse.AddSubscriptions("/api/transmitters/1");
                await SennSse.AddSubscriptions("/api/transmitters/1/battery");
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx2TransmitterSubscriptions e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// /api/transmitters/1 
        /// /api/transmitters/1/battery
        /// </summary>
        internal async void RemoveRx2TransmitterSubscriptions()
        {
            // Uses the same guarded removal as RX1, with the Contains checks matching the unquoted
            // paths for transmitter index 1.
            try
            {
                if (_subscriptionList.Contains("/api/transmitters/1"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/1");
                }
                if (_subscriptionList.Contains("/api/transmitters/1/battery"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/1/battery");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("RemoveRx2TransmitterSubscriptions e.message: {0}\n", e.Message);
            }

            // Reset Values.
            AudioRxTransmitterName[1] = "";
            // Runs whether or not the removals succeeded, resetting the index 1 transmitter
            // entries that start with the name cleared above.
            AudioRxTransmitterType[1] = "";
            AudioRxTransmitterCapsule[1] = "";
            AudioRxTransmitterBatteryLifetime[1] = 0;
            AudioRxTransmitterBatteryGauge[1] = 0;
            AudioRxTransmitterBatteryType[1] = "";
            AudioRxTransmitterMute[1] = 0;
            AudioRxTransmitterLowCut[1] = "";

            // Tells RX2 listeners that both the transmitter-info and battery values were cleared.
            TriggerRx2TransmitterInfo();
            TriggerRx2BatteryInfo();
        }

        internal async void AddRx3BaseSubscriptions()
        {
            // Same sequence as the other receivers, applied to channel index 2 and RF channel 2.
            // The two conditional adds follow the index 2 tracking flags.
            try
            {
                await SennSse.AddSubscriptions("/api/channel/2");
                await SennSse.AddSubscriptions("/api/channel/2/identify");
                await SennSse.AddSubscriptions("/api/rf/channels/2");

                // True only after StartRx3LevelTracking has completed its add.
                if (_rxAudioTracking[2])
                    await SennSse.AddSubscriptions("/api/channel/2/level");

                // True only after StartRx3RfSignalTracking has completed its add.
                if (_rxRfTracking[2])
                {
                    await SennSse.AddSubscriptions("/api/channel/2/signalQualityIndicator");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx3BaseSubscriptions e.message: {0}\n", e.Message);
            }
        }

        internal async void AddRx3TransmitterSubscriptions()
        {
            // Adds transmitter 2's detail path, then its battery path. An exception from the first
            // add skips the second and is logged.
            try
            {
                await SennSse.AddSubscriptions("/api/transmitters/2");
                await SennSse.AddSubscriptions("/api/transmitters/2/battery");
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx3TransmitterSubscriptions e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// /api/transmitters/2 
        /// /api/transmitters/2/battery
        /// </summary>
        internal async void RemoveRx3TransmitterSubscriptions()
        {
            // Sends each removal for transmitter index 2 only if _subscriptionList holds the
            // unquoted path.
            try
            {
                if (_subscriptionList.Contains("/api/transmitters/2"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/2");
                }
                if (_subscriptionList.Contains("/api/transmitters/2/battery"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/2/battery");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("RemoveRx3TransmitterSubscriptions e.message: {0}\n", e.Message);
            }

            // Reset Values.
            AudioRxTransmitterName[2] = "";
            // Runs after the try whatever its outcome, clearing the index 2 transmitter entries
            // that start with the name above.
            AudioRxTransmitterType[2] = "";
            AudioRxTransmitterCapsule[2] = "";
            AudioRxTransmitterBatteryLifetime[2] = 0;
            AudioRxTransmitterBatteryGauge[2] = 0;
            AudioRxTransmitterBatteryType[2] = "";
            AudioRxTransmitterMute[2] = 0;
            AudioRxTransmitterLowCut[2] = "";

            // Notifies RX3 listeners that both groups of values were cleared.
            TriggerRx3TransmitterInfo();
            TriggerRx3BatteryInfo();
        }

        internal async void AddRx4BaseSubscriptions()
        {
            // Same sequence as the other receivers, applied to channel index 3 and RF channel 3.
            // The flags at index 3 decide whether level and signal quality are added.
            try
            {
                await SennSse.AddSubscriptions("/api/channel/3");
                await SennSse.AddSubscriptions("/api/channel/3/identify");
                await SennSse.AddSubscriptions("/api/rf/channels/3");

                // Set by StartRx4LevelTracking once its add has completed.
                if (_rxAudioTracking[3])
                    await SennSse.AddSubscriptions("/api/channel/3/level");

                // Set by StartRx4RfSignalTracking once its add has completed.
                if (_rxRfTracking[3])
                {
                    await SennSse.AddSubscriptions("/api/channel/3/signalQualityIndicator");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx4BaseSubscriptions e.message: {0}\n", e.Message);
            }
        }

        internal async void AddRx4TransmitterSubscriptions()
        {
            // Adds transmitter 3's detail path, then its battery path. An exception from the first
            // add skips the second.
            try
            {
                await SennSse.AddSubscriptions("/api/transmitters/3");
                await SennSse.AddSubscriptions("/api/transmitters/3/battery");
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddRx4TransmitterSubscriptions e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// /api/transmitters/3 
        /// /api/transmitters/3/battery
        /// </summary>
        internal async void RemoveRx4TransmitterSubscriptions()
        {
            try
            {
                // Uses the guarded removal for transmitter index 3, matching the unquoted form
                // SubscriptionEventUpdate stores.
                if (_subscriptionList.Contains("/api/transmitters/3"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/3");
                }
                if (_subscriptionList.Contains("/api/transmitters/3/battery"))
                {
                    await SennSse.RemoveSubscriptions("/api/transmitters/3/battery");
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("RemoveRx4TransmitterSubscriptions e.message: {0}\n", e.Message);
            }

            // Reset Values.
            AudioRxTransmitterName[3] = "";
            // Runs whether or not the removals succeeded, clearing the index 3 transmitter entries
            // that begin with the name above.
            AudioRxTransmitterType[3] = "";
            AudioRxTransmitterCapsule[3] = "";
            AudioRxTransmitterBatteryLifetime[3] = 0;
            AudioRxTransmitterBatteryGauge[3] = 0;
            AudioRxTransmitterBatteryType[3] = "";
            AudioRxTransmitterMute[3] = 0;
            AudioRxTransmitterLowCut[3] = "";

            // Notifies RX4 listeners that both the transmitter-info and battery values were reset.
            TriggerRx4TransmitterInfo();
            TriggerRx4BatteryInfo();
        }
        #endregion

        #region EWDX CUSTOM METHODS

        /// <summary>
        /// Enables verbose debugging to Crestron Console
        /// </summary>
        /// <param name="state">
        ///     0 - Debug off
        ///     1 - Debug on
        /// </param>
        public void SetDebug(short state)
        {
            // nDebug stores any value it is given, but only 0 and 1 change Debug. For example,
            // SetDebug(2) makes nDebug 2 and leaves Debug as it was.
            nDebug = state;
            switch (state)
            {
                case (0):
                    {
                        Debug = false;
                        break;
                    }
                case (1):
                    {
                        Debug = true;
                        break;
                    }
            }
        }

        public async void StartSubscriptions()
        {
            // Makes the same client call that Initialize makes, so it needs SennSse to exist
            // already.
            await SennSse.StartSubscriptions();
        }

        public async void AddSubscriptions(string command)
        {
            // Passes the path straight to the client. Because the method is async void, callers
            // get no completion or error result, only a console line when the add fails.
            try
            {
                await SennSse.AddSubscriptions(command);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("AddSubscriptions e.message: {0}\n", e.Message);
            }
        }

        public async void RemoveSubscriptions(string command)
        {
            // Sends the removal without checking _subscriptionList, unlike the RemoveRxN
            // transmitter methods.
            try
            {
                await SennSse.RemoveSubscriptions(command);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("RemoveSubscriptions e.message: {0}\n", e.Message);
            }
        }

        public async void ChangeSubscriptions(string subscriptionList)
        {
            // Replaces the client's whole subscription set. LoggedInEventUpdate hands this same
            // call the bracketed, comma-separated list of quoted paths from
            // BuildDefaultSubscriptions, so callers should pass that form, for example
            // ["/api/device/site"].
            try
            {
                await SennSse.UpdateSubscriptions(subscriptionList);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ChangeSubscriptions e.message: {0}\n", e.Message);
            }
        }

        public async void StopSubscriptions()
        {
            try
            {
                // Stops the stream through the client. _subscriptionList and both tracking arrays
                // are left unchanged by this call.
                await SennSse.StopSubscriptions();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StopSubscriptions e.message: {0}\n", e.Message);
            }
        }

        #endregion

        #region EWDX RECEIVER TARGET 1 METHODS

        /// <summary>
        /// Triggers tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StartRx1LevelTracking()
        {
            try
            {
                // Adds the level path for channel 0 right away, without waiting for a rebuild of
                // the base subscriptions.
                await SennSse.AddSubscriptions("/api/channel/0/level");

                // Set only after the add completes without throwing. A failed request leaves the
                // flag false, so later rebuilds will not request level for RX1.
                _rxAudioTracking[0] = true;
            }
            catch(Exception e)
            {
                CrestronConsole.PrintLine("StartRx1LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StopRx1LevelTracking()
        {
            try
            {
                // Removes the channel 0 level subscription directly, without checking
                // _subscriptionList first.
                await SennSse.RemoveSubscriptions("/api/channel/0/level");

                // Cleared only after the removal completes. If the removal throws, the flag stays
                // true and AddRx1BaseSubscriptions will add level again on the next rebuild.
                _rxAudioTracking[0] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx1LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Triggers tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StartRx1RfSignalTracking()
        {
            try
            {
                // Adds channel 0 signal quality right away. The flag below decides whether later
                // base rebuilds include it.
                await SennSse.AddSubscriptions("/api/channel/0/signalQualityIndicator");

                _rxRfTracking[0] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx1RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StopRx1RfSignalTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/0/signalQualityIndicator");

                // Cleared only after the removal succeeds, so a failed removal keeps signal
                // quality in future rebuilds.
                _rxRfTracking[0] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StopRx1RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Sets mute status on the output channel.
        /// </summary>
        /// <param name="state">
        ///     0 - mute off
        ///     1 - mute on
        /// </param>
        public async void SetRx1AudioMute(short state)
        {
            try
            {
                // Sends a JSON body holding the mute boolean to /api/channel/0. Values other than
                // 0 and 1 match no case and send nothing. AudioRxMute is not written here, so it
                // changes only when feedback arrives.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/0", "{\"mute\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/0", "{\"mute\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx1AudioMute e.message: {0}\n", e.Message);
            }
        }

        public async void SetRx1Identify(short state)
        {
            try
            {
                // Writes the enabled boolean to /api/channel/0/identify. A state other than 0 or 1
                // sends no request, and AudioRxIdentify is not changed by this method.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/0/identify", "{\"enabled\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/0/identify", "{\"enabled\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx1Identify e.message: {0}\n", e.Message);
            }
        }

        #endregion

        #region EWDX RECEIVER TARGET 2 METHODS

        /// <summary>
        /// Triggers tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StartRx2LevelTracking()
        {
            try
            {
                // Requests channel 1 level right away, without a rebuild of the base
                // subscriptions.
                await SennSse.AddSubscriptions("/api/channel/1/level");

                // Set only after the add completes, which lets AddRx2BaseSubscriptions request
                // level again on each rebuild.
                _rxAudioTracking[1] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx2LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StopRx2LevelTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/1/level");

                // Cleared only when the removal completes. A failure leaves the flag true.
                _rxAudioTracking[1] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx2LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Triggers tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StartRx2RfSignalTracking()
        {
            try
            {
                // Requests channel 1 signal quality right away.
                await SennSse.AddSubscriptions("/api/channel/1/signalQualityIndicator");

                // Set only after the add completes, so AddRx2BaseSubscriptions includes signal
                // quality from then on.
                _rxRfTracking[1] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx2RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StopRx2RfSignalTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/1/signalQualityIndicator");

                // Cleared only after a successful removal.
                _rxRfTracking[1] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StopRx2RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Sets Rx2 mute status on the output channel.
        /// </summary>
        /// <param name="state">
        ///     0 - mute off
        ///     1 - mute on
        /// </param>
        public async void SetRx2AudioMute(short state)
        {
            try
            {
                // Writes the mute flag on /api/channel/1. Only 0 and 1 produce a request, and any
                // other value returns without sending.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/1", "{\"mute\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/1", "{\"mute\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx2AudioMute e.message: {0}\n", e.Message);
            }
        }

        public async void SetRx2Identify(short state)
        {
            try
            {
                // Writes the enabled flag on /api/channel/1/identify. Any state other than 0 or 1
                // sends nothing.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/1/identify", "{\"enabled\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/1/identify", "{\"enabled\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx2Identify e.message: {0}\n", e.Message);
            }
        }
        #endregion

        #region EWDX RECEIVER TARGET 3 METHODS

        /// <summary>
        /// Triggers tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StartRx3LevelTracking()
        {
            try
            {
                // Requests channel 2 level right away.
                await SennSse.AddSubscriptions("/api/channel/2/level");

                // Set only after the add completes without an exception.
                _rxAudioTracking[2] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx3LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StopRx3LevelTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/2/level");

                // Cleared only after the removal succeeds. A failure keeps level in later
                // AddRx3BaseSubscriptions rebuilds.
                _rxAudioTracking[2] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx3LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Triggers tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StartRx3RfSignalTracking()
        {
            try
            {
                // Requests channel 2 signal quality right away.
                await SennSse.AddSubscriptions("/api/channel/2/signalQualityIndicator");

                // Set only once the add has completed.
                _rxRfTracking[2] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx3RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StopRx3RfSignalTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/2/signalQualityIndicator");

                // Cleared only after the removal completes.
                _rxRfTracking[2] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StopRx3RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Sets Rx3 mute status on the output channel.
        /// </summary>
        /// <param name="state">
        ///     0 - mute off
        ///     1 - mute on
        /// </param>
        public async void SetRx3AudioMute(short state)
        {
            try
            {
                // Writes the mute flag on /api/channel/2. States other than 0 and 1 send nothing
                // and raise no error.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/2", "{\"mute\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/2", "{\"mute\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx3AudioMute e.message: {0}\n", e.Message);
            }
        }

        public async void SetRx3Identify(short state)
        {
            try
            {
                // Writes the enabled flag on /api/channel/2/identify. Only 0 and 1 send a request.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/2/identify", "{\"enabled\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/2/identify", "{\"enabled\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx3Identify e.message: {0}\n", e.Message);
            }
        }
        #endregion

        #region EWDX RECEIVER TARGET 4 METHODS

        /// <summary>
        /// Triggers tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StartRx4LevelTracking()
        {
            try
            {
                // Requests channel 3 level right away.
                await SennSse.AddSubscriptions("/api/channel/3/level");

                // Set only after the add completes, so AddRx4BaseSubscriptions requests level
                // again on each rebuild.
                _rxAudioTracking[3] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx4LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver audio level as a subscription.
        /// </summary>
        public async void StopRx4LevelTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/3/level");

                // Cleared only after a successful removal.
                _rxAudioTracking[3] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx4LevelTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Triggers tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StartRx4RfSignalTracking()
        {
            try
            {
                // Requests channel 3 signal quality right away.
                await SennSse.AddSubscriptions("/api/channel/3/signalQualityIndicator");

                // Set only once the add has completed.
                _rxRfTracking[3] = true;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StartRx4RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Stops tracking for the receiver rf signal as a subscription.
        /// </summary>
        public async void StopRx4RfSignalTracking()
        {
            try
            {
                await SennSse.RemoveSubscriptions("/api/channel/3/signalQualityIndicator");

                // Cleared only after the removal completes. A failure keeps the flag true.
                _rxRfTracking[3] = false;
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("StopRx4RfSignalTracking e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Sets Rx4 mute status on the output channel.
        /// </summary>
        /// <param name="state">
        ///     0 - mute off
        ///     1 - mute on
        /// </param>
        public async void SetRx4AudioMute(short state)
        {
            try
            {
                // Writes the mute flag on /api/channel/3. Values other than 0 and 1 send nothing.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/3", "{\"mute\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/3", "{\"mute\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx4AudioMute e.message: {0}\n", e.Message);
            }
        }

        public async void SetRx4Identify(short state)
        {
            try
            {
                // Writes the enabled flag on /api/channel/3/identify. Only 0 and 1 send a request.
                switch (state)
                {
                    case 0:
                        await SennSse.ChangeData("/api/channel/3/identify", "{\"enabled\":false}");
                        break;
                    case 1:
                        await SennSse.ChangeData("/api/channel/3/identify", "{\"enabled\":true}");
                        break;
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("SetRx4Identify e.message: {0}\n", e.Message);
            }
        }
        #endregion

        #region EWDX EVENT TRIGGERS

        public void TriggerConnectionUpdate()
        {
            try
            {
                // Every trigger uses this pattern. The event is raised with null EventArgs, so
                // handlers read the public fields instead of the arguments. The ?. operator makes
                // the call do nothing when no handler is attached, and an exception thrown by a
                // handler is caught and logged here instead of reaching the caller.
                // ConnectionEventUpdate calls this one after it sets Communicating.
                UpdateConnection?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerConnectionUpdate e.message: {0}\n", e.Message);
            }
        }

        public void TriggerPassthroughUpdate()
        {
            try
            {
                // Signals that PassthroughFeedback has a new value. Handlers read the field, since
                // the event passes no arguments.
                UpdatePassthrough?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerPassthroughUpdate e.message: {0}\n", e.Message);
            }
        }

        public void TriggerDeviceSiteUpdate()
        {
            try
            {
                // Raises the device-site event. Handlers read the site-related device fields such
                // as name and location.
                UpdateDeviceSite?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerDeviceSiteUpdate e.message: {0}\n", e.Message);
            }
        }

        public void TriggerDeviceIdentificationUpdate()
        {
            try
            {
                // Raises the identification event. A handler exception is logged and does not stop
                // the code that called this trigger.
                UpdateDeviceIdentification?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerDeviceIdentificationUpdate e.message: {0}\n", e.Message);
            }

        }

        public void TriggerDeviceStateUpdate()
        {
            try
            {
                // Raises the device-state event for handlers that read DeviceState and
                // DeviceWarning.
                UpdateDeviceState?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerDeviceStateUpdate e.message: {0}\n", e.Message);
            }
        }

        public void TriggerDeviceIdentityUpdate()
        {
            try
            {
                // Raises the identity event. It does nothing when no handler is attached.
                UpdateDeviceIdentity?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerDeviceIdentityUpdate e.message: {0}\n", e.Message);
            }
        }

        public void TriggerDeviceFirmwareUpdate()
        {
            try
            {
                // Raises the firmware event for handlers that read DeviceFirmware.
                UpdateDeviceFirmware?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerDeviceFirmwareUpdate e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx1ChannelInfo()
        {
            try
            {
                // Raises the RX1 channel-info event. The event's documentation lists the disabled,
                // mute and name paths for channel 0 as its sources.
                UpdateRx1ChannelInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1ChannelInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx1AudioLevel()
        {
            try
            {
                // Raises the RX1 level event. Level data arrives only while channel 0 level
                // tracking is subscribed.
                UpdateRx1AudioLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1AudioLevel e.message: {0}\n", e.Message);
            }

        }

        public void TriggerRx1Identify()
        {
            try
            {
                // Raises the RX1 identify event for handlers that read the index 0 identify state.
                UpdateRx1Identify?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1Identify e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx1RfLevel()
        {
            try
            {
                // Raises the RX1 RF level event. Signal-quality data arrives only while RF
                // tracking for channel 0 is subscribed.
                UpdateRx1RfLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1RfLevel e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx1RfFrequency()
        {
            try
            {
                // Raises the RX1 RF frequency event for handlers that read AudioRxRfFrequency at
                // index 0.
                UpdateRx1RfFrequency?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1RfFrequency e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx1BatteryInfo()
        {
            try
            {
                // RemoveRx1TransmitterSubscriptions calls this after it clears the index 0 battery
                // entries, so handlers see those zeros and empty strings.
                UpdateRx1TransmitterBatterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1BatteryInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx1TransmitterInfo()
        {
            try
            {
                // RemoveRx1TransmitterSubscriptions also calls this after its reset, so handlers
                // see the cleared name, type and capsule for index 0.
                UpdateRx1TransmitterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx1TransmitterInfo e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx2ChannelInfo()
        {
            try
            {
                // Raises the RX2 channel-info event. The null-check and catch behave as in every
                // other trigger.
                UpdateRx2ChannelInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2ChannelInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx2AudioLevel()
        {
            try
            {
                // Raises the RX2 level event. Data for it arrives only while channel 1 level is
                // subscribed.
                UpdateRx2AudioLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2AudioLevel e.message: {0}\n", e.Message);
            }

        }

        public void TriggerRx2Identify()
        {
            try
            {
                // Raises the RX2 identify event for handlers that read index 1.
                UpdateRx2Identify?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2Identify e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx2RfLevel()
        {
            try
            {
                // Raises the RX2 RF level event. It depends on signal-quality tracking for channel
                // 1.
                UpdateRx2RfLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2RfLevel e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx2RfFrequency()
        {
            try
            {
                // Raises the RX2 RF frequency event for index 1.
                UpdateRx2RfFrequency?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2RfFrequency e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx2BatteryInfo()
        {
            try
            {
                // RemoveRx2TransmitterSubscriptions calls this after it clears the index 1 battery
                // values.
                UpdateRx2TransmitterBatterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2BatteryInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx2TransmitterInfo()
        {
            try
            {
                // RemoveRx2TransmitterSubscriptions calls this after it clears the index 1
                // transmitter details.
                UpdateRx2TransmitterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx2TransmitterInfo e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx3ChannelInfo()
        {
            try
            {
                // Raises the RX3 channel-info event for handlers that read index 2.
                UpdateRx3ChannelInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3ChannelInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx3AudioLevel()
        {
            try
            {
                // Raises the RX3 level event. It carries meaning only while channel 2 level is
                // subscribed.
                UpdateRx3AudioLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3AudioLevel e.message: {0}\n", e.Message);
            }

        }

        public void TriggerRx3Identify()
        {
            try
            {
                // Raises the RX3 identify event for index 2.
                UpdateRx3Identify?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3Identify e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx3RfLevel()
        {
            try
            {
                // Raises the RX3 RF level event. It depends on signal-quality tracking for channel
                // 2.
                UpdateRx3RfLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3RfLevel e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx3RfFrequency()
        {
            try
            {
                // Raises the RX3 RF frequency event for index 2.
                UpdateRx3RfFrequency?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3RfFrequency e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx3BatteryInfo()
        {
            try
            {
                // RemoveRx3TransmitterSubscriptions calls this after it resets the index 2 battery
                // values.
                UpdateRx3TransmitterBatterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3BatteryInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx3TransmitterInfo()
        {
            try
            {
                // RemoveRx3TransmitterSubscriptions calls this after it resets the index 2
                // transmitter details.
                UpdateRx3TransmitterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx3TransmitterInfo e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx4ChannelInfo()
        {
            try
            {
                // Raises the RX4 channel-info event for handlers that read index 3.
                UpdateRx4ChannelInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4ChannelInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx4AudioLevel()
        {
            try
            {
                // Raises the RX4 level event. It depends on level tracking for channel 3.
                UpdateRx4AudioLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4AudioLevel e.message: {0}\n", e.Message);
            }

        }

        public void TriggerRx4Identify()
        {
            try
            {
                // Raises the RX4 identify event for index 3.
                UpdateRx4Identify?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4Identify e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx4RfLevel()
        {
            try
            {
                // Raises the RX4 RF level event. It depends on signal-quality tracking for channel
                // 3.
                UpdateRx4RfLevel?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4RfLevel e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx4RfFrequency()
        {
            try
            {
                // Raises the RX4 RF frequency event for index 3.
                UpdateRx4RfFrequency?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4RfFrequency e.message: {0}\n", e.Message);
            }
        }



        public void TriggerRx4BatteryInfo()
        {
            try
            {
                // RemoveRx4TransmitterSubscriptions calls this after it clears the index 3 battery
                // values.
                UpdateRx4TransmitterBatterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4BatteryInfo e.message: {0}\n", e.Message);
            }
        }

        public void TriggerRx4TransmitterInfo()
        {
            try
            {
                // RemoveRx4TransmitterSubscriptions calls this after it clears the index 3
                // transmitter details. A handler exception is logged here, so the reset still
                // finishes.
                UpdateRx4TransmitterInfo?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("TriggerRx4TransmitterInfo e.message: {0}\n", e.Message);
            }
        }


        #endregion
    }
}
