/*
 * Copies device site and firmware fields from a parsed JSON message into the shared Ewdx state,
 * then fires the matching trigger so listeners can read the new values. Each handler expects its
 * data nested under an API path key, and logs any exception instead of rethrowing it.
 */
using Crestron.SimplSharp;
using System;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessDeviceSiteKey(dynamic jObj) {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessDeviceSiteKey jObj: {0}\n", jObj);

            try {
                // A field is assigned only when present, so a partial message keeps the earlier
                // values of the fields it omits.
                if (jObj["/api/device/site"]["deviceName"] != null)
                {
                    Ewdx.DeviceName = jObj["/api/device/site"]["deviceName"].ToString();
                }

                if (jObj["/api/device/site"]["location"] != null)
                {
                    Ewdx.DeviceLocation = jObj["/api/device/site"]["location"].ToString();
                }

                if (jObj["/api/device/site"]["position"] != null)
                {
                    Ewdx.DevicePosition = jObj["/api/device/site"]["position"].ToString();
                }

                // Fires even when none of the three fields was present.
                Ewdx.TriggerDeviceSiteUpdate();
            }
            catch (Exception e) {
                // Any exception above, such as from a missing path key, lands here and skips the
                // trigger.
                CrestronConsole.PrintLine("ProcessDeviceSiteKey e.message: {0}\n", e.Message);
            }
        }

        public void ProcessFirmwareUpdateStateKey(dynamic jObj) {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessFirmwareUpdateStateKey jObj: {0}\n", jObj);

            try {
                if (jObj["/api/firmware/update/state"]["deviceVersion"] != null)
                {
                    Ewdx.DeviceFirmware = jObj["/api/firmware/update/state"]["deviceVersion"].ToString();
                }

                // Fires even when deviceVersion was absent, leaving DeviceFirmware unchanged.
                Ewdx.TriggerDeviceFirmwareUpdate();
            }
            catch (Exception e) {
                CrestronConsole.PrintLine("ProcessFirmwareUpdateStateKey e.message: {0}\n", e.Message);
            }
        }
    }
}
