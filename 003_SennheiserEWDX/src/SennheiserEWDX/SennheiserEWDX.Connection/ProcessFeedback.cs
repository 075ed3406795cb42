/*
 * Copies the transmitter fields found under the "/api/transmitters/0" key of a parsed feedback
 * object into slot 0 of the shared Ewdx arrays, then signals that new data is ready. Only fields
 * that are present and non-null overwrite stored values, so a partial message keeps earlier ones.
 */
#region

using System;
using Crestron.SimplSharp;

#endregion

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
        public void ProcessRx1TransmitterInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                CrestronConsole.PrintLine("ProcessRx1TransmitterInfoKey jObj: {0}\n", jObj);
            }
            // If the "/api/transmitters/0" key is missing, indexing its null result throws, so the
            // catch logs it and the trigger is skipped.
            try
            {
                //name.
                if (jObj["/api/transmitters/0"]["name"] != null)
                {
                    Ewdx.AudioRxTransmitterName[0] = jObj["/api/transmitters/0"]["name"];
                }
                //type.
                if (jObj["/api/transmitters/0"]["type"] != null)
                {
                    Ewdx.AudioRxTransmitterType[0] = jObj["/api/transmitters/0"]["type"];
                }
                //capsule.
                if (jObj["/api/transmitters/0"]["capsule"] != null)
                {
                    Ewdx.AudioRxTransmitterCapsule[0] = jObj["/api/transmitters/0"]["capsule"];
                }
                //mute.
                if (jObj["/api/transmitters/0"]["mute"] != null)
                {
                    // The boolean mute flag is stored as 1 or 0.
                    if ((bool)jObj["/api/transmitters/0"]["mute"])
                    {
                        Ewdx.AudioRxTransmitterMute[0] = 1;
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterMute[0] = 0;
                    }
                }
                // lowcut.
                if (jObj["/api/transmitters/0"]["lowcut"] != null)
                {
                    Ewdx.AudioRxTransmitterLowCut[0] = jObj["/api/transmitters/0"]["lowcut"];
                }
                if (jObj["/api/transmitters/0"]["identification"] != null)
                {
                    Ewdx.AudioRxTransmitterIdentify[0] = jObj["/api/transmitters/0"]["identification"];
                }
                // Runs after every field is copied, so listeners see the whole update; it is not
                // reached if any conversion throws.
                Ewdx.TriggerRx1TransmitterInfo();
            }
            catch (Exception e)
            {
                // Failures are only logged.
                CrestronConsole.PrintLine("ProcessRx1TransmitterInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
