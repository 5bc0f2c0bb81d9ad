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

		internal byte[] readProperty(int objectIndex, int propertyId, int propertyType, int startElement, int count) => throw new System.NotImplementedException();

		internal ulong readSoftHardId(int propertyId) => throw new System.NotImplementedException();

		internal bool unloadUpdateObject() => throw new System.NotImplementedException();

		internal bool loadUpdateObject() => throw new System.NotImplementedException();

		internal ulong allocSegment(ulong size) => throw new System.NotImplementedException();

		internal bool writeFirmwareCRC(ushort crc) => throw new System.NotImplementedException();

		internal bool updateObjectLoadCompleted() => throw new System.NotImplementedException();

		internal bool writeFirmwareBlock(uint address, byte[] data) => throw new System.NotImplementedException();

		internal bool patchRescueArea(byte[] data) => throw new System.NotImplementedException();

		internal bool activateNewImage() => throw new System.NotImplementedException();
	}
}
