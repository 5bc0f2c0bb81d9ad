// Monitor (group values) and MediaCouplerManager (the TP/RF media coupler 1.1.0 of stubs/line.txt).
internal static unsafe partial class Program
{
	private static void MonitorAndCoupler(ManagedBridge.KnxAccessor* usb)
	{
		ManagedBridge.Monitor_p* monitor = *(ManagedBridge.Monitor_p**)Module1.qr(usb);
		System.Console.WriteLine("write 1/2/3 = true (Low), 1/2/4 = 0x7F (Alarm); read 1/2/3, 1/2/4, 1/2/5:");
		Module1.agp(monitor, 0x0A03, true, 3);
		Module1.agq(monitor, 0x0A04, 0x7F, 2);
		Module1.agr(monitor, 0x0A03);
		Module1.agr(monitor, 0x0A04);
		Module1.agr(monitor, 0x0A05);
		byte* config = (byte*)Module1.@new(112uL);
		new System.Span<byte>(config, 112).Clear();
		Module1.sx((std.s*)config, "1.1.0");
		Module1.sx((std.s*)(config + 32), "");
		ManagedBridge.MediaCouplerManager* coupler = Module1.qs(usb, (ManagedBridge.MediaCouplerConfig*)config);
		ManagedBridge.MediaCouplerManager_p* impl = *(ManagedBridge.MediaCouplerManager_p**)((byte*)coupler + 48);
		System.Console.WriteLine($"coupler 1.1.0 SBC enable: {Module1.aks(impl, ManagedBridge.SBCState.Enabled)}, begin download: {Module1.aku(impl)}");
		System.Console.WriteLine($"filter table offset 8 = 01020304: {Module1.akw(impl, 8, new byte[] { 1, 2, 3, 4 })}");
		byte[] table = Module1.adj(*(ManagedBridge.DeviceMemoryManager**)((byte*)coupler + 16), (int)ManagedBridge.ObjectType.Router, 1, 23, Knx.Bus.Common.PropertyDataType.UnsignedChar, 9, 4, false, false);
		System.Console.WriteLine($"read back: {System.Convert.ToHexString(table)}; clear");
		Module1.alf(coupler, true);
		Module1.akq((ManagedBridge.MediaCouplerConfig*)config);
	}
}
