namespace ManagedBridge
{
	/// <summary>The managed half of DeviceScanner.</summary>
	internal class DeviceScannerPrivate
	{
		internal Knx.Falcon.ManufacturerSdk.Bus m_bus;

		internal bool m_deviceDiscoveryCancelled;
	}

	/// <summary>The managed half of the IP discovery client (uf, ug).</summary>
	internal class IpDiscoveryClientPrivate
	{
	}
}
