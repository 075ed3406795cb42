/*
 * Connects a control-program signal interface to one EWDX object held in EWDXSENNHEISER. Digital
 * and serial inputs become calls on that object, and the object's events become values on digital,
 * analog and serial outputs. LogosSplusInitialize builds every signal and attaches the input
 * handlers, and LogosSimplSharpInitialize constructs the EWDX object. FunctionMain then waits for
 * initialization, after which INIT subscribes the event handlers and calls Initialize with the IP
 * address and password parameters. The four channels, RX1 to RX4, repeat the same commands and
 * feedback, and channel n always reads element n − 1 of the object's per-channel arrays. The
 * module keeps no separate copy of mute or identify state, so the toggle inputs choose their next
 * value from the feedback outputs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using SennheiserEWDX;


namespace UserModule_SENNHEISEREWDX_2_00_00
{
    /// <summary>
    /// Each instance owns its own signals and its own EWDX object. Only g_criticalSection is
    /// static, so it is the one thing every instance of this class in the program shares.
    /// </summary>
    public class UserModuleClass_SENNHEISEREWDX_2_00_00 : SplusObject
    {
        /// <summary>
        /// Because this lock is static, it serializes event subscription across all instances of
        /// the class, not only within one. INIT takes it and releases it once for each of its 35
        /// subscriptions.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Digital input indices run from 0 to 34 and are the keys in m_DigitalInputList. After
        /// DEBUG_TOGGLE, START and STOP, each channel takes a block of eight in the same order,
        /// starting at 3 + 8 × (n − 1). For example, RX3 starts at 3 + 16 = 19 with audio level
        /// tracking and ends at 19 + 7 = 26 with identify toggle. Editing a value moves that signal
        /// to another position.
        /// </summary>
        const uint DEBUG_TOGGLE__DigitalInput__ = 0;
        const uint START__DigitalInput__ = 1;
        const uint STOP__DigitalInput__ = 2;
        const uint RX1_AUDIO_LEVEL_TRACKING__DigitalInput__ = 3;
        const uint RX1_MUTE_STATE_ON__DigitalInput__ = 4;
        const uint RX1_MUTE_STATE_OFF__DigitalInput__ = 5;
        const uint RX1_MUTE_STATE_TOGGLE__DigitalInput__ = 6;
        const uint RX1_RF_SIGNAL_TRACKING__DigitalInput__ = 7;
        const uint RX1_IDENTIFY_ENABLE__DigitalInput__ = 8;
        const uint RX1_IDENTIFY_DISABLE__DigitalInput__ = 9;
        const uint RX1_IDENTIFY_TOGGLE__DigitalInput__ = 10;
        const uint RX2_AUDIO_LEVEL_TRACKING__DigitalInput__ = 11;
        const uint RX2_MUTE_STATE_ON__DigitalInput__ = 12;
        const uint RX2_MUTE_STATE_OFF__DigitalInput__ = 13;
        const uint RX2_MUTE_STATE_TOGGLE__DigitalInput__ = 14;
        const uint RX2_RF_SIGNAL_TRACKING__DigitalInput__ = 15;
        const uint RX2_IDENTIFY_ENABLE__DigitalInput__ = 16;
        const uint RX2_IDENTIFY_DISABLE__DigitalInput__ = 17;
        const uint RX2_IDENTIFY_TOGGLE__DigitalInput__ = 18;
        const uint RX3_AUDIO_LEVEL_TRACKING__DigitalInput__ = 19;
        const uint RX3_MUTE_STATE_ON__DigitalInput__ = 20;
        const uint RX3_MUTE_STATE_OFF__DigitalInput__ = 21;
        const uint RX3_MUTE_STATE_TOGGLE__DigitalInput__ = 22;
        const uint RX3_RF_SIGNAL_TRACKING__DigitalInput__ = 23;
        const uint RX3_IDENTIFY_ENABLE__DigitalInput__ = 24;
        const uint RX3_IDENTIFY_DISABLE__DigitalInput__ = 25;
        const uint RX3_IDENTIFY_TOGGLE__DigitalInput__ = 26;
        const uint RX4_AUDIO_LEVEL_TRACKING__DigitalInput__ = 27;
        const uint RX4_MUTE_STATE_ON__DigitalInput__ = 28;
        const uint RX4_MUTE_STATE_OFF__DigitalInput__ = 29;
        const uint RX4_MUTE_STATE_TOGGLE__DigitalInput__ = 30;
        const uint RX4_RF_SIGNAL_TRACKING__DigitalInput__ = 31;
        const uint RX4_IDENTIFY_ENABLE__DigitalInput__ = 32;
        const uint RX4_IDENTIFY_DISABLE__DigitalInput__ = 33;
        const uint RX4_IDENTIFY_TOGGLE__DigitalInput__ = 34;
        /// <summary>
        /// This is the only serial input, index 0 in its own numbering. It does not clash with
        /// digital input 0 because each signal kind is registered in its own list.
        /// </summary>
        const uint PASS_THRU_IN__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output indices run from 0 to 29. The two module-wide outputs come first, then
        /// seven per channel starting at 2 + 7 × (n − 1). So RX1's block is 2 to 8 and RX4's runs
        /// from 2 + 21 = 23 to 29, always in the order active, level tracking, mute, RF tracking,
        /// identify, TX identify, TX mute.
        /// </summary>
        const uint DEBUG_FB__DigitalOutput__ = 0;
        const uint ISCOMMUNICATING__DigitalOutput__ = 1;
        const uint RX1_ACTIVE_FB__DigitalOutput__ = 2;
        const uint RX1_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__ = 3;
        const uint RX1_MUTE_STATE__DigitalOutput__ = 4;
        const uint RX1_RF_SIGNAL_TRACKING_FB__DigitalOutput__ = 5;
        const uint RX1_IDENTIFY_STATE__DigitalOutput__ = 6;
        const uint RX1_TX_IDENTIFY_STATE__DigitalOutput__ = 7;
        const uint RX1_TX_MUTE_STATE__DigitalOutput__ = 8;
        const uint RX2_ACTIVE_FB__DigitalOutput__ = 9;
        const uint RX2_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__ = 10;
        const uint RX2_MUTE_STATE__DigitalOutput__ = 11;
        const uint RX2_RF_SIGNAL_TRACKING_FB__DigitalOutput__ = 12;
        const uint RX2_IDENTIFY_STATE__DigitalOutput__ = 13;
        const uint RX2_TX_IDENTIFY_STATE__DigitalOutput__ = 14;
        const uint RX2_TX_MUTE_STATE__DigitalOutput__ = 15;
        const uint RX3_ACTIVE_FB__DigitalOutput__ = 16;
        const uint RX3_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__ = 17;
        const uint RX3_MUTE_STATE__DigitalOutput__ = 18;
        const uint RX3_RF_SIGNAL_TRACKING_FB__DigitalOutput__ = 19;
        const uint RX3_IDENTIFY_STATE__DigitalOutput__ = 20;
        const uint RX3_TX_IDENTIFY_STATE__DigitalOutput__ = 21;
        const uint RX3_TX_MUTE_STATE__DigitalOutput__ = 22;
        const uint RX4_ACTIVE_FB__DigitalOutput__ = 23;
        const uint RX4_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__ = 24;
        const uint RX4_MUTE_STATE__DigitalOutput__ = 25;
        const uint RX4_RF_SIGNAL_TRACKING_FB__DigitalOutput__ = 26;
        const uint RX4_IDENTIFY_STATE__DigitalOutput__ = 27;
        const uint RX4_TX_IDENTIFY_STATE__DigitalOutput__ = 28;
        const uint RX4_TX_MUTE_STATE__DigitalOutput__ = 29;
        /// <summary>
        /// Analog and serial outputs are numbered as one sequence: analog outputs take 0 to 16, and
        /// serial outputs continue from 17 to 53, although each kind goes into its own list. Per
        /// channel, the analog block is four wide and starts at 1 + 4 × (n − 1). For example, RX2's
        /// audio level is 5 and its battery lifetime is 8.
        /// </summary>
        const uint DEVICE_CHANNELS__AnalogSerialOutput__ = 0;
        const uint RX1_AUDIO_LEVELDB__AnalogSerialOutput__ = 1;
        const uint RX1_RF_SIGNAL__AnalogSerialOutput__ = 2;
        const uint RX1_TX_BATTERY_GAUGE__AnalogSerialOutput__ = 3;
        const uint RX1_TX_BATTERY_LIFETIME__AnalogSerialOutput__ = 4;
        const uint RX2_AUDIO_LEVELDB__AnalogSerialOutput__ = 5;
        const uint RX2_RF_SIGNAL__AnalogSerialOutput__ = 6;
        const uint RX2_TX_BATTERY_GAUGE__AnalogSerialOutput__ = 7;
        const uint RX2_TX_BATTERY_LIFETIME__AnalogSerialOutput__ = 8;
        const uint RX3_AUDIO_LEVELDB__AnalogSerialOutput__ = 9;
        const uint RX3_RF_SIGNAL__AnalogSerialOutput__ = 10;
        const uint RX3_TX_BATTERY_GAUGE__AnalogSerialOutput__ = 11;
        const uint RX3_TX_BATTERY_LIFETIME__AnalogSerialOutput__ = 12;
        const uint RX4_AUDIO_LEVELDB__AnalogSerialOutput__ = 13;
        const uint RX4_RF_SIGNAL__AnalogSerialOutput__ = 14;
        const uint RX4_TX_BATTERY_GAUGE__AnalogSerialOutput__ = 15;
        const uint RX4_TX_BATTERY_LIFETIME__AnalogSerialOutput__ = 16;
        const uint DEVICE_NAME__AnalogSerialOutput__ = 17;
        const uint DEVICE_LOCATION__AnalogSerialOutput__ = 18;
        const uint DEVICE_POSITION__AnalogSerialOutput__ = 19;
        const uint DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__ = 20;
        const uint DEVICE_SERIAL_NUMBER__AnalogSerialOutput__ = 21;
        const uint DEVICE_FIRMWARE__AnalogSerialOutput__ = 22;
        const uint WARNINGS__AnalogSerialOutput__ = 23;
        const uint STATUS__AnalogSerialOutput__ = 24;
        /// <summary>
        /// Each channel's serial outputs form a block of seven starting at 25 + 7 × (n − 1), in the
        /// order name, frequency, TX name, TX type, capsule, battery type, low cut. For example,
        /// RX3's name is 25 + 14 = 39 and its low-cut text is 45.
        /// </summary>
        const uint RX1_NAME__AnalogSerialOutput__ = 25;
        const uint RX1_FREQUENCY__AnalogSerialOutput__ = 26;
        const uint RX1_TX_NAME__AnalogSerialOutput__ = 27;
        const uint RX1_TX_TYPE__AnalogSerialOutput__ = 28;
        const uint RX1_TX_CAPSULE_INFO__AnalogSerialOutput__ = 29;
        const uint RX1_TX_BATTERY_TYPE__AnalogSerialOutput__ = 30;
        const uint RX1_TX_LOWCUT__AnalogSerialOutput__ = 31;
        const uint RX2_NAME__AnalogSerialOutput__ = 32;
        const uint RX2_FREQUENCY__AnalogSerialOutput__ = 33;
        const uint RX2_TX_NAME__AnalogSerialOutput__ = 34;
        const uint RX2_TX_TYPE__AnalogSerialOutput__ = 35;
        const uint RX2_TX_CAPSULE_INFO__AnalogSerialOutput__ = 36;
        const uint RX2_TX_BATTERY_TYPE__AnalogSerialOutput__ = 37;
        const uint RX2_TX_LOWCUT__AnalogSerialOutput__ = 38;
        const uint RX3_NAME__AnalogSerialOutput__ = 39;
        const uint RX3_FREQUENCY__AnalogSerialOutput__ = 40;
        const uint RX3_TX_NAME__AnalogSerialOutput__ = 41;
        const uint RX3_TX_TYPE__AnalogSerialOutput__ = 42;
        const uint RX3_TX_CAPSULE_INFO__AnalogSerialOutput__ = 43;
        const uint RX3_TX_BATTERY_TYPE__AnalogSerialOutput__ = 44;
        const uint RX3_TX_LOWCUT__AnalogSerialOutput__ = 45;
        const uint RX4_NAME__AnalogSerialOutput__ = 46;
        const uint RX4_FREQUENCY__AnalogSerialOutput__ = 47;
        const uint RX4_TX_NAME__AnalogSerialOutput__ = 48;
        const uint RX4_TX_TYPE__AnalogSerialOutput__ = 49;
        const uint RX4_TX_CAPSULE_INFO__AnalogSerialOutput__ = 50;
        const uint RX4_TX_BATTERY_TYPE__AnalogSerialOutput__ = 51;
        const uint RX4_TX_LOWCUT__AnalogSerialOutput__ = 52;
        const uint PASS_THRU_OUT__AnalogSerialOutput__ = 53;
        /// <summary>
        /// IPADDRESS and APIPASSWORD are keyed 10 and 11 in m_ParameterList. INIT reads both once,
        /// as strings, and hands them to Initialize.
        /// </summary>
        const uint IPADDRESS__Parameter__ = 10;
        const uint APIPASSWORD__Parameter__ = 11;
        /// <summary>
        /// The signal fields below are assigned only in LogosSplusInitialize. Every handler in the
        /// class assumes that method has already run.
        /// </summary>
        DigitalInput DEBUG_TOGGLE;
        DigitalInput START;
        DigitalInput STOP;
        DigitalInput RX1_AUDIO_LEVEL_TRACKING;
        DigitalInput RX1_MUTE_STATE_ON;
        DigitalInput RX1_MUTE_STATE_OFF;
        DigitalInput RX1_MUTE_STATE_TOGGLE;
        DigitalInput RX1_RF_SIGNAL_TRACKING;
        DigitalInput RX1_IDENTIFY_ENABLE;
        DigitalInput RX1_IDENTIFY_DISABLE;
        DigitalInput RX1_IDENTIFY_TOGGLE;
        DigitalInput RX2_AUDIO_LEVEL_TRACKING;
        DigitalInput RX2_MUTE_STATE_ON;
        DigitalInput RX2_MUTE_STATE_OFF;
        DigitalInput RX2_MUTE_STATE_TOGGLE;
        DigitalInput RX2_RF_SIGNAL_TRACKING;
        DigitalInput RX2_IDENTIFY_ENABLE;
        DigitalInput RX2_IDENTIFY_DISABLE;
        DigitalInput RX2_IDENTIFY_TOGGLE;
        DigitalInput RX3_AUDIO_LEVEL_TRACKING;
        DigitalInput RX3_MUTE_STATE_ON;
        DigitalInput RX3_MUTE_STATE_OFF;
        DigitalInput RX3_MUTE_STATE_TOGGLE;
        DigitalInput RX3_RF_SIGNAL_TRACKING;
        DigitalInput RX3_IDENTIFY_ENABLE;
        DigitalInput RX3_IDENTIFY_DISABLE;
        DigitalInput RX3_IDENTIFY_TOGGLE;
        DigitalInput RX4_AUDIO_LEVEL_TRACKING;
        DigitalInput RX4_MUTE_STATE_ON;
        DigitalInput RX4_MUTE_STATE_OFF;
        DigitalInput RX4_MUTE_STATE_TOGGLE;
        DigitalInput RX4_RF_SIGNAL_TRACKING;
        DigitalInput RX4_IDENTIFY_ENABLE;
        DigitalInput RX4_IDENTIFY_DISABLE;
        DigitalInput RX4_IDENTIFY_TOGGLE;
        /// <summary>
        /// PASS_THRU_IN holds up to 256 characters, the limit set where it is constructed.
        /// PASS_THRU_IN_OnChange_43 treats the text up to its first colon as a command word.
        /// </summary>
        StringInput PASS_THRU_IN;
        /// <summary>
        /// Digital outputs have three writers. The tracking input handlers write the level and RF
        /// tracking feedback, and the wait callback writes DEBUG_FB. The EWDX event handlers write
        /// every other digital output.
        /// </summary>
        DigitalOutput DEBUG_FB;
        DigitalOutput ISCOMMUNICATING;
        DigitalOutput RX1_ACTIVE_FB;
        DigitalOutput RX1_AUDIO_LEVEL_TRACKING_FB;
        /// <summary>
        /// RX1_MUTE_STATE is written only from AudioRxMute[0], in SENNHEISER_RX1CHANNELINFO.
        /// RX1_MUTE_STATE_TOGGLE reads it to choose the opposite value.
        /// </summary>
        DigitalOutput RX1_MUTE_STATE;
        DigitalOutput RX1_RF_SIGNAL_TRACKING_FB;
        /// <summary>
        /// RX1_IDENTIFY_STATE is written only from AudioRxIdentify[0], in SENNHEISER_RX1IDENTIFY.
        /// RX1_IDENTIFY_TOGGLE reads it to choose the opposite value.
        /// </summary>
        DigitalOutput RX1_IDENTIFY_STATE;
        DigitalOutput RX1_TX_IDENTIFY_STATE;
        DigitalOutput RX1_TX_MUTE_STATE;
        DigitalOutput RX2_ACTIVE_FB;
        DigitalOutput RX2_AUDIO_LEVEL_TRACKING_FB;
        DigitalOutput RX2_MUTE_STATE;
        DigitalOutput RX2_RF_SIGNAL_TRACKING_FB;
        DigitalOutput RX2_IDENTIFY_STATE;
        DigitalOutput RX2_TX_IDENTIFY_STATE;
        DigitalOutput RX2_TX_MUTE_STATE;
        DigitalOutput RX3_ACTIVE_FB;
        DigitalOutput RX3_AUDIO_LEVEL_TRACKING_FB;
        DigitalOutput RX3_MUTE_STATE;
        DigitalOutput RX3_RF_SIGNAL_TRACKING_FB;
        DigitalOutput RX3_IDENTIFY_STATE;
        DigitalOutput RX3_TX_IDENTIFY_STATE;
        DigitalOutput RX3_TX_MUTE_STATE;
        DigitalOutput RX4_ACTIVE_FB;
        DigitalOutput RX4_AUDIO_LEVEL_TRACKING_FB;
        DigitalOutput RX4_MUTE_STATE;
        DigitalOutput RX4_RF_SIGNAL_TRACKING_FB;
        DigitalOutput RX4_IDENTIFY_STATE;
        DigitalOutput RX4_TX_IDENTIFY_STATE;
        DigitalOutput RX4_TX_MUTE_STATE;
        /// <summary>
        /// Analog outputs carry 16-bit unsigned values, which is why every write to them below
        /// casts its source to ushort.
        /// </summary>
        AnalogOutput DEVICE_CHANNELS;
        AnalogOutput RX1_AUDIO_LEVELDB;
        AnalogOutput RX1_RF_SIGNAL;
        AnalogOutput RX1_TX_BATTERY_GAUGE;
        AnalogOutput RX1_TX_BATTERY_LIFETIME;
        AnalogOutput RX2_AUDIO_LEVELDB;
        AnalogOutput RX2_RF_SIGNAL;
        AnalogOutput RX2_TX_BATTERY_GAUGE;
        AnalogOutput RX2_TX_BATTERY_LIFETIME;
        AnalogOutput RX3_AUDIO_LEVELDB;
        AnalogOutput RX3_RF_SIGNAL;
        AnalogOutput RX3_TX_BATTERY_GAUGE;
        AnalogOutput RX3_TX_BATTERY_LIFETIME;
        AnalogOutput RX4_AUDIO_LEVELDB;
        AnalogOutput RX4_RF_SIGNAL;
        AnalogOutput RX4_TX_BATTERY_GAUGE;
        AnalogOutput RX4_TX_BATTERY_LIFETIME;
        /// <summary>
        /// Serial outputs are set with UpdateValue from string values the EWDX object exposes; none
        /// of them is built or formatted in this class.
        /// </summary>
        StringOutput DEVICE_NAME;
        StringOutput DEVICE_LOCATION;
        StringOutput DEVICE_POSITION;
        StringOutput DEVICE_IDENTITY_PRODUCT;
        StringOutput DEVICE_SERIAL_NUMBER;
        StringOutput DEVICE_FIRMWARE;
        StringOutput WARNINGS;
        StringOutput STATUS;
        StringOutput RX1_NAME;
        StringOutput RX1_FREQUENCY;
        StringOutput RX1_TX_NAME;
        StringOutput RX1_TX_TYPE;
        StringOutput RX1_TX_CAPSULE_INFO;
        StringOutput RX1_TX_BATTERY_TYPE;
        StringOutput RX1_TX_LOWCUT;
        StringOutput RX2_NAME;
        StringOutput RX2_FREQUENCY;
        StringOutput RX2_TX_NAME;
        StringOutput RX2_TX_TYPE;
        StringOutput RX2_TX_CAPSULE_INFO;
        StringOutput RX2_TX_BATTERY_TYPE;
        StringOutput RX2_TX_LOWCUT;
        StringOutput RX3_NAME;
        StringOutput RX3_FREQUENCY;
        StringOutput RX3_TX_NAME;
        StringOutput RX3_TX_TYPE;
        StringOutput RX3_TX_CAPSULE_INFO;
        StringOutput RX3_TX_BATTERY_TYPE;
        StringOutput RX3_TX_LOWCUT;
        StringOutput RX4_NAME;
        StringOutput RX4_FREQUENCY;
        StringOutput RX4_TX_NAME;
        StringOutput RX4_TX_TYPE;
        StringOutput RX4_TX_CAPSULE_INFO;
        StringOutput RX4_TX_BATTERY_TYPE;
        StringOutput RX4_TX_LOWCUT;
        StringOutput PASS_THRU_OUT;
        StringParameter IPADDRESS;
        StringParameter APIPASSWORD;
        CrestronString GSRECEIVEBUFFER;
        CrestronString GSSENDBUFFER;
        ushort GNPROCESSBUFFER = 0;
        ushort GNACTIVECOUNTER = 0;
        /// <summary>
        /// This is the single device object for the instance, constructed in
        /// LogosSimplSharpInitialize and never reassigned afterwards. Every input handler calls
        /// into it, and every event handler reads its properties.
        /// </summary>
        EWDX EWDXSENNHEISER;
        /// <summary>
        /// This is the delegate for the one timed wait, which DEBUG_TOGGLE starts. It is created in
        /// LogosSplusInitialize and bound to __SPLS_TMPVAR__WAITLABEL_0___CallbackFn.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        /// <summary>
        /// Holds an SplusNVRAM, a structure with no fields, which LogosSplusInitialize also assigns
        /// to NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Runs once, from FunctionMain after WaitForInitializationComplete. It attaches 35
        /// handlers: six device-wide, seven per channel for four channels, and one for passthrough.
        /// Only after that does it call Initialize. If the order were swapped, an event raised
        /// inside Initialize would find no subscriber and its outputs would stay unset until the
        /// next event.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 253;
            
            __context__.SourceCodeLine = 257;
            // Writes the version 2.0.0 to trace output. Each {n:d} placeholder prints its ushort
            // argument as a decimal integer.
            Trace( "Sennheiser EWDX ClientModule ver. {0:d}.{1:d}.{2:d}. \r\n", (ushort)( 2 ), (ushort)( 0 ), (ushort)( 0 ) ) ; 
            __context__.SourceCodeLine = 259;
            // Each subscription enters and leaves the static lock on its own. The finally block
            // releases the lock even when the += throws, for instance if EWDXSENNHEISER were still
            // null, so other instances are not left waiting on it.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateConnection  += SENNHEISER_CONNECTION; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 260;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateDeviceSite  += SENNHEISER_SITE_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 261;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateDeviceIdentification  += SENNHEISER_IDENTIFICATION_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 262;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateDeviceState  += SENNHEISER_STATE_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 263;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateDeviceIdentity  += SENNHEISER_IDENTITY_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 264;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateDeviceFirmware  += SENNHEISER_FIRMWARE_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 267;
            // Channel 1 group. Every handler subscribed here reads element 0 of the matching EWDX
            // array and writes only RX1 outputs, except channel info, which also writes the other
            // three names.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1AudioLevel  += SENNHEISER_RX1AUDIOLEVEL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 268;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1ChannelInfo  += SENNHEISER_RX1CHANNELINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 269;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1Identify  += SENNHEISER_RX1IDENTIFY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 270;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1RfLevel  += SENNHEISER_RX1RFSIGNAL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 271;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1RfFrequency  += SENNHEISER_RX1FREQUENCY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 272;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1TransmitterBatterInfo  += SENNHEISER_RX1_TXBATINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 273;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx1TransmitterInfo  += SENNHEISER_RX1_TXINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 276;
            // Channel 2 group. These handlers read element 1 of each per-channel array and write
            // the RX2 outputs.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2AudioLevel  += SENNHEISER_RX2AUDIOLEVEL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 277;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2ChannelInfo  += SENNHEISER_RX2CHANNELINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 278;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2Identify  += SENNHEISER_RX2IDENTIFY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 279;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2RfLevel  += SENNHEISER_RX2RFSIGNAL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 280;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2RfFrequency  += SENNHEISER_RX2FREQUENCY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 281;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2TransmitterBatterInfo  += SENNHEISER_RX2_TXBATINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 282;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx2TransmitterInfo  += SENNHEISER_RX2_TXINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 285;
            // Channel 3 group. These handlers read element 2 of each per-channel array and write
            // the RX3 outputs.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3AudioLevel  += SENNHEISER_RX3AUDIOLEVEL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 286;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3ChannelInfo  += SENNHEISER_RX3CHANNELINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 287;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3Identify  += SENNHEISER_RX3IDENTIFY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 288;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3RfLevel  += SENNHEISER_RX3RFSIGNAL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 289;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3RfFrequency  += SENNHEISER_RX3FREQUENCY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 290;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3TransmitterBatterInfo  += SENNHEISER_RX3_TXBATINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 291;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx3TransmitterInfo  += SENNHEISER_RX3_TXINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 294;
            // Channel 4 group. These handlers read element 3 of each per-channel array and write
            // the RX4 outputs, whose analog indices run from 13 to 16.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4AudioLevel  += SENNHEISER_RX4AUDIOLEVEL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 295;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4ChannelInfo  += SENNHEISER_RX4CHANNELINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 296;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4Identify  += SENNHEISER_RX4IDENTIFY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 297;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4RfLevel  += SENNHEISER_RX4RFSIGNAL; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 298;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4RfFrequency  += SENNHEISER_RX4FREQUENCY; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 299;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4TransmitterBatterInfo  += SENNHEISER_RX4_TXBATINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 300;
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdateRx4TransmitterInfo  += SENNHEISER_RX4_TXINFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 301;
            // Routes the PassthroughFeedback property to PASS_THRU_OUT. This is the return path
            // for the text that PASS_THRU_IN sends through AddSubscriptions and
            // RemoveSubscriptions.
            try { g_criticalSection.Enter(); EWDXSENNHEISER .UpdatePassthrough  += SENNHEISER_PASSTHROUGH_INFO; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 302;
            // Both parameters are converted to plain strings and read only here. Nothing else in
            // the class reads IPADDRESS or APIPASSWORD.
            EWDXSENNHEISER . Initialize ( IPADDRESS  .ToString(), APIPASSWORD  .ToString()) ; 
            
            }
            
        /// <summary>
        /// Flips the EWDX debug flag and reports it after a short wait. Only an nDebug of exactly 1
        /// counts as on: 1 sends SetDebug(0), while 0 or any other value, such as 2, sends
        /// SetDebug(1). DEBUG_FB is not set here but in the wait callback, which reads nDebug
        /// again. The output therefore shows what the object holds after SetDebug, not what this
        /// handler asked for.
        /// </summary>
        object DEBUG_TOGGLE_OnPush_0(Object __EventInfo__)
        
            { 
            // Every input handler has this shape: cast the event data, enter the execution context
            // with SplusThreadStartCode, and run the body. ObjectCatchHandler takes any exception
            // the body throws, and ObjectFinallyHandler always runs with the same row, so a
            // failing call ends the handler without stopping later ones.
            SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
                
                
                __context__.SourceCodeLine = 312;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( EWDXSENNHEISER .nDebug == 1 ) )  ) 
                    { __context__.SourceCodeLine = 312;
                    EWDXSENNHEISER . SetDebug ( (short)( 0 ) ) ; }
                
                else 
                    { __context__.SourceCodeLine = 313;
                    EWDXSENNHEISER . SetDebug ( (short)( 1 ) ) ; }
                
                __context__.SourceCodeLine = 315;
                // The wait time counts hundredths of a second, so 10 refreshes DEBUG_FB about 0.1
                // s after the press, through the callback registered in LogosSplusInitialize.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 10 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __row__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Asks the EWDX object to begin its subscriptions. This pairs with STOP, and with the ADD: and
    /// REMOVE: passthrough commands that adjust the set. The handler does not check whether
    /// subscriptions are already running, so every press reaches StartSubscriptions.
    /// </summary>
    object START_OnPush_1(Object __EventInfo__)
    
        { 
        SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
            
            
            __context__.SourceCodeLine = 318;
            EWDXSENNHEISER . StartSubscriptions ( ) ; 
            
            
            }
            
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __row__ ); }
        return this;
        
    }
    
/// <summary>
/// Asks the EWDX object to end its subscriptions. The handler clears no outputs itself, so feedback
/// keeps its last values until further events change them.
/// </summary>
object STOP_OnPush_2(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 320;
        EWDXSENNHEISER . StopSubscriptions ( ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Enables identify on channel 1 (input 8). RX1_IDENTIFY_STATE is not touched here; it follows only
/// when the object raises UpdateRx1Identify.
/// </summary>
object RX1_IDENTIFY_ENABLE_OnPush_3(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 327;
        EWDXSENNHEISER . SetRx1Identify ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Disables identify on channel 1 (input 9). As with enable, feedback waits for the
/// UpdateRx1Identify event.
/// </summary>
object RX1_IDENTIFY_DISABLE_OnPush_4(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 328;
        EWDXSENNHEISER . SetRx1Identify ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Chooses the opposite of the last reported identify state: output 1 sends 0, and output 0 sends
/// 1. The output changes only when UpdateRx1Identify fires, so two presses before that event both
/// send the same value, for example both send 1 while the output still reads 0.
/// </summary>
object RX1_IDENTIFY_TOGGLE_OnPush_5(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 331;
        if ( Functions.TestForTrue  ( ( RX1_IDENTIFY_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 331;
            EWDXSENNHEISER . SetRx1Identify ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 332;
            EWDXSENNHEISER . SetRx1Identify ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Mutes channel 1 (input 4). RX1_MUTE_STATE is set from AudioRxMute[0] once channel info is raised
/// again, not by this handler.
/// </summary>
object RX1_MUTE_STATE_ON_OnPush_6(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 335;
        EWDXSENNHEISER . SetRx1AudioMute ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Unmutes channel 1 (input 5). Its feedback, like the mute-on case, comes back through
/// SENNHEISER_RX1CHANNELINFO.
/// </summary>
object RX1_MUTE_STATE_OFF_OnPush_7(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 336;
        EWDXSENNHEISER . SetRx1AudioMute ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Chooses the opposite of the last reported mute state: 1 sends SetRx1AudioMute(0), and 0 sends 1.
/// Until UpdateRx1ChannelInfo updates RX1_MUTE_STATE, repeated presses keep sending the same value.
/// </summary>
object RX1_MUTE_STATE_TOGGLE_OnPush_8(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 339;
        if ( Functions.TestForTrue  ( ( RX1_MUTE_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 339;
            EWDXSENNHEISER . SetRx1AudioMute ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 340;
            EWDXSENNHEISER . SetRx1AudioMute ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Level tracking runs while the input is held. Push starts it and sets the feedback to 1, and
/// release stops it and sets 0. The feedback follows the input edge rather than a reply from the
/// object. If StartRx1LevelTracking throws, the next line is skipped and the feedback stays 0.
/// </summary>
object RX1_AUDIO_LEVEL_TRACKING_OnPush_9(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 343;
        EWDXSENNHEISER . StartRx1LevelTracking ( ) ; 
        __context__.SourceCodeLine = 343;
        RX1_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 1 level tracking. StopRx1LevelTracking runs before the feedback is
/// cleared, so if it throws, RX1_AUDIO_LEVEL_TRACKING_FB stays at 1.
/// </summary>
object RX1_AUDIO_LEVEL_TRACKING_OnRelease_10(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 344;
        EWDXSENNHEISER . StopRx1LevelTracking ( ) ; 
        __context__.SourceCodeLine = 344;
        RX1_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 1 RF tracking, which works like level tracking. Push starts it and raises
/// RX1_RF_SIGNAL_TRACKING_FB (output 5), and release reverses both.
/// </summary>
object RX1_RF_SIGNAL_TRACKING_OnPush_11(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 346;
        EWDXSENNHEISER . StartRx1RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 346;
        RX1_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 1 RF tracking. The feedback drops to 0 only after
/// StopRx1RfSignalTracking returns normally.
/// </summary>
object RX1_RF_SIGNAL_TRACKING_OnRelease_12(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 347;
        EWDXSENNHEISER . StopRx1RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 347;
        RX1_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Enables identify on channel 2 (input 16). The matching feedback, RX2_IDENTIFY_STATE, is digital
/// output 13 and follows only the UpdateRx2Identify event.
/// </summary>
object RX2_IDENTIFY_ENABLE_OnPush_13(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 376;
        EWDXSENNHEISER . SetRx2Identify ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Disables identify on channel 2 (input 17) by sending 0 to SetRx2Identify. No output changes
/// here.
/// </summary>
object RX2_IDENTIFY_DISABLE_OnPush_14(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 377;
        EWDXSENNHEISER . SetRx2Identify ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Toggles channel 2 identify from output 13: a reported 1 sends 0, and anything else sends 1.
/// Presses made before UpdateRx2Identify arrives all send the same value.
/// </summary>
object RX2_IDENTIFY_TOGGLE_OnPush_15(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 380;
        if ( Functions.TestForTrue  ( ( RX2_IDENTIFY_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 380;
            EWDXSENNHEISER . SetRx2Identify ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 381;
            EWDXSENNHEISER . SetRx2Identify ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Mutes channel 2 (input 12). RX2_MUTE_STATE (output 11) is refreshed from AudioRxMute[1] by
/// SENNHEISER_RX2CHANNELINFO.
/// </summary>
object RX2_MUTE_STATE_ON_OnPush_16(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 384;
        EWDXSENNHEISER . SetRx2AudioMute ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Unmutes channel 2 (input 13) by sending 0 to SetRx2AudioMute, with feedback arriving through
/// channel info.
/// </summary>
object RX2_MUTE_STATE_OFF_OnPush_17(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 385;
        EWDXSENNHEISER . SetRx2AudioMute ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Inverts the reported channel 2 mute state: output 11 at 1 sends 0, and at 0 sends 1. Because the
/// decision reads that output, a press before channel info comes back repeats the previous request.
/// </summary>
object RX2_MUTE_STATE_TOGGLE_OnPush_18(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 388;
        if ( Functions.TestForTrue  ( ( RX2_MUTE_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 388;
            EWDXSENNHEISER . SetRx2AudioMute ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 389;
            EWDXSENNHEISER . SetRx2AudioMute ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 2 level tracking (input 11). Push starts tracking and then raises output 10. Level
/// values arrive on RX2_AUDIO_LEVELDB (analog 5) through UpdateRx2AudioLevel.
/// </summary>
object RX2_AUDIO_LEVEL_TRACKING_OnPush_19(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 392;
        EWDXSENNHEISER . StartRx2LevelTracking ( ) ; 
        __context__.SourceCodeLine = 392;
        RX2_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 2 level tracking. It stops tracking, then clears output 10, and the
/// clear is skipped if the stop call throws.
/// </summary>
object RX2_AUDIO_LEVEL_TRACKING_OnRelease_20(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 393;
        EWDXSENNHEISER . StopRx2LevelTracking ( ) ; 
        __context__.SourceCodeLine = 393;
        RX2_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 2 RF tracking (input 15). Push starts it and raises output 12. RF values arrive on
/// RX2_RF_SIGNAL (analog 6).
/// </summary>
object RX2_RF_SIGNAL_TRACKING_OnPush_21(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 395;
        EWDXSENNHEISER . StartRx2RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 395;
        RX2_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 2 RF tracking. Output 12 returns to 0 after StopRx2RfSignalTracking
/// completes.
/// </summary>
object RX2_RF_SIGNAL_TRACKING_OnRelease_22(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 396;
        EWDXSENNHEISER . StopRx2RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 396;
        RX2_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Enables identify on channel 3 (input 24). RX3_IDENTIFY_STATE, output 20, changes only when
/// UpdateRx3Identify fires.
/// </summary>
object RX3_IDENTIFY_ENABLE_OnPush_23(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 425;
        EWDXSENNHEISER . SetRx3Identify ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Disables identify on channel 3 (input 25). Feedback again comes only from the UpdateRx3Identify
/// event.
/// </summary>
object RX3_IDENTIFY_DISABLE_OnPush_24(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 426;
        EWDXSENNHEISER . SetRx3Identify ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Toggles channel 3 identify from output 20, sending 0 when it reads 1 and 1 otherwise. The
/// decision uses the reported state, so it lags any request still in flight.
/// </summary>
object RX3_IDENTIFY_TOGGLE_OnPush_25(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 429;
        if ( Functions.TestForTrue  ( ( RX3_IDENTIFY_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 429;
            EWDXSENNHEISER . SetRx3Identify ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 430;
            EWDXSENNHEISER . SetRx3Identify ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Mutes channel 3 (input 20). RX3_MUTE_STATE (output 18) is rewritten from AudioRxMute[2] in
/// SENNHEISER_RX3CHANNELINFO.
/// </summary>
object RX3_MUTE_STATE_ON_OnPush_26(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 433;
        EWDXSENNHEISER . SetRx3AudioMute ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Unmutes channel 3 (input 21) by sending 0 to SetRx3AudioMute.
/// </summary>
object RX3_MUTE_STATE_OFF_OnPush_27(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 434;
        EWDXSENNHEISER . SetRx3AudioMute ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Inverts the reported channel 3 mute state held on output 18. With output 18 at 0, every press
/// sends 1 until channel info reports the change.
/// </summary>
object RX3_MUTE_STATE_TOGGLE_OnPush_28(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 437;
        if ( Functions.TestForTrue  ( ( RX3_MUTE_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 437;
            EWDXSENNHEISER . SetRx3AudioMute ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 438;
            EWDXSENNHEISER . SetRx3AudioMute ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 3 level tracking (input 19). Push starts it and raises output 17. Levels land on
/// RX3_AUDIO_LEVELDB, analog 9.
/// </summary>
object RX3_AUDIO_LEVEL_TRACKING_OnPush_29(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 441;
        EWDXSENNHEISER . StartRx3LevelTracking ( ) ; 
        __context__.SourceCodeLine = 441;
        RX3_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 3 level tracking. It stops tracking first and clears output 17 only if
/// that call returns.
/// </summary>
object RX3_AUDIO_LEVEL_TRACKING_OnRelease_30(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 442;
        EWDXSENNHEISER . StopRx3LevelTracking ( ) ; 
        __context__.SourceCodeLine = 442;
        RX3_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 3 RF tracking (input 23). Push starts it and raises output 19. RF values land on
/// RX3_RF_SIGNAL, analog 10.
/// </summary>
object RX3_RF_SIGNAL_TRACKING_OnPush_31(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 444;
        EWDXSENNHEISER . StartRx3RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 444;
        RX3_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 3 RF tracking. Output 19 drops after StopRx3RfSignalTracking returns.
/// </summary>
object RX3_RF_SIGNAL_TRACKING_OnRelease_32(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 445;
        EWDXSENNHEISER . StopRx3RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 445;
        RX3_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Enables identify on channel 4 (input 32). Its feedback, RX4_IDENTIFY_STATE, is output 27 and is
/// updated by SENNHEISER_RX4IDENTIFY.
/// </summary>
object RX4_IDENTIFY_ENABLE_OnPush_33(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 474;
        EWDXSENNHEISER . SetRx4Identify ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Disables identify on channel 4 (input 33) by sending 0 to SetRx4Identify.
/// </summary>
object RX4_IDENTIFY_DISABLE_OnPush_34(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 475;
        EWDXSENNHEISER . SetRx4Identify ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Toggles channel 4 identify from output 27: a reported 1 sends 0, and a reported 0 sends 1.
/// </summary>
object RX4_IDENTIFY_TOGGLE_OnPush_35(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 478;
        if ( Functions.TestForTrue  ( ( RX4_IDENTIFY_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 478;
            EWDXSENNHEISER . SetRx4Identify ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 479;
            EWDXSENNHEISER . SetRx4Identify ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Mutes channel 4 (input 28). RX4_MUTE_STATE (output 25) is set from AudioRxMute[3] when channel
/// info is raised.
/// </summary>
object RX4_MUTE_STATE_ON_OnPush_36(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 482;
        EWDXSENNHEISER . SetRx4AudioMute ( (short)( 1 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Unmutes channel 4 (input 29). The feedback is not changed here.
/// </summary>
object RX4_MUTE_STATE_OFF_OnPush_37(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 483;
        EWDXSENNHEISER . SetRx4AudioMute ( (short)( 0 ) ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Inverts the reported channel 4 mute state on output 25. Two presses before channel info returns
/// both send the same value.
/// </summary>
object RX4_MUTE_STATE_TOGGLE_OnPush_38(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 486;
        if ( Functions.TestForTrue  ( ( RX4_MUTE_STATE  .Value)  ) ) 
            { __context__.SourceCodeLine = 486;
            EWDXSENNHEISER . SetRx4AudioMute ( (short)( 0 ) ) ; }
        
        else 
            { __context__.SourceCodeLine = 487;
            EWDXSENNHEISER . SetRx4AudioMute ( (short)( 1 ) ) ; }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 4 level tracking (input 27). Push starts it and raises output 24. Levels land on
/// RX4_AUDIO_LEVELDB, analog 13.
/// </summary>
object RX4_AUDIO_LEVEL_TRACKING_OnPush_39(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 490;
        EWDXSENNHEISER . StartRx4LevelTracking ( ) ; 
        __context__.SourceCodeLine = 490;
        RX4_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 4 level tracking. It stops tracking and then clears output 24.
/// </summary>
object RX4_AUDIO_LEVEL_TRACKING_OnRelease_40(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 491;
        EWDXSENNHEISER . StopRx4LevelTracking ( ) ; 
        __context__.SourceCodeLine = 491;
        RX4_AUDIO_LEVEL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Channel 4 RF tracking (input 31). Push starts it and raises output 26. RF values land on
/// RX4_RF_SIGNAL, analog 14.
/// </summary>
object RX4_RF_SIGNAL_TRACKING_OnPush_41(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 493;
        EWDXSENNHEISER . StartRx4RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 493;
        RX4_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 1 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Release half of channel 4 RF tracking. The clear of output 26 follows a successful
/// StopRx4RfSignalTracking.
/// </summary>
object RX4_RF_SIGNAL_TRACKING_OnRelease_42(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        
        
        __context__.SourceCodeLine = 494;
        EWDXSENNHEISER . StopRx4RfSignalTracking ( ) ; 
        __context__.SourceCodeLine = 494;
        RX4_RF_SIGNAL_TRACKING_FB . Value = (ushort) ( 0 ) ; 
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// Reads a command word ending in the first colon and dispatches on it. For example, with
/// "ADD:abc", Find gives 4, the command becomes "ADD:", and AddSubscriptions is called. Text with
/// no colon, or with a word other than "ADD:" or "REMOVE:" (such as "SET:x"), leads to no call at
/// all. The two checks are separate ifs, but no word can equal both, so at most one call is made
/// per change.
/// </summary>
object PASS_THRU_IN_OnChange_43(Object __EventInfo__)

    { 
    SignalEventArgs __row__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__row__);
        CrestronString __command__;
        // __command__ holds at most 8 ASCII characters, which is enough for "REMOVE:" (7) and
        // "ADD:" (4). A longer word still ends at its first colon, so its first eight characters
        // contain no colon and cannot equal either keyword.
        __command__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
        ushort __nSplusPlaceholder__ = 0;
        
        
        __context__.SourceCodeLine = 528;
        // Find returns the 1-based position of the first colon, or 0 when there is none. For
        // example, "REMOVE:x" gives 7 and "abc" gives 0.
        __nSplusPlaceholder__ = (ushort) ( Functions.Find( ":" , PASS_THRU_IN ) ) ; 
        __context__.SourceCodeLine = 530;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( __nSplusPlaceholder__ > 0 )  ) ) 
            { __context__.SourceCodeLine = 532;
            // Remove returns the characters up to and including that colon, so position 7 on
            // "REMOVE:x" yields "REMOVE:".
            __command__  .UpdateValue ( Functions.Remove ( __nSplusPlaceholder__ , PASS_THRU_IN )  ) ; 
            __context__.SourceCodeLine = 534;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( __command__ == "ADD:" )  ) ) 
                {
                __context__.SourceCodeLine = 534;
                // PASS_THRU_IN is read again here, after the Remove call. Its value at this point
                // is what AddSubscriptions receives, and likewise for RemoveSubscriptions below.
                EWDXSENNHEISER . AddSubscriptions ( PASS_THRU_IN  .ToString() ) ; 
                }
            
            __context__.SourceCodeLine = 535;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( __command__ == "REMOVE:" )  ) ) 
                {
                __context__.SourceCodeLine = 535;
                EWDXSENNHEISER . RemoveSubscriptions ( PASS_THRU_IN  .ToString() ) ; 
                }
            
            }
        
        
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __row__ ); }
    return this;
    
}

/// <summary>
/// The handlers from here on run when the EWDX object raises its events. They enter through
/// SplusSimplSharpDelegateThreadStartCode and have no catch, so an exception travels back to
/// whatever raised the event after ObjectFinallyHandler runs. The sender is cast before the try, so
/// a sender of another type throws before the context is entered. Values are read from the
/// EWDXSENNHEISER field. This handler mirrors Communicating onto ISCOMMUNICATING.
/// </summary>
public void SENNHEISER_CONNECTION ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender2__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 552;
        // Casting to ushort requires Communicating to be numeric. Its value is copied to the
        // digital output without any range check.
        ISCOMMUNICATING . Value = (ushort) ( EWDXSENNHEISER.Communicating ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Rewrites all three site strings each time UpdateDeviceSite fires, even if only one of them
/// changed.
/// </summary>
public void SENNHEISER_SITE_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender3__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 556;
        DEVICE_NAME  .UpdateValue ( EWDXSENNHEISER . DeviceName  ) ; 
        __context__.SourceCodeLine = 557;
        DEVICE_LOCATION  .UpdateValue ( EWDXSENNHEISER . DeviceLocation  ) ; 
        __context__.SourceCodeLine = 558;
        DEVICE_POSITION  .UpdateValue ( EWDXSENNHEISER . DevicePosition  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies DeviceWarning to WARNINGS and DeviceState to STATUS. The two are written in that order,
/// so a reader between the writes sees the new warning with the old status.
/// </summary>
public void SENNHEISER_STATE_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender4__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 563;
        WARNINGS  .UpdateValue ( EWDXSENNHEISER . DeviceWarning  ) ; 
        __context__.SourceCodeLine = 564;
        STATUS  .UpdateValue ( EWDXSENNHEISER . DeviceState  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes product and serial as strings and DeviceChannels as an analog value. The channel count is
/// cast to ushort like every other analog write in the class.
/// </summary>
public void SENNHEISER_IDENTITY_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender5__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 568;
        DEVICE_IDENTITY_PRODUCT  .UpdateValue ( EWDXSENNHEISER . DeviceProduct  ) ; 
        __context__.SourceCodeLine = 569;
        DEVICE_SERIAL_NUMBER  .UpdateValue ( EWDXSENNHEISER . DeviceSerial  ) ; 
        __context__.SourceCodeLine = 570;
        DEVICE_CHANNELS  .Value = (ushort) ( EWDXSENNHEISER.DeviceChannels ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies DeviceFirmware to DEVICE_FIRMWARE whenever UpdateDeviceFirmware fires.
/// </summary>
public void SENNHEISER_FIRMWARE_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender6__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 574;
        DEVICE_FIRMWARE  .UpdateValue ( EWDXSENNHEISER . DeviceFirmware  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
public void SENNHEISER_IDENTIFICATION_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender7__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes all four channel names from AudioRxName[0] to [3], then channel 1's mute and active
/// feedback from element 0. The other channel-info handlers write only their own channel's name.
/// Any of the four events can therefore change RX2_NAME, while only this one touches RX1_NAME.
/// </summary>
public void SENNHEISER_RX1CHANNELINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender8__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 595;
        
        __context__.SourceCodeLine = 599;
        RX1_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 0 ]  ) ; 
        __context__.SourceCodeLine = 600;
        RX2_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 1 ]  ) ; 
        __context__.SourceCodeLine = 601;
        RX3_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 2 ]  ) ; 
        __context__.SourceCodeLine = 602;
        RX4_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 3 ]  ) ; 
        __context__.SourceCodeLine = 604;
        // The value written here is what RX1_MUTE_STATE_TOGGLE reads on its next press. Output 2,
        // RX1_ACTIVE_FB, follows from AudioRxTransmitterActive[0].
        RX1_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxMute [ 0 ] ) ; 
        __context__.SourceCodeLine = 606;
        RX1_ACTIVE_FB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterActive [ 0 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies channel 1's level to RX1_AUDIO_LEVELDB (analog 1) each time UpdateRx1AudioLevel fires.
/// </summary>
public void SENNHEISER_RX1AUDIOLEVEL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender9__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 615;
        
        __context__.SourceCodeLine = 619;
        // If AudioRxLeveldB is a signed integer type, the cast keeps its low 16 bits. A level of
        // -20 then arrives as 65516, and whatever reads this output must treat it as signed to
        // recover -20.
        RX1_AUDIO_LEVELDB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxLeveldB [ 0 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes channel 1's identify state, element 0, to output 6. This is the value RX1_IDENTIFY_TOGGLE
/// tests.
/// </summary>
public void SENNHEISER_RX1IDENTIFY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender10__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 628;
        
        __context__.SourceCodeLine = 632;
        RX1_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxIdentify [ 0 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies channel 1's RF quality level to RX1_RF_SIGNAL (analog 2), cast to ushort.
/// </summary>
public void SENNHEISER_RX1RFSIGNAL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender11__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 641;
        
        __context__.SourceCodeLine = 645;
        RX1_RF_SIGNAL  .Value = (ushort) ( EWDXSENNHEISER.AudioRxRfQualityLevel [ 0 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 1's frequency is passed on as text to RX1_FREQUENCY (serial 26), with no numeric
/// conversion in this class.
/// </summary>
public void SENNHEISER_RX1FREQUENCY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender12__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 654;
        
        __context__.SourceCodeLine = 658;
        RX1_FREQUENCY  .UpdateValue ( EWDXSENNHEISER . AudioRxRfFrequency [ 0 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Rewrites six channel 1 transmitter outputs in sequence from element 0: name, type and capsule as
/// strings, then mute, low cut and identify. A reader between writes can see a mix of old and new
/// values.
/// </summary>
public void SENNHEISER_RX1_TXINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender13__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 667;
        
        __context__.SourceCodeLine = 671;
        RX1_TX_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterName [ 0 ]  ) ; 
        __context__.SourceCodeLine = 673;
        RX1_TX_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterType [ 0 ]  ) ; 
        __context__.SourceCodeLine = 675;
        RX1_TX_CAPSULE_INFO  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterCapsule [ 0 ]  ) ; 
        __context__.SourceCodeLine = 677;
        RX1_TX_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterMute [ 0 ] ) ; 
        __context__.SourceCodeLine = 679;
        RX1_TX_LOWCUT  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterLowCut [ 0 ]  ) ; 
        __context__.SourceCodeLine = 681;
        RX1_TX_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterIdentify [ 0 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 1 battery data: lifetime and gauge go to analog 4 and 3, and the type goes to serial 30.
/// </summary>
public void SENNHEISER_RX1_TXBATINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender14__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 690;
        
        __context__.SourceCodeLine = 694;
        RX1_TX_BATTERY_LIFETIME  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryLifetime [ 0 ] ) ; 
        __context__.SourceCodeLine = 696;
        RX1_TX_BATTERY_GAUGE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryGauge [ 0 ] ) ; 
        __context__.SourceCodeLine = 698;
        RX1_TX_BATTERY_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterBatteryType [ 0 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 2 info: writes name, mute (output 11) and active (output 9) from element 1. RX1_NAME is
/// not touched here.
/// </summary>
public void SENNHEISER_RX2CHANNELINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender15__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 715;
        
        __context__.SourceCodeLine = 719;
        RX2_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 1 ]  ) ; 
        __context__.SourceCodeLine = 721;
        RX2_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxMute [ 1 ] ) ; 
        __context__.SourceCodeLine = 723;
        RX2_ACTIVE_FB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterActive [ 1 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies AudioRxLeveldB[1] to RX2_AUDIO_LEVELDB, analog 5. The same ushort cast and sign caveat as
/// channel 1 apply.
/// </summary>
public void SENNHEISER_RX2AUDIOLEVEL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender16__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 732;
        
        __context__.SourceCodeLine = 736;
        RX2_AUDIO_LEVELDB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxLeveldB [ 1 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes AudioRxIdentify[1] to output 13, the state that RX2_IDENTIFY_TOGGLE inverts.
/// </summary>
public void SENNHEISER_RX2IDENTIFY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender17__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 745;
        
        __context__.SourceCodeLine = 749;
        RX2_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxIdentify [ 1 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies channel 2's RF quality level to analog 6.
/// </summary>
public void SENNHEISER_RX2RFSIGNAL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender18__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 759;
        
        __context__.SourceCodeLine = 763;
        RX2_RF_SIGNAL  .Value = (ushort) ( EWDXSENNHEISER.AudioRxRfQualityLevel [ 1 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes channel 2's frequency text to serial output 33.
/// </summary>
public void SENNHEISER_RX2FREQUENCY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender19__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 772;
        
        __context__.SourceCodeLine = 776;
        RX2_FREQUENCY  .UpdateValue ( EWDXSENNHEISER . AudioRxRfFrequency [ 1 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 2 transmitter details from element 1. The strings go to serial outputs 34 to 36 and 38,
/// and the mute and identify states go to digital outputs 15 and 14.
/// </summary>
public void SENNHEISER_RX2_TXINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender20__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 785;
        
        __context__.SourceCodeLine = 789;
        RX2_TX_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterName [ 1 ]  ) ; 
        __context__.SourceCodeLine = 791;
        RX2_TX_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterType [ 1 ]  ) ; 
        __context__.SourceCodeLine = 793;
        RX2_TX_CAPSULE_INFO  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterCapsule [ 1 ]  ) ; 
        __context__.SourceCodeLine = 795;
        RX2_TX_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterMute [ 1 ] ) ; 
        __context__.SourceCodeLine = 797;
        RX2_TX_LOWCUT  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterLowCut [ 1 ]  ) ; 
        __context__.SourceCodeLine = 799;
        RX2_TX_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterIdentify [ 1 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 2 battery data: lifetime to analog 8, gauge to analog 7, and type to serial 37.
/// </summary>
public void SENNHEISER_RX2_TXBATINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender21__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 808;
        
        __context__.SourceCodeLine = 812;
        RX2_TX_BATTERY_LIFETIME  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryLifetime [ 1 ] ) ; 
        __context__.SourceCodeLine = 814;
        RX2_TX_BATTERY_GAUGE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryGauge [ 1 ] ) ; 
        __context__.SourceCodeLine = 816;
        RX2_TX_BATTERY_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterBatteryType [ 1 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 3 info from element 2: name to serial 39, mute to output 18, active to output 16.
/// </summary>
public void SENNHEISER_RX3CHANNELINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender22__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 833;
        
        __context__.SourceCodeLine = 837;
        RX3_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 2 ]  ) ; 
        __context__.SourceCodeLine = 839;
        RX3_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxMute [ 2 ] ) ; 
        __context__.SourceCodeLine = 841;
        RX3_ACTIVE_FB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterActive [ 2 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies AudioRxLeveldB[2] to analog 9, cast to ushort.
/// </summary>
public void SENNHEISER_RX3AUDIOLEVEL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender23__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 850;
        
        __context__.SourceCodeLine = 854;
        RX3_AUDIO_LEVELDB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxLeveldB [ 2 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes AudioRxIdentify[2] to output 20, which RX3_IDENTIFY_TOGGLE reads.
/// </summary>
public void SENNHEISER_RX3IDENTIFY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender24__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 863;
        
        __context__.SourceCodeLine = 867;
        RX3_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxIdentify [ 2 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies channel 3's RF quality level to analog 10.
/// </summary>
public void SENNHEISER_RX3RFSIGNAL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender25__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 877;
        
        __context__.SourceCodeLine = 881;
        RX3_RF_SIGNAL  .Value = (ushort) ( EWDXSENNHEISER.AudioRxRfQualityLevel [ 2 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes channel 3's frequency text to serial output 40.
/// </summary>
public void SENNHEISER_RX3FREQUENCY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender26__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 890;
        
        __context__.SourceCodeLine = 894;
        RX3_FREQUENCY  .UpdateValue ( EWDXSENNHEISER . AudioRxRfFrequency [ 2 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 3 transmitter details from element 2. The strings go to serial 41 to 43 and 45, and mute
/// and identify go to outputs 22 and 21.
/// </summary>
public void SENNHEISER_RX3_TXINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender27__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 903;
        
        __context__.SourceCodeLine = 907;
        RX3_TX_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterName [ 2 ]  ) ; 
        __context__.SourceCodeLine = 909;
        RX3_TX_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterType [ 2 ]  ) ; 
        __context__.SourceCodeLine = 911;
        RX3_TX_CAPSULE_INFO  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterCapsule [ 2 ]  ) ; 
        __context__.SourceCodeLine = 913;
        RX3_TX_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterMute [ 2 ] ) ; 
        __context__.SourceCodeLine = 915;
        RX3_TX_LOWCUT  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterLowCut [ 2 ]  ) ; 
        __context__.SourceCodeLine = 917;
        RX3_TX_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterIdentify [ 2 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 3 battery data: lifetime to analog 12, gauge to analog 11, and type to serial 44.
/// </summary>
public void SENNHEISER_RX3_TXBATINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender28__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 926;
        
        __context__.SourceCodeLine = 930;
        RX3_TX_BATTERY_LIFETIME  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryLifetime [ 2 ] ) ; 
        __context__.SourceCodeLine = 932;
        RX3_TX_BATTERY_GAUGE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryGauge [ 2 ] ) ; 
        __context__.SourceCodeLine = 934;
        RX3_TX_BATTERY_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterBatteryType [ 2 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 4 info from element 3: name to serial 46, mute to output 25, active to output 23.
/// </summary>
public void SENNHEISER_RX4CHANNELINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender29__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 951;
        
        __context__.SourceCodeLine = 955;
        RX4_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxName [ 3 ]  ) ; 
        __context__.SourceCodeLine = 957;
        RX4_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxMute [ 3 ] ) ; 
        __context__.SourceCodeLine = 959;
        RX4_ACTIVE_FB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterActive [ 3 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies AudioRxLeveldB[3] to analog 13, the last channel level output.
/// </summary>
public void SENNHEISER_RX4AUDIOLEVEL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender30__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 968;
        
        __context__.SourceCodeLine = 972;
        RX4_AUDIO_LEVELDB  .Value = (ushort) ( EWDXSENNHEISER.AudioRxLeveldB [ 3 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes AudioRxIdentify[3] to output 27, the input to RX4_IDENTIFY_TOGGLE's decision.
/// </summary>
public void SENNHEISER_RX4IDENTIFY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender31__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 981;
        
        __context__.SourceCodeLine = 985;
        RX4_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxIdentify [ 3 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies channel 4's RF quality level to analog 14.
/// </summary>
public void SENNHEISER_RX4RFSIGNAL ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender32__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 995;
        
        __context__.SourceCodeLine = 999;
        RX4_RF_SIGNAL  .Value = (ushort) ( EWDXSENNHEISER.AudioRxRfQualityLevel [ 3 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Writes channel 4's frequency text to serial output 47.
/// </summary>
public void SENNHEISER_RX4FREQUENCY ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender33__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 1008;
        
        __context__.SourceCodeLine = 1012;
        RX4_FREQUENCY  .UpdateValue ( EWDXSENNHEISER . AudioRxRfFrequency [ 3 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 4 transmitter details from element 3. The strings go to serial 48 to 50 and 52, and mute
/// and identify go to outputs 29 and 28, the highest digital output indices.
/// </summary>
public void SENNHEISER_RX4_TXINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender34__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 1021;
        
        __context__.SourceCodeLine = 1025;
        RX4_TX_NAME  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterName [ 3 ]  ) ; 
        __context__.SourceCodeLine = 1027;
        RX4_TX_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterType [ 3 ]  ) ; 
        __context__.SourceCodeLine = 1029;
        RX4_TX_CAPSULE_INFO  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterCapsule [ 3 ]  ) ; 
        __context__.SourceCodeLine = 1031;
        RX4_TX_MUTE_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterMute [ 3 ] ) ; 
        __context__.SourceCodeLine = 1033;
        RX4_TX_LOWCUT  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterLowCut [ 3 ]  ) ; 
        __context__.SourceCodeLine = 1035;
        RX4_TX_IDENTIFY_STATE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterIdentify [ 3 ] ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Channel 4 battery data: lifetime to analog 16, gauge to analog 15, and type to serial 51.
/// </summary>
public void SENNHEISER_RX4_TXBATINFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender35__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 1044;
        
        __context__.SourceCodeLine = 1048;
        RX4_TX_BATTERY_LIFETIME  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryLifetime [ 3 ] ) ; 
        __context__.SourceCodeLine = 1050;
        RX4_TX_BATTERY_GAUGE  .Value = (ushort) ( EWDXSENNHEISER.AudioRxTransmitterBatteryGauge [ 3 ] ) ; 
        __context__.SourceCodeLine = 1052;
        RX4_TX_BATTERY_TYPE  .UpdateValue ( EWDXSENNHEISER . AudioRxTransmitterBatteryType [ 3 ]  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Copies PassthroughFeedback to PASS_THRU_OUT (serial 53) whenever UpdatePassthrough fires. Each
/// event replaces the previous text.
/// </summary>
public void SENNHEISER_PASSTHROUGH_INFO ( object __sender__ , EventArgs E ) 
    { 
    EWDX __sender36__ = (EWDX)__sender__ ;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 1069;
        PASS_THRU_OUT  .UpdateValue ( EWDXSENNHEISER . PassthroughFeedback  ) ; 
        
        
        }
        
    finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Runs when DEBUG_TOGGLE's wait ends. It reads nDebug at that moment, so DEBUG_FB shows the
/// object's flag after SetDebug has had the wait period to act. Exceptions go to
/// ObjectCatchHandler, as in the input handlers.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn ( object stateInfo )
    {
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 315;
            DEBUG_FB . Value = (ushort) ( EWDXSENNHEISER.nDebug ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Runs after the signals are built. WaitForInitializationComplete holds INIT back until
/// initialization has finished. INIT must run only once: a second call would attach every handler
/// again, and each event would then write its outputs twice.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 1079;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 1080;
        
        
        INIT (
        __context__) ; 
        
        
        }
        
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
/// <summary>
/// Builds every signal and registers each in the list for its kind under its index constant, then
/// attaches input handlers once all signals exist. Only the eight tracking inputs, level and RF for
/// four channels, get both push and release handlers. Every other digital input reacts to push
/// only, so its release does nothing.
/// </summary>
public override void LogosSplusInitialize()
    {
        // Supplies host-name resolution to InitialParametersClass through a SocketInfo made for
        // this object.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        
        _SplusNVRAM = new SplusNVRAM( this );
        
        GSRECEIVEBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        GSSENDBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        // Each signal is constructed with its index and added to m_DigitalInputList under that
        // same index; the two must match. The same pattern repeats for every other signal kind
        // below.
        DEBUG_TOGGLE = new DigitalInput( DEBUG_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUG_TOGGLE__DigitalInput__, DEBUG_TOGGLE );
        
        START = new DigitalInput( START__DigitalInput__, this );
        m_DigitalInputList.Add( START__DigitalInput__, START );
        
        STOP = new DigitalInput( STOP__DigitalInput__, this );
        m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
        
        RX1_AUDIO_LEVEL_TRACKING = new DigitalInput( RX1_AUDIO_LEVEL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_AUDIO_LEVEL_TRACKING__DigitalInput__, RX1_AUDIO_LEVEL_TRACKING );
        
        RX1_MUTE_STATE_ON = new DigitalInput( RX1_MUTE_STATE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_MUTE_STATE_ON__DigitalInput__, RX1_MUTE_STATE_ON );
        
        RX1_MUTE_STATE_OFF = new DigitalInput( RX1_MUTE_STATE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_MUTE_STATE_OFF__DigitalInput__, RX1_MUTE_STATE_OFF );
        
        RX1_MUTE_STATE_TOGGLE = new DigitalInput( RX1_MUTE_STATE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_MUTE_STATE_TOGGLE__DigitalInput__, RX1_MUTE_STATE_TOGGLE );
        
        RX1_RF_SIGNAL_TRACKING = new DigitalInput( RX1_RF_SIGNAL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_RF_SIGNAL_TRACKING__DigitalInput__, RX1_RF_SIGNAL_TRACKING );
        
        RX1_IDENTIFY_ENABLE = new DigitalInput( RX1_IDENTIFY_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_IDENTIFY_ENABLE__DigitalInput__, RX1_IDENTIFY_ENABLE );
        
        RX1_IDENTIFY_DISABLE = new DigitalInput( RX1_IDENTIFY_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_IDENTIFY_DISABLE__DigitalInput__, RX1_IDENTIFY_DISABLE );
        
        RX1_IDENTIFY_TOGGLE = new DigitalInput( RX1_IDENTIFY_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX1_IDENTIFY_TOGGLE__DigitalInput__, RX1_IDENTIFY_TOGGLE );
        
        RX2_AUDIO_LEVEL_TRACKING = new DigitalInput( RX2_AUDIO_LEVEL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_AUDIO_LEVEL_TRACKING__DigitalInput__, RX2_AUDIO_LEVEL_TRACKING );
        
        RX2_MUTE_STATE_ON = new DigitalInput( RX2_MUTE_STATE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_MUTE_STATE_ON__DigitalInput__, RX2_MUTE_STATE_ON );
        
        RX2_MUTE_STATE_OFF = new DigitalInput( RX2_MUTE_STATE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_MUTE_STATE_OFF__DigitalInput__, RX2_MUTE_STATE_OFF );
        
        RX2_MUTE_STATE_TOGGLE = new DigitalInput( RX2_MUTE_STATE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_MUTE_STATE_TOGGLE__DigitalInput__, RX2_MUTE_STATE_TOGGLE );
        
        RX2_RF_SIGNAL_TRACKING = new DigitalInput( RX2_RF_SIGNAL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_RF_SIGNAL_TRACKING__DigitalInput__, RX2_RF_SIGNAL_TRACKING );
        
        RX2_IDENTIFY_ENABLE = new DigitalInput( RX2_IDENTIFY_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_IDENTIFY_ENABLE__DigitalInput__, RX2_IDENTIFY_ENABLE );
        
        RX2_IDENTIFY_DISABLE = new DigitalInput( RX2_IDENTIFY_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_IDENTIFY_DISABLE__DigitalInput__, RX2_IDENTIFY_DISABLE );
        
        RX2_IDENTIFY_TOGGLE = new DigitalInput( RX2_IDENTIFY_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX2_IDENTIFY_TOGGLE__DigitalInput__, RX2_IDENTIFY_TOGGLE );
        
        RX3_AUDIO_LEVEL_TRACKING = new DigitalInput( RX3_AUDIO_LEVEL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_AUDIO_LEVEL_TRACKING__DigitalInput__, RX3_AUDIO_LEVEL_TRACKING );
        
        RX3_MUTE_STATE_ON = new DigitalInput( RX3_MUTE_STATE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_MUTE_STATE_ON__DigitalInput__, RX3_MUTE_STATE_ON );
        
        RX3_MUTE_STATE_OFF = new DigitalInput( RX3_MUTE_STATE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_MUTE_STATE_OFF__DigitalInput__, RX3_MUTE_STATE_OFF );
        
        RX3_MUTE_STATE_TOGGLE = new DigitalInput( RX3_MUTE_STATE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_MUTE_STATE_TOGGLE__DigitalInput__, RX3_MUTE_STATE_TOGGLE );
        
        RX3_RF_SIGNAL_TRACKING = new DigitalInput( RX3_RF_SIGNAL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_RF_SIGNAL_TRACKING__DigitalInput__, RX3_RF_SIGNAL_TRACKING );
        
        RX3_IDENTIFY_ENABLE = new DigitalInput( RX3_IDENTIFY_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_IDENTIFY_ENABLE__DigitalInput__, RX3_IDENTIFY_ENABLE );
        
        RX3_IDENTIFY_DISABLE = new DigitalInput( RX3_IDENTIFY_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_IDENTIFY_DISABLE__DigitalInput__, RX3_IDENTIFY_DISABLE );
        
        RX3_IDENTIFY_TOGGLE = new DigitalInput( RX3_IDENTIFY_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX3_IDENTIFY_TOGGLE__DigitalInput__, RX3_IDENTIFY_TOGGLE );
        
        RX4_AUDIO_LEVEL_TRACKING = new DigitalInput( RX4_AUDIO_LEVEL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_AUDIO_LEVEL_TRACKING__DigitalInput__, RX4_AUDIO_LEVEL_TRACKING );
        
        RX4_MUTE_STATE_ON = new DigitalInput( RX4_MUTE_STATE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_MUTE_STATE_ON__DigitalInput__, RX4_MUTE_STATE_ON );
        
        RX4_MUTE_STATE_OFF = new DigitalInput( RX4_MUTE_STATE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_MUTE_STATE_OFF__DigitalInput__, RX4_MUTE_STATE_OFF );
        
        RX4_MUTE_STATE_TOGGLE = new DigitalInput( RX4_MUTE_STATE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_MUTE_STATE_TOGGLE__DigitalInput__, RX4_MUTE_STATE_TOGGLE );
        
        RX4_RF_SIGNAL_TRACKING = new DigitalInput( RX4_RF_SIGNAL_TRACKING__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_RF_SIGNAL_TRACKING__DigitalInput__, RX4_RF_SIGNAL_TRACKING );
        
        RX4_IDENTIFY_ENABLE = new DigitalInput( RX4_IDENTIFY_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_IDENTIFY_ENABLE__DigitalInput__, RX4_IDENTIFY_ENABLE );
        
        RX4_IDENTIFY_DISABLE = new DigitalInput( RX4_IDENTIFY_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_IDENTIFY_DISABLE__DigitalInput__, RX4_IDENTIFY_DISABLE );
        
        RX4_IDENTIFY_TOGGLE = new DigitalInput( RX4_IDENTIFY_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( RX4_IDENTIFY_TOGGLE__DigitalInput__, RX4_IDENTIFY_TOGGLE );
        
        // The 30 digital outputs follow, keyed 0 to 29 in m_DigitalOutputList.
        DEBUG_FB = new DigitalOutput( DEBUG_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DEBUG_FB__DigitalOutput__, DEBUG_FB );
        
        ISCOMMUNICATING = new DigitalOutput( ISCOMMUNICATING__DigitalOutput__, this );
        m_DigitalOutputList.Add( ISCOMMUNICATING__DigitalOutput__, ISCOMMUNICATING );
        
        RX1_ACTIVE_FB = new DigitalOutput( RX1_ACTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_ACTIVE_FB__DigitalOutput__, RX1_ACTIVE_FB );
        
        RX1_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput( RX1_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, RX1_AUDIO_LEVEL_TRACKING_FB );
        
        RX1_MUTE_STATE = new DigitalOutput( RX1_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_MUTE_STATE__DigitalOutput__, RX1_MUTE_STATE );
        
        RX1_RF_SIGNAL_TRACKING_FB = new DigitalOutput( RX1_RF_SIGNAL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_RF_SIGNAL_TRACKING_FB__DigitalOutput__, RX1_RF_SIGNAL_TRACKING_FB );
        
        RX1_IDENTIFY_STATE = new DigitalOutput( RX1_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_IDENTIFY_STATE__DigitalOutput__, RX1_IDENTIFY_STATE );
        
        RX1_TX_IDENTIFY_STATE = new DigitalOutput( RX1_TX_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_TX_IDENTIFY_STATE__DigitalOutput__, RX1_TX_IDENTIFY_STATE );
        
        RX1_TX_MUTE_STATE = new DigitalOutput( RX1_TX_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX1_TX_MUTE_STATE__DigitalOutput__, RX1_TX_MUTE_STATE );
        
        RX2_ACTIVE_FB = new DigitalOutput( RX2_ACTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_ACTIVE_FB__DigitalOutput__, RX2_ACTIVE_FB );
        
        RX2_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput( RX2_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, RX2_AUDIO_LEVEL_TRACKING_FB );
        
        RX2_MUTE_STATE = new DigitalOutput( RX2_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_MUTE_STATE__DigitalOutput__, RX2_MUTE_STATE );
        
        RX2_RF_SIGNAL_TRACKING_FB = new DigitalOutput( RX2_RF_SIGNAL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_RF_SIGNAL_TRACKING_FB__DigitalOutput__, RX2_RF_SIGNAL_TRACKING_FB );
        
        RX2_IDENTIFY_STATE = new DigitalOutput( RX2_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_IDENTIFY_STATE__DigitalOutput__, RX2_IDENTIFY_STATE );
        
        RX2_TX_IDENTIFY_STATE = new DigitalOutput( RX2_TX_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_TX_IDENTIFY_STATE__DigitalOutput__, RX2_TX_IDENTIFY_STATE );
        
        RX2_TX_MUTE_STATE = new DigitalOutput( RX2_TX_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX2_TX_MUTE_STATE__DigitalOutput__, RX2_TX_MUTE_STATE );
        
        RX3_ACTIVE_FB = new DigitalOutput( RX3_ACTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_ACTIVE_FB__DigitalOutput__, RX3_ACTIVE_FB );
        
        RX3_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput( RX3_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, RX3_AUDIO_LEVEL_TRACKING_FB );
        
        RX3_MUTE_STATE = new DigitalOutput( RX3_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_MUTE_STATE__DigitalOutput__, RX3_MUTE_STATE );
        
        RX3_RF_SIGNAL_TRACKING_FB = new DigitalOutput( RX3_RF_SIGNAL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_RF_SIGNAL_TRACKING_FB__DigitalOutput__, RX3_RF_SIGNAL_TRACKING_FB );
        
        RX3_IDENTIFY_STATE = new DigitalOutput( RX3_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_IDENTIFY_STATE__DigitalOutput__, RX3_IDENTIFY_STATE );
        
        RX3_TX_IDENTIFY_STATE = new DigitalOutput( RX3_TX_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_TX_IDENTIFY_STATE__DigitalOutput__, RX3_TX_IDENTIFY_STATE );
        
        RX3_TX_MUTE_STATE = new DigitalOutput( RX3_TX_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX3_TX_MUTE_STATE__DigitalOutput__, RX3_TX_MUTE_STATE );
        
        RX4_ACTIVE_FB = new DigitalOutput( RX4_ACTIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_ACTIVE_FB__DigitalOutput__, RX4_ACTIVE_FB );
        
        RX4_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput( RX4_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, RX4_AUDIO_LEVEL_TRACKING_FB );
        
        RX4_MUTE_STATE = new DigitalOutput( RX4_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_MUTE_STATE__DigitalOutput__, RX4_MUTE_STATE );
        
        RX4_RF_SIGNAL_TRACKING_FB = new DigitalOutput( RX4_RF_SIGNAL_TRACKING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_RF_SIGNAL_TRACKING_FB__DigitalOutput__, RX4_RF_SIGNAL_TRACKING_FB );
        
        RX4_IDENTIFY_STATE = new DigitalOutput( RX4_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_IDENTIFY_STATE__DigitalOutput__, RX4_IDENTIFY_STATE );
        
        RX4_TX_IDENTIFY_STATE = new DigitalOutput( RX4_TX_IDENTIFY_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_TX_IDENTIFY_STATE__DigitalOutput__, RX4_TX_IDENTIFY_STATE );
        
        RX4_TX_MUTE_STATE = new DigitalOutput( RX4_TX_MUTE_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( RX4_TX_MUTE_STATE__DigitalOutput__, RX4_TX_MUTE_STATE );
        
        // The 17 analog outputs are keyed 0 to 16 in m_AnalogOutputList.
        DEVICE_CHANNELS = new AnalogOutput( DEVICE_CHANNELS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DEVICE_CHANNELS__AnalogSerialOutput__, DEVICE_CHANNELS );
        
        RX1_AUDIO_LEVELDB = new AnalogOutput( RX1_AUDIO_LEVELDB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX1_AUDIO_LEVELDB__AnalogSerialOutput__, RX1_AUDIO_LEVELDB );
        
        RX1_RF_SIGNAL = new AnalogOutput( RX1_RF_SIGNAL__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX1_RF_SIGNAL__AnalogSerialOutput__, RX1_RF_SIGNAL );
        
        RX1_TX_BATTERY_GAUGE = new AnalogOutput( RX1_TX_BATTERY_GAUGE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX1_TX_BATTERY_GAUGE__AnalogSerialOutput__, RX1_TX_BATTERY_GAUGE );
        
        RX1_TX_BATTERY_LIFETIME = new AnalogOutput( RX1_TX_BATTERY_LIFETIME__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX1_TX_BATTERY_LIFETIME__AnalogSerialOutput__, RX1_TX_BATTERY_LIFETIME );
        
        RX2_AUDIO_LEVELDB = new AnalogOutput( RX2_AUDIO_LEVELDB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX2_AUDIO_LEVELDB__AnalogSerialOutput__, RX2_AUDIO_LEVELDB );
        
        RX2_RF_SIGNAL = new AnalogOutput( RX2_RF_SIGNAL__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX2_RF_SIGNAL__AnalogSerialOutput__, RX2_RF_SIGNAL );
        
        RX2_TX_BATTERY_GAUGE = new AnalogOutput( RX2_TX_BATTERY_GAUGE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX2_TX_BATTERY_GAUGE__AnalogSerialOutput__, RX2_TX_BATTERY_GAUGE );
        
        RX2_TX_BATTERY_LIFETIME = new AnalogOutput( RX2_TX_BATTERY_LIFETIME__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX2_TX_BATTERY_LIFETIME__AnalogSerialOutput__, RX2_TX_BATTERY_LIFETIME );
        
        RX3_AUDIO_LEVELDB = new AnalogOutput( RX3_AUDIO_LEVELDB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX3_AUDIO_LEVELDB__AnalogSerialOutput__, RX3_AUDIO_LEVELDB );
        
        RX3_RF_SIGNAL = new AnalogOutput( RX3_RF_SIGNAL__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX3_RF_SIGNAL__AnalogSerialOutput__, RX3_RF_SIGNAL );
        
        RX3_TX_BATTERY_GAUGE = new AnalogOutput( RX3_TX_BATTERY_GAUGE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX3_TX_BATTERY_GAUGE__AnalogSerialOutput__, RX3_TX_BATTERY_GAUGE );
        
        RX3_TX_BATTERY_LIFETIME = new AnalogOutput( RX3_TX_BATTERY_LIFETIME__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX3_TX_BATTERY_LIFETIME__AnalogSerialOutput__, RX3_TX_BATTERY_LIFETIME );
        
        RX4_AUDIO_LEVELDB = new AnalogOutput( RX4_AUDIO_LEVELDB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX4_AUDIO_LEVELDB__AnalogSerialOutput__, RX4_AUDIO_LEVELDB );
        
        RX4_RF_SIGNAL = new AnalogOutput( RX4_RF_SIGNAL__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX4_RF_SIGNAL__AnalogSerialOutput__, RX4_RF_SIGNAL );
        
        RX4_TX_BATTERY_GAUGE = new AnalogOutput( RX4_TX_BATTERY_GAUGE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX4_TX_BATTERY_GAUGE__AnalogSerialOutput__, RX4_TX_BATTERY_GAUGE );
        
        RX4_TX_BATTERY_LIFETIME = new AnalogOutput( RX4_TX_BATTERY_LIFETIME__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RX4_TX_BATTERY_LIFETIME__AnalogSerialOutput__, RX4_TX_BATTERY_LIFETIME );
        
        // 256 is the most characters PASS_THRU_IN holds, so PASS_THRU_IN_OnChange_43 sees at most
        // that many per change.
        PASS_THRU_IN = new StringInput( PASS_THRU_IN__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( PASS_THRU_IN__AnalogSerialInput__, PASS_THRU_IN );
        
        // The 37 serial outputs are keyed 17 to 53 in m_StringOutputList, continuing after the
        // analog numbers.
        DEVICE_NAME = new StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
        
        DEVICE_LOCATION = new StringOutput( DEVICE_LOCATION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_LOCATION__AnalogSerialOutput__, DEVICE_LOCATION );
        
        DEVICE_POSITION = new StringOutput( DEVICE_POSITION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_POSITION__AnalogSerialOutput__, DEVICE_POSITION );
        
        DEVICE_IDENTITY_PRODUCT = new StringOutput( DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__, DEVICE_IDENTITY_PRODUCT );
        
        DEVICE_SERIAL_NUMBER = new StringOutput( DEVICE_SERIAL_NUMBER__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_SERIAL_NUMBER__AnalogSerialOutput__, DEVICE_SERIAL_NUMBER );
        
        DEVICE_FIRMWARE = new StringOutput( DEVICE_FIRMWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_FIRMWARE__AnalogSerialOutput__, DEVICE_FIRMWARE );
        
        WARNINGS = new StringOutput( WARNINGS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( WARNINGS__AnalogSerialOutput__, WARNINGS );
        
        STATUS = new StringOutput( STATUS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        RX1_NAME = new StringOutput( RX1_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_NAME__AnalogSerialOutput__, RX1_NAME );
        
        RX1_FREQUENCY = new StringOutput( RX1_FREQUENCY__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_FREQUENCY__AnalogSerialOutput__, RX1_FREQUENCY );
        
        RX1_TX_NAME = new StringOutput( RX1_TX_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_TX_NAME__AnalogSerialOutput__, RX1_TX_NAME );
        
        RX1_TX_TYPE = new StringOutput( RX1_TX_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_TX_TYPE__AnalogSerialOutput__, RX1_TX_TYPE );
        
        RX1_TX_CAPSULE_INFO = new StringOutput( RX1_TX_CAPSULE_INFO__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_TX_CAPSULE_INFO__AnalogSerialOutput__, RX1_TX_CAPSULE_INFO );
        
        RX1_TX_BATTERY_TYPE = new StringOutput( RX1_TX_BATTERY_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_TX_BATTERY_TYPE__AnalogSerialOutput__, RX1_TX_BATTERY_TYPE );
        
        RX1_TX_LOWCUT = new StringOutput( RX1_TX_LOWCUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX1_TX_LOWCUT__AnalogSerialOutput__, RX1_TX_LOWCUT );
        
        RX2_NAME = new StringOutput( RX2_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_NAME__AnalogSerialOutput__, RX2_NAME );
        
        RX2_FREQUENCY = new StringOutput( RX2_FREQUENCY__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_FREQUENCY__AnalogSerialOutput__, RX2_FREQUENCY );
        
        RX2_TX_NAME = new StringOutput( RX2_TX_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_TX_NAME__AnalogSerialOutput__, RX2_TX_NAME );
        
        RX2_TX_TYPE = new StringOutput( RX2_TX_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_TX_TYPE__AnalogSerialOutput__, RX2_TX_TYPE );
        
        RX2_TX_CAPSULE_INFO = new StringOutput( RX2_TX_CAPSULE_INFO__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_TX_CAPSULE_INFO__AnalogSerialOutput__, RX2_TX_CAPSULE_INFO );
        
        RX2_TX_BATTERY_TYPE = new StringOutput( RX2_TX_BATTERY_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_TX_BATTERY_TYPE__AnalogSerialOutput__, RX2_TX_BATTERY_TYPE );
        
        RX2_TX_LOWCUT = new StringOutput( RX2_TX_LOWCUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX2_TX_LOWCUT__AnalogSerialOutput__, RX2_TX_LOWCUT );
        
        RX3_NAME = new StringOutput( RX3_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_NAME__AnalogSerialOutput__, RX3_NAME );
        
        RX3_FREQUENCY = new StringOutput( RX3_FREQUENCY__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_FREQUENCY__AnalogSerialOutput__, RX3_FREQUENCY );
        
        RX3_TX_NAME = new StringOutput( RX3_TX_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_TX_NAME__AnalogSerialOutput__, RX3_TX_NAME );
        
        RX3_TX_TYPE = new StringOutput( RX3_TX_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_TX_TYPE__AnalogSerialOutput__, RX3_TX_TYPE );
        
        RX3_TX_CAPSULE_INFO = new StringOutput( RX3_TX_CAPSULE_INFO__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_TX_CAPSULE_INFO__AnalogSerialOutput__, RX3_TX_CAPSULE_INFO );
        
        RX3_TX_BATTERY_TYPE = new StringOutput( RX3_TX_BATTERY_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_TX_BATTERY_TYPE__AnalogSerialOutput__, RX3_TX_BATTERY_TYPE );
        
        RX3_TX_LOWCUT = new StringOutput( RX3_TX_LOWCUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX3_TX_LOWCUT__AnalogSerialOutput__, RX3_TX_LOWCUT );
        
        RX4_NAME = new StringOutput( RX4_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_NAME__AnalogSerialOutput__, RX4_NAME );
        
        RX4_FREQUENCY = new StringOutput( RX4_FREQUENCY__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_FREQUENCY__AnalogSerialOutput__, RX4_FREQUENCY );
        
        RX4_TX_NAME = new StringOutput( RX4_TX_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_TX_NAME__AnalogSerialOutput__, RX4_TX_NAME );
        
        RX4_TX_TYPE = new StringOutput( RX4_TX_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_TX_TYPE__AnalogSerialOutput__, RX4_TX_TYPE );
        
        RX4_TX_CAPSULE_INFO = new StringOutput( RX4_TX_CAPSULE_INFO__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_TX_CAPSULE_INFO__AnalogSerialOutput__, RX4_TX_CAPSULE_INFO );
        
        RX4_TX_BATTERY_TYPE = new StringOutput( RX4_TX_BATTERY_TYPE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_TX_BATTERY_TYPE__AnalogSerialOutput__, RX4_TX_BATTERY_TYPE );
        
        RX4_TX_LOWCUT = new StringOutput( RX4_TX_LOWCUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( RX4_TX_LOWCUT__AnalogSerialOutput__, RX4_TX_LOWCUT );
        
        PASS_THRU_OUT = new StringOutput( PASS_THRU_OUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_THRU_OUT__AnalogSerialOutput__, PASS_THRU_OUT );
        
        // Parameters are keyed 10 and 11. INIT reads them as strings through ToString.
        IPADDRESS = new StringParameter( IPADDRESS__Parameter__, this );
        m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
        
        APIPASSWORD = new StringParameter( APIPASSWORD__Parameter__, this );
        m_ParameterList.Add( APIPASSWORD__Parameter__, APIPASSWORD );
        
        // Binds the wait delegate before the handlers are attached, so DEBUG_TOGGLE_OnPush_0
        // always has a callback to pass to CreateWait.
        __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
        // From here on, each handler is attached to its input's push list, and for the tracking
        // inputs also to the release list. Removing a line here silently disconnects that input.
        DEBUG_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEBUG_TOGGLE_OnPush_0, false ) );
        START.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_OnPush_1, false ) );
        STOP.OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_OnPush_2, false ) );
        RX1_IDENTIFY_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_IDENTIFY_ENABLE_OnPush_3, false ) );
        RX1_IDENTIFY_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_IDENTIFY_DISABLE_OnPush_4, false ) );
        RX1_IDENTIFY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_IDENTIFY_TOGGLE_OnPush_5, false ) );
        RX1_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_ON_OnPush_6, false ) );
        RX1_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_OFF_OnPush_7, false ) );
        RX1_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_TOGGLE_OnPush_8, false ) );
        RX1_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_AUDIO_LEVEL_TRACKING_OnPush_9, false ) );
        // Release handlers exist only for the tracking inputs. They are what clear the tracking
        // feedback when the input goes low.
        RX1_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX1_AUDIO_LEVEL_TRACKING_OnRelease_10, false ) );
        RX1_RF_SIGNAL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_RF_SIGNAL_TRACKING_OnPush_11, false ) );
        RX1_RF_SIGNAL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX1_RF_SIGNAL_TRACKING_OnRelease_12, false ) );
        RX2_IDENTIFY_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_IDENTIFY_ENABLE_OnPush_13, false ) );
        RX2_IDENTIFY_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_IDENTIFY_DISABLE_OnPush_14, false ) );
        RX2_IDENTIFY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_IDENTIFY_TOGGLE_OnPush_15, false ) );
        RX2_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_ON_OnPush_16, false ) );
        RX2_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_OFF_OnPush_17, false ) );
        RX2_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_TOGGLE_OnPush_18, false ) );
        RX2_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_AUDIO_LEVEL_TRACKING_OnPush_19, false ) );
        RX2_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX2_AUDIO_LEVEL_TRACKING_OnRelease_20, false ) );
        RX2_RF_SIGNAL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_RF_SIGNAL_TRACKING_OnPush_21, false ) );
        RX2_RF_SIGNAL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX2_RF_SIGNAL_TRACKING_OnRelease_22, false ) );
        RX3_IDENTIFY_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_IDENTIFY_ENABLE_OnPush_23, false ) );
        RX3_IDENTIFY_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_IDENTIFY_DISABLE_OnPush_24, false ) );
        RX3_IDENTIFY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_IDENTIFY_TOGGLE_OnPush_25, false ) );
        RX3_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_ON_OnPush_26, false ) );
        RX3_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_OFF_OnPush_27, false ) );
        RX3_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_TOGGLE_OnPush_28, false ) );
        RX3_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_AUDIO_LEVEL_TRACKING_OnPush_29, false ) );
        RX3_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX3_AUDIO_LEVEL_TRACKING_OnRelease_30, false ) );
        RX3_RF_SIGNAL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_RF_SIGNAL_TRACKING_OnPush_31, false ) );
        RX3_RF_SIGNAL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX3_RF_SIGNAL_TRACKING_OnRelease_32, false ) );
        RX4_IDENTIFY_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_IDENTIFY_ENABLE_OnPush_33, false ) );
        RX4_IDENTIFY_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_IDENTIFY_DISABLE_OnPush_34, false ) );
        RX4_IDENTIFY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_IDENTIFY_TOGGLE_OnPush_35, false ) );
        RX4_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_ON_OnPush_36, false ) );
        RX4_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_OFF_OnPush_37, false ) );
        RX4_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_TOGGLE_OnPush_38, false ) );
        RX4_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_AUDIO_LEVEL_TRACKING_OnPush_39, false ) );
        RX4_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX4_AUDIO_LEVEL_TRACKING_OnRelease_40, false ) );
        RX4_RF_SIGNAL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_RF_SIGNAL_TRACKING_OnPush_41, false ) );
        RX4_RF_SIGNAL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX4_RF_SIGNAL_TRACKING_OnRelease_42, false ) );
        // PASS_THRU_IN reacts to every change of its text rather than to a push.
        PASS_THRU_IN.OnSerialChange.Add( new InputChangeHandlerWrapper( PASS_THRU_IN_OnChange_43, false ) );
        
        // The NVRAM structure declares no fields, so nothing in this module is kept in it.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Constructs the EWDX object. It must exist before INIT subscribes to its events and before
    /// any input handler calls into it.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        EWDXSENNHEISER  = new SennheiserEWDX.EWDX();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and string encoding unchanged to the SplusObject
    /// base.
    /// </summary>
    public UserModuleClass_SENNHEISEREWDX_2_00_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 when obj is null and 0 otherwise, giving an integer result in place of a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    
    /// <summary>
    /// An empty structure type; PopulateCustomAttributeList in LogosSplusInitialize is called on
    /// its single instance.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    }
    /// <summary>
    /// Wraps CEvent so that each bool result becomes 1 or 0. Wait gives 1 if the event is signalled
    /// within timeOutInMs milliseconds and 0 if the timeout passes first.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex in the same way. WaitForMutex gives 1 when the mutex is obtained and 0
    /// otherwise, and ReleaseMutex passes straight through.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
