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

		/// <summary>The seconds waited until the bus was connected, -1 when it was not within time seconds.</summary>
		internal int waitForStableConnection(int time)
		{
			int waited = 0;
			while (m_bus.ConnectionState != Knx.Falcon.ManufacturerSdk.BusConnectionState.Connected)
			{
				if (waited++ >= time)
				{
					return -1;
				}
				System.Threading.Thread.Sleep(1000);
			}
			return waited;
		}

		/// <summary>Writes the SBC state to the router object's SBC control (PID 112, as MediaCouplerManagerPrivate does).</summary>
		internal unsafe bool writeSBC(DeviceInfo* info, bool activate)
		{
			return Module1.ut(() =>
			{
				onDevice(info, device => device.WriteProperty((ushort)ObjectType.Router, 1, 112, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, new byte[] { (byte)(activate ? 1 : 0) }));
				return true;
			}, false);
		}

		internal Knx.Bus.Common.DomainAndIndividualAddress readDomainAndIndividualAddressBySerialNumber(string serialNumber)
		{
			try
			{
				return m_bus.Network.ReadDomainAndIndividualAddress(serialNumber);
			}
			catch (Knx.Bus.Common.Exceptions.CommunicationException)
			{
				return null;
			}
		}

		internal unsafe bool writeDomainAddressBySerialNumber(string serialNumber, string domainAddress, bool useSystemBroadcast, NetworkObjectCreationPolicy policy, bool* invalidToolKey, bool* protectedByUnknownKey, bool ignoreInvalidToolkey)
		{
			Knx.Bus.Common.DomainAddress domain = new Knx.Bus.Common.DomainAddress(System.Convert.FromHexString(domainAddress));
			return writeBySerialNumber(serialNumber, invalidToolKey, protectedByUnknownKey, ignoreInvalidToolkey, key => m_bus.Network.WriteDomainAddress(serialNumber, domain, useSystemBroadcast, key));
		}

		internal unsafe bool writeAddressBySerialNumber(string address, string serialNumber, NetworkObjectCreationPolicy policy, bool* invalidToolKey, bool* protectedByUnknownKey, bool ignoreInvalidToolkey)
		{
			Knx.Bus.Common.IndividualAddress individualAddress = (Knx.Bus.Common.IndividualAddress)address;
			return writeBySerialNumber(serialNumber, invalidToolKey, protectedByUnknownKey, ignoreInvalidToolkey, key => m_bus.Network.WriteIndividualAddress(serialNumber, individualAddress, key));
		}

		/// <summary>Writes with the tool key, else (or when it is invalid and ignored) the FDSK.</summary>
		private unsafe bool writeBySerialNumber(string serialNumber, bool* invalidToolKey, bool* protectedByUnknownKey, bool ignoreInvalidToolkey, System.Action<Knx.Bus.Common.EncryptedBuffer> write)
		{
			if (readDomainAndIndividualAddressBySerialNumber(serialNumber) == null)
			{
				return false;
			}
			SecureServicePrivate security = Module1.ani((fe*)Module1.ami());
			Knx.Bus.Common.EncryptedBuffer toolKey = security.toolKey(serialNumber);
			Knx.Bus.Common.EncryptedBuffer fdsk = security.fdsk(serialNumber);
			if (tryWrite(write, toolKey ?? fdsk))
			{
				return true;
			}
			if (toolKey != null)
			{
				*invalidToolKey = true;
				if (!ignoreInvalidToolkey || tryWrite(write, fdsk))
				{
					return ignoreInvalidToolkey;
				}
			}
			*protectedByUnknownKey = true;
			return false;
		}

		private static bool tryWrite(System.Action<Knx.Bus.Common.EncryptedBuffer> write, Knx.Bus.Common.EncryptedBuffer key)
		{
			try
			{
				write(key);
				return true;
			}
			catch (Knx.Bus.Common.Exceptions.CommunicationException ex)
			{
				Module1.uu(ex);
				return false;
			}
		}

		internal unsafe string readSerialNumber(DeviceInfo* info, ConnectionError* err)
		{
			try
			{
				string serial = System.Convert.ToHexString(onDevice(info, device => device.ReadProperty((byte)ObjectIndex.Device, 11, Knx.Bus.Common.PropertyDataType.Generic06, 1, 1, null)));
				*err = ConnectionError.None;
				return serial[..4] + ":" + serial[4..];
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				*err = ex is Knx.Bus.Common.Exceptions.NoResponseReceivedException ? ConnectionError.NoAnswer : ConnectionError.ConnectorError;
				return "";
			}
		}

		internal string localIndividualAddress()
		{
			return m_bus.LocalIndividualAddress.ToString();
		}

		/// <summary>Opens the device that the info names, runs the request on it and disconnects it, also when the request throws.</summary>
		private unsafe T onDevice<T>(DeviceInfo* info, System.Func<Knx.Falcon.ManufacturerSdk.Device, T> request)
		{
			Knx.Falcon.ManufacturerSdk.Device device = m_bus.OpenDevice((Knx.Bus.Common.IndividualAddress)Module1.ss((std.s*)info), Module1.nc);
			try
			{
				return request(device);
			}
			finally
			{
				device.Disconnect();
			}
		}
	}
}
