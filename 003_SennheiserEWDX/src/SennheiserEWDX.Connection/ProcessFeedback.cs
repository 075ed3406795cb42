/*
 * Two handlers read a parsed JSON feedback message for receiver channel 0, copy its RF signal
 * quality or frequency into index 0 of the shared Ewdx arrays, then call the matching Ewdx trigger
 * to publish the value. Errors raised inside each try block are printed rather than thrown.
 */
using System;
using Crestron.SimplSharp;
using SolroRen;

namespace SennheiserEWDX.Connection
{
    public partial class ProcessFeedback
    {
        public void ProcessRx1RfSignalQualityKey(dynamic jObj)
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx1RfSignalQualityKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/channel/0/signalQualityIndicator"]["value"] != null)
                {
                    // The (int) cast fails on non-numeric values, and Convert.ToInt16 fails
                    // outside -32768 to 32767; both go to the catch.
                    Ewdx.AudioRxRfQualityLevel[0] = Convert.ToInt16((int)jObj["/api/channel/0/signalQualityIndicator"]["value"]);
                }
                // This runs even when value is null, so the trigger fires again with the previous
                // level.
                Ewdx.TriggerRx1RfLevel();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx1RfSignalQualityKey e.message: {0}\n", e.Message);
            }
        }

        public void ProcessRx1RfFrequencyKey(dynamic jObj)
        {
            if (Ewdx.Debug)
                CrestronConsole.PrintLine("ProcessRx1RfFrequencyKey jObj: {0}\n", jObj);
            try
            {
                if (jObj["/api/rf/channels/0"]["frequency"] != null)
                {
                    string tempFreq = jObj["/api/rf/channels/0"]["frequency"].ToString();
                    // For example, 548000 becomes "548.000 MHz". A string shorter than three
                    // characters makes Insert throw into the catch.
                    Ewdx.AudioRxRfFrequency[0] = tempFreq.Insert(3, ".") + " MHz";
                }
                Ewdx.TriggerRx1RfFrequency();
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("ProcessRx1RfFrequencyKey e.message: {0}\n", e.Message);
            }            
        }
    }
}
