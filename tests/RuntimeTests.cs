// The STL routines that the bridge's native classes rest on.
[Collection("bus")]
public unsafe class RuntimeTests
{
	[Fact]
	public void DeviceInfoVectorAssignsCopiesAndFreesLargeAlignedBlocks()
	{
		const int count = 40;
		var infos = (ManagedBridge.DeviceInfo*)Module1.@new(112uL * count);
		for (int i = 0; i < count; i++)
		{
			byte* info = (byte*)(infos + i);
			new System.Span<byte>(info, 112).Clear();
			Module1.sx((std.s*)info, $"1.1.{i}");
			Module1.sx((std.s*)(info + 32), $"serial number {i} longer than sixteen");
		}
		byte* vector = stackalloc byte[24];
		new System.Span<byte>(vector, 24).Clear();
		Module1.zc((std.ai*)vector, infos, infos + count);
		var first = *(ManagedBridge.DeviceInfo**)vector;
		Assert.Equal(0L, (long)first % 32);
		Assert.Equal(count * 112L, *(long*)(vector + 8) - (long)first);
		Assert.Equal("1.1.39", Module1.ss((std.s*)(first + 39)));
		Assert.Equal("serial number 7 longer than sixteen", Module1.ss((std.s*)((byte*)(first + 7) + 32)));
		Module1.ru((std.ai*)vector);
		Assert.Equal(0L, *(long*)vector);
		Module1.td(infos, infos + count, null);
	}
}
