namespace ManagedBridge
{
	/// <summary>The managed half of SignalMeasurementManager: RF signal measurement of one device through its RF medium
	/// object (PID 61 diagnostic filter table, 3 bytes an entry; PID 62 RSSI table, 1 byte an entry).</summary>
	internal class SignalMeasurementManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe SignalMeasurementManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		/// <summary>Writes entry index (from 0) of the diagnostic filter table.</summary>
		internal unsafe bool writeIndividualAddressToDiagFilterTable(byte[] address, int index)
		{
			try
			{
				Module1.afd(m_connection).WriteProperty((ushort)ObjectType.RfMedium, 1, 61, (Knx.Bus.Common.PropertyDataType)0x13, index + 1, 1, address);
				return true;
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				return false;
			}
		}

		/// <summary>The RSSI (dBm, signed) measured for the first count entries of the diagnostic filter table.</summary>
		internal unsafe byte[] readRSSITable(int count)
		{
			try
			{
				return Module1.afd(m_connection).ReadProperty((ushort)ObjectType.RfMedium, 1, 62, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, count);
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				return null;
			}
		}
	}
}
