// The NetworkService and SecureService jobs: serial-number addressing and KNX Data Secure keys (secured 1.1.4, RF 1.1.5).
internal static unsafe partial class Program
{
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void SaveSecurityData(byte* data, int length) => System.Console.WriteLine($"save callback called with {length} bytes");

	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void GenerateKey(byte* key, int length) => System.Security.Cryptography.RandomNumberGenerator.Fill(new System.Span<byte>(key, length));

	private static void Security()
	{
		const string serial = "0001:00000004";
		ManagedBridge.SecureServicePrivate service = Module1.ani((fe*)Module1.ami());
		service.saveSecurityDataFn = (System.UIntPtr)(void*)(delegate* unmanaged[Cdecl]<byte*, int, void>)&SaveSecurityData;
		service.generateKeyFn = (System.UIntPtr)(void*)(delegate* unmanaged[Cdecl]<byte*, int, void>)&GenerateKey;
		Module1.amm(ManagedBridge.SecurityMode.Enabled);
		ManagedBridge.KnxAccessor* usb = Module1.qp((ManagedBridge.KnxAccessor*)Module1.@new(8uL));
		System.Console.WriteLine($"security {Module1.amn()}, USB connect as 1.1.250: {Module1.qv(usb, Text("1.1.250"))}");
		Module1.amu(serial, System.Convert.FromHexString("000102030405060708090A0B0C0D0E0F"), null, null);
		System.Console.WriteLine($"device keys of {serial} loaded, FDSK {Module1.amw(serial).Length} bytes; tool key generated: {Module1.anc(serial).Length} bytes");
		bool invalid = false, unknown = false;
		System.Console.WriteLine($"write 1.1.40 by serial number: {Module1.als("1.1.40", serial, 2, &invalid, &unknown, false)} (invalid tool key {invalid}, protected by unknown key {unknown})");
		System.Console.WriteLine($"ping 1.1.40 with its tool key: {Module1.amz("1.1.40", serial) && Module1.qy(usb, Text("1.1.40"))}");
		byte* info = (byte*)Module1.@new(112uL);
		new System.Span<byte>(info, 112).Clear();
		Module1.sx((std.s*)info, "1.1.40");
		Module1.sx((std.s*)(info + 32), serial);
		ManagedBridge.ConnectionError err;
		System.Console.WriteLine($"serial number of 1.1.40: {Module1.alt((ManagedBridge.DeviceInfo*)info, &err)} ({err})");
		System.Console.WriteLine($"domain address of RF device 00FA:00000005: {Module1.alq("00FA:00000005", 2)}");
		int[] groups = { 0x0801, 0x0802 };
		foreach (int group in groups)
		{
			Module1.amt(group, System.Security.Cryptography.RandomNumberGenerator.GetBytes(16));
		}
		foreach ((string name, System.Collections.Generic.List<byte[]> table) in new[] { ("group key", Module1.anf(groups, false)), ("individual address security", Module1.ang("1.1.40")), ("proxy", Module1.anh(new[] { 0x1128, 0x1105 })) })
		{
			System.Console.WriteLine($"{name} table: {table.Count} entries of {table[0].Length} bytes");
		}
		ManagedBridge.DeviceManager* manager = Module1.qq(usb, (ManagedBridge.DeviceInfo*)info);
		System.Console.WriteLine($"security interface loaded: {Module1.acn(*(ManagedBridge.DeviceMemoryManager**)((byte*)manager + 16), groups, new System.Collections.Generic.HashSet<int> { 0, 1 }, default, (percent, done) => System.Console.WriteLine($"  security interface: {percent}%{(done ? ", done" : "")}"))}");
		Module1.aec(manager, true);
		System.Console.WriteLine($"disconnect: {Module1.qx(usb)}; keys cleared: {Module1.amw(serial) == null}");
		Module1.aor();
		Module1.amm(ManagedBridge.SecurityMode.Disabled);
	}
}
