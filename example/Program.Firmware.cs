// Firmware update, signal measurement and device scanner, as the native tool runs them.
internal static unsafe partial class Program
{
	private static void Firmware(ManagedBridge.KnxAccessor* usb)
	{
		byte* info = (byte*)Module1.@new(112uL);
		new System.Span<byte>(info, 112).Clear();
		Module1.sx((std.s*)info, "1.1.3");
		ManagedBridge.DeviceManager* manager = Module1.qq(usb, (ManagedBridge.DeviceInfo*)info);
		ManagedBridge.DeviceFirmwareManager* firmware = *(ManagedBridge.DeviceFirmwareManager**)((byte*)manager + 24);
		System.Console.WriteLine($"1.1.3 soft id {Module1.aoy(firmware):X8}, hard id {Module1.aoz(firmware):X8}");
		byte[] image = new byte[1000];
		image[1] = 2;
		for (int i = 4; i < image.Length; i++)
		{
			image[i] = (byte)(i * 13);
		}
		ulong start;
		System.Console.WriteLine($"segment for 1000 bytes: {Module1.apa(firmware, 1000uL, &start)} at {start:X4}");
		for (int i = 0; i < image.Length; i += 250)
		{
			System.Console.Write($"block {i}: {Module1.apd(firmware, (uint)start + (uint)i, image[i..(i + 250)])}, ");
		}
		ushort crc = Knx.Falcon.ManufacturerSdk.LineDevice.Crc16(image);
		System.Console.WriteLine($"CRC {crc:X4}: {Module1.apb(firmware, crc)}, load completed: {Module1.apc(firmware)}, activated: {Module1.apf(firmware)}, new soft id {Module1.aoy(firmware):X8}");
		ManagedBridge.SignalMeasurementManager* signal = *(ManagedBridge.SignalMeasurementManager**)((byte*)manager + 32);
		System.Console.WriteLine($"diag filter 1.1.1, 1.1.9: {Module1.apl(signal, "1.1.1", 0)}, {Module1.apl(signal, "1.1.9", 1)}; RSSI dBm: {string.Join(", ", (sbyte[])(System.Array)Module1.apm(signal, 2))}");
		Module1.aec(manager, true);
		ManagedBridge.DeviceScanner* scanner = Module1.xd((ManagedBridge.DeviceScanner*)Module1.@new(8uL));
		Module1.wr(scanner, Module1.rp((an*)*(long*)usb));
		Module1.wu(scanner);
		System.Console.WriteLine($"scanner bus set: {Module1.xe((da*)scanner).m_bus != null}, cancelled: {Module1.xe((da*)scanner).m_deviceDiscoveryCancelled}");
		Module1.xg((da*)scanner);
	}
}
