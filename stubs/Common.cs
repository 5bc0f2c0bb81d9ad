// Stand-in for the KNX Falcon SDK's common types (Knx.Bus.Common): written from the bridge's calls, not the real SDK.
namespace Knx.Bus.Common
{
	public readonly struct IndividualAddress : System.IEquatable<IndividualAddress>
	{
		public IndividualAddress(ushort fullAddress)
		{
			FullAddress = fullAddress;
		}

		public ushort FullAddress { get; }

		public int AreaAddress => FullAddress >> 12;

		public int LineAddress => (FullAddress >> 8) & 0xF;

		public int DeviceAddress => FullAddress & 0xFF;

		public static explicit operator IndividualAddress(string text)
		{
			string[] parts = text.Split('.');
			if (parts.Length != 3 || !byte.TryParse(parts[0], out byte area) || !byte.TryParse(parts[1], out byte line) || !byte.TryParse(parts[2], out byte device) || area > 15 || line > 15)
			{
				throw new System.FormatException($"'{text}' is not an individual address (area.line.device)");
			}
			return new IndividualAddress((ushort)(area << 12 | line << 8 | device));
		}

		public bool Equals(IndividualAddress other) => FullAddress == other.FullAddress;

		public override bool Equals(object obj) => obj is IndividualAddress other && Equals(other);

		public override int GetHashCode() => FullAddress;

		public override string ToString() => $"{AreaAddress}.{LineAddress}.{DeviceAddress}";
	}

	/// <summary>An RF domain address (6 bytes).</summary>
	public sealed class DomainAddress
	{
		public DomainAddress(byte[] bytes)
		{
			Bytes = bytes;
		}

		public byte[] Bytes { get; }

		public override string ToString() => System.Convert.ToHexString(Bytes).ToLowerInvariant();
	}

	public sealed class DomainAndIndividualAddress
	{
		public DomainAndIndividualAddress(DomainAddress domainAddress, IndividualAddress individualAddress)
		{
			DomainAddress = domainAddress;
			IndividualAddress = individualAddress;
		}

		public DomainAddress DomainAddress { get; }

		public IndividualAddress IndividualAddress { get; }
	}

	/// <summary>A key kept masked in memory: a random pad of its own length, XOR-ed with it.</summary>
	public sealed class EncryptedBuffer
	{
		private readonly byte[] pad;

		private readonly byte[] masked;

		public EncryptedBuffer(byte[] plain)
		{
			pad = System.Security.Cryptography.RandomNumberGenerator.GetBytes(plain.Length);
			masked = new byte[plain.Length];
			for (int i = 0; i < plain.Length; i++)
			{
				masked[i] = (byte)(plain[i] ^ pad[i]);
			}
		}

		public int Length => masked.Length;

		public byte[] Decrypt()
		{
			byte[] plain = new byte[masked.Length];
			for (int i = 0; i < plain.Length; i++)
			{
				plain[i] = (byte)(masked[i] ^ pad[i]);
			}
			return plain;
		}
	}

	/// <summary>KNX property data types (PDT codes).</summary>
	public enum PropertyDataType : byte
	{
		Control = 0x00,
		UnsignedChar = 0x02,
		UnsignedInt = 0x04,
		UnsignedLong = 0x09,
		Generic01 = 0x11,
		Generic02 = 0x12,
		Generic06 = 0x16,
		Generic08 = 0x18,
		Generic10 = 0x1A
	}

	public class AsyncProgress
	{
		public AsyncProgress(double percent)
		{
			Percent = percent;
		}

		public double Percent { get; }
	}

	public class AsyncProgress<TProgress, TResult> : AsyncProgress
	{
		public AsyncProgress(double percent, TResult result) : base(percent)
		{
			Result = result;
		}

		public TResult Result { get; }
	}
}

namespace Knx.Bus.Common.Exceptions
{
	public class CommunicationException : System.Exception
	{
		public CommunicationException(string message) : base(message)
		{
		}
	}

	public class ConnectorException : CommunicationException
	{
		public ConnectorException(string message) : base(message)
		{
		}
	}

	public class NoResponseReceivedException : CommunicationException
	{
		public NoResponseReceivedException(string message) : base(message)
		{
		}
	}
}

namespace Knx.Bus.Common.Configuration
{
	public abstract class ConnectorParameters
	{
	}

	public sealed class UsbConnectorParameters : ConnectorParameters
	{
		private UsbConnectorParameters(IndividualAddress address)
		{
			InterfaceAddress = address;
		}

		public IndividualAddress InterfaceAddress { get; }

		public static UsbConnectorParameters FromAddress(IndividualAddress address) => new UsbConnectorParameters(address);
	}

	public sealed class KnxIpTunnelingConnectorParameters : ConnectorParameters
	{
		public KnxIpTunnelingConnectorParameters(string hostAddress, ushort port, bool natAware)
		{
			HostAddress = hostAddress;
			Port = port;
			NatAware = natAware;
		}

		public string HostAddress { get; }

		public ushort Port { get; }

		public bool NatAware { get; }
	}
}
