/*
 * Parses device JSON feedback for the second mic receiver by reading a channel's signal quality or
 * RF frequency, storing it in slot 1 of the Ewdx arrays and firing the matching trigger. Each
 * handler prints the payload when debug is on and logs exceptions instead of rethrowing.
 */
using Crestron.SimplSharp;
using System;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {

        //AudioRxRfQualityLevel
        public void ProcessRx2RfSignalQualityKey(dynamic jObj) // Mic Receiver 2 Rf Signal Quality
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx2RfSignalQualityKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/channel/1/signalQualityIndicator"]["value"] != null)
                    Ewdx.AudioRxRfQualityLevel[1] = Convert.ToInt16((int)(jObj["/api/channel/1/signalQualityIndicator"]["value"]));
                // Fires even when the value was null, so listeners see the previously stored
                // level.
                Ewdx.TriggerRx2RfLevel();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx2RfSignalQualityKey e.message: {0}\n", e.Message);
            }
        }
        //AudioRxRfFrequency
        public void ProcessRx2RfFrequencyKey(dynamic jObj) // Mic Receiver 2 Rf Frequency
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx2RfFrequencyKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/rf/channels/1"]["frequency"] != null)
                {
                    string Freq = (jObj["/api/rf/channels/1"]["frequency"]).ToString();
                    // Adds a decimal point after three digits, so "548300" becomes "548.300 MHz";
                    // strings shorter than three characters throw into the catch.
                    Ewdx.AudioRxRfFrequency[1] = Freq.Insert(3, ".") + " MHz";
                }
                Ewdx.TriggerRx2RfFrequency();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx2RfFrequencyKey e.message: {0}\n", e.Message);
            }
        }
    }
}
