namespace ManagedBridge
{
	/// <summary>The managed half of DeviceConfigDownloader.</summary>
	internal class AbstractDeviceConfigDownloaderPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe AbstractDeviceConfigDownloaderPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		/// <summary>Whether the device reports RF (2) as the medium of its device descriptor (PID 83, high nibble).</summary>
		internal unsafe bool isRadio()
		{
			return Module1.ut(() => Module1.afd(m_connection)?.ReadProperty((byte)ObjectIndex.Device, 83, Knx.Bus.Common.PropertyDataType.Generic02, 1, 1, null)[0] >> 4 == 2, false);
		}
	}
}
