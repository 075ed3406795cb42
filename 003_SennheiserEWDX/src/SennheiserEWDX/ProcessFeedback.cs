/*
 * Copies the battery type, lifetime and gauge found under the "/api/transmitters/3/battery" key
 * into slot 3 of the shared Ewdx arrays, then fires the Rx4 battery trigger.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessRx4BatteryInfoKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                CrestronConsole.PrintLine("ProcessRx4BatteryInfoKey jObj: {0}\n", jObj);
            }

            // An exception stops the remaining fields and skips the trigger, but fields already
            // stored stay changed.
            try
            {
                if (jObj["/api/transmitters/3/battery"]["type"] != null)
                {
                    Ewdx.AudioRxTransmitterBatteryType[3] =
                        jObj["/api/transmitters/3/battery"]["type"];
                }
                
                if (jObj["/api/transmitters/3/battery"]["lifetime"] != null)
                {
                    // Lifetime is cast to int and then narrowed to Int16, so a value above 32767
                    // throws OverflowException and lands in the catch.
                    Ewdx.AudioRxTransmitterBatteryLifetime[3] =
                        Convert.ToInt16((int)jObj["/api/transmitters/3/battery"]["lifetime"]);
                }
                
                if (jObj["/api/transmitters/3/battery"]["gauge"] != null)
                {
                    Ewdx.AudioRxTransmitterBatteryGauge[3] =
                        Convert.ToInt16((int)jObj["/api/transmitters/3/battery"]["gauge"]);
                }
                
                // Runs only after every present field is stored, so listeners see all of this
                // message's updates.
                Ewdx.TriggerRx4BatteryInfo();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx4BatteryInfoKey e.message: {0}\n", e.Message);
            }
        }
    }
}
