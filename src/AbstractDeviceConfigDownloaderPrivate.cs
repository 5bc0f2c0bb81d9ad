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

		internal bool isRadio() => throw new System.NotImplementedException();
	}
}
