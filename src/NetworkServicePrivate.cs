namespace ManagedBridge
{
	/// <summary>The managed half of NetworkService (the all() singleton): network management on the connected bus.</summary>
	internal class NetworkServicePrivate
	{
		private Knx.Falcon.ManufacturerSdk.Bus m_bus;

		internal void initBus(Knx.Falcon.ManufacturerSdk.Bus bus)
		{
			m_bus = bus;
		}

		internal int waitForStableConnection(int time) => throw new System.NotImplementedException();

		internal unsafe bool writeSBC(DeviceInfo* info, bool activate) => throw new System.NotImplementedException();

		internal Knx.Bus.Common.DomainAndIndividualAddress readDomainAndIndividualAddressBySerialNumber(string serialNumber) => throw new System.NotImplementedException();

		internal unsafe bool writeDomainAddressBySerialNumber(string serialNumber, string domainAddress, bool useSystemBroadcast, NetworkObjectCreationPolicy policy, bool* invalidToolKey, bool* protectedByUnknownKey, bool ignoreInvalidToolkey) => throw new System.NotImplementedException();

		internal unsafe bool writeAddressBySerialNumber(string address, string serialNumber, NetworkObjectCreationPolicy policy, bool* invalidToolKey, bool* protectedByUnknownKey, bool ignoreInvalidToolkey) => throw new System.NotImplementedException();

		internal unsafe string readSerialNumber(DeviceInfo* info, ConnectionError* err) => throw new System.NotImplementedException();

		internal string localIndividualAddress() => throw new System.NotImplementedException();
	}
}
