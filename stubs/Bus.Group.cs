// Stand-in for the KNX Falcon SDK's group communication on the simulated line; it is not the real SDK.
namespace Knx.Bus.Common
{
	/// <summary>KNX telegram priorities.</summary>
	public enum Priority
	{
		System = 0,
		High = 1,
		Alarm = 2,
		Low = 3
	}
}

namespace Knx.Falcon.ManufacturerSdk
{
	public sealed partial class Bus
	{
		/// <summary>Every device on the line keeps the value with the telegram's priority.</summary>
		public void WriteGroupValue(ushort address, byte[] value, Knx.Bus.Common.Priority priority)
		{
			foreach (LineDevice device in GroupMembers())
			{
				device.GroupValues[address] = (value, priority);
			}
		}

		/// <summary>The first device that keeps a value answers with it.</summary>
		public (byte[] Value, Knx.Bus.Common.Priority Priority) ReadGroupValue(ushort address)
		{
			LineDevice device = GroupMembers().Find(d => d.GroupValues.ContainsKey(address)) ?? throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException($"No response to the read of {address >> 11}/{address >> 8 & 7}/{address & 0xFF}");
			return device.GroupValues[address];
		}

		private System.Collections.Generic.List<LineDevice> GroupMembers() => ConnectionState == BusConnectionState.Connected ? Line.Devices : throw new Knx.Bus.Common.Exceptions.ConnectorException("The bus is not connected");
	}

	public sealed partial class LineDevice
	{
		public System.Collections.Generic.Dictionary<ushort, (byte[] Value, Knx.Bus.Common.Priority Priority)> GroupValues { get; } = new();
	}
}
