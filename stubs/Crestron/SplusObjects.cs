// Stand-in for the Crestron host: the SIMPL+ runtime that loads a compiled SIMPL+ module and drives its signals.
// A host sets the inputs and parameters with SetValue and hears the outputs through SplusObject.OutputChange.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public delegate void WaitFunction(object stateInfo);

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    public class SignalEventArgs : EventArgs
    {
        public SplusSignal Signal;

        public SignalEventArgs(SplusSignal signal) { Signal = signal; }
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> _handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool isReentrant) { _handler = handler; }

        public void Invoke(SplusSignal signal) { _handler(new SignalEventArgs(signal)); }
    }

    public class InputChangeHandlerList : List<InputChangeHandlerWrapper>
    {
        /// <summary>
        /// Handlers run one after another on the thread that set the input, so SetValue returns
        /// only when all have finished; the Crestron runtime runs SIMPL+ event handlers on threads
        /// of their own.
        /// </summary>
        public void Raise(SplusSignal signal) { foreach (var handler in ToArray()) handler.Invoke(signal); }
    }

    public abstract class SplusSignal
    {
        public readonly uint Number;
        protected readonly SplusObject Owner;

        protected SplusSignal(uint number, SplusObject owner) { Number = number; Owner = owner; }
    }

    public class DigitalInput : SplusSignal
    {
        public ushort Value;
        public readonly InputChangeHandlerList OnDigitalPush = new InputChangeHandlerList();
        public readonly InputChangeHandlerList OnDigitalRelease = new InputChangeHandlerList();

        public DigitalInput(uint number, SplusObject owner) : base(number, owner) { }

        public void SetValue(ushort value)
        {
            if (value == Value) return;
            Value = value;
            (value != 0 ? OnDigitalPush : OnDigitalRelease).Raise(this);
        }
    }

    public class DigitalOutput : SplusSignal
    {
        private ushort _value;

        public DigitalOutput(uint number, SplusObject owner) : base(number, owner) { }

        public ushort Value
        {
            get { return _value; }
            set { if (_value == value) return; _value = value; Owner.RaiseOutputChange(this); }
        }

        public override string ToString() { return _value.ToString(); }
    }

    public class AnalogOutput : DigitalOutput
    {
        public AnalogOutput(uint number, SplusObject owner) : base(number, owner) { }
    }

    public class StringOutput : SplusSignal
    {
        private string _value = "";

        public StringOutput(uint number, SplusObject owner) : base(number, owner) { }

        public void UpdateValue(string value)
        {
            if (_value == value) return;
            _value = value;
            Owner.RaiseOutputChange(this);
        }

        public override string ToString() { return _value; }
    }

    public class StringParameter : SplusSignal
    {
        private string _value = "";

        public StringParameter(uint number, SplusObject owner) : base(number, owner) { }

        public void SetValue(string value) { _value = value; }

        public override string ToString() { return _value; }
    }

    public class CrestronString
    {
        protected string Text = "";
        private readonly int _maxLength;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { _maxLength = maxLength; }

        public void UpdateValue(string value) { Text = value.Length > _maxLength ? value.Substring(0, _maxLength) : value; }

        public override string ToString() { return Text; }

        public static bool operator ==(CrestronString a, string b) { return a?.Text == b; }

        public static bool operator !=(CrestronString a, string b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is CrestronString s && s.Text == Text; }

        public override int GetHashCode() { return Text.GetHashCode(); }

        internal string Cut(int length)
        {
            string head = Text.Substring(0, length);
            Text = Text.Substring(length);
            return head;
        }
    }

    public class StringInput : CrestronString
    {
        public readonly uint Number;
        public readonly InputChangeHandlerList OnSerialChange = new InputChangeHandlerList();

        public StringInput(uint number, int maxLength, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, maxLength, owner) { Number = number; }

        public void SetValue(string value)
        {
            UpdateValue(value);
            OnSerialChange.Raise(null);
        }
    }

    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        /// <summary>1-based position of what in source, 0 when absent.</summary>
        public static int Find(string what, CrestronString source) { return source.ToString().IndexOf(what, StringComparison.Ordinal) + 1; }

        /// <summary>Takes the text up to and including that position out of source and returns it.</summary>
        public static string Remove(int position, CrestronString source) { return source.Cut(Math.Min(position, source.ToString().Length)); }
    }

    public class Wait
    {
        private readonly List<Wait> _list;
        private readonly Timer _timer;

        public Wait(List<Wait> list, int hundredths, WaitFunction callback)
        {
            _list = list;
            lock (_list) _list.Add(this);
            _timer = new Timer(state => callback(this), null, hundredths * 10, Timeout.Infinite);
        }

        public void RemoveFromList()
        {
            lock (_list) _list.Remove(this);
            _timer.Dispose();
        }
    }

    public class SocketInfo
    {
        public bool ResolveHostName = true;

        public SocketInfo(int count, SplusObject owner) { }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isArray) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool isNvram) { }
    }

    public abstract class SplusObject
    {
        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        public readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public readonly Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();
        public SplusStructureBase NVRAM;
        private readonly List<Wait> _waits = new List<Wait>();

        /// <summary>Raised on the host's side each time an output takes a new value.</summary>
        public event Action<SplusSignal> OutputChange;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public abstract object FunctionMain(object obj);

        public abstract void LogosSplusInitialize();

        public abstract void LogosSimplSharpInitialize();

        /// <summary>The host's map of the module's signals by name, from its NAME__Kind__ constants.</summary>
        public Dictionary<string, object> SignalsByName()
        {
            var map = new Dictionary<string, object>();
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                string[] parts = field.Name.Split(new[] { "__" }, StringSplitOptions.None);
                if (!field.IsLiteral || parts.Length != 3) continue;
                uint number = (uint)field.GetValue(null);
                switch (parts[1])
                {
                    case "DigitalInput": map[parts[0]] = m_DigitalInputList[number]; break;
                    case "DigitalOutput": map[parts[0]] = m_DigitalOutputList[number]; break;
                    case "AnalogSerialInput": map[parts[0]] = m_StringInputList[number]; break;
                    case "AnalogSerialOutput": map[parts[0]] = m_AnalogOutputList.ContainsKey(number) ? m_AnalogOutputList[number] : m_StringOutputList[number]; break;
                    case "Parameter": map[parts[0]] = m_ParameterList[number]; break;
                }
            }
            return map;
        }

        internal void RaiseOutputChange(SplusSignal signal) { OutputChange?.Invoke(signal); }

        protected void Trace(string format, params object[] args) { CrestronConsole.PrintLine(format, args); }

        protected SplusExecutionContext SplusThreadStartCode(object signalOrWait) { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        /// <summary>
        /// Returns at once in this stub; the Crestron runtime holds the caller until the program
        /// has finished initializing.
        /// </summary>
        protected void WaitForInitializationComplete() { }

        protected void ObjectCatchHandler(Exception e) { ErrorLog.Error(string.Format("{0}: {1}", GetType().Name, e)); }

        protected void ObjectFinallyHandler(object signal = null) { }

        /// <summary>
        /// The name is ignored here, so reaching a wait again while one of that name is pending
        /// starts a second timer; in SIMPL+ a named wait that is already pending is not started
        /// again.
        /// </summary>
        protected void CreateWait(string name, int hundredths, WaitFunction callback) { new Wait(_waits, hundredths, callback); }
    }
}
