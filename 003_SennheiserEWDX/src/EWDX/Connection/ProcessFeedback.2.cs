/*
 * Applies a status message for the third receiver channel, keyed by the channel path with index 2,
 * to the shared Ewdx arrays at index 2, then raises change events. Name, mute, mates and gain are
 * each optional, and absent ones leave the stored values unchanged. Mute also updates the local
 * _micMute flag, and the mates list decides whether transmitter subscriptions are added or
 * removed.
 */
namespace SennheiserEWDX.Connection
{
    using global::System.Net.Http;
    using global::System.Net.WebSockets;
    using global::System.Threading.Tasks;
    using global::Newtonsoft.Json;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Threading;
    using global::System;
    using global::System.Linq;
    using Newtonsoft.Json.Linq;
    using Crestron.SimplSharp;
    using Crestron.SimplSharp.Net.Http;
    using Crestron.SimplSharp.WebScripting;

    public partial class ProcessFeedback
    {
        public void ProcessRx3ChannelInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                CrestronConsole.PrintLine("ProcessRx3ChannelInfoKey jObj: {0}\n", jObj);
            }

            try
            {
                if (jObj[@"/api/channel/2"]["name"] != null)
                {
                    Ewdx.AudioRxName[2] = jObj[@"/api/channel/2"]["name"];
                }
                
                if (jObj[@"/api/channel/2"]["mute"] != null)
                {
                    if ((bool)jObj[@"/api/channel/2"]["mute"] == true)
                    {
                        Ewdx.AudioRxMute[2] = 1;
                        _micMute[2] = true;
                        // On mute the stored level is forced to -138 and the level event fires at
                        // once, so the level change goes out together with the mute.
                        Ewdx.AudioRxLeveldB[2] = (short)-138;
                        Ewdx.TriggerRx3AudioLevel();
                    }
                    else
                    {
                        Ewdx.AudioRxMute[2] = 0;
                        _micMute[2] = false;
                    }
                }

                if (jObj[@"/api/channel/2"]["mates"] != null)
                {
                    int count = 0;
                    foreach (var item in jObj[@"/api/channel/2"]["mates"])
                    {
                        count++;
                    }

                    // Only the element count matters. Two mates give a count of 2, which marks the
                    // transmitter active and adds subscriptions, while an empty list marks it
                    // inactive.
                    if (count == 0)
                    {
                        Ewdx.AudioRxTransmitterActive[2] = 0;
                        Ewdx.RemoveRx3TransmitterSubscriptions();
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterActive[2] = 1;
                        Ewdx.AddRx3TransmitterSubscriptions();
                    }
                }

                if (jObj[@"/api/channel/2"]["gain"] != null)
                {
                    // Convert.ToInt16 throws for gains outside the short range, and the catch
                    // below then logs it and skips the channel info event.
                    Ewdx.AudioRxGainLevel[2] = Convert.ToInt16((int)jObj[@"/api/channel/2"]["gain"]);
                }

                // Fires once after the fields are applied, even when none were present.
                Ewdx.TriggerRx3ChannelInfo();



            }
            catch (Exception ex)
            {
                CrestronConsole.PrintLine("ProcessRx3ChannelInfoKey e.message: {0}\n", ex.Message);
            }
            return;
        }
    }
}
