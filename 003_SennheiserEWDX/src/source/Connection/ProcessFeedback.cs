/*
 * Handles JSON feedback for the "/api/channel/1" level and identify keys by storing each value in
 * slot 1 of an Ewdx array, then firing the matching Ewdx trigger.
 */
using Crestron.SimplSharp;
using System;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {


        public void ProcessRx2ChannelLevelKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx2ChannelLevelKey jObj: {0}\n", jObj);
            try
            {
                // The int cast and Convert.ToInt16 throw for values outside the Int16 range, and
                // the catch only logs, so the previous level stays stored.
                if (jObj["/api/channel/1/level"]["value"] != null)
                {
                    Ewdx.AudioRxLeveldB[1] = System.Convert.ToInt16((int)jObj["/api/channel/1/level"]["value"]);
                }
                // Fires even when no new level arrived, but not while _micMute[1] is set.
                if (!_micMute[1])
                {
                    Ewdx.TriggerRx2AudioLevel();
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx2ChannelLevelKey e.message: {0}\n", e.Message);
            }
        }
        
        public void ProcessRx2ChannelIdentifyKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx2ChannelIdentifyKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/channel/1/identify"]["enabled"] != null)
                {
                    Ewdx.AudioRxIdentify[1] = System.Convert.ToInt16((int)jObj["/api/channel/1/identify"]["enabled"]);
                }
                // Fires on every identify message, including those with no enabled value.
                Ewdx.TriggerRx2Identify();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx2ChannelIdentifyKey e.message: {0}\n", e.Message);
            }
        }
    }
}
