// Firmware update, signal measurement and device scanner jobs on the stand-in line.
[Collection("bus")]
public unsafe class FirmwareTests
{
	private static ManagedBridge.DeviceManager* Manager(string address)
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		return Module1.qq(Native.Accessor("1.1.250"), Native.Info(address));
	}

	private static ManagedBridge.DeviceFirmwareManager* Firmware(string address) => *(ManagedBridge.DeviceFirmwareManager**)((byte*)Manager(address) + 24);

	private static ManagedBridge.SignalMeasurementManager* Signal(string address) => *(ManagedBridge.SignalMeasurementManager**)((byte*)Manager(address) + 32);

	private static byte[] Image()
	{
		byte[] image = new byte[1000];
		for (int i = 0; i < image.Length; i++)
		{
			image[i] = (byte)(i * 7 + 2);
		}
		return image;
	}

	[Fact]
	public void ReadsPropertyAndIds()
	{
		ManagedBridge.DeviceFirmwareManager* firmware = Firmware("1.1.3");
		ManagedBridge.ByteArray* bytes = (ManagedBridge.ByteArray*)Module1.@new(24uL);
		new System.Span<byte>(bytes, 24).Clear();
		Assert.Equal(new byte[] { 0, 0xFA, 0, 0, 0, 3 }, Module1.uo(Module1.aov(firmware, bytes, 0, 11, 0x16, 1, 1)));
		Assert.Equal(0x00FA0001uL, Module1.aoz(firmware));
		Assert.Equal(0x00010000uL, Module1.aoy(firmware));
	}

	[Fact]
	public void UpdatesFirmwareAndRunsNewImage()
	{
		ManagedBridge.DeviceFirmwareManager* firmware = Firmware("1.1.3");
		byte[] image = Image();
		ulong start;
		Assert.True(Module1.apa(firmware, (ulong)image.Length, &start));
		for (int i = 0; i < image.Length; i += 200)
		{
			Assert.True(Module1.apd(firmware, (uint)start + (uint)i, image[i..(i + 200)]));
		}
		Assert.True(Module1.apb(firmware, Knx.Falcon.ManufacturerSdk.LineDevice.Crc16(image)));
		Assert.True(Module1.apc(firmware));
		Assert.True(Module1.ape(firmware, new byte[] { 1, 2, 3 }));
		Assert.True(Module1.apf(firmware));
		Knx.Falcon.ManufacturerSdk.LineDevice device = Knx.Falcon.ManufacturerSdk.Line.Find((Knx.Bus.Common.IndividualAddress)"1.1.3");
		Assert.Equal(image, device.RunningImage);
		Assert.Equal(new byte[] { 1, 2, 3 }, device.Memory[0xF000..0xF003]);
		Assert.Equal(0x02091017uL, Module1.aoy(firmware));
	}

	[Fact]
	public void WrongCrcFailsLoadCompletedAndTooLargeSegmentIsRefused()
	{
		ManagedBridge.DeviceFirmwareManager* firmware = Firmware("1.1.1");
		byte[] image = Image();
		ulong start;
		Assert.True(Module1.apa(firmware, (ulong)image.Length, &start));
		Assert.True(Module1.apd(firmware, (uint)start, image));
		Assert.True(Module1.apb(firmware, (ushort)(Knx.Falcon.ManufacturerSdk.LineDevice.Crc16(image) ^ 1)));
		Assert.False(Module1.apc(firmware));
		Assert.False(Module1.apa(firmware, 0x4001uL, &start));
		Assert.Equal(ulong.MaxValue, Module1.apg((fl*)firmware).allocSegment(0x4001uL));
	}

	[Fact]
	public void WritesDiagFilterTableAndReadsRssi()
	{
		ManagedBridge.SignalMeasurementManager* signal = Signal("1.1.3");
		Assert.True(Module1.apl(signal, "1.1.1", 0));
		Assert.True(Module1.apl(signal, "1.1.20", 1));
		Assert.Equal(new sbyte[] { -32, -47 }, (sbyte[])(System.Array)Module1.apm(signal, 2));
		Assert.False(Module1.apl(signal, "1.1", 2));
	}

	[Fact]
	public void ScannerTakesBusAndCancelsAndContainerIndexesInfos()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		ManagedBridge.DeviceScanner* scanner = Module1.xd((ManagedBridge.DeviceScanner*)Module1.@new(8uL));
		Module1.wr(scanner, Module1.rp((an*)*(long*)accessor));
		Module1.wu(scanner);
		ManagedBridge.DeviceScannerPrivate scannerPrivate = Module1.xe((da*)scanner);
		Assert.Same(Module1.rp((an*)*(long*)accessor), scannerPrivate.m_bus);
		Assert.True(scannerPrivate.m_deviceDiscoveryCancelled);
		Module1.xg((da*)scanner);
		ManagedBridge.DeviceInfo* infos = (ManagedBridge.DeviceInfo*)Module1.@new(224uL);
		Module1.rl((ManagedBridge.DeviceInfo*)((byte*)infos + 112), Native.Info("1.1.2", "0001:00000002"));
		ManagedBridge.DeviceContainer* container = (ManagedBridge.DeviceContainer*)Module1.@new(8uL);
		*(long*)container = (long)infos;
		Assert.Equal("1.1.2", Module1.ss((std.s*)Module1.zu(container, 1)));
	}
}
