/*
 * Applies a channel-info reply for receiver channel index 3 to shared Ewdx state. Name, mute,
 * transmitter presence and gain are each copied only when their key is present, so a partial reply
 * updates just those fields. Mute and transmitter changes also call Ewdx audio-level and
 * subscription methods.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
	#region Rx4

		public void ProcessRx4ChannelInfoKey(dynamic jObj)
        {
	    if (Ewdx.Debug)
	    {
                CrestronConsole.PrintLine("ProcessRx4ChannelInfoKey jObj: {0}\n", jObj);
	    }
	    // Any exception, such as a missing "/api/channel/3" key or a failed cast, skips the
	    // remaining fields and the final TriggerRx4ChannelInfo call.
	    try
	    {
	        //Channel 3 -Name
	        if (jObj["/api/channel/3"]["name"] != null)
                {
                    Ewdx.AudioRxName[3] = jObj["/api/channel/3"]["name"];
	        }
	        //Channel 3 -Mute
                if (jObj["/api/channel/3"]["mute"] != null)
                {
                    if ((bool)jObj["/api/channel/3"]["mute"])
                    {
                        Ewdx.AudioRxMute[3] = 1;
                        _micMute[3] = true;
						// The level is set to -138 before TriggerRx4AudioLevel runs, so that call
						// sees the muted value.
						Ewdx.AudioRxLeveldB[3] = -138;
			Ewdx.TriggerRx4AudioLevel();
                    }
                    else
                    {
                        Ewdx.AudioRxMute[3] = 0;
                        _micMute[3] = false;
                    }
                }
                
	        //Channel 3 -Transmitter Connected
                if (jObj["/api/channel/3"]["mates"] != null)
                {
                    // Items are counted by enumeration, and an empty "mates" list marks the
                    // transmitter inactive.
                    int numMates = 0;
                    foreach (var jItem in jObj["/api/channel/3"]["mates"])
                    {
		      numMates++;
                    }
                    
                    if (numMates == 0)
                    {
                        Ewdx.AudioRxTransmitterActive[3] = 0;
			Ewdx.RemoveRx4TransmitterSubscriptions();
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterActive[3] = 1;
						Ewdx.AddRx4TransmitterSubscriptions();
                    }                    
                }

                //Channel 3 -Gain
                if (jObj["/api/channel/3"]["gain"] != null)
                {
	                // Gain is cast to int and then to Int16, so a value outside -32768..32767
	                // throws OverflowException, which the catch reports.
	                Ewdx.AudioRxGainLevel[3] = Convert.ToInt16((int)jObj["/api/channel/3"]["gain"]);
	            }
	
	            //Re-request timer for RX is triggered here
				Ewdx.TriggerRx4ChannelInfo();
            }
	    catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx4ChannelInfoKey e.message: {0}\n", e.Message);
            }
		}
	
	#endregion

	}
}
