namespace ManagedBridge
{
	/// <summary>Logs the connection-state changes of a bus through the bridge's log line.</summary>
	internal class ConnectionEventHandler
	{
		internal ConnectionEventHandler(Knx.Falcon.ManufacturerSdk.Bus bus)
		{
			bus.ConnectionStateChanged += onConnectionStateChanged;
		}

		private void onConnectionStateChanged(object sender, Knx.Falcon.ManufacturerSdk.BusConnectionState state)
		{
			Module1.ve(string.Format(">> Bus connection state changed: {0}", state), false);
		}
	}
}
