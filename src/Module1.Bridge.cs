// The bridge's state, its log line, and the native classes' constructors and destructors. Layouts (byte offsets):
//   KnxAccessor        0 KnxAccessorPrivate*
//   KnxAccessorPrivate 0 gcroot<Bus> (an), 8 gcroot<ConnectionEventHandler> (fa)
//   DeviceInfo         0 std::string individual address, 32 std::string serial number
//   DeviceManager      0 DeviceInfo* (its own copy), 8 DeviceConnection*, 16 DeviceMemoryManager*,
//                      24 DeviceFirmwareManager*, 32 SignalMeasurementManager*, 40 DeviceConfigDownloader*
//   MediaCouplerManager a DeviceManager, then 48 MediaCouplerManager_p*
//   DeviceConnection   0 gcroot<Device> (ee), 8 gcroot<Bus> (an), 16 DeviceInfo*
//   Monitor            0 Monitor_p*
//   MasterResetResult  0 int KNX error code (-1: no answer), 4 int process time (s)
internal partial class Module1
{
	internal static bool jo;

	internal static bool gi;

	internal static bool nc;

	internal static unsafe ManagedBridge.NetworkService_p* oa;

	internal static unsafe ManagedBridge.SecureService_p* oj;

	internal static void ve(string message, bool isError)
	{
		log4net.ILog log = log4net.LogManager.GetLogger(typeof(Module1));
		if (isError)
		{
			log.Error(message);
		}
		else
		{
			log.Info(message);
		}
		if (jo)
		{
			System.Console.WriteLine(message);
		}
	}

	/// <summary>The job's result; on an exception, logs it (uu) and gives failed.</summary>
	internal static T ut<T>(System.Func<T> job, T failed)
	{
		try
		{
			return job();
		}
		catch (System.Exception ex)
		{
			uu(ex);
			return failed;
		}
	}

	internal unsafe static ManagedBridge.KnxAccessor* qp(ManagedBridge.KnxAccessor* a)
	{
		ManagedBridge.KnxAccessorPrivate* ptr = (ManagedBridge.KnxAccessorPrivate*)@new(16uL);
		*(long*)a = (long)akh(ptr);
		return a;
	}

	internal unsafe static ManagedBridge.KnxAccessorPrivate* akh(ManagedBridge.KnxAccessorPrivate* a)
	{
		*(long*)a = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)((byte*)a + 8) = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		return a;
	}

	internal unsafe static void aki(long d)
	{
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)(d + 8));
		gCHandle.Target = new ManagedBridge.ConnectionEventHandler(rp((an*)d));
	}

	internal unsafe static void rb(ManagedBridge.KnxAccessor* a)
	{
		Knx.Falcon.ManufacturerSdk.Bus bus = rp((an*)*(long*)a);
		alo(bus);
		aml(bus);
	}

	internal unsafe static void rj(ManagedBridge.DeviceInfo* a)
	{
		sq((std.s*)((byte*)a + 32));
		sq((std.s*)a);
	}

	internal unsafe static ManagedBridge.DeviceInfo* rl(ManagedBridge.DeviceInfo* a, ManagedBridge.DeviceInfo* right)
	{
		sx((std.s*)a, ss((std.s*)right));
		sx((std.s*)((byte*)a + 32), ss((std.s*)((byte*)right + 32)));
		System.Buffer.MemoryCopy((byte*)right + 64, (byte*)a + 64, 48, 48);
		return a;
	}

	internal unsafe static ManagedBridge.DeviceManager* adw(ManagedBridge.DeviceManager* a, ManagedBridge.DeviceInfo* info, long d)
	{
		ManagedBridge.DeviceInfo* copy = rl((ManagedBridge.DeviceInfo*)@new(112uL), info);
		ManagedBridge.DeviceConnection* connection = afc((ManagedBridge.DeviceConnection*)@new(24uL), d, copy);
		*(long*)a = (long)copy;
		*(long*)((byte*)a + 8) = (long)connection;
		*(long*)((byte*)a + 16) = (long)ach((ManagedBridge.DeviceMemoryManager*)@new(8uL), connection);
		*(long*)((byte*)a + 24) = (long)apk((ManagedBridge.DeviceFirmwareManager*)@new(8uL), connection);
		*(long*)((byte*)a + 32) = (long)apr((ManagedBridge.SignalMeasurementManager*)@new(8uL), connection);
		*(long*)((byte*)a + 40) = (long)ajb((ManagedBridge.DeviceConfigDownloader*)@new(8uL), connection);
		return a;
	}

	internal unsafe static void aec(ManagedBridge.DeviceManager* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clearInfo)
	{
		ManagedBridge.DeviceConnection* connection = *(ManagedBridge.DeviceConnection**)((byte*)a + 8);
		if (connection != null)
		{
			adv(*(ed**)((byte*)a + 16));
			delete(*(void**)((byte*)a + 16), 8uL);
			api(*(fl**)((byte*)a + 24));
			delete(*(void**)((byte*)a + 24), 8uL);
			app(*(fm**)((byte*)a + 32));
			delete(*(void**)((byte*)a + 32), 8uL);
			aiz(*(eo**)((byte*)a + 40));
			delete(*(void**)((byte*)a + 40), 8uL);
			afg(connection, true, true);
			aez((an*)((byte*)connection + 8));
			delete(connection, 24uL);
			*(long*)((byte*)a + 8) = 0L;
		}
		if (clearInfo && *(long*)a != 0)
		{
			rj(*(ManagedBridge.DeviceInfo**)a);
			delete(*(void**)a, 112uL);
			*(long*)a = 0L;
		}
	}

	internal unsafe static ManagedBridge.DeviceConnection* afc(ManagedBridge.DeviceConnection* a, long d, ManagedBridge.DeviceInfo* info)
	{
		*(long*)a = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		afa((an*)((byte*)a + 8), (an*)d);
		*(long*)((byte*)a + 16) = (long)info;
		int error = 0;
		if (afe(a, &error, false, false))
		{
			afp(a);
		}
		return a;
	}

	/// <summary>Opens the Device that the connection's info names (connection-less when asked or when nc is set); error 1: no bus or connector error, 2: no answer.</summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool afe(ManagedBridge.DeviceConnection* a, int* error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool connectionLess, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool silent)
	{
		int code = 1;
		Knx.Falcon.ManufacturerSdk.Bus bus = rq((an*)((byte*)a + 8));
		if (bus != null)
		{
			try
			{
				Knx.Bus.Common.IndividualAddress address = (Knx.Bus.Common.IndividualAddress)ss(*(std.s**)((byte*)a + 16));
				agf((ee*)a, bus.OpenDevice(address, connectionLess || nc));
				return true;
			}
			catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException ex)
			{
				code = 2;
				if (!silent)
				{
					uu(ex);
				}
			}
			catch (System.Exception ex2)
			{
				if (!silent)
				{
					uu(ex2);
				}
			}
		}
		if (error != null)
		{
			*error = code;
		}
		return false;
	}

	/// <summary>Disconnects the Device; frees its handle when asked.</summary>
	internal unsafe static void afg(ManagedBridge.DeviceConnection* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool silent)
	{
		Knx.Falcon.ManufacturerSdk.Device device = age((ee*)a);
		if (device != null)
		{
			try
			{
				device.Disconnect();
			}
			catch (System.Exception ex)
			{
				if (!silent)
				{
					uu(ex);
				}
			}
		}
		if (free)
		{
			agg((ee*)a);
		}
		else
		{
			agf((ee*)a, null);
		}
	}

	/// <summary>After a connection: uses the longest APDU that the device takes.</summary>
	internal unsafe static void afp(ManagedBridge.DeviceConnection* a)
	{
		try
		{
			Knx.Falcon.ManufacturerSdk.Device device = agd((ee*)a);
			if (!device.ConnectionLess)
			{
				device.NegotiateApduLength();
			}
		}
		catch (System.Exception ex)
		{
			uu(ex);
		}
	}

	internal unsafe static ManagedBridge.DeviceFirmwareManager* apk(ManagedBridge.DeviceFirmwareManager* a, ManagedBridge.DeviceConnection* connection)
	{
		aph(apj((fl*)a), new ManagedBridge.DeviceFirmwareManagerPrivate(connection));
		return a;
	}

	internal unsafe static ManagedBridge.SignalMeasurementManager* apr(ManagedBridge.SignalMeasurementManager* a, ManagedBridge.DeviceConnection* connection)
	{
		apo(apq((fm*)a), new ManagedBridge.SignalMeasurementManagerPrivate(connection));
		return a;
	}

	internal unsafe static ManagedBridge.DeviceConfigDownloader* ajb(ManagedBridge.DeviceConfigDownloader* a, ManagedBridge.DeviceConnection* connection)
	{
		aiy(aja((eo*)a), new ManagedBridge.AbstractDeviceConfigDownloaderPrivate(connection));
		return a;
	}

	internal unsafe static ManagedBridge.Monitor* ahz(ManagedBridge.Monitor* a, long d)
	{
		ManagedBridge.Monitor_p* ptr = (ManagedBridge.Monitor_p*)@new(8uL);
		*(long*)ptr = (long)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new ManagedBridge.MonitorPrivate(rp((an*)d)));
		*(long*)a = (long)ptr;
		return a;
	}

	internal unsafe static ManagedBridge.MediaCouplerManager* alc(ManagedBridge.MediaCouplerManager* a, long d, ManagedBridge.MediaCouplerConfig* config)
	{
		adw((ManagedBridge.DeviceManager*)a, (ManagedBridge.DeviceInfo*)config, d);
		ManagedBridge.MediaCouplerManager_p* ptr = (ManagedBridge.MediaCouplerManager_p*)@new(8uL);
		akz(alb((fb*)ptr), new ManagedBridge.MediaCouplerManagerPrivate(*(ManagedBridge.DeviceMemoryManager**)((byte*)a + 16)));
		*(long*)((byte*)a + 48) = (long)ptr;
		return a;
	}
}
