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

		internal void writeBooleanGroupValue(ushort address, bool value, int priority)
		{
			writeByteGroupValue(address, (byte)(value ? 1 : 0), priority);
		}

		internal void writeByteGroupValue(ushort address, byte value, int priority)
		{
			try
			{
				m_bus.WriteGroupValue(address, new byte[] { value }, (Knx.Bus.Common.Priority)priority);
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
			}
		}

		internal void readGroupValue(ushort address)
		{
			try
			{
				(byte[] value, Knx.Bus.Common.Priority priority) = m_bus.ReadGroupValue(address);
				Module1.ve(string.Format("Group value {0}: {1} (priority {2})", Module1.vh(address), System.Convert.ToHexString(value), priority), false);
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
			}
		}
	}
}
