namespace ManagedBridge
{
	/// <summary>The managed half of DeviceFirmwareManager: updates a device's firmware through its update object
	/// (PIDs 51 update area (start, size), 52 image CRC, 53 hard id, 54 soft id, 55 rescue area address).</summary>
	internal class DeviceFirmwareManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe DeviceFirmwareManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		internal byte[] readProperty(int objectIndex, int propertyId, int propertyType, int startElement, int count)
		{
			return run(() => device().ReadProperty((byte)objectIndex, (byte)propertyId, (Knx.Bus.Common.PropertyDataType)propertyType, startElement, count, null), null);
		}

		internal ulong readSoftHardId(int propertyId)
		{
			return run(() => readLong(propertyId, 1), ulong.MaxValue);
		}

		internal bool unloadUpdateObject()
		{
			return control(new byte[] { 4 }, 0);
		}

		internal bool loadUpdateObject()
		{
			return control(new byte[] { 1 }, 2);
		}

		/// <summary>Allocates a segment of the given size at the start of the device's update area; ulong.MaxValue when it does not fit.</summary>
		internal ulong allocSegment(ulong size)
		{
			return run(() =>
			{
				ulong start = readLong(51, 1);
				return size > readLong(51, 2) || !control(new byte[] { 3, 0, (byte)(start >> 8), (byte)start, (byte)(size >> 8), (byte)size, 255, 2, 0, 0 }, 2) ? ulong.MaxValue : start;
			}, ulong.MaxValue);
		}

		internal bool writeFirmwareCRC(ushort crc)
		{
			return run(() => write(52, Knx.Bus.Common.PropertyDataType.UnsignedInt, new byte[] { (byte)(crc >> 8), (byte)crc }), false);
		}

		internal bool updateObjectLoadCompleted()
		{
			return control(new byte[] { 2 }, 1);
		}

		/// <summary>Writes a block of the image to memory in requests that fit the APDU.</summary>
		internal bool writeFirmwareBlock(uint address, byte[] data)
		{
			return run(() =>
			{
				Knx.Falcon.ManufacturerSdk.Device target = device();
				for (int done = 0; done < data.Length; done += target.UsedApduLength - 3)
				{
					target.WriteMemory((int)address + done, data[done..System.Math.Min(data.Length, done + target.UsedApduLength - 3)]);
				}
				return true;
			}, false);
		}

		internal bool patchRescueArea(byte[] data)
		{
			return run(() => writeFirmwareBlock((uint)readLong(55, 1), data), false);
		}

		/// <summary>Restarts the device, which then runs the image loaded into its update object.</summary>
		internal bool activateNewImage()
		{
			return run(() =>
			{
				device().Restart();
				return true;
			}, false);
		}

		private unsafe Knx.Falcon.ManufacturerSdk.Device device()
		{
			return Module1.afd(m_connection);
		}

		/// <summary>Element start of a 4-byte property of the update object, big-endian.</summary>
		private ulong readLong(int propertyId, int start)
		{
			return System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(device().ReadProperty((ushort)ObjectType.FirmwareUpdate, 1, (ushort)propertyId, Knx.Bus.Common.PropertyDataType.UnsignedLong, start, 1));
		}

		private bool write(int propertyId, Knx.Bus.Common.PropertyDataType type, byte[] data)
		{
			device().WriteProperty((ushort)ObjectType.FirmwareUpdate, 1, (ushort)propertyId, type, 1, 1, data);
			return true;
		}

		/// <summary>Writes a load state control event to the update object; whether the load state is then the expected one.</summary>
		private bool control(byte[] loadEvent, byte state)
		{
			return run(() => write(5, Knx.Bus.Common.PropertyDataType.Control, loadEvent) && device().ReadProperty((ushort)ObjectType.FirmwareUpdate, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1)[0] == state, false);
		}

		private static T run<T>(System.Func<T> job, T failed)
		{
			try
			{
				return job();
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				return failed;
			}
		}
	}
}
