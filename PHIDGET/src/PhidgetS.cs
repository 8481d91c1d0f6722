/*
 * Declares .NET wrappers for COM device classes, plus the dispatch event interfaces and delegates
 * through which those objects report back. Creating a wrapper class with new makes the runtime
 * call CoCreateInstance using the class Guid as the CLSID. Every member of each class is extern,
 * so no managed logic runs here: each call is forwarded to the COM object through the interface it
 * implements. The shared IPhidget members are implemented explicitly, so they are reached only
 * through an IPhidget reference. Events run the other way: the COM object calls an IDispatch event
 * interface by DispId, and each delegate type gives managed handlers the same argument list as one
 * event method.
 */
namespace PHIDGET
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach the object only
    /// through the interfaces listed. The ComSourceInterfaces string is a list of event source
    /// interfaces separated by null characters and ended by two nulls; here it names a single
    /// interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484944-4745-5453-3000-000000000004"), ComSourceInterfaces("PHIDGET._IPhidgetServoEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class PhidgetServoClass : IPhidgetServo, PhidgetServo, _IPhidgetServoEvents_Event, IPhidget
    {
        /// <summary>
        /// The TypeLibFunc value 1 is FRestricted in TypeLibFuncFlags, which flags the method as
        /// restricted in the type library. DispId 0x8008 is the number late-bound callers use to
        /// reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8008), TypeLibFunc(1)]
        public virtual extern void OnDetach();
        /// <summary>
        /// Open carries DispId 0x8007 in every class in this file, so late-bound code can call it
        /// the same way on any of these devices. Its arguments are passed to the COM object
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
        /// <summary>
        /// C# cannot declare named properties that take parameters, so this indexed property setter
        /// appears as a SpecialName method. Index comes first and the new value last, matching the
        /// COM propput order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff0), SpecialName]
        public virtual extern void set_MotorPosition([In] int Index, [In] double pVal);
        /// <summary>
        /// Only a getter is declared, so the property is read-only, and the getter repeats the
        /// property's DispId.
        /// </summary>
        [DispId(0x7ff1)]
        public virtual extern int NumMotors { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff1)] get; }

        /// <summary>
        /// Because this is an explicit implementation, DeviceType can be read only through an
        /// IPhidget reference, and the call goes through that interface on the COM object.
        /// </summary>
        extern string IPhidget.DeviceType
        {
            // The marshaler turns the returned BSTR into a managed string and frees the BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Tag is marshaled as a VARIANT in both directions, so the value stored must be one the
        /// marshaler can turn into a VARIANT.
        /// </summary>
        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// These explicit IPhidget versions of Open and OnDetach sit beside the public ones. Both
        /// forward to the COM object, one through IPhidget and the other through the device
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// This class follows the same wrapper pattern as PhidgetServoClass, with its own CLSID and
    /// event source. Its device members are indexed properties reached through get_ and set_
    /// methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("PHIDGET._IPhidgetStepperEvents\0\0"), Guid("50484944-4745-5453-3000-00000000000F")]
    public class PhidgetStepperClass : IPhidgetStepper, PhidgetStepper, _IPhidgetStepperEvents_Event, IPhidget
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8008), TypeLibFunc(1)]
        public virtual extern void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);

        /// <summary>
        /// The getter and setter share DispId 0x7ff0 because they are the read and write halves of
        /// one indexed property. Index comes first in both, and the setter takes the new value
        /// last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff0), SpecialName]
        public virtual extern int get_Acceleration([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff0), SpecialName]
        public virtual extern void set_Acceleration([In] int Index, [In] int pVal);
        /// <summary>
        /// Only a getter is declared, so InputState is read-only through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff6), SpecialName]
        public virtual extern bool get_InputState([In] int Index);
        /// <summary>
        /// MotorSpeed's two accessors share DispId 0x7ff1. Keeping them paired is what lets
        /// late-bound callers treat them as one property.
        /// </summary>
        [SpecialName, DispId(0x7ff1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MotorSpeed([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff1), SpecialName]
        public virtual extern void set_MotorSpeed([In] int Index, [In] int pVal);
        /// <summary>
        /// Torque's two accessors pair up the same way under DispId 0x7ff2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff2), SpecialName]
        public virtual extern int get_Torque([In] int Index);
        [SpecialName, DispId(0x7ff2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Torque([In] int Index, [In] int pVal);

        /// <summary>
        /// These IPhidget members repeat the explicit, interface-routed pattern used in
        /// PhidgetServoClass.
        /// </summary>
        extern string IPhidget.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Besides Open, OnDetach and the shared IPhidget members, this wrapper adds one indexed value
    /// that can only be read.
    /// </summary>
    [ComImport, ComSourceInterfaces("PHIDGET._IPhidgetTemperatureSensorEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484944-4745-5453-3000-000000000010")]
    public class PhidgetTemperatureSensorClass : IPhidgetTemperatureSensor, PhidgetTemperatureSensor, _IPhidgetTemperatureSensorEvents_Event, IPhidget
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x8008)]
        public virtual extern void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);

        /// <summary>
        /// Returns a double for the given Index. No setter is declared, so callers cannot write
        /// this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff3), SpecialName]
        public virtual extern double get_Temperature([In] int Index);

        extern string IPhidget.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Its only members are Open, OnDetach and the IPhidget set, each forwarded to the COM object.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-3000-00000000000A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PHIDGET._IPhidgetTextLCDEvents\0\0")]
    public class PhidgetTextLCDClass : IPhidgetTextLCD, PhidgetTextLCD, _IPhidgetTextLCDEvents_Event, IPhidget
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8008), TypeLibFunc(1)]
        public virtual extern void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);

        extern string IPhidget.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Open and OnDetach appear in the opposite order here. Declaration order inside a coclass
    /// wrapper does not matter, because each member is bound through the interface it implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PHIDGET._IPhidgetTextLEDEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("50484944-4745-5453-3000-000000000012")]
    public class PhidgetTextLEDClass : IPhidgetTextLED, PhidgetTextLED, _IPhidgetTextLEDEvents_Event, IPhidget
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8008), TypeLibFunc(1)]
        public virtual extern void OnDetach();

        extern string IPhidget.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// In addition to the shared members, this wrapper has one write-only setting and one managed
    /// event.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-3000-000000000008"), ComSourceInterfaces("PHIDGET._IPhidgetWeightSensorEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PhidgetWeightSensorClass : IPhidgetWeightSensor, PhidgetWeightSensor, _IPhidgetWeightSensorEvents_Event, IPhidget
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8007)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8008), TypeLibFunc(1)]
        public virtual extern void OnDetach();
        /// <summary>
        /// Only a setter is declared, so the current trigger value cannot be read back through this
        /// class.
        /// </summary>
        [DispId(0x7ff1)]
        public virtual extern double WeightChangeTrigger { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff1)] set; }

        /// <summary>
        /// Adding or removing a handler goes through the event interface this class implements. The
        /// handler must match the OnWeightChange delegate signature.
        /// </summary>
        public virtual extern event _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;

        extern string IPhidget.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IPhidget.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object IPhidget.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern bool IPhidget.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern float IPhidget.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPhidget.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Dispatch-only event interface (InterfaceIsIDispatch), so calls are routed by DispId through
    /// IDispatch::Invoke and the numbers must match the server's event ids. Its GUID uses a
    /// different group than the coclasses.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484944-4745-5453-2000-000000000011")]
    public interface _IPhidgetAccelerometerEvents
    {
        /// <summary>
        /// OnDetach and OnError take ids 1 and 2 in every event interface shown here, so the
        /// device-specific events start at 3.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        /// <summary>
        /// The COM object calls this sink: Description arrives as a BSTR turned into a string, and
        /// SCODE is passed through as a raw int rather than raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        /// <summary>
        /// Dispatch arguments are matched by position, so Index must stay ahead of Acceleration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnAccelerationChange([In] int Index, [In] double Acceleration);
    }

    /// <summary>
    /// ComVisible false keeps the delegate out of anything exported to COM. Its parameters mirror
    /// OnAccelerationChange, so a handler receives the same two values the event carries.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler([In] int Index, [In] double Acceleration);

    /// <summary>
    /// This handler type takes no arguments, like the OnDetach sink method it mirrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetAccelerometerEvents_OnDetachEventHandler();

    /// <summary>
    /// This handler type mirrors OnError, including the BSTR marshaling of Description, so error
    /// text reaches the handler as a managed string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetAccelerometerEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int SCODE);

    /// <summary>
    /// This interface has the same dispatch-only layout as the accelerometer events, but
    /// OnPositionChange carries its position as a float rather than a double.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-2000-00000000000C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPhidgetAdvancedServoEvents
    {
        /// <summary>
        /// DispId 1 is the detach notification, as in the other event interfaces here.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int SCODE);
        /// <summary>
        /// Position is a float, so the matching delegate below must also take a float; a double
        /// there would no longer match this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnPositionChange([In] int Index, [In] float Position);
    }

    /// <summary>
    /// This delegate mirrors OnDetach and has no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetAdvancedServoEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IPhidgetAdvancedServoEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int SCODE);

    /// <summary>
    /// The delegate keeps the int and float order of OnPositionChange, so a handler sees Index
    /// first and Position second.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetAdvancedServoEvents_OnPositionChangeEventHandler([In] int Index, [In] float Position);

    /// <summary>
    /// This interface declares four event methods, the most of any shown: the shared detach and
    /// error events, plus input and position changes with DispIds 3 and 4.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484944-4745-5453-2000-00000000000E"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPhidgetEncoderEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnDetach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int SCODE);
        /// <summary>
        /// NewState is a bool, which dispatch marshaling passes as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnInputChange([In] int Index, [In] bool NewState);
        /// <summary>
        /// Three ints are passed in the order Index, Time, EncoderDisplacement. Any handler
        /// delegate for this event must keep that order, because dispatch arguments are matched by
        /// position.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnPositionChange([In] int Index, [In] int Time, [In] int EncoderDisplacement);
    }

    /// <summary>
    /// This is the handler type for the encoder OnDetach event; it takes no arguments, like the
    /// sink method it mirrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetEncoderEvents_OnDetachEventHandler();
}
