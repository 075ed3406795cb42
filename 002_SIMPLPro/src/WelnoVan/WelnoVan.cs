/*
 * Declares this part of the partial SennheiserMCRClass, which exposes one public event per RX4 or
 * TX4 item, such as RF signal, mute state, EQ levels and battery gauge. Every event uses the plain
 * EventHandler signature.
 */
using System;
using Crestron.SimplSharp; // For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronSockets; // For TCP Client 
using Crestron.SimplSharp.Net;
using Crestron.SimplSharp.Net.Http;


namespace WelnoVan
{
    public partial class SennheiserMCRClass
    {
        //Events
        public event EventHandler CustomSocketRX4RFSignal;
        public event EventHandler CustomSocketRX4Pairing;
        public event EventHandler CustomSocketRX4MuteMode;
        public event EventHandler CustomSocketRX4MuteState;
        public event EventHandler CustomSocketRX4LowCut;
        public event EventHandler CustomSocketRX4LED;
        public event EventHandler CustomSocketRX4EquPreset;
        public event EventHandler CustomSocketRX4EQLevels;
        public event EventHandler CustomSocketRX4Visual;
        public event EventHandler CustomSocketRX4Warnings;
        public event EventHandler CustomSocketRX4OutLevelDb;
        /// <summary>
        /// The TX4 events begin here. Like the RX4 group above, each event is null until a handler
        /// subscribes, so any code that raises one must check for null first.
        /// </summary>
        public event EventHandler CustomSocketTX4Active;
        public event EventHandler CustomSocketTX4DeviceType;
        public event EventHandler CustomSocketTX4BatGauge;
        public event EventHandler CustomSocketTX4BatLifetime;
        public event EventHandler CustomSocketTX4BatBars;
        public event EventHandler CustomSocketTX4AGC;
    }
}
