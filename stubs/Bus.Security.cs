// Stand-in for the KNX Falcon SDK's serial-number services and KNX Data Secure on the simulated line (Line.cs).
// Written from the bridge's calls; it is not the real SDK.
namespace Knx.Falcon.ManufacturerSdk
{
	public sealed partial class Bus
	{
		/// <summary>The keys the bus secures its requests with, by individual address.</summary>
		public System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer> DeviceKeys { get; set; } = new System.Collections.Generic.Dictionary<string, Knx.Bus.Common.EncryptedBuffer>();

		/// <summary>The sequence number of the last secured request to each device, by individual address.</summary>
		public System.Collections.Generic.Dictionary<string, ulong> SequenceCounters { get; set; } = new System.Collections.Generic.Dictionary<string, ulong>();

		/// <summary>A secured device answers only to its tool key, with data security on; each secured request counts in its sequence counter.</summary>
		internal LineDevice Secured(LineDevice device, Knx.Bus.Common.EncryptedBuffer key)
		{
			if (device.ToolKey == null)
			{
				return device;
			}
			if (!DataSecurityEnabled || key == null || !System.Linq.Enumerable.SequenceEqual(device.ToolKey, key.Decrypt()))
			{
				throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException($"No response from secured device {device.Address}");
			}
			string address = device.Address.ToString();
			SequenceCounters[address] = System.Collections.Generic.CollectionExtensions.GetValueOrDefault(SequenceCounters, address) + 1;
			return device;
		}
	}

	public sealed partial class BusNetwork
	{
		/// <summary>The device with the serial number answers (unsecured) with its domain and individual address.</summary>
		public Knx.Bus.Common.DomainAndIndividualAddress ReadDomainAndIndividualAddress(string serialNumber)
		{
			LineDevice device = BySerialNumber(serialNumber);
			return new Knx.Bus.Common.DomainAndIndividualAddress(new Knx.Bus.Common.DomainAddress(device.DomainAddress), device.Address);
		}

		public void WriteIndividualAddress(string serialNumber, Knx.Bus.Common.IndividualAddress address, Knx.Bus.Common.EncryptedBuffer key) => bus.Secured(BySerialNumber(serialNumber), key).Address = address;

		/// <summary>The stand-in line is one domain: a system broadcast and a broadcast reach the same devices.</summary>
		public void WriteDomainAddress(string serialNumber, Knx.Bus.Common.DomainAddress domainAddress, bool systemBroadcast, Knx.Bus.Common.EncryptedBuffer key) => bus.Secured(BySerialNumber(serialNumber), key).DomainAddress = domainAddress.Bytes;

		/// <summary>Replaces the tool key of a secured device, reached with the key it has now.</summary>
		public void WriteToolKey(string serialNumber, Knx.Bus.Common.EncryptedBuffer key, Knx.Bus.Common.EncryptedBuffer newKey) => bus.Secured(BySerialNumber(serialNumber), key).ToolKey = newKey.Decrypt();

		private LineDevice BySerialNumber(string serialNumber)
		{
			if (bus.ConnectionState != BusConnectionState.Connected)
			{
				throw new Knx.Bus.Common.Exceptions.ConnectorException("The bus is not connected");
			}
			return Line.Devices.Find(d => d.SerialNumber.Replace(":", "") == serialNumber.Replace(":", "").ToUpperInvariant()) ?? throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException($"No response from serial number {serialNumber}");
		}
	}

	public sealed partial class LineDevice
	{
		public byte[] DomainAddress { get; set; } = System.Array.Empty<byte>();

		/// <summary>PID 56 (tool key) of the security interface object; null on a device without one.</summary>
		public byte[] ToolKey
		{
			get => Objects.Find(o => o.ObjectType == 17)?.Properties[56].Data;
			set => Objects.Find(o => o.ObjectType == 17).Properties[56].Data = value;
		}
	}

	/// <summary>Security data (sequence counters, "address counter" a line) kept encrypted (AES-GCM) with a password.</summary>
	public static class SecurityData
	{
		public static byte[] Save(System.Collections.Generic.Dictionary<string, ulong> counters, System.Security.SecureString password)
		{
			var text = new System.Text.StringBuilder();
			foreach (System.Collections.Generic.KeyValuePair<string, ulong> counter in counters)
			{
				text.Append(counter.Key).Append(' ').Append(counter.Value).Append('\n');
			}
			byte[] plain = System.Text.Encoding.UTF8.GetBytes(text.ToString());
			byte[] data = new byte[28 + plain.Length];
			System.Security.Cryptography.RandomNumberGenerator.Fill(System.MemoryExtensions.AsSpan(data, 0, 12));
			using var aes = new System.Security.Cryptography.AesGcm(Key(password), 16);
			aes.Encrypt(System.MemoryExtensions.AsSpan(data, 0, 12), plain, System.MemoryExtensions.AsSpan(data, 28), System.MemoryExtensions.AsSpan(data, 12, 16));
			return data;
		}

		/// <summary>Adds the counters of the data to the dictionary; throws when the password is not the one they were saved with.</summary>
		public static void Load(byte[] data, System.Security.SecureString password, System.Collections.Generic.Dictionary<string, ulong> counters)
		{
			byte[] plain = new byte[data.Length - 28];
			using var aes = new System.Security.Cryptography.AesGcm(Key(password), 16);
			aes.Decrypt(System.MemoryExtensions.AsSpan(data, 0, 12), System.MemoryExtensions.AsSpan(data, 28), System.MemoryExtensions.AsSpan(data, 12, 16), plain);
			foreach (string line in System.Text.Encoding.UTF8.GetString(plain).Split('\n', System.StringSplitOptions.RemoveEmptyEntries))
			{
				string[] cells = line.Split(' ');
				counters[cells[0]] = ulong.Parse(cells[1]);
			}
		}

		private static byte[] Key(System.Security.SecureString password) => System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(new System.Net.NetworkCredential("", password).Password));
	}
}
