// Stand-in for a device's firmware update object and RF diagnostic tables on the simulated line; not the real SDK.
namespace Knx.Falcon.ManufacturerSdk
{
	public sealed partial class Device
	{
		public void Restart() => Target.Restart();
	}

	public sealed partial class LineDevice
	{
		/// <summary>Update object PIDs: 51 update area (start, size), 52 image CRC, 53 hard id, 54 soft id, 55 rescue area address.</summary>
		public const ushort UpdateObjectType = 50000, RfMediumObjectType = 19;

		/// <summary>The image the device runs; its first 4 bytes are its soft id.</summary>
		public byte[] RunningImage { get; private set; } = { 0, 1, 0, 0 };

		private InterfaceObject UpdateObject(byte[] serial)
		{
			var update = new InterfaceObject(UpdateObjectType);
			update.Properties[51] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedLong, new byte[] { 0, 0, 0xA0, 0, 0, 0, 0x40, 0 });
			update.Properties[52] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedInt, new byte[2]);
			update.Properties[53] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedLong, new byte[] { serial[0], serial[1], 0, 1 });
			update.Properties[54] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedLong, RunningImage);
			update.Properties[55] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedLong, new byte[] { 0, 0, 0xF0, 0 });
			return update;
		}

		/// <summary>A restart runs the image that the update object holds loaded.</summary>
		public void Restart()
		{
			InterfaceObject update = ObjectOfType(UpdateObjectType, 1);
			if (update.LoadState == Loaded)
			{
				RunningImage = Image(update);
				update.Properties[54].Data = RunningImage[..4];
			}
		}

		private byte[] Image(InterfaceObject update) => Memory[update.Segments[^1].Start..(update.Segments[^1].Start + update.Segments[^1].Size)];

		private bool ImageCrcMatches(InterfaceObject update) => update.Segments.Count > 0 && Crc16(Image(update)) == (update.Properties[52].Data[0] << 8 | update.Properties[52].Data[1]);

		/// <summary>CRC-16/CCITT (polynomial 0x1021, initial 0xFFFF).</summary>
		public static ushort Crc16(byte[] data)
		{
			int crc = 0xFFFF;
			foreach (byte b in data)
			{
				crc ^= b << 8;
				for (int i = 0; i < 8; i++)
				{
					crc = ((crc & 0x8000) != 0 ? crc << 1 ^ 0x1021 : crc << 1) & 0xFFFF;
				}
			}
			return (ushort)crc;
		}

		/// <summary>RSSI table (PID 62): per filter table entry (PID 61, 3 bytes), -30 dBm less 1 a step of address distance.</summary>
		private void Measure(InterfaceObject obj, int propertyId)
		{
			if (obj.ObjectType == RfMediumObjectType && propertyId == 62)
			{
				byte[] table = obj.Properties.TryGetValue(61, out PropertyValue filter) ? filter.Data : System.Array.Empty<byte>();
				byte[] rssi = new byte[table.Length / 3];
				for (int i = 0; i < rssi.Length; i++)
				{
					rssi[i] = (byte)-(30 + System.Math.Min(90, System.Math.Abs((table[3 * i + 1] << 8 | table[3 * i + 2]) - Address.FullAddress)));
				}
				obj.Properties[62] = new PropertyValue(Knx.Bus.Common.PropertyDataType.UnsignedChar, rssi);
			}
		}
	}
}
