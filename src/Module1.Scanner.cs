// The DeviceScanner constructor: its gcroot (da) holds a new DeviceScannerPrivate; xg frees it.
internal partial class Module1
{
	internal unsafe static ManagedBridge.DeviceScanner* xd(ManagedBridge.DeviceScanner* a)
	{
		*(long*)a = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new ManagedBridge.DeviceScannerPrivate());
		return a;
	}
}
