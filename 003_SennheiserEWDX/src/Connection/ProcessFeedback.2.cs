/*
 * Copies the "/api/transmitters/2" fields of a parsed dynamic JSON message into slot 2 of the
 * shared Ewdx transmitter arrays, then calls Ewdx.TriggerRx3TransmitterInfo so the new values are
 * pushed out. Each field is written only when the message carries it, so a partial update leaves
 * other stored values as they were. Any exception during the copy is printed to the console and
 * skips the trigger.
 */
extern alias Full;
using Full::Newtonsoft.Json.Linq;
using System;
using Crestron.SimplSharp;
using System.Net.WebSockets;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
        public void ProcessRx3TransmitterInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                CrestronConsole.PrintLine("ProcessRx3TransmitterInfoKey jObj: {0}\n", jObj);
            }
            try
            {
                if ((jObj["/api/transmitters/2"]["name"]) != null)
                {
                    Ewdx.AudioRxTransmitterName[2] = jObj["/api/transmitters/2"]["name"];
                }
                if ((jObj["/api/transmitters/2"]["type"]) != null)
                {
                    Ewdx.AudioRxTransmitterType[2] = jObj["/api/transmitters/2"]["type"];
                }
                if ((jObj["/api/transmitters/2"]["capsule"]) != null)
                {
                    Ewdx.AudioRxTransmitterCapsule[2] = jObj["/api/transmitters/2"]["capsule"];
                }
                if ((jObj["/api/transmitters/2"]["mute"]) != null)
                {
                    // The mute flag is cast to bool and stored as an integer, so true becomes 1
                    // and false becomes 0.
                    if ((bool)jObj["/api/transmitters/2"]["mute"])
                    {
                        Ewdx.AudioRxTransmitterMute[2] = 1;
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterMute[2] = 0;
                    }
                }
                if ((jObj["/api/transmitters/2"]["lowcut"]) != null)
                {
                    Ewdx.AudioRxTransmitterLowCut[2] = jObj["/api/transmitters/2"]["lowcut"];
                }
               
                if ((jObj["/api/transmitters/2"]["identification"]) != null)
                {
                    Ewdx.AudioRxTransmitterIdentify[2] = jObj["/api/transmitters/2"]["identification"];
                }

                // This runs only after every field in the message has been copied, and it runs
                // even if the message had none of them.
                Ewdx.TriggerRx3TransmitterInfo();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx3TransmitterInfoKey e.message: {0}\n", e.Message);
            }

        }
    }
}
