namespace ManagedBridge
{
	/// <summary>The managed half of DeviceFirmwareManager: updates a device's firmware through its update object.</summary>
	internal class DeviceFirmwareManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe DeviceFirmwareManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		internal unsafe byte[] readProperty(int objectIndex, int propertyId, int propertyType, int startElement, int count) => new DeviceMemoryManagerPrivate(m_connection).readProperty(objectIndex, propertyId, (Knx.Bus.Common.PropertyDataType)propertyType, startElement, count, false);

		internal ulong readSoftHardId(int propertyId) => Module1.ut(() => readLong(propertyId, 1), ulong.MaxValue);

		internal bool unloadUpdateObject() => control(new byte[] { 4 }, 0);

		internal bool loadUpdateObject() => control(new byte[] { 1 }, 2);

		/// <summary>A segment at the start of the update area (PID 51: start, size); ulong.MaxValue when it does not fit.</summary>
		internal ulong allocSegment(ulong size) => Module1.ut(() =>
		{
			ulong start = readLong(51, 1);
			return size > readLong(51, 2) || !control(new byte[] { 3, 0, (byte)(start >> 8), (byte)start, (byte)(size >> 8), (byte)size, 255, 2, 0, 0 }, 2) ? ulong.MaxValue : start;
		}, ulong.MaxValue);

		internal bool writeFirmwareCRC(ushort crc) => Module1.ut(() => write(52, Knx.Bus.Common.PropertyDataType.UnsignedInt, new byte[] { (byte)(crc >> 8), (byte)crc }), false);

		internal bool updateObjectLoadCompleted() => control(new byte[] { 2 }, 1);

		internal unsafe bool writeFirmwareBlock(uint address, byte[] data) => new DeviceMemoryManagerPrivate(m_connection).writeMemory((int)address, data, false, null, false);

		/// <summary>Writes the data at the rescue area's address (PID 55).</summary>
		internal bool patchRescueArea(byte[] data) => Module1.ut(() => writeFirmwareBlock((uint)readLong(55, 1), data), false);

		/// <summary>Restarts the device, which then runs the image loaded into its update object.</summary>
		internal bool activateNewImage() => Module1.ut(() =>
		{
			device().Restart();
			return true;
		}, false);

		private unsafe Knx.Falcon.ManufacturerSdk.Device device() => Module1.afd(m_connection);

		private ulong readLong(int propertyId, int start) => System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(device().ReadProperty((ushort)ObjectType.FirmwareUpdate, 1, (ushort)propertyId, Knx.Bus.Common.PropertyDataType.UnsignedLong, start, 1));

		private bool write(int propertyId, Knx.Bus.Common.PropertyDataType type, byte[] data)
		{
			device().WriteProperty((ushort)ObjectType.FirmwareUpdate, 1, (ushort)propertyId, type, 1, 1, data);
			return true;
		}

		/// <summary>Writes a load state control event; whether the update object is then in the given state.</summary>
		private bool control(byte[] loadEvent, byte state) => Module1.ut(() => write(5, Knx.Bus.Common.PropertyDataType.Control, loadEvent) && device().ReadProperty((ushort)ObjectType.FirmwareUpdate, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1)[0] == state, false);
	}
}
