namespace ManagedBridge
{
	/// <summary>The managed half of SecureService (the ami() singleton): KNX Data Secure keys and security data.</summary>
	internal class SecureServicePrivate
	{
		/// <summary>The caller's void(const unsigned char* data, int length) that stores the security data.</summary>
		internal System.UIntPtr saveSecurityDataFn;

		/// <summary>The caller's key generator, used for tool keys when set.</summary>
		internal System.UIntPtr generateKeyFn;

		private Knx.Falcon.ManufacturerSdk.Bus m_bus;

		private SecurityMode m_securityMode;

		private readonly System.Collections.Generic.Dictionary<string, ulong> m_sequenceCounters = new System.Collections.Generic.Dictionary<string, ulong>();

		internal void initBus(Knx.Falcon.ManufacturerSdk.Bus bus)
		{
			m_bus = bus;
		}

		internal void setSecurityMode(SecurityMode securityMode)
		{
			m_securityMode = securityMode;
		}

		internal SecurityMode securityMode()
		{
			return m_securityMode;
		}

		internal void clearKeys()
		{
			m_sequenceCounters.Clear();
		}

		/// <summary>Hands the devices' sequence counters (serial number and counter, a line each) to saveSecurityDataFn.</summary>
		internal unsafe void saveSecurityData()
		{
			if (saveSecurityDataFn == System.UIntPtr.Zero)
			{
				return;
			}
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (System.Collections.Generic.KeyValuePair<string, ulong> counter in m_sequenceCounters)
			{
				text.Append(counter.Key).Append(' ').Append(counter.Value).Append('\n');
			}
			byte[] data = System.Text.Encoding.ASCII.GetBytes(text.ToString());
			fixed (byte* ptr = data)
			{
				((delegate* unmanaged[Cdecl]<byte*, int, void>)(void*)saveSecurityDataFn)(ptr, data.Length);
			}
		}

		internal void removeInvalidToolKey(string serialNumber) => throw new System.NotImplementedException();

		internal void useCommonKeyForDevice(string serialNumber) => throw new System.NotImplementedException();

		internal void useCommonKeyForAddress(string address) => throw new System.NotImplementedException();

		internal void loadGroupAddressKey(int address, byte[] key) => throw new System.NotImplementedException();

		internal void loadDeviceKeys(string serialNumber, byte[] fdsk, byte[] toolkey, byte[] p2pKey) => throw new System.NotImplementedException();

		internal void setCommonKey(byte[] commonKey) => throw new System.NotImplementedException();

		internal Knx.Bus.Common.EncryptedBuffer fdsk(string serialNumber) => throw new System.NotImplementedException();

		internal Knx.Bus.Common.EncryptedBuffer toolKey(string serialNumber) => throw new System.NotImplementedException();

		internal Knx.Bus.Common.EncryptedBuffer commonKey() => throw new System.NotImplementedException();

		internal bool useToolKey(string address, string serialNumber) => throw new System.NotImplementedException();

		internal bool useFactoryKey(string address, string serialNumber) => throw new System.NotImplementedException();

		internal void clearDeviceCommunicationKeys(string address) => throw new System.NotImplementedException();

		internal Knx.Bus.Common.EncryptedBuffer generateToolKey(string serialNumber) => throw new System.NotImplementedException();

		internal void loadDeviceSequenceCounters(byte[] sequences, string password) => throw new System.NotImplementedException();

		internal System.Collections.Generic.List<byte[]> generateGroupKeyTable(int[] groupAddresses, bool proxyTable) => throw new System.NotImplementedException();

		internal System.Collections.Generic.List<byte[]> generateIndividualAddressSecurityTable(string individualAddress) => throw new System.NotImplementedException();

		internal System.Collections.Generic.List<byte[]> generateIndividualAddressProxyTable(int[] individualAddresses) => throw new System.NotImplementedException();
	}
}
