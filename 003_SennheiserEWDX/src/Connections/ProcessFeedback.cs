/*
 * Copies battery type, lifetime and gauge for transmitter 1 from a parsed JSON reply into index 1
 * of the Ewdx battery arrays, then calls Ewdx.TriggerRx2BatteryInfo.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessRx2BatteryInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx2BatteryInfoKey jObj: {0}\n", jObj);

            // Any exception is logged and skips the trigger, but fields already written stay
            // updated.
            try
            {
                // Each field is copied only when present, so absent fields keep their earlier
                // values.
                if (jObj["/api/transmitters/1/battery"]["type"] != null)
                {
                    Ewdx.AudioRxTransmitterBatteryType[1] = jObj["/api/transmitters/1/battery"]["type"];
                }

                if (jObj["/api/transmitters/1/battery"]["lifetime"] != null)
                {
                    // Cast to int, then narrowed to Int16; values above 32767 throw
                    // OverflowException into the catch.
                    Ewdx.AudioRxTransmitterBatteryLifetime[1] = Convert.ToInt16((int)jObj["/api/transmitters/1/battery"]["lifetime"]);
                }

                if (jObj["/api/transmitters/1/battery"]["gauge"] != null)
                {
                    Ewdx.AudioRxTransmitterBatteryGauge[1] = Convert.ToInt16((int)jObj["/api/transmitters/1/battery"]["gauge"]);
                }

                Ewdx.TriggerRx2BatteryInfo();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx2BatteryInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
