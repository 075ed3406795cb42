/*
 * Applies a JSON status update for channel 1 (index 1 of the Ewdx arrays) to the shared receiver
 * state. Each of name, mute, mates and gain is applied only when present, so a partial update
 * leaves the other values as they were. After the present keys are handled, TriggerRx2ChannelInfo
 * runs once; any exception skips it and is only logged.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {        
        public void ProcessRx2ChannelInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                Crestron.SimplSharp.CrestronConsole.PrintLine("ProcessRx2ChannelInfoKey jObj: {0}\n", jObj);
            }

            try
            {
                if (jObj["/api/channel/1"]["name"] != null)
                {
                    Ewdx.AudioRxName[1] = jObj["/api/channel/1"]["name"];
                }

                if (jObj["/api/channel/1"]["mute"] != null)
                {
                    if ((bool)jObj["/api/channel/1"]["mute"])
                    {
                        Ewdx.AudioRxMute[1] = 1;
                        _micMute[1] = true;
                        // While muted, the level is forced to -138 dB and pushed at once, so the
                        // meter drops to its floor.
                        Ewdx.AudioRxLeveldB[1] = -138;
                        Ewdx.TriggerRx2AudioLevel();
                    }
                    else
                    {
                        Ewdx.AudioRxMute[1] = 0;
                        _micMute[1] = false;
                    }
                }

                if (jObj["/api/channel/1"]["mates"] != null)
                {
                    int i = 0;
                    // Only the count matters: an empty mates array means no transmitter is linked.
                    foreach (var mate in jObj["/api/channel/1"]["mates"]) { i++; }
                    if (i == 0)
                    {
                        Ewdx.AudioRxTransmitterActive[1] = 0;
                        Ewdx.RemoveRx2TransmitterSubscriptions();
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterActive[1] = 1;
                        Ewdx.AddRx2TransmitterSubscriptions();
                    }
                }

                if (jObj["/api/channel/1"]["gain"] != null)
                {
                    // A gain outside the Int16 range throws here, and the catch then skips the
                    // trigger below.
                    Ewdx.AudioRxGainLevel[1] = Convert.ToInt16((int)jObj["/api/channel/1"]["gain"]);
                }

                Ewdx.TriggerRx2ChannelInfo();
            }
            catch (Exception e)
            {
                Crestron.SimplSharp.CrestronConsole.PrintLine("ProcessRx2ChannelInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
