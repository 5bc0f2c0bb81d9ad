// The DeviceManager jobs: programs devices of the stand-in line through a DeviceManager.
internal static unsafe partial class Program
{
	private static void DeviceManagerJobs(ManagedBridge.KnxAccessor* usb)
	{
		ManagedBridge.DeviceManager* manager = Module1.qq(usb, Info("1.1.1"));
		ManagedBridge.DeviceMemoryManager* memory = *(ManagedBridge.DeviceMemoryManager**)((byte*)manager + 16);
		ManagedBridge.DeviceConnection* connection = *(ManagedBridge.DeviceConnection**)((byte*)manager + 8);
		ManagedBridge.ObjectIndex program = ManagedBridge.ObjectIndex.ApplicationProgram;
		System.Console.WriteLine($"1.1.1 programming mode on: {Module1.acj(memory, true)}, read back: {Module1.afd(connection).ReadProgrammingMode()}");
		System.Console.WriteLine($"unload: {Module1.acl(memory, program)}, load state {Module1.acr(memory, program)}");
		System.Console.WriteLine($"start loading: {Module1.acm(memory, program)}, load state {Module1.acr(memory, program)}");
		System.Console.WriteLine($"allocate 0x1000 at 0x4000: {Module1.ade(memory, 0x4000, 0x1000)}, load state {Module1.acr(memory, program)}");
		System.Console.WriteLine($"load completed: {Module1.acs(memory, 0x4000, 0x4100)}, load state {Module1.acr(memory, program)}");
		byte[] data = new byte[300];
		new System.Random(3).NextBytes(data);
		System.Console.Write("write 300 bytes at 0x4000, verify, progress:");
		bool written = Module1.acz(memory, 0x4000, data, true, percent => System.Console.Write($" {percent:0}%"), false);
		System.Console.WriteLine($"; {written}, read back equal: {System.Linq.Enumerable.SequenceEqual(Module1.acv(memory, 0x4000, 300), data)}");
		Knx.Bus.Common.PropertyDataType type = Knx.Bus.Common.PropertyDataType.UnsignedInt;
		System.Console.WriteLine($"PID 200 of object 3 by index: {Module1.adn(memory, 3, 200, 4, 1, 1, new byte[] { 0x12, 0x34 }, true)}, by type: {System.Convert.ToHexString(Module1.adj(memory, 3, 1, 200, type, 1, 1, false, false))}");
		System.Console.WriteLine($"by type: {Module1.ado(memory, 3, 1, 200, 4, 1, 1, new byte[] { 0x56, 0x78 }, true, true)}, by index: {System.Convert.ToHexString(Module1.adi(memory, 3, 200, type, 1, 1, false))}");
		int error = 0;
		System.Console.WriteLine($"max APDU length: {Module1.afu(connection, &error)}, device version: {Module1.acc(Module1.afd(connection), &error)}");
		ManagedBridge.DeviceManager* rf = Module1.qq(usb, Info("1.1.3"));
		System.Console.WriteLine($"isRadio 1.1.1: {Module1.aip(*(ManagedBridge.DeviceConfigDownloader**)((byte*)manager + 40))}, 1.1.3: {Module1.aip(*(ManagedBridge.DeviceConfigDownloader**)((byte*)rf + 40))}");
		long result = 0;
		Module1.ada(memory, (ManagedBridge.MasterResetResult*)&result);
		System.Console.WriteLine($"master reset: error {(int)result}, process time {result >> 32} s, load state {Module1.acr(memory, program)}");
		Module1.aec(rf, true);
		Module1.aec(manager, true);
		manager = Module1.qq(usb, Info("1.1.99"));
		memory = *(ManagedBridge.DeviceMemoryManager**)((byte*)manager + 16);
		System.Console.WriteLine($"1.1.99: isInit {Module1.adg(memory)}, programming mode {Module1.acj(memory, true)}, load state {Module1.acr(memory, program)}, memory {Module1.acv(memory, 0, 4)?.Length.ToString() ?? "null"}");
		Module1.aec(manager, true);
	}

	private static ManagedBridge.DeviceInfo* Info(string address)
	{
		byte* info = (byte*)Module1.@new(112uL);
		new System.Span<byte>(info, 112).Clear();
		Module1.sx((std.s*)info, address);
		Module1.sx((std.s*)(info + 32), "");
		return (ManagedBridge.DeviceInfo*)info;
	}
}
