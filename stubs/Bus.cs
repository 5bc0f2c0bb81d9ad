// Stand-in for the KNX Falcon SDK's Bus: a connection over USB or KNXnet/IP tunnelling to the simulated line
// (Line.cs). Written from the bridge's calls; it is not the real SDK.
namespace Knx.Falcon.ManufacturerSdk
{
	public enum BusConnectionState
	{
		Closed,
		Connected
	}

	public sealed partial class Bus
	{
		public Bus(Knx.Bus.Common.Configuration.ConnectorParameters parameters)
		{
			Parameters = parameters;
			Network = new BusNetwork(this);
		}

		public Knx.Bus.Common.Configuration.ConnectorParameters Parameters { get; }

		public BusNetwork Network { get; }

		public bool DataSecurityEnabled { get; private set; }

		public BusConnectionState ConnectionState { get; private set; }

		public Knx.Bus.Common.IndividualAddress LocalIndividualAddress { get; private set; }

		public event System.EventHandler<BusConnectionState> ConnectionStateChanged;

		public void EnableDataSecurity() => DataSecurityEnabled = true;

		public void Connect()
		{
			switch (Parameters)
			{
				case Knx.Bus.Common.Configuration.UsbConnectorParameters usb:
					LocalIndividualAddress = usb.InterfaceAddress;
					break;
				case Knx.Bus.Common.Configuration.KnxIpTunnelingConnectorParameters ip:
					if (!System.Net.IPAddress.TryParse(ip.HostAddress, out System.Net.IPAddress host) || ip.Port == 0 || host.Equals(System.Net.IPAddress.Any) || host.Equals(System.Net.IPAddress.Broadcast) || host.IsIPv6Multicast || (host.GetAddressBytes()[0] & 0xF0) == 0xE0)
					{
						throw new Knx.Bus.Common.Exceptions.ConnectorException($"No KNXnet/IP tunnelling server at {ip.HostAddress}:{ip.Port}");
					}
					LocalIndividualAddress = FreeTunnelAddress();
					break;
				default:
					throw new System.NotSupportedException("Connector not supported");
			}
			SetState(BusConnectionState.Connected);
		}

		public void Disconnect() => SetState(BusConnectionState.Closed);

		/// <summary>Opens the device at an address (connection-oriented unless asked otherwise).</summary>
		public Device OpenDevice(Knx.Bus.Common.IndividualAddress address, bool connectionLess)
		{
			var device = new Device(this, address, connectionLess);
			if (!connectionLess)
			{
				device.Connect();
			}
			return device;
		}

		/// <summary>The device that answers at an address; throws NoResponseReceivedException when none does.</summary>
		public LineDevice Reach(Knx.Bus.Common.IndividualAddress address)
		{
			if (ConnectionState != BusConnectionState.Connected)
			{
				throw new Knx.Bus.Common.Exceptions.ConnectorException("The bus is not connected");
			}
			LineDevice device = Line.Find(address) ?? throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException($"No response from {address}");
			return Secured(device, System.Collections.Generic.CollectionExtensions.GetValueOrDefault(DeviceKeys, address.ToString()));
		}

		private void SetState(BusConnectionState state)
		{
			if (ConnectionState != state)
			{
				ConnectionState = state;
				ConnectionStateChanged?.Invoke(this, state);
			}
		}

		/// <summary>The tunnel's address: the highest device address of the first device's line that no device holds.</summary>
		private Knx.Bus.Common.IndividualAddress FreeTunnelAddress()
		{
			int line = Line.Devices.Count > 0 ? Line.Devices[0].Address.FullAddress & 0xFF00 : 0x1100;
			int device = 255;
			while (Line.Find(new Knx.Bus.Common.IndividualAddress((ushort)(line | device))) != null)
			{
				device--;
			}
			return new Knx.Bus.Common.IndividualAddress((ushort)(line | device));
		}
	}

	public sealed partial class BusNetwork
	{
		private readonly Bus bus;

		internal BusNetwork(Bus bus)
		{
			this.bus = bus;
		}

		/// <summary>Whether a device answers at the address.</summary>
		public bool PingIndividualAddress(Knx.Bus.Common.IndividualAddress address, bool connectionLess, System.Action<Knx.Bus.Common.AsyncProgress<bool, bool>> progress)
		{
			try
			{
				bus.Reach(address);
			}
			catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException)
			{
				progress?.Invoke(new Knx.Bus.Common.AsyncProgress<bool, bool>(100, false));
				return false;
			}
			progress?.Invoke(new Knx.Bus.Common.AsyncProgress<bool, bool>(100, true));
			return true;
		}
	}
}
