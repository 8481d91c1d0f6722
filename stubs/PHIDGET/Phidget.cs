// Stand-in for the Phidget COM server and its boards (a device host that cannot run here: there is
// no COM and no USB board). It declares, as plain managed code, only the PHIDGET types and members
// that PhidgetForm uses.
//
// Standard input drives it, one command a line:
//   attach <DeviceType> / detach <DeviceType>   raise the manager's OnAttach / OnDetach
//   sensor <index> <value>, input <index> <0|1>  the opened InterfaceKit's OnSensorChange / OnInputChange
//   accel <index> <value>, weight <value>, tag <id>
// Each value the program sets on a board is printed on standard output as
//   <DeviceType> <Member> <index> <value>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PHIDGET
{
    public delegate void _IPhidgetManagerEvents_OnAttachEventHandler(IPhidget Phidget);
    public delegate void _IPhidgetManagerEvents_OnDetachEventHandler(IPhidget Phidget);
    public delegate void _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler(int Index, int SensorValue);
    public delegate void _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler(int Index, bool NewState);
    public delegate void _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler(int Index, double Acceleration);
    public delegate void _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler(double Weight);
    public delegate void _IPhidgetRFIDEvents_OnTagEventHandler(string TagNumber);

    /// <summary>
    /// IPhidget here declares four members, while the interop board classes also carry
    /// SerialNumber, Tag, LibraryVersion and OnDetach on it, so code that reads those through
    /// IPhidget builds against the interop assembly but not against this stub.
    /// </summary>
    public interface IPhidget
    {
        string DeviceType { get; }
        bool IsAttached { get; }
        float DeviceVersion { get; }
        /// <summary>
        /// The interop Open marks SerialNumber as Optional, so C# callers there may leave it out;
        /// this stub has no such mark, so every caller must pass it.
        /// </summary>
        void Open(bool Locked, int SerialNumber);
    }

    public interface PhidgetManager
    {
        event _IPhidgetManagerEvents_OnAttachEventHandler OnAttach;
        event _IPhidgetManagerEvents_OnDetachEventHandler OnDetach;
    }

    public interface PhidgetServo : IPhidget
    {
        int NumMotors { get; }
        void set_MotorPosition(int Index, double pVal);
    }

    public interface PhidgetInterfaceKit : IPhidget
    {
        event _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
        event _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
        void set_SensorChangeTrigger(int Index, int pVal);
        void set_OutputState(int Index, bool pVal);
    }

    public interface PhidgetAccelerometer : IPhidget
    {
        event _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
        void set_AccelerationChangeTrigger(int Index, float pVal);
    }

    public interface PhidgetWeightSensor : IPhidget
    {
        event _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;
        double WeightChangeTrigger { set; }
    }

    public interface PhidgetRFID : IPhidget
    {
        event _IPhidgetRFIDEvents_OnTagEventHandler OnTag;
        void set_OutputState(int Index, bool pVal);
    }

    /// <summary>
    /// Reads the commands on a background thread and raises each on the thread that created the
    /// manager, through the SynchronizationContext current then, as COM delivers events.
    /// </summary>
    public class PhidgetManagerClass : PhidgetManager
    {
        /// <summary>
        /// The interop PhidgetManagerClass also implements IEnumerable through a GetEnumerator with
        /// DispId -4, so a foreach over the manager works there; this stub class has only the two
        /// events and no GetEnumerator, so such a loop does not compile against it.
        /// </summary>
        public event _IPhidgetManagerEvents_OnAttachEventHandler OnAttach;
        public event _IPhidgetManagerEvents_OnDetachEventHandler OnDetach;

        readonly SynchronizationContext context = SynchronizationContext.Current;

        public PhidgetManagerClass()
        {
            TextReader input = Console.In;
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    string command = line;
                    if (context != null) context.Post(state => Execute(command), null);
                    else Execute(command);
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        void Execute(string line)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 2) return;
            try
            {
                switch (words[0])
                {
                    case "attach":
                        lock (Board.opened) Board.attached.Add(words[1]);
                        if (OnAttach != null) OnAttach(Board.Create(words[1]));
                        break;
                    case "detach":
                        lock (Board.opened) Board.attached.Remove(words[1]);
                        if (OnDetach != null) OnDetach(Board.Create(words[1]));
                        break;
                    default:
                        string type;
                        Board board;
                        if (Board.commands.TryGetValue(words[0], out type)
                            && Board.opened.TryGetValue(type, out board) && board.IsAttached)
                            board.Raise(words);
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                Console.Error.WriteLine("bad line: " + line);
            }
        }
    }

    /// <summary>
    /// A board of one DeviceType. It is attached after Open while its type is attached.
    /// </summary>
    public class Board : IPhidget
    {
        internal static readonly HashSet<string> attached = new HashSet<string>();
        internal static readonly Dictionary<string, Board> opened = new Dictionary<string, Board>();
        internal static readonly Dictionary<string, string> commands = new Dictionary<string, string>
        {
            { "sensor", "PhidgetInterfaceKit" }, { "input", "PhidgetInterfaceKit" },
            { "accel", "PhidgetAccelerometer" }, { "weight", "PhidgetWeightSensor" }, { "tag", "PhidgetRFID" },
        };

        readonly string type;
        bool open;

        internal Board(string type)
        {
            this.type = type;
        }

        internal static Board Create(string type)
        {
            switch (type)
            {
                case "PhidgetServo": return new PhidgetServoClass();
                case "PhidgetInterfaceKit": return new PhidgetInterfaceKitClass();
                case "PhidgetAccelerometer": return new PhidgetAccelerometerClass();
                case "PhidgetWeightSensor": return new PhidgetWeightSensorClass();
                case "PhidgetRFID": return new PhidgetRFIDClass();
                default: return new Board(type);
            }
        }

        public string DeviceType { get { return type; } }

        public bool IsAttached { get { lock (opened) return open && attached.Contains(type); } }

        public float DeviceVersion { get { return 0; } }

        public void Open(bool Locked, int SerialNumber)
        {
            lock (opened)
            {
                open = true;
                opened[type] = this;
            }
        }

        internal virtual void Raise(string[] words) { }

        protected void Print(string member, int index, object value)
        {
            Console.Out.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", type, member, index, value));
        }

        protected static double Number(string word)
        {
            return Double.Parse(word, CultureInfo.InvariantCulture);
        }
    }

    public class PhidgetServoClass : Board, PhidgetServo
    {
        public PhidgetServoClass() : base("PhidgetServo") { }

        public int NumMotors { get { return 4; } }

        public void set_MotorPosition(int Index, double pVal) { Print("MotorPosition", Index, pVal); }
    }

    public class PhidgetInterfaceKitClass : Board, PhidgetInterfaceKit
    {
        public event _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
        public event _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;

        public PhidgetInterfaceKitClass() : base("PhidgetInterfaceKit") { }

        public void set_SensorChangeTrigger(int Index, int pVal) { Print("SensorChangeTrigger", Index, pVal); }

        public void set_OutputState(int Index, bool pVal) { Print("OutputState", Index, pVal); }

        internal override void Raise(string[] words)
        {
            int index = Int32.Parse(words[1]);
            int value = Int32.Parse(words[2]);
            if (words[0] == "sensor" && OnSensorChange != null) OnSensorChange(index, value);
            if (words[0] == "input" && OnInputChange != null) OnInputChange(index, value != 0);
        }
    }

    public class PhidgetAccelerometerClass : Board, PhidgetAccelerometer
    {
        public event _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;

        public PhidgetAccelerometerClass() : base("PhidgetAccelerometer") { }

        public void set_AccelerationChangeTrigger(int Index, float pVal) { Print("AccelerationChangeTrigger", Index, pVal); }

        internal override void Raise(string[] words)
        {
            int index = Int32.Parse(words[1]);
            double value = Number(words[2]);
            if (OnAccelerationChange != null) OnAccelerationChange(index, value);
        }
    }

    public class PhidgetWeightSensorClass : Board, PhidgetWeightSensor
    {
        public event _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;

        public PhidgetWeightSensorClass() : base("PhidgetWeightSensor") { }

        public double WeightChangeTrigger { set { Print("WeightChangeTrigger", 0, value); } }

        internal override void Raise(string[] words)
        {
            double value = Number(words[1]);
            if (OnWeightChange != null) OnWeightChange(value);
        }
    }

    public class PhidgetRFIDClass : Board, PhidgetRFID
    {
        public event _IPhidgetRFIDEvents_OnTagEventHandler OnTag;

        public PhidgetRFIDClass() : base("PhidgetRFID") { }

        public void set_OutputState(int Index, bool pVal) { Print("OutputState", Index, pVal); }

        internal override void Raise(string[] words)
        {
            if (OnTag != null) OnTag(words[1]);
        }
    }
}
