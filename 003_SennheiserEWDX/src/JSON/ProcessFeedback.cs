/*
 * Copies the receiver channel 0 fields of a parsed JSON feedback object into shared Ewdx state and
 * this class's _micMute array, applying name, mute, mates and gain only when each key is present.
 * Any exception, such as a failed cast, is printed and skips the remaining steps.
 */
using System;
using Crestron.SimplSharp;
using SolroRen;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
        public void ProcessRx1ChannelInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx1ChannelInfoKey jObj: {0}\n", jObj);

            try
            {
                if (jObj["/api/channel/0"]["name"] != null)
                {
                    Ewdx.AudioRxName[0] = jObj["/api/channel/0"]["name"];
                }

                if (jObj["/api/channel/0"]["mute"] != null)
                {
                    if ((bool)jObj["/api/channel/0"]["mute"])
                    {
                        Ewdx.AudioRxMute[0] = 1;
                        _micMute[0] = true;
                        Ewdx.AudioRxLeveldB[0] = -138; // Set MicLevel to baseline so when unmuted volume will increase.
                        Ewdx.TriggerRx1AudioLevel();
                    }
                    else
                    {
                        Ewdx.AudioRxMute[0] = 0;
                        _micMute[0] = false;
                    }
                }

                if (jObj["/api/channel/0"]["mates"] != null)
                {
                    // Counts mates by enumerating them. An empty collection marks the transmitter
                    // inactive and removes its subscriptions, while any entry marks it active and
                    // adds them.
                    int transmitterCount = 0;
                    foreach (var channel in jObj["/api/channel/0"]["mates"])
                        transmitterCount++;

                    if (transmitterCount == 0)
                    {
                        Ewdx.AudioRxTransmitterActive[0] = 0;
                        Ewdx.RemoveRx1TransmitterSubscriptions();
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterActive[0] = 1;
                        Ewdx.AddRx1TransmitterSubscriptions();
                    }
                }

                if (jObj["/api/channel/0"]["gain"] != null)
                {
                    // Convert.ToInt16 throws OverflowException outside -32768..32767, which the
                    // catch below reports.
                    Ewdx.AudioRxGainLevel[0] = Convert.ToInt16((int)jObj["/api/channel/0"]["gain"]);
                }

                // Fires once after all fields are applied, and is skipped if an earlier step
                // threw.
                Ewdx.TriggerRx1ChannelInfo();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx1ChannelInfoKey e.message: {0}\n",e.Message);
            }
        }
    }
}
