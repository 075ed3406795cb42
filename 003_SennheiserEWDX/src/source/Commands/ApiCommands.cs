/*
 * Holds the device's REST endpoint paths as string constants: five device-wide paths, then a block
 * of seven per receiver channel. Each RX block repeats the same paths with a zero-based index
 * swapped in, so RX1 uses index 0 and RX4 uses index 3. Nothing here sends requests or keeps
 * state.
 */
#region Using Statements

using Crestron.SimplSharp;

#endregion

namespace SennheiserEWDX.Commands
{
    internal class ApiCommands
    {
        /// <summary>
        /// The device-wide paths carry no channel index, unlike the blocks below.
        /// </summary>
        public const string ApiDeviceSite = "/api/device/site";
        public const string ApiDeviceIdentification = "/api/device/identification";
        public const string ApiDeviceState = "/api/device/state";
        public const string ApiDeviceIdentity = "/api/device/identity";
        public const string ApiFirmwareUpdateState = "/api/firmware/update/state";

        // RX1
        public const string ApiRx1ChannelInfo = "/api/channel/0";
        /// <summary>
        /// The level, identify and signal-quality paths extend the channel path and keep its index.
        /// </summary>
        public const string ApiRx1ChannelLevel = "/api/channel/0/level";
        public const string ApiRx1ChannelIdentify = "/api/channel/0/identify";
        public const string ApiRx1RfSignalQuality = "/api/channel/0/signalQualityIndicator";
        /// <summary>
        /// The RF frequency sits under a separate /api/rf/channels tree, and battery and
        /// transmitter info under /api/transmitters, but each uses the same index as the channel
        /// block.
        /// </summary>
        public const string ApiRx1RfFrequency = "/api/rf/channels/0";
        public const string ApiRx1BatteryInfo = "/api/transmitters/0/battery";
        public const string ApiRx1TransmitterInfo = "/api/transmitters/0";
        
        // RX2
        public const string ApiRx2ChannelInfo = "/api/channel/1";
        public const string ApiRx2ChannelLevel = "/api/channel/1/level";
        public const string ApiRx2ChannelIdentify = "/api/channel/1/identify";
        public const string ApiRx2RfSignalQuality = "/api/channel/1/signalQualityIndicator";
        public const string ApiRx2RfFrequency = "/api/rf/channels/1";
        public const string ApiRx2BatteryInfo = "/api/transmitters/1/battery";
        public const string ApiRx2TransmitterInfo = "/api/transmitters/1";
        
        // RX3
        public const string ApiRx3ChannelInfo = "/api/channel/2";
        public const string ApiRx3ChannelLevel = "/api/channel/2/level";
        public const string ApiRx3ChannelIdentify = "/api/channel/2/identify";
        public const string ApiRx3RfSignalQuality = "/api/channel/2/signalQualityIndicator";
        public const string ApiRx3RfFrequency = "/api/rf/channels/2";
        public const string ApiRx3BatteryInfo = "/api/transmitters/2/battery";
        public const string ApiRx3TransmitterInfo = "/api/transmitters/2";
        
        // RX4
        public const string ApiRx4ChannelInfo = "/api/channel/3";
        public const string ApiRx4ChannelLevel = "/api/channel/3/level";
        public const string ApiRx4ChannelIdentify = "/api/channel/3/identify";
        public const string ApiRx4RfSignalQuality = "/api/channel/3/signalQualityIndicator";
        public const string ApiRx4RfFrequency = "/api/rf/channels/3";
        public const string ApiRx4BatteryInfo = "/api/transmitters/3/battery";
        public const string ApiRx4TransmitterInfo = "/api/transmitters/3";

        /// <summary>
        /// Every member is const, so callers read them through the type name and need no instance.
        /// </summary>
        public ApiCommands()
        {
        }
    }
}
