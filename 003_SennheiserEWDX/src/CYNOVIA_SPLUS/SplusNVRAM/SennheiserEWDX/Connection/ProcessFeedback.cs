using System;
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
	/// <summary>
	/// Class to parse feedback from the Sennheiser EWD-X 
	/// </summary>
	public partial class ProcessFeedback
	{
		
		/// <summary>
		/// This is an example of how to parse feedback from the Sennheiser EWD-X that is specific to this
		/// module. This is the pattern the module maker will need to create for all the desired binary
		/// analog strings they need to parse feedback from
		/// </summary>
		public void ProcessRx1BatteryInfoKey(dynamic jObj)
		{
			if (Ewdx.Debug)
				CrestronConsole.PrintLine("ProcessRx1BatteryInfoKey jObj: {0}\n", jObj);
			
			try
			{
			if (jObj["/api/transmitters/0/battery"]["type"] != null)
			{
						Ewdx.AudioRxTransmitterBatteryType[0] =  
						(string)jObj["/api/transmitters/0/battery"]["type"];
			}
			
			if (jObj["/api/transmitters/0/battery"]["lifetime"] != null)
			{
						Ewdx.AudioRxTransmitterBatteryLifetime[0] = 
						Convert.ToInt16((int)jObj["/api/transmitters/0/battery"]["lifetime"]); 
			}	
			if (jObj["/api/transmitters/0/battery"]["gauge"] != null)
			{
						Ewdx.AudioRxTransmitterBatteryGauge[0] = 
						Convert.ToInt16((int)jObj["/api/transmitters/0/battery"]["gauge"]); 
			}	
			
			
			// This will make the module announce all the new info it has parsed from the system
			Ewdx.TriggerRx1BatteryInfo();	

			}
			catch(Exception e)
			{
			CrestronConsole.PrintLine("ProcessRx1BatteryInfoKey e.message: {0}\n",e.Message);		
			
			}
		}		
	}
}
