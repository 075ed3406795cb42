/*
 * Parses JSON feedback for the third receiver channel, which uses channel 2 in the API paths and
 * index 2 in the arrays, stores the signal quality or a formatted frequency on Ewdx, then fires
 * the matching trigger.
 */
using Crestron.SimplSharp;
using System;


namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        /// <summary>
        /// RX3 RF Signal Quality
        /// </summary>
        /// <param name="jObj"></param>
        public void ProcessRx3RfSignalQualityKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine(string.Format("ProcessRx3RfSignalQualityKey jObj: {0}\n", jObj));

            try
            {
                // A missing value leaves the stored level as it was, but the trigger below still
                // fires.
                if (jObj["/api/channel/2/signalQualityIndicator"]["value"] != null)
                {
                    Ewdx.AudioRxRfQualityLevel[2] = Convert.ToInt16((int)jObj["/api/channel/2/signalQualityIndicator"]["value"]);
                }

                // This runs whether or not a new value was stored.
                Ewdx.TriggerRx3RfLevel();
            }
            catch (Exception e)
            {
                // This prints even when Ewdx.Debug is off.
                CrestronConsole.PrintLine(string.Format("ProcessRx3RfSignalQualityKey e.message: {0}\n", e.Message));
            }
        }

        /// <summary>
        /// RX3 RF Frequency
        /// </summary>
        /// <param name="jObj"></param>
        public void ProcessRx3RfFrequencyKey(dynamic jObj)
        {
            if (Ewdx.Debug) CrestronConsole.PrintLine(string.Format("ProcessRx3RfFrequencyKey jObj: {0}\n", jObj));

            try
            {
                if (jObj["/api/rf/channels/2"]["frequency"] != null)
                {
                    string tmp = jObj["/api/rf/channels/2"]["frequency"].ToString();
                    // A dot goes after the third character, so "548000" becomes "548.000 MHz". A
                    // string shorter than three characters throws, and the catch below takes it.
                    Ewdx.AudioRxRfFrequency[2] = tmp.Insert(3, ".") + " MHz";
                }

                Ewdx.TriggerRx3RfFrequency();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine(string.Format("ProcessRx3RfFrequencyKey e.message: {0}\n", e.Message));
            }
        }
    }
}
