namespace ManagedBridge
{
	/// <summary>The managed half of MediaCouplerManager: configures a media coupler through its DeviceMemoryManager.</summary>
	internal class MediaCouplerManagerPrivate
	{
		private readonly unsafe DeviceMemoryManager* m_memory;

		internal unsafe MediaCouplerManagerPrivate(DeviceMemoryManager* memory)
		{
			m_memory = memory;
		}

		internal bool writeSBCControl(SBCState state) => throw new System.NotImplementedException();

		internal DownloadError beginDownload() => throw new System.NotImplementedException();

		internal bool writeToFilterTable(int tableOffset, byte[] data) => throw new System.NotImplementedException();
	}
}
