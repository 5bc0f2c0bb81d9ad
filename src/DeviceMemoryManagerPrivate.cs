namespace ManagedBridge
{
	/// <summary>The managed half of DeviceMemoryManager: programs one device's memory, properties and load states.</summary>
	internal unsafe partial class DeviceMemoryManagerPrivate
	{
		private readonly unsafe DeviceConnection* m_connection;

		internal unsafe DeviceMemoryManagerPrivate(DeviceConnection* connection)
		{
			m_connection = connection;
		}

		private Knx.Falcon.ManufacturerSdk.Device device => Module1.afd(m_connection) ?? throw new Knx.Bus.Common.Exceptions.NoResponseReceivedException("No device was opened on this connection");

		internal bool setProgMode(bool status)
		{
			return Module1.ut(() =>
			{
				device.SetProgrammingMode(status);
				return true;
			}, false);
		}

		internal bool switchProgMode() => Module1.ut(() => setProgMode(!device.ReadProgrammingMode()), false);

		internal bool unloadTable(ObjectIndex table) => control((int)table, 0, 0, 5, loadEvent(4), 0);

		internal bool unloadTable(ObjectType type, int instance) => control(-1, (int)type, instance, 5, loadEvent(4), 0);

		internal bool loadTable(ObjectIndex table) => control((int)table, 0, 0, 5, loadEvent(1), 2);

		internal bool loadTable(ObjectType type, int instance) => control(-1, (int)type, instance, 5, loadEvent(1), 2);

		internal bool allocTable(ObjectIndex table, int startAddress, int size, bool withChecksum) => control((int)table, 0, 0, 5, loadEvent(3, 0, (byte)(startAddress >> 8), (byte)startAddress, (byte)(size >> 8), (byte)size, 0xFF, 2, (byte)(withChecksum ? 0x80 : 0)), 2);

		internal int allocSystemBTable(ObjectIndex table, int size, bool fillMemory, int fillByte) => allocRelative((int)table, 0, 0, size, fillMemory, fillByte);

		internal int allocSystemBTable(ObjectIndex table, ObjectType type, int instance, int size, bool fillMemory, int fillByte) => allocRelative(isSecurityEnabled() ? -1 : (int)table, (int)type, instance, size, fillMemory, fillByte);

		/// <summary>Table reference (PID 7), then load completed.</summary>
		internal bool setLoadedState(ObjectIndex table, int startAddress) => writeProperty((int)table, 7, (int)Knx.Bus.Common.PropertyDataType.UnsignedLong, 1, 1, new byte[] { (byte)(startAddress >> 24), (byte)(startAddress >> 16), (byte)(startAddress >> 8), (byte)startAddress }, false) && control((int)table, 0, 0, 5, loadEvent(2), 1);

		internal bool setLoadedState(ObjectType type, int instance) => control(-1, (int)type, instance, 5, loadEvent(2), 1);

		/// <summary>Task segment and task control (load controls 2, 4), then load completed.</summary>
		internal bool setApplicationLoadedState(int taskSegmentAddress, int taskControlSegmentAddress) => control((int)ObjectIndex.ApplicationProgram, 0, 0, 5, loadEvent(3, 2, (byte)(taskSegmentAddress >> 8), (byte)taskSegmentAddress), 2) && control((int)ObjectIndex.ApplicationProgram, 0, 0, 5, loadEvent(3, 4, (byte)(taskControlSegmentAddress >> 8), (byte)taskControlSegmentAddress), 2) && control((int)ObjectIndex.ApplicationProgram, 0, 0, 5, loadEvent(2), 1);

		internal bool setApplicationVersion(int version) => writeProperty((int)ObjectIndex.ApplicationProgram, 25, (int)Knx.Bus.Common.PropertyDataType.Generic02, 1, 1, new byte[] { (byte)(version >> 8), (byte)version }, false);

		/// <summary>Verify mode: bit 2 of PID 14.</summary>
		internal void setVerifyMode()
		{
			byte[] control = readProperty((int)ObjectIndex.Device, 14, Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, false);
			if (control != null)
			{
				writeProperty((int)ObjectIndex.Device, 14, (int)Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, new byte[] { (byte)(control[0] | 4) }, false);
			}
		}

		internal byte[] readMemory(int startAddress, int count)
		{
			return Module1.ut(() =>
			{
				Knx.Falcon.ManufacturerSdk.Device target = device;
				int block = Module1.afo(m_connection) - 3;
				byte[] data = new byte[count];
				for (int done = 0; done < count; done += block)
				{
					target.ReadMemory(startAddress + done, System.Math.Min(block, count - done)).CopyTo(data, done);
				}
				return data;
			}, null);
		}

		/// <summary>True unless the flag (1) is at flagAddress.</summary>
		internal bool needsFullDownload(int flagAddress)
		{
			byte[] flag = readMemory(flagAddress, 1);
			return flag == null || flag[0] != 1;
		}

		internal bool writeDownloadFlag(int flagAddress) => writeMemory(flagAddress, new byte[] { 1 }, true, null, false);

		internal bool writeControlBlockTable(int index, byte[] data) => writeProperty(index, 27, (int)Knx.Bus.Common.PropertyDataType.Generic08, 1, data.Length / 8, data, false);

		/// <summary>cb gets the percentage done.</summary>
		internal bool writeMemory(int startAddress, byte[] data, bool verify, System.Action<double> cb, bool forceExtendedUsage)
		{
			return Module1.ut(() =>
			{
				Knx.Falcon.ManufacturerSdk.Device target = device;
				int block = Module1.afo(m_connection) - (forceExtendedUsage ? 5 : 3);
				for (int done = 0; done < data.Length; done += block)
				{
					byte[] part = data[done..System.Math.Min(done + block, data.Length)];
					target.WriteMemory(startAddress + done, part, forceExtendedUsage);
					if (verify && !System.Linq.Enumerable.SequenceEqual(target.ReadMemory(startAddress + done, part.Length, forceExtendedUsage), part))
					{
						Module1.ve($"{target.Address}: verify failed at 0x{startAddress + done:X4}", true);
						return false;
					}
					cb?.Invoke((done + part.Length) * 100.0 / data.Length);
				}
				return true;
			}, false);
		}

		/// <summary>Erase code 7: factory reset keeping the address.</summary>
		internal unsafe void masterReset(MasterResetResult* result)
		{
			byte[] answer = Module1.ut(() => device.MasterReset(7, 0), null);
			*(int*)result = answer == null ? -1 : answer[0];
			*(int*)((byte*)result + 4) = answer == null ? 0 : answer[1] << 8 | answer[2];
		}

		internal bool writeControlProperty(int objectIndex, int propertyId, byte[] buffer) => control(objectIndex, 0, 0, propertyId, buffer, 2);

		internal int setMaximalApduLength() => Module1.ut(() => device.NegotiateApduLength(), -1);

		internal bool isInit() => Module1.afd(m_connection) != null;

		internal unsafe DeviceConnection* connection() => m_connection;

		internal bool isSecurityEnabled() => Module1.rq((an*)((byte*)m_connection + 8))?.DataSecurityEnabled == true;

		internal byte[] readProperty(int objectIndex, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, bool ignoreErrors) => readProperty(objectIndex, 0, 0, propertyId, propertyType, index, nbElements, ignoreErrors, 1);

		internal byte[] readPropertyExt(int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, bool ignoreErrors, bool retry) => readProperty(-1, objectType, instance, propertyId, propertyType, index, nbElements, ignoreErrors, retry ? 2 : 1);

		internal bool writeProperty(int objectIndex, int propertyId, int dataType, int index, int count, byte[] data, bool verify) => writeProperty(objectIndex, 0, 0, propertyId, dataType, index, count, data, verify, false);

		internal bool writePropertyExt(int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data, bool verify, bool explicitValueRead) => writeProperty(-1, objectType, instance, propertyId, dataType, index, count, data, verify, explicitValueRead);

		internal bool invokeFunctionProperty(int objectIndex, int propertyId, byte[] data) => Module1.ut(() => device.InvokeFunctionProperty((byte)objectIndex, (byte)propertyId, data)[0] == 0, false);

		internal unsafe byte[] invokeFunctionPropertyExt(int objectType, int instance, int propertyId, byte[] command, int* error) => function(() => device.InvokeFunctionProperty((ushort)objectType, instance, (ushort)propertyId, command), error);

		internal unsafe byte[] readFunctionProperty(int objectIndex, int propertyId, byte[] command, int* error) => function(() => device.ReadFunctionPropertyState((byte)objectIndex, (byte)propertyId, command), error);

		internal bool writeSBC(int value) => writePropertyExt((int)ObjectType.Router, 1, 112, (int)Knx.Bus.Common.PropertyDataType.UnsignedChar, 1, 1, new byte[] { (byte)value }, false, false);

		/// <summary>The answer (return code first); error 1 communication, 2 no answer.</summary>
		private static unsafe byte[] function(System.Func<byte[]> request, int* error)
		{
			int code = 0;
			byte[] answer = null;
			try
			{
				answer = request();
			}
			catch (System.Exception ex)
			{
				code = ex is Knx.Bus.Common.Exceptions.NoResponseReceivedException ? 2 : 1;
				Module1.uu(ex);
			}
			if (error != null)
			{
				*error = code;
			}
			return answer;
		}

		private static byte[] loadEvent(params byte[] head)
		{
			byte[] data = new byte[10];
			head.CopyTo(data, 0);
			return data;
		}

		/// <summary>By object index, or by type and instance when objectIndex is -1; checks the state answered.</summary>
		private bool control(int objectIndex, int objectType, int instance, int propertyId, byte[] data, int expected)
		{
			return Module1.ut(() =>
			{
				int state = write(objectIndex, objectType, instance, propertyId, (int)Knx.Bus.Common.PropertyDataType.Control, 1, 1, data)[0];
				if (state != expected)
				{
					Module1.ve($"{device.Address}: state {state} after {System.Convert.ToHexString(data)}, {expected} expected", true);
				}
				return state == expected;
			}, false);
		}

		/// <summary>Data relative allocation (load control 0x0B); the start (PID 7) or -1.</summary>
		private int allocRelative(int objectIndex, int objectType, int instance, int size, bool fillMemory, int fillByte)
		{
			if (!control(objectIndex, objectType, instance, 5, loadEvent(3, 0x0B, (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size, (byte)(fillMemory ? 1 : 0), (byte)fillByte), 2))
			{
				return -1;
			}
			byte[] reference = readProperty(objectIndex, objectType, instance, 7, Knx.Bus.Common.PropertyDataType.UnsignedLong, 1, 1, false, 1);
			return reference == null ? -1 : Module1.va(reference);
		}

		private byte[] read(int objectIndex, int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType type, int index, int count)
		{
			if (objectIndex < 0)
			{
				return device.ReadProperty((ushort)objectType, instance, (ushort)propertyId, type, index, count);
			}
			return device.ReadProperty((byte)objectIndex, (byte)propertyId, type, index, count, null);
		}

		private byte[] write(int objectIndex, int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data)
		{
			if (objectIndex < 0)
			{
				return device.WriteProperty((ushort)objectType, instance, (ushort)propertyId, (Knx.Bus.Common.PropertyDataType)dataType, index, count, data);
			}
			return device.WriteProperty((byte)objectIndex, (byte)propertyId, (Knx.Bus.Common.PropertyDataType)dataType, index, count, data);
		}

		private byte[] readProperty(int objectIndex, int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType type, int index, int count, bool ignoreErrors, int attempts)
		{
			for (int attempt = 1; ; attempt++)
			{
				try
				{
					return read(objectIndex, objectType, instance, propertyId, type, index, count);
				}
				catch (System.Exception ex) when (attempt >= attempts)
				{
					if (!ignoreErrors)
					{
						Module1.uu(ex);
					}
					return null;
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>verify compares the answer, or a read when explicitValueRead is set.</summary>
		private bool writeProperty(int objectIndex, int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data, bool verify, bool explicitValueRead)
		{
			return Module1.ut(() =>
			{
				byte[] answer = write(objectIndex, objectType, instance, propertyId, dataType, index, count, data);
				if (verify && explicitValueRead)
				{
					answer = read(objectIndex, objectType, instance, propertyId, (Knx.Bus.Common.PropertyDataType)dataType, index, count);
				}
				if (verify && !System.Linq.Enumerable.SequenceEqual(answer, data))
				{
					Module1.ve($"{device.Address}: property {propertyId} reads {System.Convert.ToHexString(answer)}", true);
					return false;
				}
				return true;
			}, false);
		}
	}
}
