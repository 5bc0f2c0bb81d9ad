namespace ManagedBridge
{
	/// <summary>The managed half of DeviceMemoryManager: programs one device's memory, properties and load states.</summary>
	internal partial class DeviceMemoryManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe DeviceMemoryManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		internal bool setProgMode(bool status) => throw new System.NotImplementedException();

		internal bool switchProgMode() => throw new System.NotImplementedException();

		internal bool unloadTable(ObjectIndex table) => throw new System.NotImplementedException();

		internal bool unloadTable(ObjectType type, int instance) => throw new System.NotImplementedException();

		internal bool loadTable(ObjectIndex table) => throw new System.NotImplementedException();

		internal bool loadTable(ObjectType type, int instance) => throw new System.NotImplementedException();

		internal bool allocTable(ObjectIndex table, int startAddress, int size, bool withChecksum) => throw new System.NotImplementedException();

		internal int allocSystemBTable(ObjectIndex table, int size, bool fillMemory, int fillByte) => throw new System.NotImplementedException();

		internal int allocSystemBTable(ObjectIndex table, ObjectType type, int instance, int size, bool fillMemory, int fillByte) => throw new System.NotImplementedException();

		internal bool setLoadedState(ObjectIndex table, int startAddress) => throw new System.NotImplementedException();

		internal bool setLoadedState(ObjectType type, int instance) => throw new System.NotImplementedException();

		internal bool setApplicationLoadedState(int taskSegmentAddress, int taskControlSegmentAddress) => throw new System.NotImplementedException();

		internal bool setApplicationVersion(int version) => throw new System.NotImplementedException();

		internal void setVerifyMode() => throw new System.NotImplementedException();

		internal byte[] readMemory(int startAddress, int count) => throw new System.NotImplementedException();

		internal bool needsFullDownload(int flagAddress) => throw new System.NotImplementedException();

		internal bool writeDownloadFlag(int flagAddress) => throw new System.NotImplementedException();

		internal bool writeControlBlockTable(int index, byte[] data) => throw new System.NotImplementedException();

		internal bool writeMemory(int startAddress, byte[] data, bool verify, System.Action<double> cb, bool forceExtendedUsage) => throw new System.NotImplementedException();

		internal unsafe void masterReset(MasterResetResult* result) => throw new System.NotImplementedException();

		internal bool writeControlProperty(int objectIndex, int propertyId, byte[] buffer) => throw new System.NotImplementedException();

		internal int setMaximalApduLength() => throw new System.NotImplementedException();

		internal bool isInit() => throw new System.NotImplementedException();

		internal unsafe DeviceConnection* connection() => m_connection;

		internal bool isSecurityEnabled() => throw new System.NotImplementedException();

		internal byte[] readProperty(int objectIndex, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, bool ignoreErrors) => throw new System.NotImplementedException();

		internal byte[] readPropertyExt(int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, bool ignoreErrors, bool retry) => throw new System.NotImplementedException();

		internal bool writeProperty(int objectIndex, int propertyId, int dataType, int index, int count, byte[] data, bool verify) => throw new System.NotImplementedException();

		internal bool writePropertyExt(int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data, bool verify, bool explicitValueRead) => throw new System.NotImplementedException();

		internal bool invokeFunctionProperty(int objectIndex, int propertyId, byte[] data) => throw new System.NotImplementedException();

		internal unsafe byte[] invokeFunctionPropertyExt(int objectType, int instance, int propertyId, byte[] command, int* error) => throw new System.NotImplementedException();

		internal unsafe byte[] readFunctionProperty(int objectIndex, int propertyId, byte[] command, int* error) => throw new System.NotImplementedException();

		internal bool writeSBC(int value) => throw new System.NotImplementedException();
	}
}
