// Stand-in for the KNX Falcon SDK's Device: the management connection to one device of the simulated line.
// Written from the bridge's calls; it is not the real SDK.
namespace Knx.Falcon.ManufacturerSdk
{
	public sealed partial class Device
	{
		internal Device(Bus bus, Knx.Bus.Common.IndividualAddress address, bool connectionLess)
		{
			Bus = bus;
			Address = address;
			ConnectionLess = connectionLess;
		}

		public Bus Bus { get; }

		public Knx.Bus.Common.IndividualAddress Address { get; }

		public bool ConnectionLess { get; }

		public bool IsConnected { get; private set; }

		/// <summary>APDU length used on this connection: 15 until a longer one is negotiated.</summary>
		public int UsedApduLength { get; private set; } = 15;

		private LineDevice Target => Bus.Reach(Address);

		public void Connect()
		{
			_ = Target;
			IsConnected = true;
		}

		public void Disconnect() => IsConnected = false;

		/// <summary>Uses the longest APDU that the device takes (PID 56), within the KNX range 15..254.</summary>
		public int NegotiateApduLength()
		{
			byte[] max = ReadProperty(0, 56, Knx.Bus.Common.PropertyDataType.UnsignedInt, 1, 1, null);
			UsedApduLength = System.Math.Clamp(max[0] << 8 | max[1], 15, 254);
			return UsedApduLength;
		}

		public byte[] ReadProperty(byte objectIndex, byte propertyId, Knx.Bus.Common.PropertyDataType type, int start, int count, System.Action<Knx.Bus.Common.AsyncProgress> progress)
		{
			LineDevice device = Target;
			return device.ReadProperty(device.ObjectAt(objectIndex), propertyId, start, count);
		}

		public byte[] ReadProperty(ushort objectType, int instance, ushort propertyId, Knx.Bus.Common.PropertyDataType type, int start, int count)
		{
			LineDevice device = Target;
			return device.ReadProperty(device.ObjectOfType(objectType, instance), propertyId, start, count);
		}

		/// <summary>Answers the elements written as now held (PID 5: the load state).</summary>
		public byte[] WriteProperty(byte objectIndex, byte propertyId, Knx.Bus.Common.PropertyDataType type, int start, int count, byte[] data)
		{
			LineDevice device = Target;
			return device.WriteProperty(device.ObjectAt(objectIndex), propertyId, type, start, count, data);
		}

		public byte[] WriteProperty(ushort objectType, int instance, ushort propertyId, Knx.Bus.Common.PropertyDataType type, int start, int count, byte[] data)
		{
			LineDevice device = Target;
			return device.WriteProperty(device.ObjectOfType(objectType, instance), propertyId, type, start, count, data);
		}

		/// <summary>Function property command; answers return code first.</summary>
		public byte[] InvokeFunctionProperty(byte objectIndex, byte propertyId, byte[] data)
		{
			LineDevice device = Target;
			return device.CallFunction(device.ObjectAt(objectIndex), propertyId, data, false);
		}

		public byte[] InvokeFunctionProperty(ushort objectType, int instance, ushort propertyId, byte[] data)
		{
			LineDevice device = Target;
			return device.CallFunction(device.ObjectOfType(objectType, instance), propertyId, data, false);
		}

		public byte[] ReadFunctionPropertyState(byte objectIndex, byte propertyId, byte[] data)
		{
			LineDevice device = Target;
			return device.CallFunction(device.ObjectAt(objectIndex), propertyId, data, true);
		}

		public bool ReadProgrammingMode() => Target.ProgrammingMode;

		public void SetProgrammingMode(bool on) => Target.ProgrammingMode = on;

		/// <summary>Answers error code, process time (2 bytes, s).</summary>
		public byte[] MasterReset(int eraseCode, int channel) => Target.MasterReset(eraseCode, channel);

		/// <summary>Reads memory; one request carries at most UsedApduLength - 3 bytes (5 extended).</summary>
		public byte[] ReadMemory(int address, int count, bool extended = false)
		{
			CheckMemoryRequest(address, count, extended);
			return Target.Memory[address..(address + count)];
		}

		public void WriteMemory(int address, byte[] data, bool extended = false)
		{
			CheckMemoryRequest(address, data.Length, extended);
			data.CopyTo(Target.Memory, address);
		}

		private void CheckMemoryRequest(int address, int count, bool extended)
		{
			if (count < 1 || count > UsedApduLength - (extended ? 5 : 3) || address < 0 || address + count > 0x10000)
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: memory request of {count} bytes at 0x{address:X4} refused (APDU length {UsedApduLength})");
			}
		}
	}
}
