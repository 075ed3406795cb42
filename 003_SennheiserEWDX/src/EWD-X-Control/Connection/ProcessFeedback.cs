using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    /// <summary>
    /// This class parses json for Rx (rack receiver) component.
    /// </summary>
    public partial class ProcessFeedback
    {

        /// <summary>
        /// Sets the matching feedback variables defined in jObj.
        /// </summary>
        /// <param name="jObj">
        ///  JSON encapsulated in dynamic typed variable.
        /// </param>
        public void ProcessRx4ChannelLevelKey(dynamic jObj)
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx4ChannelLevelKey jObj: {0}\n", jObj);
            try
            {

                if (jObj["/api/channel/3/level"]["value"] != null)
                {
                    Ewdx.AudioRxLeveldB[3] = Convert.ToInt16((int)jObj["/api/channel/3/level"]["value"]);
                }
                if (!_micMute[3])
                {
                    Ewdx.TriggerRx4AudioLevel();
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx4ChannelLevelKey e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// Sets the matching feedback variables defined in jObj.
        /// </summary>
        /// <param name="jObj">
        ///  JSON encapsulated in dynamic typed variable.
        /// </param>
        public void ProcessRx4ChannelIdentifyKey(dynamic jObj)
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx4ChannelIdentifyKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/channel/3/identify"]["enabled"] != null)
                {
                    Ewdx.AudioRxIdentify[3] = Convert.ToInt16((int)jObj["/api/channel/3/identify"]["enabled"]);
                }
                Ewdx.TriggerRx4Identify();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx4ChannelIdentifyKey e.message: {0}\n", e.Message);
            }
        }
 	}
}
