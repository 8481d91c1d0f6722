/*
 * Declares managed views of a COM type library: a set of dual device interfaces that build on
 * IPhidget, and creatable coclasses that implement them together with event interfaces. No member
 * has a managed body; the runtime wraps the COM object and sends each call either through the
 * vtable or through IDispatch by DispId. Indexed COM properties appear as paired get_/set_ methods
 * that share one DispId and take a channel Index. Both the public and the explicit IPhidget
 * members of a coclass reach the same underlying COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PHIDGET
{
    /// <summary>
    /// FDual together with FDispatchable lets callers bind through the vtable or through IDispatch.
    /// Member order in a ComImport interface fixes the vtable slots, so inserting or reordering
    /// members shifts every later early-bound call.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-00000000000F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetStepper : IPhidget
    {
        /// <summary>
        /// SerialNumber is marked optional in the type library, so late-bound callers may omit it.
        /// What an omitted value means is decided on the COM side.
        /// </summary>
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        /// <summary>
        /// TypeLibFunc(1) is FRestricted, which hides OnDetach from late-bound scripting clients
        /// while leaving it callable through the vtable.
        /// </summary>
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// This getter and the setter below share DispId 0x7FF0 because they are the two halves of
        /// one indexed COM property. C# cannot declare a named indexed property, so the property
        /// surfaces as SpecialName accessor methods.
        /// </summary>
        [DispId(0x7FF0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_Acceleration([In] int Index);
        /// <summary>
        /// The new value goes in pVal after Index, which matches the COM property-put order where
        /// the value is the last argument.
        /// </summary>
        [DispId(0x7FF0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Acceleration([In] int Index, [In] int pVal);
        /// <summary>
        /// Acceleration, MotorSpeed and Torque on this interface all carry int values, unlike the
        /// float Acceleration on the advanced servo coclass.
        /// </summary>
        [SpecialName, DispId(0x7FF1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_MotorSpeed([In] int Index);
        [DispId(0x7FF1), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_MotorSpeed([In] int Index, [In] int pVal);
        [DispId(0x7FF2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_Torque([In] int Index);
        [DispId(0x7FF2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Torque([In] int Index, [In] int pVal);
        /// <summary>
        /// Only a getter is declared, so InputState is read-only through this interface.
        /// </summary>
        [SpecialName, DispId(0x7FF6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_InputState([In] int Index);
    }

    /// <summary>
    /// DispIds are scoped per interface, so reusing numbers such as 0x7FF3 here and on the
    /// accelerometer coclass causes no clash.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("50484944-4745-5453-1000-000000000010")]
    public interface IPhidgetTemperatureSensor : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// Returns a double per Index channel. No setter is declared.
        /// </summary>
        [DispId(0x7FF3), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double get_Temperature([In] int Index);
    }

    /// <summary>
    /// This interface declares only the Open and OnDetach pair.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("50484944-4745-5453-1000-00000000000A")]
    public interface IPhidgetTextLCD : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    [ComImport, Guid("50484944-4745-5453-1000-000000000012"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetTextLED : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
    }

    /// <summary>
    /// Like the other device interfaces, this one repeats Open and OnDetach with the shared DispIds
    /// 0x8007 and 0x8008.
    /// </summary>
    [ComImport, Guid("50484944-4745-5453-1000-000000000008"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPhidgetWeightSensor : IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In] bool Locked, [Optional, In] int SerialNumber);
        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// WeightChangeTrigger has a set accessor and no get, so reading it from C# does not
        /// compile.
        /// </summary>
        [DispId(0x7FF1)]
        double WeightChangeTrigger { [param: In] [DispId(0x7FF1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface in the null-separated,
    /// double-null-terminated form the attribute expects. ClassInterface None stops the runtime
    /// from generating an extra class interface. FCanCreate marks the coclass creatable, so new on
    /// this class asks COM to create the object by the class GUID.
    /// </summary>
    [ComSourceInterfaces("PHIDGET._IPhidgetAccelerometerEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484944-4745-5453-3000-000000000011")]
    public class PhidgetAccelerometerClass : IPhidgetAccelerometer, PhidgetAccelerometer, _IPhidgetAccelerometerEvents_Event, IPhidget
    {
        /// <summary>
        /// These public virtual extern members implement the device interface implicitly. The
        /// runtime sends each call to the COM object through the interface that declares it.
        /// </summary>
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);

        [DispId(0x8008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnDetach();

        /// <summary>
        /// Returns double while the trigger setter below takes float, so passing a read value on as
        /// a trigger needs a narrowing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7FF3), SpecialName]
        public virtual extern double get_Acceleration([In] int Index);

        /// <summary>
        /// Write-only, because no matching getter is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7FF4), SpecialName]
        public virtual extern void set_AccelerationChangeTrigger([In] int Index, [In] float pVal);

        /// <summary>
        /// Adding a handler makes the runtime connect to the COM object's connection point for the
        /// listed event interface, and removing the handler disconnects it.
        /// </summary>
        public virtual extern event _IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;

        /// <summary>
        /// IPhidget members are implemented explicitly, so DeviceType and the others are reachable
        /// only through an IPhidget reference. BStr marshalling converts the returned COM string
        /// into a managed string.
        /// </summary>
        extern string IPhidget.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IPhidget.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Struct marshalling converts Tag to and from a VARIANT in both directions.
        /// </summary>
        extern object IPhidget.Tag { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        extern bool IPhidget.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern float IPhidget.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IPhidget.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Open exists twice, publicly and as an explicit IPhidget member. Both are runtime stubs
        /// on the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Uses the same coclass attributes as the accelerometer class, with its own event source
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484944-4745-5453-3000-00000000000C"), ComSourceInterfaces("PHIDGET._IPhidgetAdvancedServoEvents\0\0")]
    public class PhidgetAdvancedServoClass : IPhidgetAdvancedServo, PhidgetAdvancedServo, _IPhidgetAdvancedServoEvents_Event, IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);

        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x8008)]
        public virtual extern void OnDetach();

        /// <summary>
        /// MaxVelocity and Acceleration are float indexed properties. Each getter and setter pair
        /// shares a DispId, 0x7FF0 and 0x7FF1.
        /// </summary>
        [DispId(0x7FF0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern float get_MaxVelocity([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7FF0), SpecialName]
        public virtual extern void set_MaxVelocity([In] int Index, [In] float pVal);

        [DispId(0x7FF1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern float get_Acceleration([In] int Index);

        [DispId(0x7FF1), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Acceleration([In] int Index, [In] float pVal);

        /// <summary>
        /// MotorEnabled is a bool indexed property with both accessors under DispId 0x7FF2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0x7FF2)]
        public virtual extern bool get_MotorEnabled([In] int Index);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x7FF2)]
        public virtual extern void set_MotorEnabled([In] int Index, [In] bool pVal);

        /// <summary>
        /// As in the other coclasses, these explicit members answer only through an IPhidget
        /// reference.
        /// </summary>
        extern string IPhidget.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IPhidget.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern object IPhidget.Tag { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        extern bool IPhidget.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern float IPhidget.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IPhidget.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);

        /// <summary>
        /// Carries the same restricted flag as the public OnDetach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Exposes InputState publicly besides the shared Open and OnDetach pair.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("50484944-4745-5453-3000-00000000000E"), ComSourceInterfaces("PHIDGET._IPhidgetEncoderEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PhidgetEncoderClass : IPhidgetEncoder, PhidgetEncoder, _IPhidgetEncoderEvents_Event, IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x8008)]
        public virtual extern void OnDetach();

        /// <summary>
        /// InputState here uses DispId 0x68, while the stepper interface uses 0x7FF6. Each DispId
        /// is looked up within its own interface, so copying one across interfaces would call a
        /// different member.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_InputState([In] int Index);

        extern string IPhidget.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IPhidget.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern object IPhidget.Tag { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        extern bool IPhidget.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern float IPhidget.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IPhidget.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The explicit Open is reached when the object is held as IPhidget.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);

        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.OnDetach();
    }

    /// <summary>
    /// Beyond Open and OnDetach, this coclass declares only the explicit IPhidget members, so
    /// IsAttached and the others need an IPhidget reference.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces("PHIDGET._IPhidgetHumiditySensorEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484944-4745-5453-3000-000000000005")]
    public class PhidgetHumiditySensorClass : IPhidgetHumiditySensor, PhidgetHumiditySensor, _IPhidgetHumiditySensorEvents_Event, IPhidget
    {
        [DispId(0x8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Locked, [Optional, In] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x8008)]
        public virtual extern void OnDetach();

        extern string IPhidget.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IPhidget.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern object IPhidget.Tag { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        extern bool IPhidget.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern float IPhidget.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IPhidget.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Marks SerialNumber optional, as the public Open does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPhidget.Open([In] bool Locked, [Optional, In] int SerialNumber);

        /// <summary>
        /// OnDetach is restricted in the type library here as well, matching the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        extern void IPhidget.OnDetach();
    }
}
