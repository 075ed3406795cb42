/*
 * Routes each parsed JSON message from the receiver to one handler, chosen by which API path key
 * the message carries. Device-wide paths are checked first. Per-channel paths for indexes 0 to 3
 * follow and feed the Rx1 to Rx4 handlers in turn. A message matching no listed path is turned
 * back into text and handed to the shared Ewdx passthrough feedback.
 */
using Crestron.SimplSharp;

namespace SennheiserEWDX.Connection
{
	public partial class ProcessFeedback
	{
		/// <summary>
		/// Only one handler runs per message because the checks form a single if/else chain. If an
		/// object holds more than one listed key, the first key in this order wins and the object
		/// is not dispatched for the others.
		/// </summary>
		public void ProcessData (dynamic jObj)
		{
			// The whole object is printed, so this output goes to the Crestron console only while
			// the static Ewdx.Debug flag is set.
			if (Ewdx.Debug) {
					CrestronConsole.PrintLine("ProcessData jObj: {0}\n",jObj);
				}
			//ProcessDeviceState
			if (jObj["/api/device/state"] != null) {
				ProcessDeviceStateKey (jObj);
			}
			//ProcessDeviceSite
			else if (jObj["/api/device/site"] != null) {
				ProcessDeviceSiteKey (jObj);
			}
			//ProcessDeviceIdentification
			else if (jObj["/api/device/identification"] != null) {
				ProcessDeviceIdentificationKey (jObj);
			}
			//ProcessDeviceIdentity
			else if (jObj["/api/device/identity"] != null) {
				ProcessDeviceIdentityKey (jObj);
			}
			//ProcessFirmwareUpdateState
			else if (jObj["/api/firmware/update/state"] != null) {
				ProcessFirmwareUpdateStateKey (jObj);
			}
			//ProcessRx1LvlA
			else if (jObj["/api/channel/0/level"] != null) {
				// Each lookup is an exact key match, so "/api/channel/0/level" and
				// "/api/channel/0" are separate keys. Testing the longer path first changes the
				// outcome only for an object that carries both.
				ProcessRx1ChannelLevelKey (jObj);
			}
			//ProcessRx1ChannelInfo
			else if (jObj["/api/channel/0"] != null) {
				ProcessRx1ChannelInfoKey (jObj);
			}
			//ProcessRx1ChannelIdentify
			else if (jObj["/api/channel/0/identify"] != null) {
				ProcessRx1ChannelIdentifyKey (jObj);
			}
			//ProcessRx1RfSignalQualityIndictor
			else if (jObj["/api/channel/0/signalQualityIndicator"] != null) {
				ProcessRx1RfSignalQualityKey (jObj);
			}
			//ProcessRx1RfFrequency
			else if (jObj["/api/rf/channels/0"] != null) {
				ProcessRx1RfFrequencyKey (jObj);
			}
			//ProcessRx1BatteryInfo
			else if (jObj["/api/transmitters/0/battery"] != null) {
				ProcessRx1BatteryInfoKey (jObj);
			}
			//ProcessRx1TransmitterInfo
			else if (jObj["/api/transmitters/0"] != null) {
				ProcessRx1TransmitterInfoKey (jObj);
			}
			//ProcessRx2LvlA
			else if (jObj["/api/channel/1/level"] != null) {
				// Channel, RF and transmitter index 1 maps to the Rx2 handlers. Indexes 2 and 3
				// repeat the same key order for Rx3 and Rx4.
				ProcessRx2ChannelLevelKey (jObj);
			}
			//ProcessRx2ChannelInfo
			else if (jObj["/api/channel/1"] != null) {
				ProcessRx2ChannelInfoKey (jObj);
			}
			//ProcessRx2ChannelIdentify
			else if (jObj["/api/channel/1/identify"] != null) {
				ProcessRx2ChannelIdentifyKey (jObj);
			}
			//ProcessRx2RfSignalQualityIndictor
			else if (jObj["/api/channel/1/signalQualityIndicator"] != null) {
				ProcessRx2RfSignalQualityKey (jObj);
			}
			//ProcessRx2RfFrequency
			else if (jObj["/api/rf/channels/1"] != null) {
				ProcessRx2RfFrequencyKey (jObj);
			}
			//ProcessRx2BatteryInfo
			else if (jObj["/api/transmitters/1/battery"] != null) {
				ProcessRx2BatteryInfoKey (jObj);
			}
			//ProcessRx2TransmitterInfo
			else if (jObj["/api/transmitters/1"] != null) {
				ProcessRx2TransmitterInfoKey (jObj);
			}
			//ProcessRx3LvlA
			else if (jObj["/api/channel/2/level"] != null) {
				ProcessRx3ChannelLevelKey (jObj);
			}
			//ProcessRx3ChannelInfo
			else if (jObj["/api/channel/2"] != null) {
				ProcessRx3ChannelInfoKey (jObj);
			}
			//ProcessRx3ChannelIdentify
			else if (jObj["/api/channel/2/identify"] != null) {
				ProcessRx3ChannelIdentifyKey (jObj);
			}
			//ProcessRx3RfSignalQualityIndictor
			else if (jObj["/api/channel/2/signalQualityIndicator"] != null) {
				ProcessRx3RfSignalQualityKey (jObj);
			}
			//ProcessRx3RfFrequency
			else if (jObj["/api/rf/channels/2"] != null) {
				ProcessRx3RfFrequencyKey (jObj);
			}
			//ProcessRx3BatteryInfo
			else if (jObj["/api/transmitters/2/battery"] != null) {
				ProcessRx3BatteryInfoKey (jObj);
			}
			//ProcessRx3TransmitterInfo
			else if (jObj["/api/transmitters/2"] != null) {
				ProcessRx3TransmitterInfoKey (jObj);
			}
			//ProcessRx4LvlA
			else if (jObj["/api/channel/3/level"] != null) {
				ProcessRx4ChannelLevelKey (jObj);
			}
			//ProcessRx4ChannelInfo
			else if (jObj["/api/channel/3"] != null) {
				ProcessRx4ChannelInfoKey (jObj);
			}
			//ProcessRx4ChannelIdentify
			else if (jObj["/api/channel/3/identify"] != null) {
				ProcessRx4ChannelIdentifyKey (jObj);
			}
			//ProcessRx4RfSignalQualityIndictor
			else if (jObj["/api/channel/3/signalQualityIndicator"] != null) {
				ProcessRx4RfSignalQualityKey (jObj);
			}
			//ProcessRx4RfFrequency
			else if (jObj["/api/rf/channels/3"] != null) {
				ProcessRx4RfFrequencyKey (jObj);
			}
			//ProcessRx4BatteryInfo
			else if (jObj["/api/transmitters/3/battery"] != null) {
				ProcessRx4BatteryInfoKey (jObj);
			}
			//ProcessRx4TransmitterInfo
			else if (jObj["/api/transmitters/3"] != null) {
				ProcessRx4TransmitterInfoKey (jObj);
			} 
			else 
			{ 
				// The text is stored before the update is triggered, so the trigger fires with
				// this message's text already in place.
				Ewdx.PassthroughFeedback = jObj.ToString();
				Ewdx.TriggerPassthroughUpdate();
			}
		}

	}
}
