/*
 * Copies the battery type, lifetime and gauge of transmitter 2 from a parsed JSON message into
 * slot 2 of the shared Ewdx arrays, then raises the Rx3 battery trigger.
 */
using System;
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessRx3BatteryInfoKey(dynamic jObj)
        {

            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx3BatteryInfoKey jObj: {0}\n", jObj);

            try
            {
                // Fields are checked one by one, so an absent field keeps its earlier stored
                // value.
                if (jObj["/api/transmitters/2/battery"]["type"] != null)
                    Ewdx.AudioRxTransmitterBatteryType[2] = jObj["/api/transmitters/2/battery"]["type"];

                if (jObj["/api/transmitters/2/battery"]["lifetime"] != null)
                    Ewdx.AudioRxTransmitterBatteryLifetime[2] = Convert.ToInt16((int)jObj["/api/transmitters/2/battery"]["lifetime"]);

                if (jObj["/api/transmitters/2/battery"]["gauge"] != null)
                Ewdx.AudioRxTransmitterBatteryGauge[2] = Convert.ToInt16((int)jObj["/api/transmitters/2/battery"]["gauge"]);

                Ewdx.TriggerRx3BatteryInfo();

            }
            catch (Exception e)
            {
                // Lookup or integer conversion failures land here, skipping the trigger.
                CrestronConsole.PrintLine("ProcessRx3BatteryInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
