namespace ManagedBridge
{
	/// <summary>The managed half of SecureService (the ami() singleton): KNX Data Secure keys and security data.</summary>
	internal class SecureServicePrivate
	{
		/// <summary>The caller's void(const unsigned char* data, int length) that stores the security data.</summary>
		internal System.UIntPtr saveSecurityDataFn;

		/// <summary>The caller's void(unsigned char* key, int length) that fills tool keys.</summary>
		internal System.UIntPtr generateKeyFn;

		private Knx.Falcon.ManufacturerSdk.Bus m_bus;

		private SecurityMode m_securityMode;

		/// <summary>Shared with the bus: sequence counters, and the key used for each individual address.</summary>
		private readonly System.Collections.Generic.Dictionary<string, ulong> m_sequenceCounters = new System.Collections.Generic.Dictionary<string, ulong>();

		private readonly System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer> m_addressKeys = new System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer>();

		/// <summary>FDSK, tool key, P2P key by serial number.</summary>
		private readonly System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer[]> m_deviceKeys = new System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer[]>();

		private readonly System.Collections.Generic.Dictionary<int, Knx.Bus.Common.EncryptedBuffer> m_groupKeys = new System.Collections.Generic.Dictionary<int, Knx.Bus.Common.EncryptedBuffer>();

		private Knx.Bus.Common.EncryptedBuffer m_commonKey;

		/// <summary>The password the counters were loaded with, the saved ones are encrypted with.</summary>
		private System.Security.SecureString m_password = Module1.vb("");

		internal void initBus(Knx.Falcon.ManufacturerSdk.Bus bus)
		{
			m_bus = bus;
			bus.DeviceKeys = m_addressKeys;
			bus.SequenceCounters = m_sequenceCounters;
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
			m_addressKeys.Clear();
			m_deviceKeys.Clear();
			m_groupKeys.Clear();
			m_commonKey = null;
		}

		/// <summary>Hands the encrypted sequence counters to saveSecurityDataFn.</summary>
		internal unsafe void saveSecurityData()
		{
			if (saveSecurityDataFn == System.UIntPtr.Zero)
			{
				return;
			}
			byte[] data = Knx.Falcon.ManufacturerSdk.SecurityData.Save(m_sequenceCounters, m_password);
			fixed (byte* ptr = data)
			{
				((delegate* unmanaged[Cdecl]<byte*, int, void>)(void*)saveSecurityDataFn)(ptr, data.Length);
			}
		}

		internal void removeInvalidToolKey(string serialNumber)
		{
			keys(serialNumber)[1] = null;
		}

		internal void useCommonKeyForDevice(string serialNumber)
		{
			keys(serialNumber)[1] = m_commonKey;
		}

		internal void useCommonKeyForAddress(string address)
		{
			m_addressKeys[address] = m_commonKey;
		}

		internal void loadGroupAddressKey(int address, byte[] key)
		{
			m_groupKeys[address] = new Knx.Bus.Common.EncryptedBuffer(key);
		}

		/// <summary>A null or empty key is not known.</summary>
		internal void loadDeviceKeys(string serialNumber, byte[] fdsk, byte[] toolkey, byte[] p2pKey)
		{
			m_deviceKeys[serialNumber] = System.Array.ConvertAll(new byte[][] { fdsk, toolkey, p2pKey }, k => k == null || k.Length == 0 ? null : new Knx.Bus.Common.EncryptedBuffer(k));
		}

		internal void setCommonKey(byte[] commonKey)
		{
			m_commonKey = new Knx.Bus.Common.EncryptedBuffer(commonKey);
		}

		internal Knx.Bus.Common.EncryptedBuffer fdsk(string serialNumber)
		{
			return keys(serialNumber)[0];
		}

		internal Knx.Bus.Common.EncryptedBuffer toolKey(string serialNumber)
		{
			return keys(serialNumber)[1];
		}

		internal Knx.Bus.Common.EncryptedBuffer commonKey()
		{
			return m_commonKey;
		}

		/// <summary>False when the key is not known.</summary>
		internal bool useToolKey(string address, string serialNumber)
		{
			return useKey(address, toolKey(serialNumber));
		}

		internal bool useFactoryKey(string address, string serialNumber)
		{
			return useKey(address, fdsk(serialNumber));
		}

		internal void clearDeviceCommunicationKeys(string address)
		{
			m_addressKeys.Remove(address);
		}

		/// <summary>A new tool key, written to the device with its current key; null when it does not take it.</summary>
		internal unsafe Knx.Bus.Common.EncryptedBuffer generateToolKey(string serialNumber)
		{
			byte[] bytes = new byte[16];
			if (generateKeyFn != System.UIntPtr.Zero)
			{
				fixed (byte* ptr = bytes)
				{
					((delegate* unmanaged[Cdecl]<byte*, int, void>)(void*)generateKeyFn)(ptr, bytes.Length);
				}
			}
			else
			{
				System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
			}
			Knx.Bus.Common.EncryptedBuffer key = new Knx.Bus.Common.EncryptedBuffer(bytes);
			try
			{
				m_bus.Network.WriteToolKey(serialNumber, toolKey(serialNumber) ?? fdsk(serialNumber), key);
			}
			catch (Knx.Bus.Common.Exceptions.CommunicationException ex)
			{
				Module1.uu(ex);
				return null;
			}
			keys(serialNumber)[1] = key;
			return key;
		}

		internal void loadDeviceSequenceCounters(byte[] sequences, string password)
		{
			try
			{
				Knx.Falcon.ManufacturerSdk.SecurityData.Load(sequences, Module1.vb(password), m_sequenceCounters);
				m_password = Module1.vb(password);
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
			}
		}

		/// <summary>Entries: the index (from 1) of the group address, in a proxy table the address, and its key.</summary>
		internal System.Collections.Generic.List<byte[]> generateGroupKeyTable(int[] groupAddresses, bool proxyTable)
		{
			System.Collections.Generic.List<byte[]> table = new System.Collections.Generic.List<byte[]>();
			for (int i = 0; i < groupAddresses.Length; i++)
			{
				if (m_groupKeys.TryGetValue(groupAddresses[i], out Knx.Bus.Common.EncryptedBuffer key))
				{
					int id = proxyTable ? groupAddresses[i] : i + 1;
					table.Add([(byte)(id >> 8), (byte)id, .. key.Decrypt()]);
				}
			}
			return table;
		}

		internal System.Collections.Generic.List<byte[]> generateIndividualAddressSecurityTable(string individualAddress)
		{
			return generateIndividualAddressProxyTable(new int[] { ((Knx.Bus.Common.IndividualAddress)individualAddress).FullAddress });
		}

		internal System.Collections.Generic.List<byte[]> generateIndividualAddressProxyTable(int[] individualAddresses)
		{
			return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(individualAddresses, a => sequenceEntry(new Knx.Bus.Common.IndividualAddress((ushort)a))));
		}

		/// <summary>The individual address (2 bytes) and its sequence counter (6).</summary>
		internal byte[] sequenceEntry(Knx.Bus.Common.IndividualAddress address)
		{
			byte[] entry = new byte[8];
			System.Buffers.Binary.BinaryPrimitives.WriteUInt64BigEndian(entry, System.Collections.Generic.CollectionExtensions.GetValueOrDefault(m_sequenceCounters, address.ToString()));
			entry[0] = (byte)(address.FullAddress >> 8);
			entry[1] = (byte)address.FullAddress;
			return entry;
		}

		private bool useKey(string address, Knx.Bus.Common.EncryptedBuffer key)
		{
			if (key != null)
			{
				m_addressKeys[address] = key;
			}
			return key != null;
		}

		private Knx.Bus.Common.EncryptedBuffer[] keys(string serialNumber)
		{
			if (!m_deviceKeys.TryGetValue(serialNumber, out Knx.Bus.Common.EncryptedBuffer[] keys))
			{
				keys = m_deviceKeys[serialNumber] = new Knx.Bus.Common.EncryptedBuffer[3];
			}
			return keys;
		}
	}
}
