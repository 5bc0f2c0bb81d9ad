// Module1's conversions between the caller's values and KNX addresses, tables and buffers.
[Collection("bus")]
public unsafe class ConversionTests
{
	[Fact]
	public void AddressesConvertBetweenTextAndNumbers()
	{
		Assert.Equal(2, Module1.uw("1.2.3"));
		Assert.Equal(0x1200, Module1.ux("1.2.3"));
		Assert.Equal(-1, Module1.uw("1.2"));
		Assert.Equal(-1, Module1.ux("1.x.3"));
		Assert.Equal("1/2/3", Module1.vh(0x0A03));
		Assert.Equal("1.2.3", Module1.vi(0x1203));
		Assert.Equal("00FA:12AB34CD", Module1.uz("#00fa12ab34cd"));
	}

	[Fact]
	public void TablesGiveTheirGroupAddressesAndObjects()
	{
		Assert.Equal(new[] { 0x0A03, 0x0A04 }, Module1.vf(new byte[] { 0, 2, 0x0A, 0x03, 0x0A, 0x04 }));
		Assert.Null(Module1.vf(new byte[] { 0, 1, 0x0A }));
		Assert.Equal(new System.Collections.Generic.HashSet<int> { 1, 7 }, Module1.vg(new byte[] { 0, 2, 0, 0, 0, 1, 0, 0, 0, 7, 0, 0 }));
		Assert.Empty(Module1.vg(new byte[] { 0, 1, 0, 0, 0 }));
	}

	[Fact]
	public void BuffersCompareAndConvert()
	{
		Assert.Equal(0x0102, Module1.va(new byte[] { 1, 2 }));
		Assert.True(Module1.um(new byte[] { 1, 2 }, new byte[] { 1, 2 }));
		Assert.False(Module1.um(new byte[] { 1, 2 }, new byte[] { 1, 3 }));
		Assert.False(Module1.um(null, new byte[0]));
		Assert.True(Module1.vj(new byte[] { 0xFF, 0xFF }, 0xFF));
		Assert.False(Module1.vj(new byte[] { 0xFF, 0 }, 0xFF));
		byte[] data = { 9, 8, 7 };
		Assert.Equal(data, Module1.uv(Module1.up(data), 3));
		System.Security.SecureString password = Module1.vb("key");
		Assert.Equal(3, password.Length);
		Assert.True(password.IsReadOnly());
		Assert.Equal(0x12, Module1.wd(1 | 4));
	}
}
