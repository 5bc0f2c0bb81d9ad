// The KnxAccessor jobs (connect, ping, disconnect, logging, trace, NAT) on the stand-in line.
[Collection("bus")]
public unsafe class KnxAccessorTests
{
	private static Knx.Falcon.ManufacturerSdk.Bus Bus(ManagedBridge.KnxAccessor* accessor) => Module1.rp((an*)*(long*)accessor);

	[Fact]
	public void UsbConnectPingsDevicesAndDisconnects()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		Assert.Equal("1.1.250", Bus(accessor).LocalIndividualAddress.ToString());
		Assert.True(Module1.qy(accessor, Native.Text("1.1.1")));
		Assert.False(Module1.qy(accessor, Native.Text("1.1.99")));
		Assert.True(Module1.qx(accessor));
		Assert.Equal(Knx.Falcon.ManufacturerSdk.BusConnectionState.Closed, Bus(accessor).ConnectionState);
	}

	[Fact]
	public void IpTunnellingConnectsWithNatAsSetAndDisconnects()
	{
		Module1.rm(true);
		ManagedBridge.KnxAccessor* accessor = Native.Accessor();
		Assert.Equal(0, Module1.qw(accessor, Native.Text("127.0.0.1"), 3671, false));
		Module1.rm(false);
		var parameters = (Knx.Bus.Common.Configuration.KnxIpTunnelingConnectorParameters)Bus(accessor).Parameters;
		Assert.True(parameters.NatAware);
		Assert.Equal(3671, parameters.Port);
		Assert.True(Module1.qy(accessor, Native.Text("1.1.2")));
		Assert.True(Module1.qx(accessor));
	}

	[Fact]
	public void ConnectFailuresAndPingWithoutBus()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor();
		Assert.False(Module1.qy(accessor, Native.Text("1.1.1")));
		Assert.False(Module1.qx(accessor));
		Assert.Equal(2, Module1.qv(accessor, Native.Text("1.1")));
		ManagedBridge.KnxAccessor* ip = Native.Accessor();
		Assert.Equal(2, Module1.qw(ip, Native.Text("not-an-address"), 3671, false));
		Assert.Equal(2, Module1.qw(Native.Accessor(), Native.Text("127.0.0.1"), 0, false));
		Assert.Equal(1, Module1.qw(ip, Native.Text("127.0.0.1"), 3671, false));
		Assert.Equal(1, Module1.qv(Native.Accessor("1.1.250"), Native.Text("1.1.250")));
	}

	[Fact]
	public void TraceShowsTheLogLineOnTheConsoleOnlyWhileOn()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		var console = new System.IO.StringWriter();
		System.IO.TextWriter original = System.Console.Out;
		System.Console.SetOut(console);
		try
		{
			Module1.qt(true);
			Module1.qy(accessor, Native.Text("1.1.1"));
			Module1.qt(false);
			Module1.qy(accessor, Native.Text("1.1.2"));
		}
		finally
		{
			System.Console.SetOut(original);
		}
		Assert.Contains(">> Ping address 1.1.1, already taken: True", console.ToString());
		Assert.DoesNotContain("1.1.2", console.ToString());
		Module1.qx(accessor);
	}

	[Fact]
	public void LoggingOnConfiguresLog4NetAndOffResetsIt()
	{
		Module1.qm(true);
		log4net.Repository.ILoggerRepository repository = log4net.LogManager.GetRepository(typeof(Module1).Assembly);
		Assert.True(repository.Configured);
		Module1.qm(false);
		Assert.False(repository.Configured);
	}
}
