// The KnxAccessor jobs (connect, ping, disconnect, logging, trace, NAT) on the stand-in line.
[Collection("bus")]
public unsafe class KnxAccessorTests
{
	[Fact]
	public void UsbConnectPingsDevicesAndDisconnects()
	{
		ManagedBridge.KnxAccessor* accessor = Native.Accessor("1.1.250");
		Assert.True(Module1.qy(accessor, Native.Text("1.1.1")));
		Assert.False(Module1.qy(accessor, Native.Text("1.1.99")));
		Assert.Equal("1.1.250", Module1.rp((an*)*(long*)accessor).LocalIndividualAddress.ToString());
		Assert.True(Module1.qx(accessor));
	}
}
