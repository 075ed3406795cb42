/*
 * Drives one networked two-bay charger over a JSON protocol, identified by IP address. Init
 * registers the unit and starts a 30-second setup timer (SetupData). On its second tick, SetupData
 * starts a one-second poll timer (PollData). PollData sends identity queries and subscription
 * requests, then stops. Replies reach ReceiveDataHandler through a Listener attached in Subscribe,
 * and ProcessFeedback parses them. ProcessFeedback stores values in public fields and raises the
 * matching event, so handlers read the field after the event fires. gnSendDataCounter is shared by
 * SendData, the receive path and SetupData: it counts sends since the last reply and sets the
 * communicating state.
 */
using System;

using Crestron.SimplSharp;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace WelnoVan
{
    /// <summary>
    /// Holds per-unit state. Init must run before Subscribe, SendData or the timers, because they
    /// all depend on the parsed address.
    /// </summary>
    public class FenlanixCHG70NClass
    {
        /// <summary>
        /// Each event carries an empty EventArgs, and the new value is read from the public field
        /// that was updated just before the event was raised.
        /// </summary>
        public event EventHandler CustomSocketReceive;
        public event EventHandler CustomSocketCommunicating;
        public event EventHandler CustomSocketDeviceName;
        public event EventHandler CustomSocketDeviceGroup;
        public event EventHandler CustomSocketDeviceIdentityProduct;
        public event EventHandler CustomSocketDeviceIdentityVersion;
        public event EventHandler CustomSocketDeviceIdentitySerial;
        public event EventHandler CustomSocketDeviceWarnings;
        public event EventHandler CustomSocketBaysIdentify;
        public event EventHandler CustomSocketBaysBatGauge;
        public event EventHandler CustomSocketBaysBatTimeToFull;
        public event EventHandler CustomSocketBaysDeviceType;
        public event EventHandler CustomSocketOSCError;


        /// <summary>
        /// Outgoing commands are raised on this publisher together with the unit's address.
        /// Incoming replies arrive instead through _listener on the shared publisher taken from
        /// FenlanixClass.PublisherList.
        /// </summary>
        public Publisher CHG70NPublisher = new Publisher();
        /// <summary>
        /// Set by Subscribe and used again by Unsubscribe to detach from the same publisher.
        /// </summary>
        public Publisher _publisher;
        private Listener _listener = new Listener();

        /// <summary>
        /// Replies from other addresses on the shared publisher are ignored by comparing against
        /// this value.
        /// </summary>
        private IPAddress gsIPAddress;
		/// <summary>
		/// Guard flag: 0 means not attached to the listener and 1 means attached, so repeated
		/// Subscribe or Unsubscribe calls do nothing.
		/// </summary>
		private Int16 gnSubscribingStatus;

        public string gsReceiveBuffer;
        /// <summary>
        /// Holds the last non-null command passed to SendData.
        /// </summary>
        public string gsSendBuffer;
        public string ReceiveBuffer;

        string[] gsBaySetStatus = { "false", "false" };

        /// <summary>
        /// Setup timer: first tick after 1 s, then a tick every 30 s, driving SetupData.
        /// SetSubscriptions replaces it.
        /// </summary>
        public CTimer tMainSetup;
        /// <summary>
        /// Poll timer: ticks every 1 s and drives PollData. PollData disposes it on its 30th tick,
        /// and ReSyncVaules recreates it.
        /// </summary>
        public CTimer tPollDevice;

        /// <summary>
        /// Counts sends since the last reply from this address. Any matching reply resets it to 0;
        /// SendData treats a value above 10 as lost contact, and SetupData above 5 restarts its own
        /// cycle.
        /// </summary>
        private UInt16 gnSendDataCounter;

        /// <summary>
        /// Tick counter for PollData, from 1 to 30, reset by ReSyncVaules and at the end of the
        /// sequence.
        /// </summary>
        private UInt16 gnPollDataCycle;
        /// <summary>
        /// Tick counter for SetupData, wrapping at 60 ticks of 30 s each.
        /// </summary>
        private UInt16 gnSetupDataCycle;

        /// <summary>
        /// 1 after a reply follows outstanding sends, 0 once more than 10 sends have gone
        /// unanswered; CustomSocketCommunicating fires on each change path.
        /// </summary>
        public UInt16 nCommunicating;

        /// <summary>
        /// One-shot queries with a null leaf, which the unit answers with the value at that path.
        /// </summary>
        private string        cmdGetDeviceIdentityProduct = "{\"device\":{\"identity\":{\"product\":null}}}";
        private string        cmdGetDeviceIdentityVersion = "{\"device\":{\"identity\":{\"version\":null}}}";
        private string        cmdGetDeviceIdentitySerial = "{\"device\":{\"identity\":{\"serial\":null}}}";

        /// <summary>
        /// Subscription requests with a lifetime of 3600 in the "#" object. The same strings are
        /// resent when the unit answers with error code 310.
        /// </summary>
        private string        cmdSubDeviceName                = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"name\":null}}]}}}";
        private string        cmdSubDeviceGroup               = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"location\":null}}]}}}";
        private string        cmdSubDeviceWarnings            = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"device\":{\"warnings\":null}}]}}}";
        private string        cmdSubBaysIdentify              = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"identify\":null}}]}}}";
        private string        cmdSubBaysDeviceType            = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"device_type\":null}}]}}}";
        private string        cmdSubBaysBatteryGauge          = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"bat_gauge\":null}}]}}}";
        private string        cmdSubBaysBatteryTimeToFull     = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"bays\":{\"bat_timetofull\":null}}]}}}";


        // Device Parameters
        public string        gsDeviceName = "";
        public string        gsDeviceGroup = "";
        public string        gsDeviceIdentityProduct = "";
        public string        gsDeviceIdentityVersion = "";
        public string        gsDeviceIdentitySerial = "";
        /// <summary>
        /// Stored as the JSON text of the warnings token, not as a parsed list.
        /// </summary>
        public string        gsDeviceWarnings = "";

        // Bays Parameters
        public Int16[] gnBaysActive = new Int16[2];
        /// <summary>
        /// Filled by the bays identify handler from the JSON booleans. The Int16 copy in
        /// gnBaysIdentify carries them as 0 or 1.
        /// </summary>
        public Boolean[] gnBaysActiveBool = new Boolean[2];
        public Int16[] gnBaysIdentify = new Int16[2];
        public Boolean[] gnBaysIdentifyBool = new Boolean[2];
        /// <summary>
        /// ProcessFeedback replaces this array and gnBaysBatTimeToFull with newly parsed ones.
        /// Their length follows the reply, not the initial size of 2.
        /// </summary>
        public Int16[] gnBaysBatGauge = new Int16[2];
        public Int16[] gnBaysBatTimeToFull = new Int16[2];
        /// <summary>
        /// Codes come from DeviceTypeConverter. A 404 error reply sets both bays to 4.
        /// </summary>
        public Int16[] gnBaysDeviceType = new Int16[2];
        /// <summary>
        /// Raw type strings from the last device_type reply, kept before conversion.
        /// </summary>
        private string[] gsBaysDeviceType = { "", "" };

        /// <summary>
        /// Static, so it is shared by all instances. Dictionary.Add throws ArgumentException if a
        /// second instance registers the same address.
        /// </summary>
        public static Dictionary<IPAddress, Publisher> subCHG70N = new Dictionary<IPAddress, Publisher>();

        /// <summary>
        /// Text of the last unhandled error code, read by CustomSocketOSCError handlers.
        /// </summary>
        public string OSCError;

        public FenlanixCHG70NClass()
        {

        }

        /// <summary>
        /// Registration order matters: the static map and ModuleList are filled before the setup
        /// timer starts sending.
        /// </summary>
        public void Init(string sIPAddress)
        {
            // Parsing happens first, so a bad string throws before anything is registered.
            gsIPAddress = IPAddress.Parse(sIPAddress);

            // Throws on a duplicate address, which also prevents the ModuleList entry and the
            // timer start for that call.
            subCHG70N.Add(gsIPAddress, CHG70NPublisher);

            // Registers this address under the value 6, the same index Subscribe later uses to
            // read FenlanixClass.PublisherList.
            FenlanixClass.ModuleList.Add(gsIPAddress, 6);

            // Starts the setup timer. The first command goes out about one second later.
            SetSubscriptions();
        }

        /// <summary>
        /// Attaches this instance to the shared listener so that replies reach ReceiveDataHandler.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    // The index 6 matches the value registered in Init. A missing entry throws,
                    // and the exception is only logged.
                    _publisher = FenlanixClass.PublisherList[6];
                    _listener.Subscribe(_publisher);
                    // The handler is added after Subscribe on the listener. If that call throws,
                    // the handler is not attached.
                    _listener.Response += ReceiveDataHandler;
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[FenlanixCHG70NClass]---[Subscribe] Receive exception Error: {0}", e.Message));
                }
                // Set even when the try block threw, so a later Subscribe call does nothing until
                // Unsubscribe runs.
                gnSubscribingStatus = 1;
            }
        }

        /// <summary>
        /// Reverses Subscribe only when the flag shows it is attached. The flag returns to 0 even
        /// if detaching threw.
        /// </summary>
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= ReceiveDataHandler;
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[FenlanixCHG70NClass]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }

        }

        /// <summary>
        /// Receives every message on the shared listener and handles only those from this unit's
        /// address.
        /// </summary>
        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            if (e.IPAddress.Equals(gsIPAddress))
            {
                string sResponse = e.Message;

                // Reports the link as up only when sends were outstanding. This way a steady
                // stream of unsolicited messages does not raise the event each time.
                if (gnSendDataCounter > 0)
                {
                    nCommunicating = 1;
                    CustomSocketCommunicating(this, new EventArgs());
                }
                // Any reply from the unit clears the unanswered-send count, which keeps SendData
                // from reaching the lost-contact threshold.
                gnSendDataCounter = 0;

                ProcessFeedback(sResponse);
            }
        }

        /// <summary>
        /// Dispatches on the first top-level key found, checked in the order osc, device, bays, and
        /// handles only one item per message. For errors, each property path carries an array whose
        /// first element is a code. Code 310 resends the matching command, 404 clears the value and
        /// raises its event, and any other code goes to OSCError. Parse failures, failed casts and
        /// short arrays are caught by the outer handler and logged.
        /// </summary>
        public void ProcessFeedback(string sData)
        {
            try
            {
                CrestronConsole.PrintLine("[FenlanixCHG70NClass]---[ProcessFeedback]sData={0}", sData);
                // Throws on non-JSON or non-object text, and the catch at the end logs it.
                JObject sJSON = JObject.Parse(sData);

                if (sJSON["osc"] != null)
                {
                    // An init message waits 500 ms on the calling thread, then restarts the setup
                    // timer so the full query and subscribe sequence runs again.
                    if (sJSON["osc"]["init"] != null)
                    {
                        CrestronEnvironment.Sleep(500);
                        SetSubscriptions();
                    }
                    else if (sJSON["osc"]["error"] != null)
                    {
                        // Only the first entry of the error array is examined.
                        if (sJSON["osc"]["error"][0]["device"] != null)
                        {
                            if (sJSON["osc"]["error"][0]["device"]["name"] != null)
                            {
                                // The explicit (int) cast throws if the code is not numeric. That
                                // lands in the outer catch without raising an event.
                                if ((int)sJSON["osc"]["error"][0]["device"]["name"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubDeviceName);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["name"][0] == 404)
                                {
                                    gsDeviceName = "";
									CustomSocketDeviceName(this, new EventArgs());
                                }
                                else
                                {
                                    // Example: a name error with code 7 leaves OSCError as "7" and
                                    // raises CustomSocketOSCError.
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["name"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["device"]["identity"]?["product"] != null)
                            {
                                // Reached only when identity exists and has product, because the
                                // null-conditional index yields null when identity is missing, so
                                // the chain falls through to the next check.
                                if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["product"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdGetDeviceIdentityProduct);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["product"][0] == 404)
                                {
                                    gsDeviceIdentityProduct = "";
                                    CustomSocketDeviceIdentityProduct(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["identity"]["product"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["device"]["identity"]?["version"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["version"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdGetDeviceIdentityVersion);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["version"][0] == 404)
                                {
                                    gsDeviceIdentityVersion = "";
                                    CustomSocketDeviceIdentityVersion(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["identity"]["version"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["device"]["identity"]?["serial"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["serial"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdGetDeviceIdentitySerial);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["identity"]["serial"][0] == 404)
                                {
                                    gsDeviceIdentitySerial = "";
                                    CustomSocketDeviceIdentitySerial(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["identity"]["serial"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["device"]["location"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["device"]["location"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubDeviceGroup);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["location"][0] == 404)
                                {
                                    gsDeviceGroup = "";
                                    CustomSocketDeviceGroup(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["location"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["device"]["warnings"] != null)
                            {
                                // Unlike the other paths, a 404 here changes nothing and raises
                                // nothing. Only 310 and other codes act.
                                if ((int)sJSON["osc"]["error"][0]["device"]["warnings"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubDeviceWarnings);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["device"]["warnings"][0] != 404)
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["device"]["warnings"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (sJSON["osc"]["error"][0]["bays"] != null)
                        {
                            if (sJSON["osc"]["error"][0]["bays"]["identify"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["bays"]["identify"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubBaysIdentify);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["bays"]["identify"][0] == 404)
                                {
                                    // Both bays are cleared together, since the error names no
                                    // single bay.
                                    gnBaysIdentify[0] = 0;
                                    gnBaysIdentify[1] = 0;
                                    CustomSocketBaysIdentify(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["bays"]["identify"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["bays"]["device_type"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["bays"]["device_type"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubBaysDeviceType);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["bays"]["device_type"][0] == 404)
                                {
                                    // Sets both bays to code 4, but gnBaysActive is left as it
                                    // was.
                                    gnBaysDeviceType[0] = 4;
                                    gnBaysDeviceType[1] = 4;
                                    CustomSocketBaysDeviceType(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["bays"]["device_type"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["bays"]["bat_gauge"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["bays"]["bat_gauge"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubBaysBatteryGauge);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["bays"]["bat_gauge"][0] == 404)
                                {
                                    gnBaysBatGauge[0] = 0;
                                    gnBaysBatGauge[1] = 0;
                                    CustomSocketBaysBatGauge(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["bays"]["bat_gauge"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                            else if (sJSON["osc"]["error"][0]["bays"]["bat_timetofull"] != null)
                            {
                                if ((int)sJSON["osc"]["error"][0]["bays"]["bat_timetofull"][0] == 310)
                                {
                                    //Subscribe Error
                                    SendData(cmdSubBaysBatteryTimeToFull);
                                }
                                else if ((int)sJSON["osc"]["error"][0]["bays"]["bat_timetofull"][0] == 404)
                                {
                                    gnBaysBatTimeToFull[0] = 0;
                                    gnBaysBatTimeToFull[1] = 0;
                                    CustomSocketBaysBatTimeToFull(this, new EventArgs());
                                }
                                else
                                {
                                    OSCError = Convert.ToString((int)sJSON["osc"]["error"][0]["bays"]["bat_timetofull"][0]);
                                    CustomSocketOSCError(this, new EventArgs());
                                }
                            }
                        }
                        else if (sJSON["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
                        {
                            // Needs a positive code in element 0 and a second element. Otherwise
                            // the message is dropped without an event.
                            if ((int)sJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0 && sJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][1] != null)
                            {
                                // Example: subscribe error [7,"x"] yields OSCError "Error #7 for
                                // command x".
                                OSCError = "Error #" + Convert.ToString((int)sJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + " for command " + Convert.ToString(sJSON["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
                                CustomSocketOSCError(this, new EventArgs());
                            }
                        }
                        else
                        {
                            // An osc error that matches no known path is passed to
                            // CustomSocketReceive.
                            CustomSocketReceive(this, new EventArgs());
                        }
                    }
                }

                else if (sJSON["device"] != null)
                {
                    // Only the first present key among name, location, identity and warnings is
                    // stored per message.
                    if (sJSON["device"]["name"] != null)
                    {
                        gsDeviceName = (string)sJSON["device"]["name"];
                        CustomSocketDeviceName(this, new EventArgs());
                    }
                    else if (sJSON["device"]["location"] != null)
                    {
                        gsDeviceGroup = (string)sJSON["device"]["location"];
                        CustomSocketDeviceGroup(this, new EventArgs());
                    }
                    else if (sJSON["device"]["identity"] != null)
                    {
                        if (sJSON["device"]["identity"]["product"] != null)
                        {
                            gsDeviceIdentityProduct = (string)sJSON["device"]["identity"]["product"];
                            CustomSocketDeviceIdentityProduct(this, new EventArgs());
                        }
                        else if (sJSON["device"]["identity"]["version"] != null)
                        {
                            gsDeviceIdentityVersion = (string)sJSON["device"]["identity"]["version"];
                            CustomSocketDeviceIdentityVersion(this, new EventArgs());
                        }
                        else if (sJSON["device"]["identity"]["serial"] != null)
                        {
                            gsDeviceIdentitySerial = (string)sJSON["device"]["identity"]["serial"];
                            CustomSocketDeviceIdentitySerial(this, new EventArgs());
                        }
                    }
                    else if (sJSON["device"]["warnings"] != null)
                    {
                        // Keeps the token's JSON text, so arrays or objects are stored as
                        // formatted JSON strings.
                        gsDeviceWarnings = (sJSON["device"]["warnings"]).ToString();
                        CustomSocketDeviceWarnings(this, new EventArgs());
                    }
                }

                else if (sJSON["bays"] != null)
                {
                    if (sJSON["bays"]["identify"] != null)
                    {
                        JToken jsonSubINObject = sJSON["bays"]["identify"];
                        // Replaces the bool array with one sized by the reply. Fewer than two
                        // values makes the next lines throw into the outer catch after this array
                        // is already replaced.
                        gnBaysIdentifyBool = jsonSubINObject.Values<bool>().ToArray();
                        // Convert.ToInt16 maps true to 1 and false to 0.
                        gnBaysIdentify[0] = Convert.ToInt16(gnBaysIdentifyBool[0]);
                        gnBaysIdentify[1] = Convert.ToInt16(gnBaysIdentifyBool[1]);
                        CustomSocketBaysIdentify(this, new EventArgs());
                    }
                    else if (sJSON["bays"]["bat_gauge"] != null)
                    {
                        JToken jsonSubINObject = sJSON["bays"]["bat_gauge"];
                        // Each value must convert to Int16. A non-numeric or out-of-range value
                        // throws before the field is replaced.
                        gnBaysBatGauge = jsonSubINObject.Values<Int16>().ToArray();
                        CustomSocketBaysBatGauge(this, new EventArgs());
                    }
                    else if (sJSON["bays"]["bat_timetofull"] != null)
                    {
                        JToken jsonSubINObject = sJSON["bays"]["bat_timetofull"];
                        gnBaysBatTimeToFull = jsonSubINObject.Values<Int16>().ToArray();
                        CustomSocketBaysBatTimeToFull(this, new EventArgs());
                    }
                    else if (sJSON["bays"]["device_type"] != null)
                    {
                        JToken jsonSubINObject = sJSON["bays"]["device_type"];
                        // Needs at least two strings, or indexing bay 1 throws into the outer
                        // catch.
                        gsBaysDeviceType = jsonSubINObject.Values<string>().ToArray();
                        gnBaysDeviceType[0] = DeviceTypeConverter(gsBaysDeviceType[0]);
                        gnBaysDeviceType[1] = DeviceTypeConverter(gsBaysDeviceType[1]);
                        // Any type string not known to DeviceTypeConverter gives 6, which marks
                        // the bay inactive. For example, "BA70" gives 3 and active 1, while ""
                        // gives 6 and active 0.
                        if (gnBaysDeviceType[0] != 6)
                            gnBaysActive[0] = 1;
                        else
                            gnBaysActive[0] = 0;
                        if (gnBaysDeviceType[1] != 6)
                            gnBaysActive[1] = 1;
                        else
                            gnBaysActive[1] = 0;
                        CustomSocketBaysDeviceType(this, new EventArgs());
                    }
                }
                else
                {
                    // JSON objects with none of the known top-level keys are passed on to
                    // CustomSocketReceive unchanged.
                    CustomSocketReceive(this, new EventArgs());
                }
            }
            catch (Exception e)
            {
                // All parsing and handler failures end here, so one bad message does not stop
                // later ones.
                ErrorLog.Error(string.Format("[FenlanixCHG70NClass]---[ProcessFeedback]Exception Error: {0}]", e.Message));
            }
            
        }

        /// <summary>
        /// Sends a command to this unit and tracks unanswered sends for the communicating state.
        /// </summary>
        public void SendData(string cmd)
        {
            try
            {
				CrestronConsole.PrintLine("[FenlanixCHG70NClass]---[SendData] cmd = {0}", cmd);
                // A null command is only printed. It is neither counted nor sent.
                if (cmd != null)
                {
                    // Incremented before sending, so the count includes the current command.
                    gnSendDataCounter++;
                    gsSendBuffer = cmd;
                    // Delivery happens on this instance's own publisher with the unit's address
                    // attached.
                    CHG70NPublisher.RaiseEvent(cmd, gsIPAddress);
                    // Example: after ten unanswered sends the counter is 10. The eleventh makes it
                    // 11, sets nCommunicating to 0 and raises the event, and every further
                    // unanswered send raises it again.
                    if (gnSendDataCounter > 10)
                    {
                        nCommunicating = 0;
                        CustomSocketCommunicating(this, new EventArgs());
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixCHG70NClass]---[SendData]Exception Error: {0} sending command [{1}]", e.Message, cmd));
            }
        }

        /// <summary>
        /// Runs once per second on the poll timer. It spreads ten commands over ten ticks, one per
        /// tick, so they are not sent in a burst.
        /// </summary>
        private void PollData(object obj)
        {
            gnPollDataCycle++;
            switch (gnPollDataCycle)
            {
                // Ticks 1 to 3 query identity. Ticks 4 to 10 send the seven subscription requests.
                // Ticks 11 to 29 send nothing.
                case 1:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    SendData(cmdGetDeviceIdentityVersion);
                    break;
                case 3:
                    SendData(cmdGetDeviceIdentitySerial);
                    break;
                case 4:
                    SendData(cmdSubDeviceName);
                    break;
                case 5:
                    SendData(cmdSubDeviceGroup);
                    break;
                case 6:
                    SendData(cmdSubDeviceWarnings);
                    break;
                case 7:
                    SendData(cmdSubBaysIdentify);
                    break;
                case 8:
                    SendData(cmdSubBaysBatteryGauge);
                    break;
                case 9:
                    SendData(cmdSubBaysBatteryTimeToFull);
                    break;
                case 10:
                    SendData(cmdSubBaysDeviceType);
                    break;
				// On tick 30 the sequence ends: the counter resets and the poll timer is disposed,
				// so polling stops until ReSyncVaules runs again.
				case 30:
                    gnPollDataCycle = 0;
                    tPollDevice.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Restarts the poll sequence from tick 1. It first disposes any running poll timer so that
        /// two sequences never tick at once.
        /// </summary>
        public void ReSyncVaules()
        {
            gnPollDataCycle = 0;
            if (tPollDevice == null)
            {
                // Due time and period are both 1000 ms, so the first command goes out one second
                // after this call.
                tPollDevice = new CTimer(PollData, null, 1000, 1000);
            }
            else
            {
                tPollDevice.Dispose();
                tPollDevice = new CTimer(PollData, null, 1000, 1000);
            }
        }

        /// <summary>
        /// Runs every 30 s on the setup timer. Tick 1 queries the product, tick 2 starts the poll
        /// sequence, and later ticks keep sending the product query as a keep-alive.
        /// </summary>
        private void SetupData(object obj)
        {
            // After more than five unanswered sends the cycle restarts. The increment below then
            // makes it 1, so the product query is sent and the next tick starts the poll sequence
            // again.
            if (gnSendDataCounter > 5)
            {
                gnSetupDataCycle = 0;
            }
            gnSetupDataCycle++;
            switch (gnSetupDataCycle)
            {
                case 1:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
                case 2:
                    ReSyncVaules();
                    break;
                // Tick 60 sends nothing and resets the counter. The next tick becomes 1, so the
                // whole setup repeats about every 30 minutes.
                case 60:
                    gnSetupDataCycle = 0;
                    break;
                // Every other tick, from 3 to 59, sends only the product query. Its reply, or the
                // lack of one, keeps gnSendDataCounter current.
                default:
                    SendData(cmdGetDeviceIdentityProduct);
                    break;
            }
        }

        /// <summary>
        /// Starts or restarts the setup cycle. Called from Init and whenever the unit sends an init
        /// message.
        /// </summary>
        public void SetSubscriptions()
        {
            if (tMainSetup == null)
            {
                // Due time 1000 ms and period 30000 ms. gnSetupDataCycle is not reset here, so a
                // restart continues counting from its last value.
                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            }
            else
            {
                // The old timer is disposed before it is replaced, so only one setup timer drives
                // SetupData.
                tMainSetup.Dispose();
                tMainSetup = new CTimer(SetupData, null, 1000, 30000);
            }
        }

        /// <summary>
        /// Sends caller-supplied text unchanged through SendData, so it counts toward the
        /// communicating state like any other command.
        /// </summary>
        public void PassThru(string sData)
        {
            try
            {
                SendData(sData);
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[FenlanixCHG70NClass]---[PassThru]Exception Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Maps a bay's reported device type string to a numeric code. Matching is exact and
        /// case-sensitive, and both spaced and unspaced spellings map to the same code.
        /// </summary>
        private Int16 DeviceTypeConverter(string sData)
        {
            switch (sData)
            {
                case "HANDHELD":
                    return 2;
                case "HAND HELD":
                    return 2;
                case "BODYPACK":
                    return 1;
                case "BODY PACK":
                    return 1;
                case "EW-DX SK":
                    return 1;
                case "EW-DX SK 3-pin":
                    return 1;
                case "EW-DX SKM":
                    return 2;
                case "EW-DX SKM-S":
                    return 2;
                case "BA70":
                    return 3;
                // Empty or unrecognised strings give 6, which ProcessFeedback treats as no device
                // in the bay.
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Asks the unit to identify one bay. It sends true for that bay and false for the other.
        /// </summary>
        public void SetBayToIdentify(Int16 nBay)
        {
            // Slot 0 is a placeholder, so nBay uses 1 and 2 for the two bays.
            string[] sBay = new string[] {"","false","false"};
            // nBay 0 writes only the placeholder, so both bays are sent false. Values below 0 or
            // above 2 throw IndexOutOfRangeException to the caller.
            sBay[nBay] = "true";
            // Example: nBay 2 sends {"bays":{"identify":[false,true]}}.
            SendData("{\"bays\":{\"identify\":[" + sBay[1] + "," + sBay[2] + "]}}");
        }
    }
}
