// The native classes and runtime structs that Module1.cs names: opaque value types reached by pointer arithmetic,
// sized where the code fixes the size (layouts in Module1.Bridge.cs).
namespace ManagedBridge
{
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct KnxAccessor { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct KnxAccessorPrivate { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
	internal struct DeviceManager { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
	internal struct MediaCouplerManager { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct Monitor { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct Monitor_p { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct MediaCouplerManager_p { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct NetworkService_p { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct SecureService_p { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
	internal struct DeviceInfo { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 120)]
	internal struct DownloadErrorInfo { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
	internal struct MediaCouplerConfig { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct GroupAddressSecurityInfo { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
	internal struct DeviceSecurityInfo { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct MemoryControlBlock { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct MasterResetResult { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct ByteArray { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct DeviceContainer { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct DeviceMemoryManager { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct DeviceConnection { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct DeviceFirmwareManager { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct SignalMeasurementManager { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct DeviceScanner { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct DeviceConfigDownloader { }
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct Migrator { }

	internal enum SecurityMode
	{
		Disabled
	}

	internal enum NetworkObjectCreationPolicy
	{
		Never
	}

	/// <summary>KNX interface object indexes of a System B device.</summary>
	internal enum ObjectIndex
	{
		Device = 0,
		AddressTable = 1,
		AssociationTable = 2,
		ApplicationProgram = 3,
		InterfaceProgram = 4
	}

	/// <summary>KNX interface object types.</summary>
	internal enum ObjectType
	{
		Device = 0,
		AddressTable = 1,
		AssociationTable = 2,
		ApplicationProgram = 3,
		InterfaceProgram = 4,
		Router = 6
	}

	internal enum SBCState
	{
	}

	internal enum DownloadError
	{
		Success
	}

	internal enum ConnectionError
	{
		None
	}
}

namespace projects
{
	internal enum DownloadFlag
	{
	}
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct an { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ed { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ee { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ej { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fb { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fd { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fe { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fl { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fm { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fn { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct cg { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct da { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct eo { }
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct fa { }
internal struct _s__ThrowInfo { }
internal struct __std_exception_data { }
internal struct _EXCEPTION_POINTERS { }

internal enum __scrt_native_startup_state
{
	uninitialized,
	initializing,
	initialized
}

namespace std
{
	[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	internal struct s { }
	internal struct ai { }
	internal struct u { }
	internal struct cf { }
	internal struct ff { }
	internal struct fg { }
	internal struct dc { }
	internal struct eh { }
	internal struct ei { }
	internal struct ew { }
	internal struct er { }
	internal struct ef { }
	internal struct eg { }
	internal struct eq { }
	internal struct v { }
	internal struct ae { }
	internal struct af { }
	internal struct ag { }
	internal struct ah { }
	internal struct aj { }
	internal struct ar { }
	internal struct aq { }
	internal struct ap { }
	internal struct ao { }
	internal struct am { }
	internal struct ak { }
	internal struct bk { }
	internal struct bl { }
	internal struct dq { }
	internal struct dm { }
	internal struct dd { }
	internal struct du { }
	internal struct df { }
	internal struct dg { }
	internal struct dh { }
	internal struct dl { }
	internal struct dr { }
	internal struct au { }
	internal struct av { }
	internal struct aw { }
	internal struct ax { }
	internal struct ay { }
	internal struct bb { }
	internal struct cl { }
	internal struct cz { }
	internal struct db { }
	internal struct dk { }
	internal struct dn { }
	internal struct dp { }
	internal struct ds { }
	internal struct dt { }
	internal struct dv { }
	internal struct ek { }
	internal struct es { }
	internal struct et { }
	internal struct ev { }
	internal struct ey { }
	internal struct ez { }
	internal struct fh { }
	internal struct fi { }
	internal struct fk { }
	internal struct forward_iterator_tag { }
	internal struct _General_ptr_iterator_tag { }
	internal struct _Not_a_node_tag { }
	internal struct _Unused_parameter { }
	internal struct ios_base { }
	internal struct ba
	{
		internal struct _Bxty { }
	}
}

namespace c
{
	internal struct bu { }
}

namespace msclr.interop.details
{
	/// <summary>marshal_context node that owns a char buffer (rn frees it).</summary>
	internal struct al { }
}
