namespace ManagedBridge
{
	/// <summary>The managed half of Monitor: group values on the accessor's bus.</summary>
	internal class MonitorPrivate
	{
		private readonly Knx.Falcon.ManufacturerSdk.Bus m_bus;

		internal MonitorPrivate(Knx.Falcon.ManufacturerSdk.Bus bus)
		{
			m_bus = bus;
		}

		internal void writeBooleanGroupValue(ushort address, bool value, int priority) => throw new System.NotImplementedException();

		internal void writeByteGroupValue(ushort address, byte value, int priority) => throw new System.NotImplementedException();

		internal void readGroupValue(ushort address) => throw new System.NotImplementedException();
	}
}
