/*
 * Turns the device identification "visual" flag in a parsed JSON message into a 0/1 value on Ewdx
 * and raises its update.
 */
using System;
using Crestron.SimplSharp;                         // For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronAuthentication;
using Crestron.SimplSharp.CrestronSockets;
using Newtonsoft.Json.Linq;
using SolroRen;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessDeviceIdentificationKey(dynamic jObj)
        {   
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessDeviceIdentificationKey jObj: {0}\n", jObj);
            
            try
            {
                // Messages without a visual value leave DeviceIdentify unchanged and raise no
                // update.
                if (jObj["/api/device/identification"]["visual"] != null)
                {
                    // true sets 1, false sets 0.
                    if ((bool)jObj["/api/device/identification"]["visual"])
                        Ewdx.DeviceIdentify = 1;
                    else
                        Ewdx.DeviceIdentify = 0;

                    // Runs after DeviceIdentify is set so listeners read the new value.
                    Ewdx.TriggerDeviceIdentificationUpdate();
                }
            }
            catch (Exception e)
            {
                // Lookup or cast errors are logged and not rethrown.
                CrestronConsole.PrintLine("ProcessDeviceIdentificationKey e.message: {0}\n", e.Message);
            }
        }
    }
}
