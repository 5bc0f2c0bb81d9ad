// Test helpers that play the native caller: native strings, accessors and DeviceInfo values.
internal static unsafe class Native
{
	internal static sbyte* Text(string value) => (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);

	/// <summary>A new KnxAccessor (through its constructor), connected over USB with the given interface address when one is given.</summary>
	internal static ManagedBridge.KnxAccessor* Accessor(string usbAddress = null)
	{
		ManagedBridge.KnxAccessor* accessor = Module1.qp((ManagedBridge.KnxAccessor*)Module1.@new(8uL));
		if (usbAddress != null)
		{
			Assert.Equal(0, Module1.qv(accessor, Text(usbAddress)));
		}
		return accessor;
	}

	/// <summary>A DeviceInfo (112 bytes) naming a device by individual address and serial number.</summary>
	internal static ManagedBridge.DeviceInfo* Info(string address, string serialNumber = "")
	{
		byte* info = (byte*)Module1.@new(112uL);
		new System.Span<byte>(info, 112).Clear();
		Module1.sx((std.s*)info, address);
		Module1.sx((std.s*)(info + 32), serialNumber);
		return (ManagedBridge.DeviceInfo*)info;
	}
}
