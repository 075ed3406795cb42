/*
 * Copies the fields of the "/api/transmitters/3" entry of a parsed JSON message into slot 3 of the
 * Ewdx transmitter arrays, then calls Ewdx.TriggerRx4TransmitterInfo. A field that is absent
 * leaves the earlier value in place, so partial updates merge with the stored state.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection {
    public partial class ProcessFeedback {

        public void ProcessRx4TransmitterInfoKey(dynamic jObj) {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx4TransmitterInfoKey jObj: {0}\n", jObj);

            try {
                if (jObj["/api/transmitters/3"]["name"] != null) {
                    Ewdx.AudioRxTransmitterName[3] = jObj["/api/transmitters/3"]["name"];
                }
                if (jObj["/api/transmitters/3"]["type"] != null) {
                    Ewdx.AudioRxTransmitterType[3] = jObj["/api/transmitters/3"]["type"];
                }

                if (jObj["/api/transmitters/3"]["capsule"] != null) {
                    Ewdx.AudioRxTransmitterCapsule[3] = jObj["/api/transmitters/3"]["capsule"];
                }

                if (jObj["/api/transmitters/3"]["mute"] != null) {
                    // Mute is stored as an integer flag: true becomes 1, false becomes 0.
                    if ((bool)jObj["/api/transmitters/3"]["mute"]) {
                        Ewdx.AudioRxTransmitterMute[3] = 1;
                    } else {
                        Ewdx.AudioRxTransmitterMute[3] = 0;
                    }
                }

                if (jObj["/api/transmitters/3"]["lowcut"] != null) {
                    Ewdx.AudioRxTransmitterLowCut[3] = jObj["/api/transmitters/3"]["lowcut"];
                }

                if (jObj["/api/transmitters/3"]["identification"] != null) {
                    Ewdx.AudioRxTransmitterIdentify[3] = jObj["/api/transmitters/3"]["identification"];
                }

                // Runs only if every field above was read without an exception.
                Ewdx.TriggerRx4TransmitterInfo();
            } catch (Exception e) {
                CrestronConsole.PrintLine("ProcessRx4TransmitterInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
