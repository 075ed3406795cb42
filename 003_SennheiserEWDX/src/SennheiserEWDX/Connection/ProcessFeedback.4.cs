/*
 * Handles JSON feedback for the third receiver, which the device addresses as channel 2: each
 * handler copies a value into slot 2 of an Ewdx array, then raises the matching Ewdx trigger,
 * printing any exception rather than rethrowing.
 */
using Crestron.SimplSharp;
using System;

namespace SennheiserEWDX.Connection
{
	public partial class ProcessFeedback
	{


		#region Rx3
		public void ProcessRx3ChannelLevelKey(dynamic jObj)
		{
			if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx3ChannelLevelKey jObj: {0}\n", jObj);
			try
			{
				if (jObj["/api/channel/2/level"]["value"] != null)
				{
					Ewdx.AudioRxLeveldB[2] = Convert.ToInt16((int)jObj["/api/channel/2/level"]["value"]);
				}
				// The level is stored either way, but announced only while channel 2 is not muted.
				if (!_micMute[2]) 
				{
					Ewdx.TriggerRx3AudioLevel();
				}
			}
			catch (Exception e)
			{
				CrestronConsole.PrintLine("ProcessRx3ChannelLevelKey e.message: {0}\n", e.Message);
			}
		}
		public void ProcessRx3ChannelIdentifyKey(dynamic jObj)
		{
			if (Ewdx.Debug) CrestronConsole.PrintLine("ProcessRx3ChannelIdentifyKey jObj: {0}\n", jObj);
			try
			{
				if (jObj["/api/channel/2/identify"]["enabled"] != null)
				{
					Ewdx.AudioRxIdentify[2] = Convert.ToInt16((int)jObj["/api/channel/2/identify"]["enabled"]);	
				}
				// Fires even when "enabled" is absent, republishing the previously stored value.
				Ewdx.TriggerRx3Identify();
			}
			catch (Exception e)
			{
				CrestronConsole.PrintLine("ProcessRx3ChannelIdentifyKey e.message: {0}\n", e.Message);
			}
		}
		#endregion
	}
}
