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

		internal bool writeIndividualAddressToDiagFilterTable(byte[] address, int index) => throw new System.NotImplementedException();

		internal byte[] readRSSITable(int count) => throw new System.NotImplementedException();
	}
}
