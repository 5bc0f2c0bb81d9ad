// NetworkService and SecureService jobs on the stand-in line: secured device 1.1.4, RF device 1.1.5.
[Collection("bus")]
public unsafe class SecureServiceTests : System.IDisposable
{
	private const string Serial = "0001:00000004";
	private static readonly byte[] Fdsk = System.Convert.FromHexString("000102030405060708090A0B0C0D0E0F");
	private static byte[] saved;
	private readonly ManagedBridge.KnxAccessor* accessor;

	public SecureServiceTests()
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		Module1.amm(ManagedBridge.SecurityMode.Enabled);
		accessor = Native.Accessor("1.1.250");
		Module1.amu(Serial, Fdsk, null, null);
	}

	public void Dispose()
	{
		Module1.aor();
		Module1.qx(accessor);
		Module1.amm(ManagedBridge.SecurityMode.Disabled);
	}

	private static Knx.Falcon.ManufacturerSdk.InterfaceObject Security => Knx.Falcon.ManufacturerSdk.Line.Find((Knx.Bus.Common.IndividualAddress)"1.1.4").ObjectOfType((int)ManagedBridge.ObjectType.Security, 1);

	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void Save(byte* data, int length) => saved = new System.ReadOnlySpan<byte>(data, length).ToArray();

	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void Generate(byte* key, int length) => new System.Span<byte>(key, length).Fill(7);

	[Fact]
	public void AddressBySerialNumberThenPingAndReadSerialNumber()
	{
		bool invalid = false, unknown = false;
		ManagedBridge.ConnectionError err;
		Assert.True(Module1.als("1.1.40", Serial, 0, &invalid, &unknown, false));
		Assert.False(invalid || unknown || Module1.amz("1.1.40", Serial));
		Assert.True(Module1.ana("1.1.40", Serial) && Module1.qy(accessor, Native.Text("1.1.40")));
		Assert.Equal(Serial, Module1.alt(Native.Info("1.1.40"), &err));
		Module1.anb("1.1.40");
		Assert.Equal("", Module1.alt(Native.Info("1.1.40"), &err));
		Assert.Equal(ManagedBridge.ConnectionError.NoAnswer, err);
		Assert.Equal("1.1.250", Module1.alu());
	}

	[Fact]
	public void DomainAddressBySerialNumber()
	{
		bool invalid = false, unknown = false;
		Assert.Equal("00FA00001234", Module1.alq("00FA:00000005", 0));
		Assert.True(Module1.alr("00FA:00000005", "00fa00005678", true, &invalid, &unknown, false));
		Assert.Equal("00FA00005678", Module1.alq("00FA:00000005", 0));
	}

	[Fact]
	public void SbcAndWaitForStableConnection()
	{
		Assert.True(Module1.amb(Native.Info("1.1.5"), true));
		Assert.Equal(1, Knx.Falcon.ManufacturerSdk.Line.Find((Knx.Bus.Common.IndividualAddress)"1.1.5").ObjectOfType((int)ManagedBridge.ObjectType.Router, 1).Properties[112].Data[0]);
		Assert.Equal(0, Module1.amd(5));
		Module1.qx(accessor);
		Assert.Equal(-1, Module1.alm(1));
	}

	[Fact]
	public void DeviceKeysToolKeyAndCommonKey()
	{
		Module1.ani((fe*)Module1.ami()).generateKeyFn = (System.UIntPtr)(void*)(delegate* unmanaged[Cdecl]<byte*, int, void>)&Generate;
		Assert.Equal(new byte[16] { 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7 }, Module1.anc(Serial).Decrypt());
		Assert.Equal(Security.Properties[56].Data, Module1.amx(Serial).Decrypt());
		Assert.Equal(Fdsk, Module1.amw(Serial).Decrypt());
		Assert.False(Module1.ana("1.1.4", Serial) && Module1.qy(accessor, Native.Text("1.1.4")));
		Assert.True(Module1.amz("1.1.4", Serial) && Module1.qy(accessor, Native.Text("1.1.4")));
		Module1.amv(Fdsk);
		Module1.amq("1.1.4");
		Assert.False(Module1.qy(accessor, Native.Text("1.1.4")));
		Module1.amp(Serial);
		Assert.Equal(Fdsk, Module1.amx(Serial).Decrypt());
		Assert.Equal(Fdsk, Module1.amy().Decrypt());
		Module1.amo(Serial);
		Assert.Null(Module1.amx(Serial));
		Module1.amr();
		Assert.Null(Module1.amw(Serial));
	}

	[Fact]
	public void SaveAndLoadSequenceCounters()
	{
		Module1.ani((fe*)Module1.ami()).saveSecurityDataFn = (System.UIntPtr)(void*)(delegate* unmanaged[Cdecl]<byte*, int, void>)&Save;
		Module1.ana("1.1.4", Serial);
		Module1.qy(accessor, Native.Text("1.1.4"));
		Module1.qy(accessor, Native.Text("1.1.4"));
		Module1.ams();
		Module1.amr();
		Module1.ane(saved, "wrong");
		Assert.Equal(new byte[] { 0x11, 4, 0, 0, 0, 0, 0, 0 }, Module1.ang("1.1.4")[0]);
		Module1.ane(saved, "");
		Assert.Equal(new byte[] { 0x11, 4, 0, 0, 0, 0, 0, 2 }, Module1.ang("1.1.4")[0]);
		Module1.aor();
		saved = null;
		Module1.ams();
		Assert.Null(saved);
	}

	[Fact]
	public void GroupKeyAndProxyTables()
	{
		Module1.amt(0x0801, Fdsk);
		System.Collections.Generic.List<byte[]> table = Module1.anf(new[] { 0x0803, 0x0801 }, false);
		Assert.Equal([0, 2, .. Fdsk], Assert.Single(table));
		Assert.Equal([8, 1, .. Fdsk], Module1.anf(new[] { 0x0801 }, true)[0]);
		Assert.Empty(Module1.anf(new int[0], false));
		Assert.Equal(2, Module1.anh(new[] { 0x1104, 0x1105 }).Count);
	}

	[Fact]
	public void LoadSecurityInterfaceAndWriteSequenceNumberSending()
	{
		Module1.ana("1.1.4", Serial);
		Module1.amt(0x0802, Fdsk);
		ManagedBridge.DeviceManager* manager = Module1.qq(accessor, Native.Info("1.1.4", Serial));
		ManagedBridge.DeviceMemoryManager* memory = *(ManagedBridge.DeviceMemoryManager**)((byte*)manager + 16);
		System.Collections.Generic.List<double> progress = new System.Collections.Generic.List<double>();
		Assert.Equal(ManagedBridge.DownloadError.Success, Module1.acn(memory, new[] { 0x0801, 0x0802 }, new System.Collections.Generic.HashSet<int> { 0, 2 }, default, (p, done) => progress.Add(p)));
		Assert.Equal(new double[] { 20, 40, 60, 80, 100 }, progress);
		Assert.Equal([0, 2, .. Fdsk], Security.Properties[53].Data);
		Assert.Equal(new byte[] { 3, 0, 3 }, Security.Properties[61].Data);
		byte[] counter = Module1.ani((fe*)Module1.ami()).sequenceEntry((Knx.Bus.Common.IndividualAddress)"1.1.4")[2..];
		Assert.True(Module1.adr(memory));
		Assert.Equal(counter, Security.Properties[59].Data);
		Module1.aec(manager, true);
	}

	[Fact]
	public void NoDeviceWithTheSerialNumberFailsAfterEveryRetry()
	{
		System.IO.TextWriter console = System.Console.Out;
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.Console.SetOut(log);
		Module1.qt(true);
		bool invalid = false, unknown = false;
		Assert.False(Module1.als("1.1.41", "0001:00000099", 2, &invalid, &unknown, false));
		Module1.qt(false);
		System.Console.SetOut(console);
		Assert.Equal(3, log.ToString().Split("Retry write address").Length - 1);
		Assert.Equal("", Module1.alq("0001:00000099", 0));
	}

	[Fact]
	public void WrongToolKeySetsInvalidToolKey()
	{
		bool invalid = false, unknown = false;
		Module1.amu(Serial, Fdsk, new byte[16], null);
		Assert.False(Module1.als("1.1.40", Serial, 0, &invalid, &unknown, false));
		Assert.True(invalid && !unknown);
		Assert.True(Module1.als("1.1.40", Serial, 0, &invalid, &unknown, true));
	}
}
