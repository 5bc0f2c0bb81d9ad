// Monitor (group values) and MediaCouplerManager (SBC, download, filter table) on the stand-in line.
[Collection("bus")]
public unsafe class MonitorAndCouplerTests
{
	private static string Logged(System.Action action)
	{
		var log = new System.IO.StringWriter();
		System.IO.TextWriter console = System.Console.Out;
		bool trace = Module1.jo;
		System.Console.SetOut(log);
		Module1.jo = true;
		try
		{
			action();
		}
		finally
		{
			Module1.jo = trace;
			System.Console.SetOut(console);
		}
		return log.ToString();
	}

	private static ManagedBridge.MediaCouplerManager* Coupler(string address) => Module1.qs(Native.Accessor("1.1.250"), (ManagedBridge.MediaCouplerConfig*)Native.Info(address));

	private static ManagedBridge.MediaCouplerManager_p* Impl(ManagedBridge.MediaCouplerManager* coupler) => *(ManagedBridge.MediaCouplerManager_p**)((byte*)coupler + 48);

	[Fact]
	public void WrittenGroupValuesAreReadBackWithTheirPriority()
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		ManagedBridge.Monitor_p* monitor = *(ManagedBridge.Monitor_p**)Module1.qr(Native.Accessor("1.1.250"));
		Module1.agp(monitor, 0x0A03, true, 3);
		Module1.agq(monitor, 0x0A04, 0x7F, 2);
		string log = Logged(() => { Module1.agr(monitor, 0x0A03); Module1.agr(monitor, 0x0A04); });
		Assert.Contains("Group value 1/2/3: 01 (priority Low)", log);
		Assert.Contains("Group value 1/2/4: 7F (priority Alarm)", log);
	}

	[Fact]
	public void ReadOfUnwrittenGroupAddressGetsNoAnswer()
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		ManagedBridge.Monitor_p* monitor = *(ManagedBridge.Monitor_p**)Module1.qr(Native.Accessor("1.1.250"));
		string log = Logged(() => Module1.agr(monitor, 0x0A05));
		Assert.Contains("NoResponseReceivedException", log);
		Assert.DoesNotContain("Group value", log);
	}

	[Fact]
	public void CouplerTakesSbcControlDownloadAndFilterTable()
	{
		Knx.Falcon.ManufacturerSdk.Line.Reset();
		ManagedBridge.MediaCouplerManager* coupler = Coupler("1.1.0");
		Knx.Falcon.ManufacturerSdk.InterfaceObject router = Knx.Falcon.ManufacturerSdk.Line.Find((Knx.Bus.Common.IndividualAddress)"1.1.0").ObjectOfType((int)ManagedBridge.ObjectType.Router, 1);
		Assert.True(Module1.aks(Impl(coupler), ManagedBridge.SBCState.Enabled));
		Assert.Equal(new byte[] { 1 }, router.Properties[112].Data);
		router.LoadState = Knx.Falcon.ManufacturerSdk.LineDevice.Loaded;
		Assert.Equal(ManagedBridge.DownloadError.Success, Module1.aku(Impl(coupler)));
		Assert.Equal(Knx.Falcon.ManufacturerSdk.LineDevice.Loading, router.LoadState);
		Assert.True(Module1.akw(Impl(coupler), 8, new byte[] { 1, 2, 3, 4 }));
		Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3, 4 }, router.Properties[23].Data);
		Module1.alf(coupler, true);
		Assert.Equal(0L, *(long*)((byte*)coupler + 8));
		Assert.Equal(0L, *(long*)coupler);
	}

	[Fact]
	public void CouplerAddressWithNoDeviceFails()
	{
		ManagedBridge.MediaCouplerManager* coupler = Coupler("1.1.99");
		Assert.NotEqual(ManagedBridge.DownloadError.Success, Module1.aku(Impl(coupler)));
		Assert.False(Module1.aks(Impl(coupler), ManagedBridge.SBCState.Enabled));
		Assert.False(Module1.akw(Impl(coupler), 8, new byte[] { 1 }));
	}
}
