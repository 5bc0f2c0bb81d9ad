namespace ManagedBridge
{
	/// <summary>The managed half of SignalMeasurementManager: RF signal measurement of one device.</summary>
	internal class SignalMeasurementManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe SignalMeasurementManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		/// <summary>Writes entry index (from 0) of the diagnostic filter table (RF medium object PID 61).</summary>
		internal unsafe bool writeIndividualAddressToDiagFilterTable(byte[] address, int index) => Module1.ut(() =>
		{
			Module1.afd(m_connection).WriteProperty((ushort)ObjectType.RfMedium, 1, 61, (Knx.Bus.Common.PropertyDataType)0x13, index + 1, 1, address);
			return true;
		}, false);

		/// <summary>The RSSI (dBm, signed) of the first count entries of the diagnostic filter table (RF medium object PID 61).</summary>
		internal unsafe byte[] readRSSITable(int count) => Module1.ut(() => Module1.afd(m_connection).ReadProperty((ushort)ObjectType.RfMedium, 1, 62, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, count), null);
	}
}
