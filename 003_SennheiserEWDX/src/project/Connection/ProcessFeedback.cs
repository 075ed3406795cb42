/*
 * Copies the channel 3 signal quality and RF frequency from parsed device JSON into slot 3 of
 * Ewdx's arrays, then calls the matching Ewdx trigger so the new values are published.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Newtonsoft.Json;
using SennheiserEWDX.Commands;

namespace SennheiserEWDX.Connection
{
	public partial class ProcessFeedback
	{
		
// /api/channel/1/signalQualityIndicator => ch = channel, read only, signal quality
			public void ProcessRx4RfSignalQualityKey(dynamic jObj)
			{
				if (Ewdx.Debug)
					CrestronConsole.PrintLine("ProcessRx4RfSignalQualityKey jObj: {0}\n", jObj);
				
				try
				{
					// A null value leaves the stored level unchanged, but the trigger below still
					// fires.
					if(jObj["/api/channel/3/signalQualityIndicator"]["value"] != null)
						Ewdx.AudioRxRfQualityLevel[3] = Convert.ToInt16((int)jObj["/api/channel/3/signalQualityIndicator"]["value"]);
					
					Ewdx.TriggerRx4RfLevel();
				}
				catch(Exception e)
				{
					CrestronConsole.PrintLine("ProcessRx4RfSignalQualityKey e.message: {0}\n", e.Message);
				}
			}
		
		// /api/rf/channels/1 => ch = Channel, rw, Rf transmission frequency, [470000 - 668000] in kHz
			public void ProcessRx4RfFrequencyKey(dynamic jObj)
			{
				if (Ewdx.Debug)
					CrestronConsole.PrintLine("ProcessRx4RfFrequencyKey jObj: {0}\n", jObj);
				
				try
				{
					if(jObj["/api/rf/channels/3"]["frequency"] != null)
					{
						string frequency = jObj["/api/rf/channels/3"]["frequency"].ToString();
						// Turns kHz text into MHz text by inserting a point after the third digit,
						// so 470000 becomes "470.000 MHz"; this relies on a six-digit value.
						Ewdx.AudioRxRfFrequency[3] = frequency.Insert(3, ".") + " MHz";
					}
					Ewdx.TriggerRx4RfFrequency();
				}
				catch(Exception e)
				{
					// Errors are only logged, so the stored frequency keeps its previous value.
					CrestronConsole.PrintLine("ProcessRx4RfFrequencyKey e.message: {0}\n", e.Message);
				}		
			}
	}
}
