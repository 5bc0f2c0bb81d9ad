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

		/// <summary>A secured device answers only to its tool key, with data security on; each answer counts in its sequence counter.</summary>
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

		/// <summary>The line is one domain: a system broadcast and a broadcast reach the same devices.</summary>
		public void WriteDomainAddress(string serialNumber, Knx.Bus.Common.DomainAddress domainAddress, bool systemBroadcast, Knx.Bus.Common.EncryptedBuffer key) => bus.Secured(BySerialNumber(serialNumber), key).DomainAddress = domainAddress.Bytes;

		public void WriteToolKey(string serialNumber, Knx.Bus.Common.EncryptedBuffer key, Knx.Bus.Common.EncryptedBuffer newKey) => bus.Secured(BySerialNumber(serialNumber), key).ToolKey = newKey.Decrypt();

		private LineDevice BySerialNumber(string serialNumber)
		{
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

	/// <summary>Sequence counters ("address counter" a line), kept AES-encrypted with a password.</summary>
	public static class SecurityData
	{
		public static byte[] Save(System.Collections.Generic.Dictionary<string, ulong> counters, System.Security.SecureString password)
		{
			string text = string.Concat(System.Linq.Enumerable.Select(counters, c => $"{c.Key} {c.Value}\n"));
			return Aes(password).EncryptCbc(System.Text.Encoding.UTF8.GetBytes(text), new byte[16]);
		}

		/// <summary>Adds the saved counters to the dictionary; throws when the password is not the one they were saved with.</summary>
		public static void Load(byte[] data, System.Security.SecureString password, System.Collections.Generic.Dictionary<string, ulong> counters)
		{
			foreach (string line in System.Text.Encoding.UTF8.GetString(Aes(password).DecryptCbc(data, new byte[16])).Split('\n', System.StringSplitOptions.RemoveEmptyEntries))
			{
				counters[line.Split(' ')[0]] = ulong.Parse(line.Split(' ')[1]);
			}
		}

		private static System.Security.Cryptography.Aes Aes(System.Security.SecureString password)
		{
			System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();
			aes.Key = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(new System.Net.NetworkCredential("", password).Password));
			return aes;
		}
	}
}
