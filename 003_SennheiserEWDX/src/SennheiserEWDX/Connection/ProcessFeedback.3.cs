/*
 * Reads the device identity section of a parsed JSON message, stores the product and serial on
 * Ewdx, derives the channel count from the product string, then raises the identity update; any
 * exception is printed to the console rather than thrown.
 */
using System;
using System.Text.RegularExpressions;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        public void ProcessDeviceIdentityKey(dynamic jObj)
        {
            if (Ewdx.Debug)
            {
                Crestron.SimplSharp.CrestronConsole.PrintLine("ProcessDeviceIdentityKey jObj: {0}\n", jObj);
            }
            
            try
            {
                if (jObj["/api/device/identity"]["product"] != null)
                {
                    Ewdx.DeviceProduct = jObj["/api/device/identity"]["product"].ToString();
                    // Takes the first run of digits, so a product of "XY 4 Z" gives 4 channels;
                    // with no digits the value is empty and ushort.Parse throws into the catch
                    // below.
                    var v = Regex.Match(Ewdx.DeviceProduct, @"\d+").Value; 
                    Ewdx.DeviceChannels = ushort.Parse(v);
                    Ewdx.UpdateDeviceChannels();
                }

                if (jObj["/api/device/identity"]["serial"] != null)
                {
                    Ewdx.DeviceSerial = jObj["/api/device/identity"]["serial"].ToString();
                }
                // Raised even when neither product nor serial was present.
                Ewdx.TriggerDeviceIdentityUpdate();
            }
            catch(Exception e)
            {
                Crestron.SimplSharp.CrestronConsole.PrintLine("ProcessDeviceIdentityKey e.message: {0}\n", e.Message);
            }
        }
    }
}
