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
			return writeRouterProperty(112, 1, new byte[] { (byte)state });
		}

		internal DownloadError beginDownload()
		{
			// router object (6): unload (4), start loading (1), then loading (2); SBC control PID 112, filter table PID 23
			if (writeRouterProperty(5, 1, new byte[] { 4 }) && writeRouterProperty(5, 1, new byte[] { 1 }))
			{
				return device().ReadProperty((ushort)ObjectType.Router, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1)[0] == 2 ? DownloadError.Success : DownloadError.LoadStateError;
			}
			return DownloadError.CommunicationError;
		}

		internal bool writeToFilterTable(int tableOffset, byte[] data)
		{
			return writeRouterProperty(23, tableOffset + 1, data);
		}

		private bool writeRouterProperty(ushort propertyId, int start, byte[] data)
		{
			try
			{
				device().WriteProperty((ushort)ObjectType.Router, 1, propertyId, Knx.Bus.Common.PropertyDataType.UnsignedChar, start, data.Length, data);
				return true;
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				return false;
			}
		}

		private unsafe Knx.Falcon.ManufacturerSdk.Device device()
		{
			return Module1.afd(Module1.adh(m_memory)) ?? throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException("The media coupler is not connected");
		}
	}
}
