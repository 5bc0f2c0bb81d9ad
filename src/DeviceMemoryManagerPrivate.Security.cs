namespace ManagedBridge
{
	/// <summary>DeviceMemoryManagerPrivate's KNX Data Secure jobs, on the security interface object (type 17).</summary>
	internal partial class DeviceMemoryManagerPrivate
	{
		/// <summary>Unloads and loads the security interface with the group key table (PID 53) and the group object security flags (PID 61: authentication and confidentiality); cb(percent, done) after each step.</summary>
		internal unsafe DownloadError loadAndWriteSecurityInterface(int[] groupAddresses, System.Collections.Generic.HashSet<int> groupObjectIndexes, projects.DownloadFlag downloadFlag, System.Action<double, bool> cb)
		{
			try
			{
				Knx.Falcon.ManufacturerSdk.Device device = Module1.afd(m_connection);
				System.Collections.Generic.List<byte[]> keyTable = Module1.anf(groupAddresses, false);
				byte[] flags = new byte[groupObjectIndexes.Count == 0 ? 0 : System.Linq.Enumerable.Max(groupObjectIndexes) + 1];
				foreach (int index in groupObjectIndexes)
				{
					flags[index] = 3;
				}
				System.Action[] steps = new System.Action[]
				{
					() => device.WriteProperty((ushort)ObjectType.Security, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1, new byte[] { 4, 0, 0, 0, 0, 0, 0, 0, 0, 0 }),
					() => device.WriteProperty((ushort)ObjectType.Security, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1, new byte[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }),
					() => writeTable(device, 53, (Knx.Bus.Common.PropertyDataType)0x22, keyTable.Count, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(keyTable, e => e))),
					() => writeTable(device, 61, Knx.Bus.Common.PropertyDataType.Generic01, flags.Length, flags),
					() => device.WriteProperty((ushort)ObjectType.Security, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1, new byte[] { 2, 0, 0, 0, 0, 0, 0, 0, 0, 0 })
				};
				for (int i = 0; i < steps.Length; i++)
				{
					steps[i]();
					cb?.Invoke((i + 1) * 100.0 / steps.Length, i == steps.Length - 1);
				}
				if (device.ReadProperty((ushort)ObjectType.Security, 1, 5, Knx.Bus.Common.PropertyDataType.Control, 1, 1)[0] == 1)
				{
					return DownloadError.Success;
				}
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
			}
			return DownloadError.SecurityInterfaceError;
		}

		/// <summary>Writes a table of count entries to the security interface object; an empty table is not written.</summary>
		private static void writeTable(Knx.Falcon.ManufacturerSdk.Device device, ushort propertyId, Knx.Bus.Common.PropertyDataType type, int count, byte[] data)
		{
			if (count > 0)
			{
				device.WriteProperty((ushort)ObjectType.Security, 1, propertyId, type, 1, count, data);
			}
		}

		/// <summary>Writes the device's sequence counter (6 bytes) to PID 59, sequence number sending.</summary>
		internal unsafe bool writeSequenceNumberSending()
		{
			try
			{
				Knx.Falcon.ManufacturerSdk.Device device = Module1.afd(m_connection);
				byte[] counter = Module1.ani((fe*)Module1.ami()).sequenceEntry(device.Address)[2..];
				device.WriteProperty((ushort)ObjectType.Security, 1, 59, Knx.Bus.Common.PropertyDataType.Generic06, 1, 1, counter);
				return true;
			}
			catch (System.Exception ex)
			{
				Module1.uu(ex);
				return false;
			}
		}
	}
}
