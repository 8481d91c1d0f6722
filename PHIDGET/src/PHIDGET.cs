/*
 * Declares managed wrappers for COM classes from a device library, each bound to a creatable
 * coclass by the GUID in its attributes, so that constructing one with new creates the underlying
 * COM object. Every member is extern with MethodImplOptions.InternalCall, so the runtime forwards
 * each call, property access or event subscription to that object and no logic runs in managed
 * code. Device classes share the IPhidget members (open, attach state, serial number, version,
 * tag), and most add per-channel accessors that take an index. PhidgetManagerClass differs: it
 * exposes attach and detach events and can be enumerated with foreach.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHIDGET
{
	/// <summary>
	/// The string passed to ComSourceInterfaces is a null-delimited list naming the event interface
	/// whose connection point backs OnInputChange and OnSensorChange; ClassInterfaceType.None means
	/// no class interface is generated, so members are reached through the listed interfaces.
	/// </summary>
	[ComImport, Guid("50484944-4745-5453-3000-000000000003"), ComSourceInterfaces("PHIDGET._IPhidgetInterfaceKitEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class PhidgetInterfaceKitClass : IPhidgetInterfaceKit, PhidgetInterfaceKit, _IPhidgetInterfaceKitEvents_Event, IPhidget
	{
		/// <summary>
		/// Open is declared both here and as an explicit IPhidget member further down; both resolve
		/// to the same COM object, so callers holding either the class or the IPhidget reference
		/// reach the same device. SerialNumber is a COM optional parameter and may be left out by
		/// the caller.
		/// </summary>
		[DispId(32775)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		/// <summary>
		/// TypeLibFunc(1) is TypeLibFuncFlags.FRestricted, which marks OnDetach as restricted in
		/// the type library, so it is kept out of the usual scripting surface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(32776), TypeLibFunc(1)]
		public virtual extern void OnDetach();
		/// <summary>
		/// C# has no named indexed properties, so each indexed COM property appears as a
		/// SpecialName get_ or set_ method that takes the channel index first; a getter and its
		/// setter share one DispId, as 107, 108 and 109 show below.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
		public virtual extern bool get_InputState([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(106), SpecialName]
		public virtual extern int get_SensorRawValue([In] int Index);
		[DispId(107), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SensorNormalizeMinimum([In] int Index);
		/// <summary>
		/// The setter takes the index first and the new value second, which is the order the COM
		/// property put expects for an indexed property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(107)]
		public virtual extern void set_SensorNormalizeMinimum([In] int Index, [In] int pVal);
		[SpecialName, DispId(108), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SensorNormalizeMaximum([In] int Index);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
		public virtual extern void set_SensorNormalizeMaximum([In] int Index, [In] int pVal);
		/// <summary>
		/// Paired with set_SensorChangeTrigger under DispId 109; both calls go straight to the
		/// device object, and any validation of the value happens there.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(109)]
		public virtual extern int get_SensorChangeTrigger([In] int Index);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(109)]
		public virtual extern void set_SensorChangeTrigger([In] int Index, [In] int pVal);
		/// <summary>
		/// This class declares a setter for OutputState but no getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(105)]
		public virtual extern void set_OutputState([In] int Index, [In] bool pVal);
		[DispId(110), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SensorValue([In] int Index);

		/// <summary>
		/// Subscribing with += goes through the runtime to the connection point of the event
		/// interface named in ComSourceInterfaces, so handlers are called from the COM side; the
		/// delegate type sets the arguments each handler receives.
		/// </summary>
		public virtual extern event _IPhidgetInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
		public virtual extern event _IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;

		/// <summary>
		/// Explicit IPhidget implementations are reachable only through an IPhidget reference. The
		/// same block is repeated in each device class, so any change to IPhidget must be mirrored
		/// in every one of them.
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
		/// <summary>
		/// MarshalAs(UnmanagedType.Struct) passes Tag as a VARIANT in both directions, so only
		/// values that can become a VARIANT can be stored and read back.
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
		/// Explicit counterpart of the public Open above; with no DispId of its own it is
		/// dispatched through the IPhidget interface definition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPhidget.OnDetach();
	}

	/// <summary>
	/// Declares only the IPhidget members plus Open and OnDetach, and no LED-specific accessors;
	/// its events come from the interface named in ComSourceInterfaces.
	/// </summary>
	[ComSourceInterfaces("PHIDGET._IPhidgetLEDEvents\0\0"), Guid("50484944-4745-5453-3000-00000000000D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class PhidgetLEDClass : IPhidgetLED, PhidgetLED, _IPhidgetLEDEvents_Event, IPhidget
	{
		[DispId(32775)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		[DispId(32776), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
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
		extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPhidget.OnDetach();
	}

	/// <summary>
	/// Does not implement IPhidget and has no Open; it reports devices through OnAttach and
	/// OnDetach and can be enumerated.
	/// </summary>
	[ComSourceInterfaces("PHIDGET._IPhidgetManagerEvents\0\0"), Guid("50484944-4745-5453-3000-000000000002"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
	public class PhidgetManagerClass : IPhidgetManager, PhidgetManager, _IPhidgetManagerEvents_Event, IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, and EnumeratorToEnumVariantMarshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, which lets foreach walk the manager's collection; the
		/// marshaler is loaded from the CustomMarshalers assembly named in the attribute.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// On the manager, OnDetach is an event, while on device classes OnDetach is a restricted
		/// method; the shared name does not link them.
		/// </summary>
		public virtual extern event _IPhidgetManagerEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IPhidgetManagerEvents_OnDetachEventHandler OnDetach;
	}

	/// <summary>
	/// Declares only the IPhidget members plus Open and OnDetach, with no type-specific accessors.
	/// </summary>
	[Guid("50484944-4745-5453-3000-000000000009"), ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces("PHIDGET._IPhidgetMarmotEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PhidgetMarmotClass : IPhidgetMarmot, PhidgetMarmot, _IPhidgetMarmotEvents_Event, IPhidget
	{
		[DispId(32775), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(32776), TypeLibFunc(1)]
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
		extern void IPhidget.Open([In] bool Locked, [In, Optional] int SerialNumber);
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPhidget.OnDetach();
	}

	/// <summary>
	/// DispIds here differ from those in PhidgetInterfaceKitClass even for the same member name
	/// (InputState is 32756 here and 104 there), so members cannot be moved between classes without
	/// taking their own DispId along.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PHIDGET._IPhidgetMotorControlEvents\0\0"), Guid("50484944-4745-5453-3000-00000000000B")]
	public class PhidgetMotorControlClass : IPhidgetMotorControl, PhidgetMotorControl, _IPhidgetMotorControlEvents_Event, IPhidget
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(32775)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		[DispId(32776), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
		public virtual extern void OnDetach();
		/// <summary>
		/// Acceleration is indexed per motor and has a getter and setter under DispId 32752.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(32752)]
		public virtual extern int get_Acceleration([In] int Index);
		[DispId(32752), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Acceleration([In] int Index, [In] int pVal);
		/// <summary>
		/// Torque has only a getter in this class.
		/// </summary>
		[DispId(32753), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_Torque([In] int Index);
		/// <summary>
		/// Same signature as InputState on the interface kit but a different DispId, so the two
		/// must stay separate declarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(32756)]
		public virtual extern bool get_InputState([In] int Index);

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
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
		extern void IPhidget.OnDetach();
	}

	/// <summary>
	/// The indexed accessors here use small DispIds starting at 1, unlike the 327xx range used by
	/// the motor control members.
	/// </summary>
	[Guid("50484944-4745-5453-3000-000000000006"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PHIDGET._IPhidgetPowerEvents\0\0")]
	public class PhidgetPowerClass : IPhidgetPower, PhidgetPower, _IPhidgetPowerEvents_Event, IPhidget
	{
		[DispId(32775), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		[DispId(32776), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDetach();
		/// <summary>
		/// Frequency is the only float-valued indexed property in these classes; the getter and
		/// setter share DispId 1.
		/// </summary>
		[DispId(1), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float get_Frequency([In] int Index);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void set_Frequency([In] int Index, [In] float pVal);
		/// <summary>
		/// RawPulseOn and RawPulseOff are separate int properties, each indexed and each with a
		/// getter and setter under its own DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2), SpecialName]
		public virtual extern int get_RawPulseOn([In] int Index);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_RawPulseOn([In] int Index, [In] int pVal);
		[SpecialName, DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_RawPulseOff([In] int Index);
		[SpecialName, DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_RawPulseOff([In] int Index, [In] int pVal);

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
	/// Adds one writable output and the OnTag event to the shared IPhidget members.
	/// </summary>
	[Guid("50484944-4745-5453-3000-000000000007"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PHIDGET._IPhidgetRFIDEvents\0\0")]
	public class PhidgetRFIDClass : IPhidgetRFID, PhidgetRFID, _IPhidgetRFIDEvents_Event, IPhidget
	{
		[DispId(32775), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] bool Locked, [In, Optional] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(32776)]
		public virtual extern void OnDetach();
		/// <summary>
		/// Only a setter is declared; it takes an output index and a bool state.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(32752)]
		public virtual extern void set_OutputState([In] int Index, [In] bool pVal);

		/// <summary>
		/// Wired through the event interface named in this class's ComSourceInterfaces, so handlers
		/// run when the COM object raises the event.
		/// </summary>
		public virtual extern event _IPhidgetRFIDEvents_OnTagEventHandler OnTag;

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
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
		extern void IPhidget.OnDetach();
	}
}
