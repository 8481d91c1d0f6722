/*
 * Declares how .NET code reaches a family of COM boards and their manager. Each board has a dual
 * interface, usable through IDispatch or the vtable, that extends IPhidget with its own setters.
 * Each board also has a coclass interface that joins that board interface to a hidden events
 * interface, so C# can write new PhidgetServo() and attach handlers with +=. Every method and
 * accessor is marked InternalCall with Runtime code, so none has a C# body and the runtime's COM
 * interop carries each call to the object. The manager exposes no methods and reports boards only
 * through its OnAttach and OnDetach events, as IPhidget.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PHIDGET
{
    /// <summary>
    /// The members every board shares; each coclass implements them explicitly, and the manager
    /// hands a board to its OnAttach and OnDetach handlers as this interface.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000001"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidget
    {
        /// <summary>
        /// Read-only board type name, marshalled as a BSTR, so a COM string arrives as a .NET
        /// string.
        /// </summary>
        [DispId(0x8001)]
        string DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x8001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Read-only serial number of the board behind this object.
        /// </summary>
        [DispId(0x8002)]
        int SerialNumber { [DispId(0x8002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Get and put share DispId 0x8003, which makes them one COM property. MarshalAs Struct
        /// carries the value as a VARIANT in both directions, so a stored object must convert to a
        /// VARIANT.
        /// </summary>
        [DispId(0x8003)]
        object Tag { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x8003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x8003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read-only flag that the object reports for whether its board is attached.
        /// </summary>
        [DispId(0x8004)]
        bool IsAttached { [DispId(0x8004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Read-only board version, returned as a float.
        /// </summary>
        [DispId(0x8005)]
        float DeviceVersion { [DispId(0x8005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Read-only string, marshalled as a BSTR like DeviceType.
        /// </summary>
        [DispId(0x8006)]
        string LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x8006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Takes Locked and SerialNumber as input-only arguments. SerialNumber carries
        /// OptionalAttribute, which marks it optional to COM callers.
        /// </summary>
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        /// <summary>
        /// Declared as a method, not an event. TypeLibFunc value 1 is TypeLibFuncFlags.FRestricted,
        /// which flags the member as restricted in the type library.
        /// </summary>
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    /// <summary>
    /// The accelerometer's interface. Besides the members it inherits from IPhidget, it adds only
    /// an indexed setter for the change trigger.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000011"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetAccelerometer : IPhidget
    {
        /// <summary>
        /// Open and OnDetach are declared again with the same DispIds as on IPhidget. A late-bound
        /// call by id therefore reaches the same member through either interface. A C# call made
        /// through this interface binds to this declaration, which hides IPhidget's.
        /// </summary>
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        /// <summary>
        /// Same restricted OnDetach as IPhidget's, declared again so it also sits on this
        /// interface.
        /// </summary>
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// SpecialName with an index and a value is how an indexed COM property put appears in C#.
        /// Callers pass the axis index first, then the trigger, for example
        /// set_AccelerationChangeTrigger(1, 0.1f).
        /// </summary>
        [DispId(0x7FF4), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_AccelerationChangeTrigger([In] int Index, [In] float pVal);
    }

    /// <summary>
    /// Carries the same Guid as IPhidgetAccelerometer. Because of the CoClass attribute, new
    /// PhidgetAccelerometer() creates a PhidgetAccelerometerClass and returns it typed as this
    /// interface, which also exposes the OnAccelerationChange event.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000011"), CoClass(typeof(PhidgetAccelerometerClass))]
    public interface PhidgetAccelerometer : IPhidgetAccelerometer, _IPhidgetAccelerometerEvents_Event
    {
    }

    /// <summary>
    /// Not visible to COM and hidden in the type library: the .NET view of the board's events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetAccelerometerEvents_Event
    {
        /// <summary>
        /// Handlers are added with += on a PhidgetAccelerometer reference and use the delegate type
        /// named here.
        /// </summary>
        event _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
    }

    /// <summary>
    /// Adds nothing to IPhidget except the redeclared Open and OnDetach.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetAdvancedServo : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    /// <summary>
    /// Lets C# create the advanced servo coclass with new and use it as one interface.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000C"), CoClass(typeof(PhidgetAdvancedServoClass))]
    public interface PhidgetAdvancedServo : IPhidgetAdvancedServo, _IPhidgetAdvancedServoEvents_Event
    {
    }

    /// <summary>
    /// Declares no events, yet the coclass interface still inherits it, so this board has the same
    /// shape as the boards that do raise events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetAdvancedServoEvents_Event
    {
    }

    /// <summary>
    /// Like the advanced servo, only the shared members under this board's own Guid.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetEncoder : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-00000000000E"), CoClass(typeof(PhidgetEncoderClass))]
    public interface PhidgetEncoder : IPhidgetEncoder, _IPhidgetEncoderEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetEncoderEvents_Event
    {
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000005"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetHumiditySensor : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000005"), CoClass(typeof(PhidgetHumiditySensorClass))]
    public interface PhidgetHumiditySensor : IPhidgetHumiditySensor, _IPhidgetHumiditySensorEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetHumiditySensorEvents_Event
    {
    }

    /// <summary>
    /// The interface kit adds two indexed setters: one for a digital output and one for an analog
    /// sensor's change trigger.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000003"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetInterfaceKit : IPhidget
    {
        /// <summary>
        /// Redeclared with the shared DispId 0x8007 so the call binds on this interface.
        /// </summary>
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// Indexed put for one digital output: the output index, then true or false. This board's
        /// setters use small DispIds, 105 and 109. DispIds only need to be unique within one
        /// interface.
        /// </summary>
        [DispId(105), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_OutputState([In] int Index, [In] bool pVal);
        /// <summary>
        /// Indexed put for one analog input's trigger, an int, for example
        /// set_SensorChangeTrigger(1, 50).
        /// </summary>
        [DispId(109), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_SensorChangeTrigger([In] int Index, [In] int pVal);
    }

    /// <summary>
    /// Creating it with new yields the interface kit coclass together with OnInputChange and
    /// OnSensorChange.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000003"), CoClass(typeof(PhidgetInterfaceKitClass))]
    public interface PhidgetInterfaceKit : IPhidgetInterfaceKit, _IPhidgetInterfaceKitEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetInterfaceKitEvents_Event
    {
        /// <summary>
        /// Raised for a digital input, with the input's index and its new state.
        /// </summary>
        event _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
        /// <summary>
        /// Raised for an analog input, with the input's index and its int reading.
        /// </summary>
        event _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
    }

    /// <summary>
    /// Both arguments are input-only. Index counts inputs from zero, as the setters' Index does.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// The reading arrives as an int, the same type the sensor trigger is set with.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler([In] int Index, [In] int SensorValue);

    [ComImport, Guid("50484944-4745-5453-1000-00000000000D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetLED : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-00000000000D"), CoClass(typeof(PhidgetLEDClass))]
    public interface PhidgetLED : IPhidgetLED, _IPhidgetLEDEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetLEDEvents_Event
    {
    }

    /// <summary>
    /// Has no members, so code reaches the manager only through the events on PhidgetManager.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000002"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetManager
    {
    }

    /// <summary>
    /// new PhidgetManager() creates the manager coclass. Its only use from C# is subscribing to
    /// OnAttach and OnDetach.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000002"), CoClass(typeof(PhidgetManagerClass))]
    public interface PhidgetManager : IPhidgetManager, _IPhidgetManagerEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetManagerEvents_Event
    {
        /// <summary>
        /// Hands over each board that appears, typed as IPhidget. Casting that reference to a board
        /// interface queries the COM object for that interface.
        /// </summary>
        event _IPhidgetManagerEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Same argument as OnAttach, for a board that goes away. It is separate from the OnDetach
        /// method that boards declare.
        /// </summary>
        event _IPhidgetManagerEvents_OnDetachEventHandler OnDetach;
    }

    /// <summary>
    /// MarshalAs Interface wraps the incoming COM pointer as a runtime-callable wrapper typed
    /// IPhidget. Only the shared members are reachable until it is cast.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetManagerEvents_OnAttachEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPhidget Phidget);

    /// <summary>
    /// Same marshalling as the attach handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetManagerEvents_OnDetachEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPhidget Phidget);

    [ComImport, Guid("50484944-4745-5453-1000-000000000009"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetMarmot : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000009"), CoClass(typeof(PhidgetMarmotClass))]
    public interface PhidgetMarmot : IPhidgetMarmot, _IPhidgetMarmotEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetMarmotEvents_Event
    {
    }

    [ComImport, Guid("50484944-4745-5453-1000-00000000000B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetMotorControl : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-00000000000B"), CoClass(typeof(PhidgetMotorControlClass))]
    public interface PhidgetMotorControl : IPhidgetMotorControl, _IPhidgetMotorControlEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetMotorControlEvents_Event
    {
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000006"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetPower : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000006"), CoClass(typeof(PhidgetPowerClass))]
    public interface PhidgetPower : IPhidgetPower, _IPhidgetPowerEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetPowerEvents_Event
    {
    }

    /// <summary>
    /// The RFID reader adds a single indexed setter for its outputs.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000007"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetRFID : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// Uses DispId 0x7FF0, the same id as the servo's set_MotorPosition. The two do not clash
        /// because each interface has its own dispatch ids.
        /// </summary>
        [DispId(0x7FF0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_OutputState([In] int Index, [In] bool pVal);
    }

    /// <summary>
    /// Pairs the RFID interface with the OnTag event for new PhidgetRFID().
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000007"), CoClass(typeof(PhidgetRFIDClass))]
    public interface PhidgetRFID : IPhidgetRFID, _IPhidgetRFIDEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetRFIDEvents_Event
    {
        /// <summary>
        /// Raised with a tag's number as text.
        /// </summary>
        event _IPhidgetRFIDEvents_OnTagEventHandler OnTag;
    }

    /// <summary>
    /// The tag number arrives as a BSTR and is marshalled into a .NET string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetRFIDEvents_OnTagEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TagNumber);

    /// <summary>
    /// The servo adds a position setter and a read-only motor count, so callers can loop
    /// set_MotorPosition over indices 0 to NumMotors - 1.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000004"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetServo : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// Indexed put taking the motor index and a double position, for example
        /// set_MotorPosition(3, 0).
        /// </summary>
        [DispId(0x7FF0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_MotorPosition([In] int Index, [In] double pVal);
        /// <summary>
        /// Read-only count. Its getter shares DispId 0x7FF1 with the property.
        /// </summary>
        [DispId(0x7FF1)]
        int NumMotors { [DispId(0x7FF1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000004"), CoClass(typeof(PhidgetServoClass))]
    public interface PhidgetServo : IPhidgetServo, _IPhidgetServoEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetServoEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface for the stepper. Its base interface sets what the board exposes, and its
    /// events interface is empty.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000F"), CoClass(typeof(PhidgetStepperClass))]
    public interface PhidgetStepper : IPhidgetStepper, _IPhidgetStepperEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetStepperEvents_Event
    {
    }

    /// <summary>
    /// Same pattern for the temperature sensor: create with new, with no events declared.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000010"), CoClass(typeof(PhidgetTemperatureSensorClass))]
    public interface PhidgetTemperatureSensor : IPhidgetTemperatureSensor, _IPhidgetTemperatureSensorEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetTemperatureSensorEvents_Event
    {
    }

    /// <summary>
    /// Same pattern for the text LCD.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000A"), CoClass(typeof(PhidgetTextLCDClass))]
    public interface PhidgetTextLCD : IPhidgetTextLCD, _IPhidgetTextLCDEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetTextLCDEvents_Event
    {
    }

    /// <summary>
    /// Same pattern for the text LED.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000012"), CoClass(typeof(PhidgetTextLEDClass))]
    public interface PhidgetTextLED : IPhidgetTextLED, _IPhidgetTextLEDEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetTextLEDEvents_Event
    {
    }

    /// <summary>
    /// The weight sensor's coclass interface, which carries the one weight-change event.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000008"), CoClass(typeof(PhidgetWeightSensorClass))]
    public interface PhidgetWeightSensor : IPhidgetWeightSensor, _IPhidgetWeightSensorEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPhidgetWeightSensorEvents_Event
    {
        /// <summary>
        /// Raised with the new weight as a double.
        /// </summary>
        event _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;
    }

    /// <summary>
    /// The single argument is the weight reading, input-only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhidgetWeightSensorEvents_OnWeightChangeEventHandler([In] double Weight);
}
