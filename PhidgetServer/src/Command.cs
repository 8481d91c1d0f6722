/*
 * Defines the comma-separated, CRLF-terminated text messages exchanged with PhidgetServer and
 * converts them to and from typed device objects. Phidget.Parse splits an incoming line and
 * dispatches on the first field (state) and the second field (device type) to the matching
 * subclass's Parse. That Parse reads the payload by position and returns null on any bad input.
 * Each subclass's ToString goes the other way, writing Attach, Detach and, for most devices, In
 * messages. Parsing recognises only Out and Threshold lines, so the lines read and the lines
 * written never share a state.
 */
using System;
using System.Globalization;
namespace PhidgetServer
{
    // Command clients communicate with PhidgetServer in this language.
    public class Command
    {
        /// <summary>
        /// Separates the fields of a message. Parse splits on each character of this string, so
        /// every character in it would act as a separator.
        /// </summary>
        public const string DELIMITER_ARGS = ",";
        /// <summary>
        /// Ends every message that ToString builds. It is a static field rather than a constant, so
        /// assigning it changes the terminator for all later output.
        /// </summary>
        public static string DELIMITER_LINE = "\r\n";

        // Events
        public class States
        {
            /// <summary>
            /// First field of each message. Parse accepts only Out and Threshold, while the
            /// ToString overrides write Attach, Detach and In.
            /// </summary>
            public const string In = "In";
            public const string Out = "Out";
            public const string Attach = "Attach";
            public const string Detach = "Detach";
            public const string Threshold = "Threshold";
        }

        // Types
        public class Types
        {
            /// <summary>
            /// Second field of each message. Parse uses it to pick the subclass, and each subclass
            /// constructor sets its own value here.
            /// </summary>
            public const string Weight = "Weight";
            public const string InterfaceKit = "InterfaceKit";
            public const string RFID = "RFID";
            public const string Accel = "Accel";
            public const string Servo = "Servo";
        }

        // Sub types
        public class SubTypes
        {
            /// <summary>
            /// InterfaceKit's third output field, derived from the state when it is not passed in.
            /// </summary>
            public const string Digital = "Digital";
            public const string Analog = "Analog";
        }

        // Phidget devices
        public abstract class Phidget
        {
            /// <summary>
            /// Every subclass constructor assigns both fields. The empty defaults only show if a
            /// constructor passes an empty state.
            /// </summary>
            protected string state = "";
            protected string type = "";

            public string State
            {
                get { return state; }
            }

            public string Type
            {
                get { return type; }
            }

            /// <summary>
            /// Protected, so only the nested device classes create instances.
            /// </summary>
            protected Phidget() { }

            /// <summary>
            /// Turns one message line into a device object. Example: "Out,Servo,2,90" splits into
            /// four fields, matches Out and then Servo, and Servo.Parse gives port 2 and data 90.
            /// Fewer than two fields gives null. So does any other state (including In, Attach and
            /// Detach), a type not listed under that state, or a null from the subclass Parse.
            /// </summary>
            public static Phidget Parse(string str)
            {
                Phidget c = null;
                // Split keeps empty fields, so "Out,,3" yields three fields with an empty type,
                // which then matches no case.
                string[] strs = str.Split(DELIMITER_ARGS.ToCharArray());

                if (strs.Length < 2)
                    return null;

                switch (strs[0])
                {
                    case States.Out:
                        switch (strs[1])
                        {
                            case Types.Servo:
                                c = Servo.Parse(strs);
                                break;
                            case Types.InterfaceKit:
                                c = InterfaceKit.Parse(strs);
                                break;
                        }

                        break;

                    // Threshold accepts four device types but not Servo. Out accepts only Servo
                    // and InterfaceKit.
                    case States.Threshold:
                        switch (strs[1])
                        {
                            case Types.InterfaceKit:
                                c = InterfaceKit.Parse(strs);
                                break;

                            case Types.Accel:
                                c = Command.Accel.Parse(strs);
                                break;

                            case Types.RFID:
                                c = Command.RFID.Parse(strs);
                                break;

                            case Types.Weight:
                                c = Command.Weight.Parse(strs);
                                break;
                        }

                        break;
                }
                return c;
            }
        }

        public class InterfaceKit : Phidget
        {
            /// <summary>
            /// Count of ports, matching the 0 - 7 range noted on port. The constructors and Parse
            /// store whatever integer they get, so any bound has to be applied by the caller.
            /// </summary>
            public const int PORT_MAX = 8;
            protected string subType = "";
            private int port = 0; // 0 - 7.
            private int data = 0;

            public InterfaceKit(string state, string subType, int port, int data)
            {
                this.state = state;
                this.type = Types.InterfaceKit;
                this.subType = subType;
                this.port = port;
                this.data = data;
            }

            /// <summary>
            /// Derives subType from state: Out gives Digital, while Threshold and In give Analog.
            /// Any other state leaves it empty. Parse uses this overload, so parsed objects get
            /// their subtype this way.
            /// </summary>
            public InterfaceKit(string state, int port, int data)
            {
                this.state = state;
                this.type = Types.InterfaceKit;

                switch (state)
                {
                    case States.Out: subType = SubTypes.Digital; break;
                    case States.Threshold: subType = SubTypes.Analog; break;
                    case States.In: subType = SubTypes.Analog; break;
                }

                this.port = port;
                this.data = data;
            }

            /// <summary>
            /// Builds an Attach or Detach notice, which carries only state and type. Port and data
            /// stay 0 and subType stays empty.
            /// </summary>
            public InterfaceKit(string state)
            {
                this.state = state;
                this.type = Types.InterfaceKit;
            }

            /// <summary>
            /// Example: state In, subType Analog, port 3 and data 512 give
            /// "In,InterfaceKit,Analog,3,512\r\n". Placeholders 0 and 1 are the delimiters and 2
            /// onward are the fields. Any state other than Attach, Detach and In gives an empty
            /// string.
            /// </summary>
            public override string ToString()
            {
                string str = "";

                switch (state)
                {
                    case States.Attach:
                    case States.Detach:
                        str = String.Format("{2}{0}{3}{1}", DELIMITER_ARGS, DELIMITER_LINE, state, type);
                        break;

                    case States.In:
                        str = String.Format("{2}{0}{3}{0}{4}{0}{5}{0}{6}{1}",
                            DELIMITER_ARGS, DELIMITER_LINE, state, type, subType, port, data);
                        break;
                }
                return str;
            }

            /// <summary>
            /// Reads port and data from fields 2 and 3 and ignores field 1. A missing field, a
            /// non-integer or an out-of-range number throws. The catch turns that into null, which
            /// Phidget.Parse passes on.
            /// </summary>
            public static InterfaceKit Parse(string[] args)
            {
                try
                {
                    // 0 - state, 1 - type, 2 - port, 3 - data
                    return new InterfaceKit(args[0], Int32.Parse(args[2]), Int32.Parse(args[3]));
                }
                catch (Exception)
                {
                    return null;
                }
            }

            public string SubType
            {
                get { return subType; }
            }

            public int Port
            {
                get { return port; }
            }

            public int Data
            {
                get { return data; }
            }
        }

        // Weight sensor
        public class Weight : Phidget
        {
            private double data = 0.0;

            public Weight(string state, double data)
            {
                this.state = state;
                this.type = Types.Weight;
                this.data = data;
            }

            /// <summary>
            /// Builds an Attach or Detach notice; data stays 0.0.
            /// </summary>
            public Weight(string state)
            {
                this.state = state;
                this.type = Types.Weight;
            }

            /// <summary>
            /// Example: "Threshold,Weight,2.5" gives data 2.5. InvariantCulture makes the point the
            /// decimal separator whatever the machine's locale.
            /// </summary>
            public static Weight Parse(string[] args)
            {
                try
                {
                    // 0 - state, 1 - type, 2 - data
                    return new Weight(args[0], Double.Parse(args[2], CultureInfo.InvariantCulture));
                }
                catch (Exception)
                {
                    return null;
                }
            }

            public double Data
            {
                get { return data; }
            }

            /// <summary>
            /// Attach and Detach give a two-field line such as "Attach,Weight\r\n". Any state other
            /// than those and In gives an empty string.
            /// </summary>
            public override string ToString()
            {
                string str = "";

                switch (state)
                {
                    case States.Attach:
                    case States.Detach:
                        str = String.Format("{2}{0}{3}{1}", DELIMITER_ARGS, DELIMITER_LINE, state, type);
                        break;

                    case States.In:
                        // The weight is written with one decimal place, e.g. 12.345 becomes
                        // "In,Weight,12.3\r\n". The decimal separator is always a point, so it
                        // cannot collide with DELIMITER_ARGS.
                        str = String.Format(CultureInfo.InvariantCulture, "{2}{0}{3}{0}{4:0.0}{1}",
                            DELIMITER_ARGS, DELIMITER_LINE, state, type, data);
                        break;
                }
                return str;
            }

        }

        // RFID
        public class RFID : Phidget
        {
            private string data = "";

            /// <summary>
            /// The tag text is kept exactly as received, with no numeric parsing.
            /// </summary>
            public RFID(string state, string data)
            {
                this.state = state;
                this.type = Types.RFID;
                this.data = data;
            }

            public RFID(string state)
            {
                this.state = state;
                this.type = Types.RFID;
            }

            /// <summary>
            /// Accepts any text in field 2, including an empty string; only a missing field gives
            /// null. Fields after index 2 are ignored.
            /// </summary>
            public static RFID Parse(string[] args)
            {
                try
                {
                    // 0 - state, 1 - type, 2 - data
                    return new RFID(args[0], args[2]);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Example: state In and data "ABC" give "In,RFID,ABC\r\n", with data written verbatim.
            /// </summary>
            public override string ToString()
            {
                string str = "";

                switch (state)
                {
                    case States.Attach:
                    case States.Detach:
                        str = String.Format("{2}{0}{3}{1}", DELIMITER_ARGS, DELIMITER_LINE, state, type);
                        break;

                    case States.In:
                        str = String.Format("{2}{0}{3}{0}{4}{1}",
                            DELIMITER_ARGS, DELIMITER_LINE, state, type, data);
                        break;
                }
                return str;
            }

            public string Data
            {
                get { return data; }
            }

        }

        // Accel
        public class Accel : Phidget
        {
            private int port = 0;
            private double data = 0.0;

            public Accel(string state, int port, double data)
            {
                this.state = state;
                this.type = Types.Accel;
                this.port = port;
                this.data = data;
            }

            /// <summary>
            /// Builds an Attach or Detach notice; port and data keep their defaults of 0 and 0.0.
            /// </summary>
            public Accel(string state)
            {
                this.state = state;
                this.type = Types.Accel;
            }

            /// <summary>
            /// Example: "Threshold,Accel,1,0.25" gives port 1 and data 0.25. The port is parsed
            /// with the current culture and the data with InvariantCulture.
            /// </summary>
            public static Accel Parse(string[] args)
            {
                try
                {
                    // 0 - state, 1 - type, 2 - port, 3 - data
                    return new Accel(args[0], Int32.Parse(args[2]), Double.Parse(args[3], CultureInfo.InvariantCulture));
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Example: state In, port 1 and data 0.256 give "In,Accel,1,0.26\r\n", since the 0.00
            /// format rounds to two decimals with a point separator.
            /// </summary>
            public override string ToString()
            {
                string str = "";

                switch (state)
                {
                    case States.Attach:
                    case States.Detach:
                        str = String.Format("{2}{0}{3}{1}", DELIMITER_ARGS, DELIMITER_LINE, state, type);
                        break;

                    case States.In:
                        str = String.Format(CultureInfo.InvariantCulture, "{2}{0}{3}{0}{4}{0}{5:0.00}{1}",
                            DELIMITER_ARGS, DELIMITER_LINE, state, type, port, data);
                        break;
                }
                return str;
            }

            public int Port
            {
                get { return port; }
            }

            public double Data
            {
                get { return data; }
            }
        }

        // Servo motor
        public class Servo : Phidget
        {
            /// <summary>
            /// Count of servo ports. The constructors and Parse store any port value without
            /// comparing it to this.
            /// </summary>
            public const int PORT_MAX = 4;
            private int port = 0;
            private int data = 0;

            public Servo(string state, int port, int data)
            {
                this.state = state;
                this.type = Types.Servo;
                this.port = port;
                this.data = data;
            }

            public Servo(string state)
            {
                this.state = state;
                this.type = Types.Servo;
            }

            /// <summary>
            /// Only Attach and Detach produce text. A Servo in any other state, including one built
            /// by Parse with state Out, renders as an empty string.
            /// </summary>
            public override string ToString()
            {
                string str = "";

                switch (state)
                {
                    case States.Attach:
                    case States.Detach:
                        str = String.Format("{2}{0}{3}{1}", DELIMITER_ARGS, DELIMITER_LINE, state, type); break;
                }
                return str;
            }

            public int Port
            {
                get { return port; }
            }

            public int Data
            {
                get { return data; }
            }

            /// <summary>
            /// Example: "Out,Servo,2,90" gives port 2 and data 90. The bare catch turns any
            /// failure, such as a missing field or a non-integer, into null.
            /// </summary>
            public static Servo Parse(string[] args)
            {
                try
                {
                    // 0 - state, 1 - type, 2 - port, 3 - data
                    return new Servo(args[0], Int32.Parse(args[2]), Int32.Parse(args[3]));
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
