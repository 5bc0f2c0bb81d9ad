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

		internal bool writeSBCControl(SBCState state)
		{
			return memory().writeSBC((int)state);
		}

		/// <summary>Unloads the router object, then starts loading it.</summary>
		internal DownloadError beginDownload()
		{
			if (!memory().unloadTable(ObjectType.Router, 1))
			{
				return DownloadError.CommunicationError;
			}
			return memory().loadTable(ObjectType.Router, 1) ? DownloadError.Success : DownloadError.LoadStateError;
		}

		/// <summary>The router object's filter table (PID 23), from element tableOffset + 1.</summary>
		internal bool writeToFilterTable(int tableOffset, byte[] data)
		{
			return memory().writePropertyExt((int)ObjectType.Router, 1, 23, (int)Knx.Bus.Common.PropertyDataType.UnsignedChar, tableOffset + 1, data.Length, data, false, false);
		}

		private unsafe DeviceMemoryManagerPrivate memory()
		{
			return Module1.adt((ed*)m_memory);
		}
	}
}
