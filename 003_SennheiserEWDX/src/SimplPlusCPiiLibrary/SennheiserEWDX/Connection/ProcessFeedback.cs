using System;
using System.Linq;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        /// <summary>
        /// This internal bool will tell us if we are suppressing mic mute feedback
        /// </summary>

        /// <summary>
        /// This method is called from EWDX and will process all the Key action by channel level
        /// </summary>
        /// <param name="jObj"></param>
        public void ProcessRx1ChannelLevelKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx1ChannelLevelKey jObj: {0}\n", jObj);

            try
            {
                if (jObj["/api/channel/0/level"]["value"] != null)
                {
                    Ewdx.AudioRxLeveldB[0] = Convert.ToInt16((int)jObj["/api/channel/0/level"]["value"]);
                }

                if (!_micMute[0])
                {
                    Ewdx.TriggerRx1AudioLevel();
                }
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx1ChannelLevelKey e.message: {0}\n", e.Message);
            }
        }

        /// <summary>
        /// This method is called from EWDX and will process all the Key action by channel identify
        /// </summary>
        /// <param name="jObj"></param>
        public void ProcessRx1ChannelIdentifyKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx1ChannelIdentifyKey jObj: {0}\n", jObj);

            try
            {
                if (jObj["/api/channel/0/identify"]["enabled"] != null)
                {
                    Ewdx.AudioRxIdentify[0] = Convert.ToInt16((int)jObj["/api/channel/0/identify"]["enabled"]);
                }

                Ewdx.TriggerRx1Identify();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx1ChannelIdentifyKey e.message: {0}\n", e.Message);
            }
        }
    }
}
