namespace ManagedBridge
{
	/// <summary>DeviceMemoryManagerPrivate's KNX Data Secure jobs, on the security interface object.</summary>
	internal partial class DeviceMemoryManagerPrivate
	{
		/// <summary>Unloads, then loads the security interface with the group key table (PID 53) and the group objects' security flags (PID 61, authentication and confidentiality); cb(percent, done) after each step.</summary>
		internal unsafe DownloadError loadAndWriteSecurityInterface(int[] groupAddresses, System.Collections.Generic.HashSet<int> groupObjectIndexes, projects.DownloadFlag downloadFlag, System.Action<double, bool> cb)
		{
			try
			{
				Knx.Falcon.ManufacturerSdk.Device device = Module1.afd(m_connection);
				byte[] flags = new byte[System.Linq.Enumerable.Max(System.Linq.Enumerable.Append(groupObjectIndexes, -1)) + 1];
				foreach (int index in groupObjectIndexes)
				{
					flags[index] = 3;
				}
				(int pid, int size, byte[] data)[] steps = { (5, 10, [4, 0, 0, 0, 0, 0, 0, 0, 0, 0]), (5, 10, [1, 0, 0, 0, 0, 0, 0, 0, 0, 0]), (53, 18, [.. System.Linq.Enumerable.SelectMany(Module1.anf(groupAddresses, false), e => e)]), (61, 1, flags), (5, 10, [2, 0, 0, 0, 0, 0, 0, 0, 0, 0]) };
				for (int i = 0; i < steps.Length; i++)
				{
					if (steps[i].data.Length > 0)
					{
						device.WriteProperty((ushort)ObjectType.Security, 1, (ushort)steps[i].pid, steps[i].pid == 5 ? Knx.Bus.Common.PropertyDataType.Control : (Knx.Bus.Common.PropertyDataType)(0x10 + steps[i].size), 1, steps[i].data.Length / steps[i].size, steps[i].data);
					}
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

		/// <summary>Writes the device's sequence counter to PID 59 (sequence number sending).</summary>
		internal unsafe bool writeSequenceNumberSending()
		{
			return Module1.ut(() =>
			{
				device.WriteProperty((ushort)ObjectType.Security, 1, 59, Knx.Bus.Common.PropertyDataType.Generic06, 1, 1, Module1.ani((fe*)Module1.ami()).sequenceEntry(device.Address)[2..]);
				return true;
			}, false);
		}
	}
}
