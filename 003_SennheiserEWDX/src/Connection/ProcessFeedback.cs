/*
 * Copies the fields of the "/api/transmitters/1" object in a parsed JSON reply into slot 1 of the
 * Ewdx transmitter arrays, then calls the Ewdx trigger so the new values are announced.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessRx2TransmitterInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx2TransmitterInfoKey jObj: {0}\n", jObj);
            // A failed lookup or cast throws into the catch, which logs it and skips the trigger,
            // leaving any fields already copied in place.
            try{
                // Each field is written only when its key is present, so absent keys keep the
                // value stored before.
                if (jObj["/api/transmitters/1"]["name"] != null)                                                      
                {
                    Ewdx.AudioRxTransmitterName[1] = jObj["/api/transmitters/1"]["name"];
                }
                if (jObj["/api/transmitters/1"]["type"] != null)                                                      
                {
                    Ewdx.AudioRxTransmitterType[1] = jObj["/api/transmitters/1"]["type"];
                }
                if (jObj["/api/transmitters/1"]["capsule"] != null)                                                       
                {
                    Ewdx.AudioRxTransmitterCapsule[1] = jObj["/api/transmitters/1"]["capsule"];
                }
                if (jObj["/api/transmitters/1"]["mute"] != null)                                                       
                {
                    // Mute is stored as a number, so "mute": true becomes
                    // AudioRxTransmitterMute[1] = 1 and false becomes 0.
                    if ((bool)jObj["/api/transmitters/1"]["mute"])
                    {
                        Ewdx.AudioRxTransmitterMute[1] = 1;
                    }
                    else
                    {
                        Ewdx.AudioRxTransmitterMute[1] = 0;
                    }
                }
                if (jObj["/api/transmitters/1"]["lowcut"] != null)                                                       
                {
                    Ewdx.AudioRxTransmitterLowCut[1] = jObj["/api/transmitters/1"]["lowcut"];
                }
                if (jObj["/api/transmitters/1"]["identification"] != null)                                               
                {
                    Ewdx.AudioRxTransmitterIdentify[1] = jObj["/api/transmitters/1"]["identification"];
                }
                // Runs only after every present field is stored, so whatever reads the arrays sees
                // the whole update together.
                Ewdx.TriggerRx2TransmitterInfo();
            }
            catch(Exception e)
            {
                // Errors print even when Ewdx.Debug is off.
                CrestronConsole.PrintLine("ProcessRx2TransmitterInfoKey e.message: {0}\n", e.Message);
            }
        }
        
    }
}
