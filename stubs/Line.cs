// Stand-in for the KNX line behind the Falcon SDK: the devices of one line, read from line.txt beside this
// assembly. Written for the bridge's jobs; it is not part of the real SDK.
namespace Knx.Falcon.ManufacturerSdk
{
	public static class Line
	{
		private static System.Collections.Generic.List<LineDevice> devices;

		public static System.Collections.Generic.List<LineDevice> Devices => devices ??= Load();

		public static LineDevice Find(Knx.Bus.Common.IndividualAddress address) => Devices.Find(d => d.Address.Equals(address));

		/// <summary>Puts every device back into the state that line.txt describes.</summary>
		public static void Reset() => devices = Load();

		private static System.Collections.Generic.List<LineDevice> Load()
		{
			var list = new System.Collections.Generic.List<LineDevice>();
			foreach (string row in System.IO.File.ReadAllLines(System.IO.Path.Combine(System.AppContext.BaseDirectory, "line.txt")))
			{
				string[] cells = row.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
				if (cells.Length >= 3 && !row.StartsWith('#'))
				{
					list.Add(new LineDevice((Knx.Bus.Common.IndividualAddress)cells[0], cells[1], cells[2], cells[3..]));
				}
			}
			return list;
		}
	}

	public sealed class PropertyValue
	{
		public PropertyValue(Knx.Bus.Common.PropertyDataType type, byte[] data)
		{
			Type = type;
			Data = data;
		}

		public Knx.Bus.Common.PropertyDataType Type { get; }

		public byte[] Data { get; set; }

		public int ElementSize => ElementSizeOf(Type);

		public static int ElementSizeOf(Knx.Bus.Common.PropertyDataType type)
		{
			int code = (int)type;
			if (code >= 0x11 && code <= 0x24)
			{
				return code - 0x10;
			}
			return code switch { 0 or 1 or 2 => 1, 3 or 4 or 5 => 2, 6 or 7 or 0xD => 3, 8 or 9 or 0xA => 4, 0xB or 0xF => 8, 0xC => 10, 0xE => 5, _ => 1 };
		}
	}

	public sealed class InterfaceObject
	{
		public InterfaceObject(ushort objectType)
		{
			ObjectType = objectType;
			Properties[1] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedInt, new byte[] { (byte)(objectType >> 8), (byte)objectType });
		}

		public ushort ObjectType { get; }

		public System.Collections.Generic.Dictionary<int, PropertyValue> Properties { get; } = new System.Collections.Generic.Dictionary<int, PropertyValue>();

		/// <summary>KNX load state of PID 5 (0 unloaded, 1 loaded, 2 loading, 3 error).</summary>
		public byte LoadState { get; set; }

		/// <summary>Segments allocated by additional load controls while loading: (start address, size).</summary>
		public System.Collections.Generic.List<(int Start, int Size)> Segments { get; } = new System.Collections.Generic.List<(int, int)>();

		/// <summary>Function properties: (data, state read) to the answer, return code first.</summary>
		public System.Collections.Generic.Dictionary<int, System.Func<byte[], bool, byte[]>> Functions { get; } = new System.Collections.Generic.Dictionary<int, System.Func<byte[], bool, byte[]>>();
	}

	/// <summary>One simulated device on the line.</summary>
	public sealed partial class LineDevice
	{
		public const byte Unloaded = 0, Loaded = 1, Loading = 2, LoadError = 3;

		/// <summary>security: the RF domain address ("-" for none), then the FDSK of a secured device.</summary>
		public LineDevice(Knx.Bus.Common.IndividualAddress address, string serialNumber, string medium, params string[] security)
		{
			this.security = security;
			Address = address;
			SerialNumber = serialNumber;
			Medium = medium;
			var device = new InterfaceObject(0);
			byte[] serial = System.Convert.FromHexString(serialNumber.Replace(":", ""));
			device.Properties[11] = new PropertyValue(Knx.Bus.Common.PropertyDataType.Generic06, serial);
			device.Properties[25] = new PropertyValue(Knx.Bus.Common.PropertyDataType.Generic02, new byte[] { 0x00, 0x01 });
			device.Properties[56] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedInt, new byte[] { 0x00, (byte)(medium == "RF" ? 55 : 254) });
			device.Properties[14] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedChar, new byte[1]);
			// PID_DEVICE_DESCRIPTOR: System B mask version, medium in the high nibble (TP 0, PL 1, RF 2, IP 5).
			device.Properties[83] = new PropertyValue(Knx.Bus.Common.PropertyDataType.Generic02, new byte[] { (byte)(System.Array.IndexOf(new[] { "TP", "PL", "RF", "", "", "IP" }, medium) << 4 | 0x07), 0xB0 });
			// A manufacturer function property: a command keeps its data as the state that a state read answers.
			byte[] state = System.Array.Empty<byte>();
			device.Functions[201] = (data, stateRead) => [0, .. stateRead ? state : state = data];
			Objects.Add(device);
			for (ushort type = 1; type <= 4; type++)
			{
				Objects.Add(new InterfaceObject(type));
			}
			if (medium == "TP/RF" || medium == "RF")
			{
				Objects.Add(new InterfaceObject(6));
			}
			Objects.Add(UpdateObject(serial));
			if (medium == "RF")
			{
				Objects.Add(new InterfaceObject(RfMediumObjectType));
			}
			if (security.Length > 0 && security[0] != "-")
			{
				DomainAddress = System.Convert.FromHexString(security[0]);
			}
			if (security.Length > 1)
			{
				var securityObject = new InterfaceObject(17);
				securityObject.Properties[56] = new PropertyValue((Knx.Bus.Common.PropertyDataType)0x20, System.Convert.FromHexString(security[1]));
				Objects.Add(securityObject);
			}
		}

		private readonly string[] security;

		public Knx.Bus.Common.IndividualAddress Address { get; set; }

		public string SerialNumber { get; }

		/// <summary>TP, RF, PL or IP.</summary>
		public string Medium { get; }

		public bool ProgrammingMode { get; set; }

		public byte[] Memory { get; } = new byte[0x10000];

		public System.Collections.Generic.List<InterfaceObject> Objects { get; } = new System.Collections.Generic.List<InterfaceObject>();

		public InterfaceObject ObjectOfType(int objectType, int instance)
		{
			int seen = 0;
			foreach (InterfaceObject obj in Objects)
			{
				if (obj.ObjectType == objectType && ++seen == instance)
				{
					return obj;
				}
			}
			throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: no interface object of type {objectType}, instance {instance}");
		}

		public InterfaceObject ObjectAt(int objectIndex)
		{
			if (objectIndex < 0 || objectIndex >= Objects.Count)
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: no interface object at index {objectIndex}");
			}
			return Objects[objectIndex];
		}

		public byte[] ReadProperty(InterfaceObject obj, int propertyId, int start, int count)
		{
			Measure(obj, propertyId);
			if (propertyId == 5)
			{
				return new byte[] { obj.LoadState };
			}
			if (!obj.Properties.TryGetValue(propertyId, out PropertyValue value))
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: object type {obj.ObjectType} has no property {propertyId}");
			}
			int size = value.ElementSize;
			int elements = value.Data.Length / size;
			if (start == 0)
			{
				return new byte[] { (byte)(elements >> 8), (byte)elements };
			}
			if (start < 1 || count < 1 || start - 1 + count > elements)
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: property {propertyId} has {elements} elements, {count} from {start} asked");
			}
			return value.Data[((start - 1) * size)..((start - 1 + count) * size)];
		}

		public byte[] WriteProperty(InterfaceObject obj, int propertyId, Knx.Bus.Common.PropertyDataType type, int start, int count, byte[] data)
		{
			if (propertyId == 5)
			{
				ControlLoadState(obj, data);
				return new byte[] { obj.LoadState };
			}
			if (!obj.Properties.TryGetValue(propertyId, out PropertyValue value))
			{
				value = obj.Properties[propertyId] = new PropertyValue(type, System.Array.Empty<byte>());
			}
			int size = value.ElementSize;
			if (start < 1 || count < 1 || data.Length != count * size)
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: write of property {propertyId} refused ({count} elements of {size} bytes from {start}, {data.Length} bytes given)");
			}
			int end = (start - 1 + count) * size;
			if (end > value.Data.Length)
			{
				byte[] grown = new byte[end];
				value.Data.CopyTo(grown, 0);
				value.Data = grown;
			}
			data.CopyTo(value.Data, (start - 1) * size);
			return ReadProperty(obj, propertyId, start, count);
		}

		public byte[] CallFunction(InterfaceObject obj, int propertyId, byte[] data, bool stateRead)
		{
			if (!obj.Functions.TryGetValue(propertyId, out System.Func<byte[], bool, byte[]> function))
			{
				throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: object type {obj.ObjectType} has no function property {propertyId}");
			}
			return function(data, stateRead);
		}

		/// <summary>Erase code 7 (factory reset keeping the address) only.</summary>
		public byte[] MasterReset(int eraseCode, int channel)
		{
			if (eraseCode != 7 || channel != 0)
			{
				return new byte[] { (byte)(channel != 0 ? 3 : 2), 0, 0 };
			}
			// One second, and one for each object that it unloads.
			byte time = (byte)(1 + Objects.FindAll(o => o.LoadState != Unloaded).Count);
			Line.Devices[Line.Devices.IndexOf(this)] = new LineDevice(Address, SerialNumber, Medium, security);
			return new byte[] { 0, 0, time };
		}

		/// <summary>The KNX load state machine driven by the events written to PID 5.</summary>
		private void ControlLoadState(InterfaceObject obj, byte[] data)
		{
			switch (data.Length == 0 ? -1 : data[0])
			{
				case 1:
					obj.LoadState = obj.LoadState == Unloaded || obj.LoadState == Loading ? Loading : LoadError;
					break;
				case 2:
					obj.LoadState = obj.LoadState == Loading && LoadCompletes(obj) ? Loaded : LoadError;
					break;
				case 3:
					if (obj.LoadState == Loading && data.Length == 10 && data[1] == 0x0B)
					{
						AllocateRelative(obj, data[2] << 24 | data[3] << 16 | data[4] << 8 | data[5], (data[6] & 1) != 0, data[7]);
					}
					else if (obj.LoadState == Loading && data.Length == 10)
					{
						obj.Segments.Add((data[2] << 8 | data[3], data[4] << 8 | data[5]));
					}
					else
					{
						obj.LoadState = LoadError;
					}
					break;
				case 4:
					obj.LoadState = Unloaded;
					obj.Segments.Clear();
					break;
				default:
					throw new Knx.Bus.Common.Exceptions.CommunicationException($"{Address}: load state control {System.Convert.ToHexString(data)} refused");
			}
		}

		/// <summary>System B: after every segment so far (from 0x1000); PID 7 gives its start.</summary>
		private void AllocateRelative(InterfaceObject obj, int size, bool fill, byte fillByte)
		{
			int start = 0x1000;
			foreach (InterfaceObject other in Objects)
			{
				other.Segments.ForEach(s => start = System.Math.Max(start, s.Start + s.Size));
			}
			if (size < 1 || start + size > 0x10000)
			{
				obj.LoadState = LoadError;
				return;
			}
			obj.Segments.Add((start, size));
			obj.Properties[7] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedLong, new byte[] { 0, 0, (byte)(start >> 8), (byte)start });
			if (fill)
			{
				System.Array.Fill(Memory, fillByte, start, size);
			}
		}

		/// <summary>Whether what was loaded into the object lets it complete loading.</summary>
		private bool LoadCompletes(InterfaceObject obj) => obj.ObjectType != UpdateObjectType || ImageCrcMatches(obj);
	}
}
