// DeviceManager, DeviceConnection and DeviceMemoryManager on the stand-in line, as the native caller uses them.
[Collection("bus")]
public unsafe class DeviceManagerTests
{
	private static ManagedBridge.DeviceManager* Manager(string address)
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		return Module1.qq(Native.Accessor("1.1.250"), Native.Info(address));
	}

	private static ManagedBridge.DeviceMemoryManager* Memory(ManagedBridge.DeviceManager* manager) => *(ManagedBridge.DeviceMemoryManager**)((byte*)manager + 16);

	private static ManagedBridge.DeviceConnection* Connection(ManagedBridge.DeviceManager* manager) => *(ManagedBridge.DeviceConnection**)((byte*)manager + 8);

	private static Knx.Falcon.ManufacturerSdk.LineDevice Device(string address) => Knx.Falcon.ManufacturerSdk.Line.Find((Knx.Bus.Common.IndividualAddress)address);

	[Fact]
	public void ConstructsAndReleasesItsParts()
	{
		ManagedBridge.DeviceManager* manager = Manager("1.1.1");
		Assert.Equal("1.1.1", Module1.ss(*(std.s**)manager));
		Assert.All(new[] { 16, 24, 32, 40 }, offset => Assert.NotEqual(0L, *(long*)((byte*)manager + offset)));
		Assert.False(Module1.afd(Connection(manager)).ConnectionLess);
		Module1.aec(manager, true);
		Assert.Equal(0L, *(long*)manager);
		Assert.Equal(0L, *(long*)((byte*)manager + 8));
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		Module1.nc = true;
		Assert.True(Module1.afd(Connection(Module1.qq(accessor, Native.Info("1.1.1")))).ConnectionLess);
		Module1.nc = false;
	}

	[Fact]
	public void ConnectionReconnectsAndReadsLengthsAndVersion()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		ManagedBridge.DeviceConnection* connection = Connection(Module1.qq(accessor, Native.Info("1.1.3")));
		int error = 0;
		Assert.True(Module1.aff(connection, &error));
		Assert.Equal(55, Module1.afo(connection));
		Assert.Equal(55, Module1.afu(connection, &error));
		Assert.Equal(1, Module1.acc(Module1.afd(connection), &error));
		Module1.qx(accessor);
		Assert.Equal(-1, Module1.acc(Module1.afd(connection), &error));
		Assert.Equal(1, error);
	}

	[Fact]
	public void ProgrammingModeAndLoadStates()
	{
		ManagedBridge.DeviceMemoryManager* memory = Memory(Manager("1.1.1"));
		Assert.True(Module1.acj(memory, true) && Device("1.1.1").ProgrammingMode);
		Assert.True(Module1.ack(memory) && !Device("1.1.1").ProgrammingMode);
		ManagedBridge.ObjectIndex program = ManagedBridge.ObjectIndex.ApplicationProgram;
		Assert.True(Module1.acl(memory, program) && Module1.acr(memory, program) == 0);
		Assert.True(Module1.acm(memory, program) && Module1.ade(memory, 0x4000, 0x1000) && Module1.acr(memory, program) == 2);
		Assert.True(Module1.acs(memory, 0x4000, 0x4100) && Module1.acr(memory, program) == 1);
		Assert.False(Module1.ade(memory, 0x4000, 0x1000));
		ManagedBridge.ObjectIndex table = ManagedBridge.ObjectIndex.AddressTable;
		Assert.True(Module1.acl(memory, ManagedBridge.ObjectType.AddressTable, 1) && Module1.acm(memory, ManagedBridge.ObjectType.AddressTable, 1));
		Assert.Equal(0x5000, Module1.acp(memory, table, 16, true, 0xAA));
		Assert.Equal(0xAA, Module1.acv(memory, 0x500F, 1)[0]);
		Assert.True(Module1.acq(memory, table, 0x5000) && Module1.acr(memory, table) == 1);
		Assert.True(Module1.acl(memory, table) && Module1.acm(memory, table) && Module1.aco(memory, table, 0x6000, 8, true));
		Assert.True(Module1.acq(memory, ManagedBridge.ObjectType.AddressTable, 1) && Module1.acr(memory, table) == 1);
	}

	[Fact]
	public void MemoryInBlocksWithVerifyAndProgress()
	{
		ManagedBridge.DeviceMemoryManager* memory = Memory(Manager("1.1.3"));
		byte[] data = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(0, 300), i => (byte)i));
		var progress = new System.Collections.Generic.List<double>();
		Assert.True(Module1.acz(memory, 0x4000, data, true, progress.Add, false));
		Assert.Equal(6, progress.Count);
		Assert.Equal(100, progress[5]);
		Assert.Equal(data, Module1.acv(memory, 0x4000, 300));
		Assert.True(Module1.acw(memory, 0x3FFF) && Module1.acx(memory, 0x3FFF) && !Module1.acw(memory, 0x3FFF));
	}

	[Fact]
	public void PropertiesFunctionsAndDeviceSettings()
	{
		ManagedBridge.DeviceManager* manager = Manager("1.1.2");
		ManagedBridge.DeviceMemoryManager* memory = Memory(manager);
		Knx.Bus.Common.PropertyDataType type = Knx.Bus.Common.PropertyDataType.UnsignedInt;
		Assert.True(Module1.adn(memory, 3, 200, 4, 1, 2, new byte[] { 1, 2, 3, 4 }, true));
		Assert.Equal(new byte[] { 3, 4 }, Module1.adi(memory, 3, 200, type, 2, 1, false));
		Assert.True(Module1.ado(memory, 3, 1, 200, 4, 2, 1, new byte[] { 9, 9 }, true, true));
		Assert.Equal(new byte[] { 1, 2, 9, 9 }, Module1.adj(memory, 3, 1, 200, type, 1, 2, false, true));
		Assert.Equal(new byte[] { 0, 2 }, Module1.adk(memory, 3, 2, 1, 200, type, 0, 1, false, false));
		Assert.True(Module1.acy(memory, 1, new byte[16]) && Module1.adc(memory, ManagedBridge.ObjectIndex.AddressTable, 2).Length == 16);
		Assert.True(Module1.adl(memory, 0, 201, new byte[] { 7 }));
		int error = -1;
		Assert.Equal(new byte[] { 0, 7 }, Module1.adq(memory, 0, 201, new byte[0], &error));
		Assert.Equal(new byte[] { 0, 5 }, Module1.adm(memory, 0, 1, 201, new byte[] { 5 }, &error));
		Assert.Equal(0, error);
		Assert.True(Module1.act(memory, 0x0102));
		Assert.Equal(new byte[] { 1, 2 }, Module1.adi(memory, 3, 25, Knx.Bus.Common.PropertyDataType.Generic02, 1, 1, false));
		Module1.acu(memory);
		Assert.Equal(4, Device("1.1.2").Objects[0].Properties[14].Data[0]);
		Assert.Equal(254, Module1.adf(memory));
		Assert.True(Module1.adg(memory));
		Assert.False(Module1.ads(memory, 1));
		Device("1.1.2").Objects.Add(new Knx.Falcon.ManufacturerSdk.InterfaceObject((ushort)ManagedBridge.ObjectType.Router));
		Assert.True(Module1.ads(memory, 1));
		Module1.afd(Connection(manager)).Bus.EnableDataSecurity();
		Assert.Null(Module1.adk(memory, 3, 2, 1, 200, type, 0, 1, true, false));
	}

	[Fact]
	public void MasterResetAndMedium()
	{
		ManagedBridge.DeviceManager* manager = Manager("1.1.1");
		ManagedBridge.DeviceMemoryManager* memory = Memory(manager);
		Module1.acm(memory, ManagedBridge.ObjectIndex.ApplicationProgram);
		Module1.acz(memory, 0x4000, new byte[] { 1 }, false, null, false);
		long result = 0;
		Module1.ada(memory, (ManagedBridge.MasterResetResult*)&result);
		Assert.Equal(2L << 32, result);
		Assert.Equal(0, Module1.acv(memory, 0x4000, 1)[0]);
		Assert.Equal(0, Module1.acr(memory, ManagedBridge.ObjectIndex.ApplicationProgram));
		Assert.False(Module1.aip(*(ManagedBridge.DeviceConfigDownloader**)((byte*)manager + 40)));
		Assert.True(Module1.aip(*(ManagedBridge.DeviceConfigDownloader**)((byte*)Manager("1.1.3") + 40)));
	}

	[Fact]
	public void NoDeviceFailsWithoutCrash()
	{
		ManagedBridge.DeviceManager* manager = Manager("1.1.99");
		ManagedBridge.DeviceMemoryManager* memory = Memory(manager);
		int error = 0;
		Assert.Equal(15, Module1.afu(Connection(manager), &error));
		Assert.Equal(-1, Module1.acc(Module1.afd(Connection(manager)), &error));
		Assert.Equal(2, error);
		Assert.False(Module1.adg(memory) || Module1.acj(memory, true) || Module1.acl(memory, ManagedBridge.ObjectIndex.AddressTable) || Module1.acz(memory, 0, new byte[1], true, null, false));
		Assert.Equal(-1, Module1.acr(memory, ManagedBridge.ObjectIndex.AddressTable));
		Assert.Equal(-1, Module1.acp(memory, ManagedBridge.ObjectIndex.AddressTable, 8, false, 0));
		Assert.Null(Module1.acv(memory, 0, 1));
		Assert.Null(Module1.adq(memory, 0, 201, new byte[0], &error));
		Assert.Equal(2, error);
		long result = 0;
		Assert.Equal(-1, *(int*)Module1.ada(memory, (ManagedBridge.MasterResetResult*)&result));
		Assert.False(Module1.aip(*(ManagedBridge.DeviceConfigDownloader**)((byte*)manager + 40)));
		Module1.aec(manager, true);
	}

	[Fact]
	public void MissingPropertyIsNullAndLoggedOnlyWithoutIgnoreErrors()
	{
		ManagedBridge.DeviceMemoryManager* memory = Memory(Manager("1.1.1"));
		var log = new System.IO.StringWriter();
		System.IO.TextWriter console = System.Console.Out;
		System.Console.SetOut(log);
		Module1.jo = true;
		Assert.Null(Module1.adi(memory, 0, 99, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, true));
		string quiet = log.ToString();
		Assert.Null(Module1.adi(memory, 0, 99, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, false));
		Module1.jo = false;
		System.Console.SetOut(console);
		Assert.Equal("", quiet);
		Assert.Contains("has no property 99", log.ToString());
	}
}
