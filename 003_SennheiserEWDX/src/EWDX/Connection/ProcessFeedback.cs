/*
 * Turns a device-state JSON message into a timestamped state line and warning line on Ewdx, then
 * signals the update; any exception is printed rather than thrown.
 */
using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
  public partial class ProcessFeedback
  {
    public void ProcessDeviceStateKey(dynamic jObj)
    {
      if (Ewdx.Debug)
      {
        CrestronConsole.PrintLine("ProcessDeviceStateKey jObj: {0}\n", jObj);
      }
      try
      {
        // Hour and minute are not zero-padded, so 9:05 gives "9:5".
        var deviceState = string.Format("{0}:{1}", DateTime.Now.Hour, DateTime.Now.Minute);
        if (jObj[@"/api/device/state"]["state"] != null)
        {
          // Without a state key, the previous DeviceState is kept.
          Ewdx.DeviceState = string.Format("{0} {1}", deviceState, jObj[@"/api/device/state"]["state"]);
        }
        // Cleared first so a message without warnings leaves it empty.
        Ewdx.DeviceWarning = "";
        if (jObj[@"/api/device/state"]["warnings"] != null)
        {
          Ewdx.DeviceWarning = deviceState;
          foreach (var warning in jObj[@"/api/device/state"]["warnings"])
          {
            Ewdx.DeviceWarning += string.Format(" : {0} ", warning.ToString());
          }
        }
        Ewdx.TriggerDeviceStateUpdate();
      }
      catch (Exception e)
      {
        CrestronConsole.PrintLine("ProcessDeviceStateKey e.message: {0}\n", e.Message);
      }

    }
  }
}
