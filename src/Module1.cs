internal partial class Module1
{
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static c.bu ik;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int ow;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress oy;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress pa;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int pf;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool ph;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress pi;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static d.Progress pk;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* px;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int py;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[System.Security.SecurityCritical]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	[System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* arv(ulong p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arw(sbyte* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void arx();

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ary(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ary(void* p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int _purecall();

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static extern unsafe bool arz(std.ios_base* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asa(std.ios_base* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asb(std.ios_base* p0, int p1, int p2);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long asc(std.ios_base* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long asc(std.ios_base* p0, long p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asd(std.au* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.av* ase(std.av* p0, int p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asf(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asg(std.ax* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.au* ash(std.au* p0, std.aw* p1, int p2);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asi(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asj(std.aw* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* ask(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asl(std.aw* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asm(std.aw* p0, int p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asn(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* aso(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asp(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asq(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ax* asr(std.ax* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte ass(std.ax* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.aw* ast(std.ax* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asu(std.ax* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.av* asv(std.av* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asw(std.av* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asj(std.aw* p0, sbyte* p1, sbyte* p2);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* asx(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.aw* asy(std.aw* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.av* asz(std.ax* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ata(std.aw* p0, sbyte p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte ass(std.ax* p0, sbyte p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long atb(std.aw* p0, sbyte* p1, long p2);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.cl* atc(std.cl* p0, long p1);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void atd(sbyte* p0);

	[System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static extern bool ate();

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[System.Runtime.InteropServices.DllImport("msvcrt.dll")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	[System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[System.Runtime.InteropServices.DllImport("msvcrt.dll")]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	internal static unsafe void qe(std.v* a)
	{
		si((std.ar*)a);
	}

	internal static unsafe void qf(std.ae* a)
	{
		sh((std.aq*)a);
	}

	internal static unsafe void qg(std.af* a)
	{
		sg((std.ap*)a);
	}

	internal static unsafe void qh(std.ag* a)
	{
		se((std.ao*)a);
	}

	internal static unsafe void qi(std.ah* a)
	{
		sc((std.am*)a);
	}

	internal static void qm([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
	{
		if (enable)
		{
			log4net.Config.XmlConfigurator.Configure();
		}
		else
		{
			log4net.LogManager.GetRepository().ResetConfiguration();
		}
	}

	internal static unsafe ManagedBridge.DeviceManager* qq(ManagedBridge.KnxAccessor* a, ManagedBridge.DeviceInfo* info)
	{
		ManagedBridge.DeviceManager* ptr = (ManagedBridge.DeviceManager*)@new(48uL);
		bool constructed = false;
		ManagedBridge.DeviceManager* result;
		try
		{
			if (ptr != null)
			{
				result = adw(ptr, info, *(long*)a);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr, 48uL);
			}
		}
		return result;
	}

	internal static unsafe ManagedBridge.Monitor* qr(ManagedBridge.KnxAccessor* a)
	{
		ManagedBridge.Monitor* ptr = (ManagedBridge.Monitor*)@new(16uL);
		bool constructed = false;
		ManagedBridge.Monitor* result;
		try
		{
			if (ptr != null)
			{
				result = ahz(ptr, *(long*)a);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr, 16uL);
			}
		}
		return result;
	}

	internal static unsafe ManagedBridge.MediaCouplerManager* qs(ManagedBridge.KnxAccessor* a, ManagedBridge.MediaCouplerConfig* config)
	{
		ManagedBridge.MediaCouplerManager* ptr = (ManagedBridge.MediaCouplerManager*)@new(56uL);
		bool constructed = false;
		ManagedBridge.MediaCouplerManager* result;
		try
		{
			if (ptr != null)
			{
				result = alc(ptr, *(long*)a, config);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr, 56uL);
			}
		}
		return result;
	}

	internal static void qt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
	{
		jo = enable;
	}

	internal unsafe static int qv(ManagedBridge.KnxAccessor* a, sbyte* range)
	{
		if (rq((an*)*(long*)a) != null)
		{
			return 1;
		}
		try
		{
			Knx.Bus.Common.IndividualAddress individualAddress = (Knx.Bus.Common.IndividualAddress)new string(range);
			rr((an*)*(long*)a, new Knx.Falcon.ManufacturerSdk.Bus((Knx.Bus.Common.Configuration.ConnectorParameters)Knx.Bus.Common.Configuration.UsbConnectorParameters.FromAddress(individualAddress)));
			if (amn() != ManagedBridge.SecurityMode.Disabled)
			{
				rp((an*)*(long*)a).EnableDataSecurity();
			}
			aki(*(long*)a);
			rp((an*)*(long*)a).Connect();
			rb(a);
			nc = false;
			return 0;
		}
		catch (System.NotSupportedException ex)
		{
			uu(ex);
			return 1;
		}
		catch (Knx.Bus.Common.Exceptions.ConnectorException ex2)
		{
			uu(ex2);
			return 2;
		}
		catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException ex3)
		{
			uu(ex3);
			return 2;
		}
		catch (System.Exception ex4)
		{
			uu(ex4);
			return 2;
		}
	}

	internal unsafe static int qw(ManagedBridge.KnxAccessor* a, sbyte* address, int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceRemoteConnectionLess)
	{
		if (rq((an*)*(long*)a) != null)
		{
			return 1;
		}
		try
		{
			rr((an*)*(long*)a, new Knx.Falcon.ManufacturerSdk.Bus((Knx.Bus.Common.Configuration.ConnectorParameters)new Knx.Bus.Common.Configuration.KnxIpTunnelingConnectorParameters(new string(address), (ushort)port, gi)));
			if (amn() != ManagedBridge.SecurityMode.Disabled)
			{
				rp((an*)*(long*)a).EnableDataSecurity();
			}
			aki(*(long*)a);
			rp((an*)*(long*)a).Connect();
			rb(a);
			nc = forceRemoteConnectionLess;
			return 0;
		}
		catch (System.NotSupportedException ex)
		{
			uu(ex);
			return 1;
		}
		catch (Knx.Bus.Common.Exceptions.ConnectorException ex2)
		{
			uu(ex2);
			return 2;
		}
		catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException ex3)
		{
			uu(ex3);
			return 2;
		}
		catch (System.Exception ex4)
		{
			uu(ex4);
			return 2;
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool qx(ManagedBridge.KnxAccessor* a)
	{
		if (rq((an*)*(long*)a) == null)
		{
			return false;
		}
		ams();
		rp((an*)*(long*)a).Disconnect();
		amr();
		return true;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool qy(ManagedBridge.KnxAccessor* a, sbyte* address)
	{
		return akj((ManagedBridge.KnxAccessorPrivate*)*(long*)a, address);
	}

	internal unsafe static void rh(std.aj* a)
	{
		sb((std.ak*)a);
	}

	internal unsafe static void rk(ManagedBridge.DownloadErrorInfo* a)
	{
		rj((ManagedBridge.DeviceInfo*)a);
	}

	internal static void rm([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool NATConnection)
	{
		gi = NATConnection;
	}

	internal unsafe static void rn(msclr.interop.details.al* a)
	{
		ary((void*)*(long*)a);
	}

	internal unsafe static void ro(std.am* a)
	{
		sc(a);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Knx.Falcon.ManufacturerSdk.Bus rp(an* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (Knx.Falcon.ManufacturerSdk.Bus)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Knx.Falcon.ManufacturerSdk.Bus rq(an* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (Knx.Falcon.ManufacturerSdk.Bus)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static an* rr(an* a, Knx.Falcon.ManufacturerSdk.Bus t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static void rs(std.ao* a)
	{
		se(a);
	}

	internal unsafe static void rt(std.ar* a)
	{
		si(a);
	}

	internal unsafe static void ru(std.ai* a)
	{
		sk(a);
	}

	internal unsafe static void sa(std.ay* a)
	{
	}

	internal unsafe static void sm(std.ba._Bxty* a)
	{
	}

	internal unsafe static ulong sp(std.s* a)
	{
		return 9223372036854775807uL;
	}

	internal unsafe static void st(std.ai* a, ManagedBridge.DeviceInfo* _First, ManagedBridge.DeviceInfo* _Last)
	{
		td(_First, _Last, (std.bb*)a);
	}

	internal unsafe static ulong su(std.ai* a)
	{
		return 164703072086692425uL;
	}

	internal unsafe static ManagedBridge.DeviceInfo* sv(std.bb* a, ulong _Count)
	{
		ulong num = _Count * 112;
		if (164703072086692425uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (ManagedBridge.DeviceInfo*)result;
	}

	internal unsafe static void tn(std.bk* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			delete((void*)a, 32uL);
		}
	}

	internal unsafe static void tt(std.bl* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			delete((void*)a, 32uL);
		}
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.IpDiscoveryClientPrivate uf(cg* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.IpDiscoveryClientPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.IpDiscoveryClientPrivate ug(cg* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.IpDiscoveryClientPrivate)gCHandle.Target;
	}

	internal unsafe static std.ios_base* ui(std.ios_base* _Iosbase)
	{
		asb(_Iosbase, 2048, 3584);
		return _Iosbase;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool um(byte[] a, byte[] b)
	{
		if (a != null && b != null)
		{
			int num = a.Length;
			if (num != b.Length)
			{
				return false;
			}
			int num2 = 0;
			int num3 = num;
			if (0 < num3)
			{
				do
				{
					if (a[num2] != b[num2])
					{
						return false;
					}
					num2++;
				}
				while (num2 < num3);
			}
			return true;
		}
		return false;
	}

	internal unsafe static byte* up(byte[] arr)
	{
		byte* ptr = (byte*)arv((ulong)arr.Length);
		System.IntPtr source = new System.IntPtr(ptr);
		System.Runtime.InteropServices.Marshal.Copy(arr, 0, source, arr.Length);
		return ptr;
	}

	internal static void uu(System.Exception exception)
	{
		ve(string.Format("Exception:"), true);
		ve(string.Format("  Exception Name: {0}\n", exception.GetType().Name), true);
		ve(string.Format("  Message: {0}\n", exception.Message), true);
		ve(string.Format("  Stack Trace:\n   {0}\n", exception.StackTrace), true);
		System.Exception innerException = exception.InnerException;
		if (innerException != null)
		{
			ve(string.Format("   Inner Exception:"), true);
			ve(string.Format("      Exception Name: {0}", innerException.GetType().Name), true);
			ve(string.Format("      Message: {0}\n", innerException.Message), true);
			ve(string.Format("      Stack Trace:\n   {0}\n", innerException.StackTrace), true);
		}
	}

	internal unsafe static byte[] uv(byte* data, int length)
	{
		byte[] array = new byte[length];
		System.IntPtr source = new System.IntPtr(data);
		System.Runtime.InteropServices.Marshal.Copy(source, array, 0, length);
		return array;
	}

	internal static int uw(string address)
	{
		int result = -1;
		char[] array = new char[1] { '.' };
		string[] array2 = address.Split(array);
		if (array2.Length == 3)
		{
			try
			{
				result = System.Convert.ToInt32(array2[1]);
			}
			catch (System.Exception ex)
			{
				uu(ex);
			}
		}
		return result;
	}

	internal static int ux(string address)
	{
		char[] array = new char[1] { '.' };
		string[] array2 = address.Split(array);
		if (array2.Length == 3)
		{
			try
			{
				int num = System.Convert.ToInt32(array2[0]) * 16;
				return (System.Convert.ToInt32(array2[1]) + num) * 256;
			}
			catch (System.Exception ex)
			{
				uu(ex);
			}
		}
		return -1;
	}

	internal static string uz(string serialNumber)
	{
		return (serialNumber.Substring(1, 4) + ":" + serialNumber.Substring(5)).ToUpper();
	}

	internal static int va(byte[] bytes)
	{
		int num = 0;
		int num2 = bytes.Length - 1;
		if (num2 >= 0)
		{
			int num3 = 0;
			do
			{
				num += bytes[num2] << num3;
				num2--;
				num3 += 8;
			}
			while (num2 >= 0);
		}
		return num;
	}

	internal static System.Security.SecureString vb(string password)
	{
		System.Security.SecureString secureString = new System.Security.SecureString();
		System.Array.ForEach(password.ToCharArray(), secureString.AppendChar);
		secureString.MakeReadOnly();
		return secureString;
	}

	internal static int[] vf(byte[] groupAddressTable)
	{
		int num = groupAddressTable.Length;
		if (num >= 2 && num % 2 == 0)
		{
			int[] array = new int[(int)groupAddressTable[0] * 256 + groupAddressTable[1]];
			int num2 = 0;
			int num3 = 2;
			if (2 < num)
			{
				do
				{
					array[num2] = groupAddressTable[num3 + 1] + groupAddressTable[num3] * 256;
					num2++;
					num3 += 2;
				}
				while (num3 < groupAddressTable.Length);
			}
			return array;
		}
		return null;
	}

	internal static System.Collections.Generic.HashSet<int> vg(byte[] associationTable)
	{
		System.Collections.Generic.HashSet<int> hashSet = new System.Collections.Generic.HashSet<int>();
		int num = associationTable.Length;
		if (num >= 6 && num % 2 == 0)
		{
			int num2 = 4;
			if (4 < num)
			{
				do
				{
					hashSet.Add(associationTable[num2 + 1] + associationTable[num2] * 256);
					num2 += 4;
				}
				while (num2 < associationTable.Length);
			}
		}
		return hashSet;
	}

	internal static string vh(int address)
	{
		return $"{address >> 11}/{address >> 8 & 7}/{address & 0xFF}";
	}

	internal static string vi(int address)
	{
		return $"{address >> 12}.{address >> 8 & 0xF}.{address & 0xFF}";
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool vj(byte[] data, byte fillByte)
	{
		int num = 0;
		int num2 = data.Length;
		if (0 < num2)
		{
			do
			{
				if (data[num] != fillByte)
				{
					return false;
				}
				num++;
			}
			while (num < num2);
		}
		return true;
	}

	internal static int wd(int _Mode)
	{
		int num = 0;
		int num2;
		if ((_Mode & 1) != 0)
		{
			num2 = num;
		}
		else
		{
			num2 = 4;
		}
		num = num2;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 0x10;
		}
		return num;
	}

	internal unsafe static void wr(ManagedBridge.DeviceScanner* a, Knx.Falcon.ManufacturerSdk.Bus bus)
	{
		xe((da*)a).m_bus = bus;
	}

	internal unsafe static void wu(ManagedBridge.DeviceScanner* a)
	{
		xe((da*)a).m_deviceDiscoveryCancelled = true;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.DeviceScannerPrivate xe(da* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.DeviceScannerPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.DeviceScannerPrivate xf(da* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.DeviceScannerPrivate)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void xg(da* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static void xh(std.dc* a)
	{
		xs(a);
	}

	internal unsafe static void xl(std.u* a)
	{
		xw(a);
	}

	internal unsafe static void xp(std.df* a)
	{
		xt((std.dh*)a);
	}

	internal unsafe static void xq(std.dg* a)
	{
		zd((std.ds*)a, (std.dm*)*(long*)a);
	}

	internal unsafe static void xt(std.dh* a)
	{
		delete((void*)*(long*)a, 24uL);
	}

	internal unsafe static std.dp* ya(std.dn* a)
	{
		return (std.dp*)a;
	}

	internal unsafe static void yf(std.u* a, int* _First, int* _Last)
	{
	}

	internal unsafe static int* yg(std.dk* a, ulong _Count)
	{
		ulong num = _Count * 4;
		if (4611686018427387903uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (int*)result;
	}

	internal unsafe static std.dd* yl(std.dd* a, std.dq* _Pnode, std.dr* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return (std.dd*)a;
	}

	internal unsafe static void ym(std.df* a, std.dq* _Pnode)
	{
		delete((void*)_Pnode, 24uL);
	}

	internal unsafe static std.du* yn(std.du* a, std.dm* _Pnode, std.dl* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return (std.du*)a;
	}

	internal unsafe static ulong yt(std.dc* a)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static std.dm* yy(std.ds* a, ulong _Count)
	{
		ulong num = _Count * 32;
		if (576460752303423487uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (std.dm*)result;
	}

	internal unsafe static std.dd* zb(std.dp* a, ulong _Count)
	{
		ulong num = _Count * 8;
		if (2305843009213693951uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (std.dd*)result;
	}

	internal unsafe static void zc(std.ai* a, ManagedBridge.DeviceInfo* _First, ManagedBridge.DeviceInfo* _Last)
	{
		std.forward_iterator_tag iteratorTag = default(std.forward_iterator_tag);
		zf(a, _First, _Last, iteratorTag);
	}

	internal unsafe static void zd(std.ds* _Al, std.dm* _Ptr)
	{
		delete((void*)_Ptr, 32uL);
	}

	internal unsafe static std.dd* ze(std.dd* _First, std.dd* _Last, std.dd* _Dest, std.dp* _Al)
	{
		std._Unused_parameter unused = default(std._Unused_parameter);
		std._General_ptr_iterator_tag iteratorTag = default(std._General_ptr_iterator_tag);
		return zi(_First, _Last, _Dest, _Al, iteratorTag, unused);
	}

	internal unsafe static void zj(std.dv* a)
	{
	}

	internal unsafe static std.dq* zm(std.dt* a, ulong _Count)
	{
		ulong num = _Count * 24;
		if (768614336404564650uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (std.dq*)result;
	}

	internal unsafe static ManagedBridge.DeviceInfo* zu(ManagedBridge.DeviceContainer* a, int index)
	{
		return (ManagedBridge.DeviceInfo*)(index * 112L + *(long*)a);
	}

	internal unsafe static void aax(std.u* a, int* _First, int* _Last, int* _Dest)
	{
		abd(_First, _Last, _Dest, (std.dk*)a);
	}

	internal unsafe static void abe(std.db* a, std._Not_a_node_tag tag)
	{
	}

	internal unsafe static void abh(std.cz* a, std._Not_a_node_tag tag)
	{
	}

	internal unsafe static void abw(std.dg* a, std.dm* _Pnode)
	{
		zd((std.ds*)a, _Pnode);
	}

	internal unsafe static int acc(Knx.Falcon.ManufacturerSdk.Device device, int* error)
	{
		try
		{
			byte[] array = device.ReadProperty((byte)0, (byte)25, (Knx.Bus.Common.PropertyDataType)18, 1, 1, (System.Action<Knx.Bus.Common.AsyncProgress>)null);
			if (array.Length == 2)
			{
				return array[0] * 256 + array[1];
			}
		}
		catch (Knx.Bus.Common.Exceptions.ConnectorException)
		{
			if (error != null)
			{
				*error = 1;
			}
		}
		catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException)
		{
			if (error != null)
			{
				*error = 2;
			}
		}
		catch (System.Exception ex)
		{
			if (error != null)
			{
				*error = 2;
			}
			uu(ex);
		}
		return -1;
	}

	internal unsafe static ManagedBridge.DeviceMemoryManager* ach(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.DeviceConnection* connection)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new ManagedBridge.DeviceMemoryManagerPrivate(connection));
		*(long*)a = (long)handle;
		return (ManagedBridge.DeviceMemoryManager*)a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acj(ManagedBridge.DeviceMemoryManager* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool status)
	{
		return adt((ed*)a).setProgMode(status);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ack(ManagedBridge.DeviceMemoryManager* a)
	{
		return adt((ed*)a).switchProgMode();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acl(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table)
	{
		return adt((ed*)a).unloadTable(table);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acl(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectType type, int instance)
	{
		return adt((ed*)a).unloadTable(type, instance);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acm(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table)
	{
		return adt((ed*)a).loadTable(table);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acm(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectType type, int instance)
	{
		return adt((ed*)a).loadTable(type, instance);
	}

	internal unsafe static ManagedBridge.DownloadError acn(ManagedBridge.DeviceMemoryManager* a, int[] groupAddresses, System.Collections.Generic.HashSet<int> groupObjectIndexes, projects.DownloadFlag downloadFlag, System.Action<double, bool> cb)
	{
		return adt((ed*)a).loadAndWriteSecurityInterface(groupAddresses, groupObjectIndexes, downloadFlag, cb);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool aco(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table, int startAddress, int size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool withChecksum)
	{
		return adt((ed*)a).allocTable(table, startAddress, size, withChecksum);
	}

	internal unsafe static int acp(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table, int size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fillMemory, int fillByte)
	{
		return adt((ed*)a).allocSystemBTable(table, size, fillMemory, fillByte);
	}

	internal unsafe static int acp(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table, ManagedBridge.ObjectType type, int instance, int size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fillMemory, int fillByte)
	{
		return adt((ed*)a).allocSystemBTable(table, type, instance, size, fillMemory, fillByte);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acq(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table, int startAddress)
	{
		return adt((ed*)a).setLoadedState(table, startAddress);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acq(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectType type, int instance)
	{
		return adt((ed*)a).setLoadedState(type, instance);
	}

	internal unsafe static int acr(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table)
	{
		byte[] array = adt((ed*)a).readProperty((int)table, 5, (Knx.Bus.Common.PropertyDataType)0, 1, 1, false);
		if (array != null && array.Length != 0)
		{
			return array[0];
		}
		return -1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acs(ManagedBridge.DeviceMemoryManager* a, int taskSegmentAddress, int taskControlSegmentAddress)
	{
		return adt((ed*)a).setApplicationLoadedState(taskSegmentAddress, taskControlSegmentAddress);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool act(ManagedBridge.DeviceMemoryManager* a, int version)
	{
		return adt((ed*)a).setApplicationVersion(version);
	}

	internal unsafe static void acu(ManagedBridge.DeviceMemoryManager* a)
	{
		adt((ed*)a).setVerifyMode();
	}

	internal unsafe static byte[] acv(ManagedBridge.DeviceMemoryManager* a, int startAddress, int count)
	{
		return adt((ed*)a).readMemory(startAddress, count);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acw(ManagedBridge.DeviceMemoryManager* a, int flagAddress)
	{
		return adt((ed*)a).needsFullDownload(flagAddress);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acx(ManagedBridge.DeviceMemoryManager* a, int flagAddress)
	{
		return adt((ed*)a).writeDownloadFlag(flagAddress);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acy(ManagedBridge.DeviceMemoryManager* a, int index, byte[] data)
	{
		return adt((ed*)a).writeControlBlockTable(index, data);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool acz(ManagedBridge.DeviceMemoryManager* a, int startAddress, byte[] data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool verify, System.Action<double> cb, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceExtendedUsage)
	{
		return adt((ed*)a).writeMemory(startAddress, data, verify, cb, forceExtendedUsage);
	}

	internal unsafe static ManagedBridge.MasterResetResult* ada(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.MasterResetResult* b)
	{
		adt((ed*)a).masterReset(b);
		return b;
	}

	internal unsafe static byte[] adc(ManagedBridge.DeviceMemoryManager* a, ManagedBridge.ObjectIndex table, int nbElements)
	{
		return adt((ed*)a).readProperty((int)table, 27, (Knx.Bus.Common.PropertyDataType)24, 1, nbElements, false);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ade(ManagedBridge.DeviceMemoryManager* a, int address, int size)
	{
		byte[] buffer = new byte[10]
		{
			3,
			0,
			(byte)(address >> 8),
			(byte)address,
			(byte)(size >> 8),
			(byte)size,
			byte.MaxValue,
			2,
			0,
			0
		};
		return adt((ed*)a).writeControlProperty(3, 5, buffer);
	}

	internal unsafe static int adf(ManagedBridge.DeviceMemoryManager* a)
	{
		return adt((ed*)a).setMaximalApduLength();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool adg(ManagedBridge.DeviceMemoryManager* a)
	{
		return adt((ed*)a).isInit();
	}

	internal unsafe static ManagedBridge.DeviceConnection* adh(ManagedBridge.DeviceMemoryManager* a)
	{
		return adt((ed*)a).connection();
	}

	internal unsafe static byte[] adi(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreErrors)
	{
		return adt((ed*)a).readProperty(objectIndex, propertyId, propertyType, index, nbElements, ignoreErrors);
	}

	internal unsafe static byte[] adj(ManagedBridge.DeviceMemoryManager* a, int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType propertyType, int index, int nbElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreErrors, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool retry)
	{
		return adt((ed*)a).readPropertyExt(objectType, instance, propertyId, propertyType, index, nbElements, ignoreErrors, retry);
	}

	internal unsafe static byte[] adk(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int objectType, int instance, int propertyId, Knx.Bus.Common.PropertyDataType dataType, int index, int count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreErrors, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool retry)
	{
		if (adt((ed*)a).isSecurityEnabled())
		{
			return adt((ed*)a).readPropertyExt(objectType, instance, propertyId, dataType, index, count, ignoreErrors, retry);
		}
		return adt((ed*)a).readProperty(objectIndex, propertyId, dataType, index, count, ignoreErrors);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool adl(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int propertyId, byte[] data)
	{
		return adt((ed*)a).invokeFunctionProperty(objectIndex, propertyId, data);
	}

	internal unsafe static byte[] adm(ManagedBridge.DeviceMemoryManager* a, int objectType, int instance, int propertyId, byte[] command, int* error)
	{
		return adt((ed*)a).invokeFunctionPropertyExt(objectType, instance, propertyId, command, error);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool adn(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int propertyId, int dataType, int index, int count, byte[] data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool verify)
	{
		return adt((ed*)a).writeProperty(objectIndex, propertyId, dataType, index, count, data, verify);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ado(ManagedBridge.DeviceMemoryManager* a, int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool verify, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool explicitValueRead)
	{
		return adt((ed*)a).writePropertyExt(objectType, instance, propertyId, dataType, index, count, data, verify, explicitValueRead);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool adp(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int objectType, int instance, int propertyId, int dataType, int index, int count, byte[] data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool verify)
	{
		if (adt((ed*)a).isSecurityEnabled())
		{
			return adt((ed*)a).writePropertyExt(objectType, instance, propertyId, dataType, index, count, data, verify, false);
		}
		return adt((ed*)a).writeProperty(objectIndex, propertyId, dataType, index, count, data, verify);
	}

	internal unsafe static byte[] adq(ManagedBridge.DeviceMemoryManager* a, int objectIndex, int propertyId, byte[] command, int* error)
	{
		return adt((ed*)a).readFunctionProperty(objectIndex, propertyId, command, error);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool adr(ManagedBridge.DeviceMemoryManager* a)
	{
		return adt((ed*)a).writeSequenceNumberSending();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ads(ManagedBridge.DeviceMemoryManager* a, int value)
	{
		return adt((ed*)a).writeSBC(value);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.DeviceMemoryManagerPrivate adt(ed* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.DeviceMemoryManagerPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.DeviceMemoryManagerPrivate adu(ed* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.DeviceMemoryManagerPrivate)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void adv(ed* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void aez(an* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static an* afa(an* a, an* r)
	{
		System.IntPtr target = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gCHandle.Target);
		*(long*)a = (long)handle;
		return (an*)a;
	}

	internal unsafe static Knx.Falcon.ManufacturerSdk.Device afd(ManagedBridge.DeviceConnection* a)
	{
		return age((ee*)a);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool aff(ManagedBridge.DeviceConnection* a, int* error)
	{
		afg(a, false, false);
		System.Threading.Thread.Sleep(3000);
		if (afe(a, error, false, false))
		{
			afp(a);
			return true;
		}
		return false;
	}

	internal unsafe static int afo(ManagedBridge.DeviceConnection* a)
	{
		return agd((ee*)a).UsedApduLength;
	}

	internal unsafe static int afu(ManagedBridge.DeviceConnection* a, int* error)
	{
		if (age((ee*)a) != null)
		{
			byte[] array = null;
			try
			{
				array = agd((ee*)a).ReadProperty((byte)0, (byte)56, (Knx.Bus.Common.PropertyDataType)4, 1, 1, (System.Action<Knx.Bus.Common.AsyncProgress>)null);
			}
			catch (Knx.Bus.Common.Exceptions.NoResponseReceivedException ex)
			{
				if (error != null)
				{
					*error = 2;
				}
				uu(ex);
			}
			catch (Knx.Bus.Common.Exceptions.CommunicationException ex2)
			{
				if (error != null)
				{
					*error = 1;
				}
				uu(ex2);
			}
			catch (System.Exception ex3)
			{
				if (error != null)
				{
					*error = 1;
				}
				uu(ex3);
			}
			if (array != null)
			{
				return va(array);
			}
		}
		return 15;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Knx.Falcon.ManufacturerSdk.Device agd(ee* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (Knx.Falcon.ManufacturerSdk.Device)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Knx.Falcon.ManufacturerSdk.Device age(ee* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (Knx.Falcon.ManufacturerSdk.Device)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static ee* agf(ee* a, Knx.Falcon.ManufacturerSdk.Device t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void agg(ee* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static void agi(std.ef* a)
	{
		ahb((std.ei*)a);
	}

	internal unsafe static void agj(std.eg* a)
	{
		aha((std.eh*)a);
	}

	internal unsafe static void agp(ManagedBridge.Monitor_p* a, ushort address, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value, int priority)
	{
		agu((ej*)a).writeBooleanGroupValue(address, value, priority);
	}

	internal unsafe static void agq(ManagedBridge.Monitor_p* a, ushort address, byte value, int priority)
	{
		agu((ej*)a).writeByteGroupValue(address, value, priority);
	}

	internal unsafe static void agr(ManagedBridge.Monitor_p* a, ushort address)
	{
		agu((ej*)a).readGroupValue(address);
	}

	internal unsafe static void ags(std.eh* a)
	{
		aha(a);
	}

	internal unsafe static void agt(std.ei* a)
	{
		ahb(a);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.MonitorPrivate agu(ej* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.MonitorPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.MonitorPrivate agv(ej* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.MonitorPrivate)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void agw(ej* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static void agy(std.cf* a)
	{
		ahc(a);
	}

	internal unsafe static void ahj(std.cf* a, std.s* _First, std.s* _Last)
	{
		ahr(_First, _Last, (std.ek*)a);
	}

	internal unsafe static std.s* ahk(std.ek* a, ulong _Count)
	{
		ulong num = _Count * 32;
		if (576460752303423487uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (std.s*)result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool aip(ManagedBridge.DeviceConfigDownloader* a)
	{
		return aiw((eo*)a).isRadio();
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.AbstractDeviceConfigDownloaderPrivate aiw(eo* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.AbstractDeviceConfigDownloaderPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.AbstractDeviceConfigDownloaderPrivate aix(eo* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.AbstractDeviceConfigDownloaderPrivate)gCHandle.Target;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static eo* aiy(eo* a, ManagedBridge.AbstractDeviceConfigDownloaderPrivate t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void aiz(eo* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static eo* aja(eo* a)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return (eo*)a;
	}

	internal unsafe static void ajd(std.eq* a)
	{
		ajv((std.ew*)a);
	}

	internal unsafe static void aje(std.er* a)
	{
		ajj(a);
	}

	internal unsafe static ManagedBridge.MemoryControlBlock* ajo(std.et* a, ulong _Count)
	{
		ulong num = _Count * 16;
		if (1152921504606846975uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (ManagedBridge.MemoryControlBlock*)result;
	}

	internal unsafe static void ajp(std.ew* a)
	{
		ajv(a);
	}

	internal unsafe static std.es* ajs(std.ev* a, ulong _Count)
	{
		ulong num = _Count * 8;
		if (2305843009213693951uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (std.es*)result;
	}

	internal unsafe static uint* ajy(std.ey* a, ulong _Count)
	{
		ulong num = _Count * 4;
		if (4611686018427387903uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (uint*)result;
	}

	internal unsafe static void akd(std.ez* a)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool akj(ManagedBridge.KnxAccessorPrivate* a, sbyte* address)
	{
		bool flag = default(bool);
		string text = new string(address);
		if (rq((an*)a) == null)
		{
			ve(string.Format(">> Couldn't ping address {0} as bus is not initialized...", text), true);
			return false;
		}
		Knx.Bus.Common.IndividualAddress address2 = (Knx.Bus.Common.IndividualAddress)text;
		flag = rp((an*)a).Network.PingIndividualAddress(address2, true, (System.Action<Knx.Bus.Common.AsyncProgress<bool, bool>>)null);
		ve(string.Format(">> Ping address {0}, already taken: {1}", text, flag), false);
		return flag;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.ConnectionEventHandler akk(fa* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.ConnectionEventHandler)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void akl(fa* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static ManagedBridge.Migrator* akm(ManagedBridge.Migrator* a, ManagedBridge.DeviceScanner* scanner)
	{
		*(long*)a = (long)scanner;
		return (ManagedBridge.Migrator*)a;
	}

	internal unsafe static void akn(ManagedBridge.Migrator* a)
	{
	}

	internal unsafe static void akq(ManagedBridge.MediaCouplerConfig* a)
	{
		rj((ManagedBridge.DeviceInfo*)a);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool aks(ManagedBridge.MediaCouplerManager_p* a, ManagedBridge.SBCState state)
	{
		return akx((fb*)a).writeSBCControl(state);
	}

	internal unsafe static ManagedBridge.DownloadError aku(ManagedBridge.MediaCouplerManager_p* a)
	{
		return akx((fb*)a).beginDownload();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool akw(ManagedBridge.MediaCouplerManager_p* a, int tableOffset, byte[] data)
	{
		return akx((fb*)a).writeToFilterTable(tableOffset, data);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.MediaCouplerManagerPrivate akx(fb* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.MediaCouplerManagerPrivate)gCHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.MediaCouplerManagerPrivate aky(fb* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.MediaCouplerManagerPrivate)gCHandle.Target;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static fb* akz(fb* a, ManagedBridge.MediaCouplerManagerPrivate t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void ala(fb* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static fb* alb(fb* a)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return (fb*)a;
	}

	internal unsafe static void alf(ManagedBridge.MediaCouplerManager* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clearInfo)
	{
		aec((ManagedBridge.DeviceManager*)a, clearInfo);
	}

	internal unsafe static ManagedBridge.NetworkService_p* all()
	{
		if (oa == null)
		{
			ManagedBridge.NetworkService_p* ptr = (ManagedBridge.NetworkService_p*)@new(8uL);
			bool constructed = false;
			ManagedBridge.NetworkService_p* result;
			try
			{
				if (ptr != null)
				{
					System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new ManagedBridge.NetworkServicePrivate());
					*(long*)ptr = (long)handle;
					result = ptr;
				}
				else
				{
					result = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)ptr, 8uL);
				}
			}
			oa = result;
		}
		return oa;
	}

	internal unsafe static int alm(int time)
	{
		return alv((fd*)all()).waitForStableConnection(time);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool aln(ManagedBridge.DeviceInfo* info, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool activate)
	{
		return alv((fd*)all()).writeSBC(info, activate);
	}

	internal unsafe static void alo(Knx.Falcon.ManufacturerSdk.Bus bus)
	{
		alv((fd*)all()).initBus(bus);
	}

	internal unsafe static Knx.Bus.Common.DomainAndIndividualAddress alp(string serialNumber, int retries)
	{
		Knx.Bus.Common.DomainAndIndividualAddress result = null;
		int num = retries + 1;
		if (num > 0)
		{
			do
			{
				result = alv((fd*)all()).readDomainAndIndividualAddressBySerialNumber(serialNumber);
				if (result != null)
				{
					break;
				}
				System.Threading.Thread.Sleep(200);
				num--;
			}
			while (num > 0);
		}
		return result;
	}

	internal static string alq(string serialNumber, int retries)
	{
		Knx.Bus.Common.DomainAndIndividualAddress domainAndIndividualAddress = alp(serialNumber, retries);
		if (domainAndIndividualAddress != null)
		{
			return domainAndIndividualAddress.DomainAddress.ToString().ToUpper();
		}
		return "";
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool alr(string serialNumber, string domainAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useSystemBroadcast, bool* invalidToolKey, bool* protectedByUnknownKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreInvalidToolkey)
	{
		return alv((fd*)all()).writeDomainAddressBySerialNumber(serialNumber, domainAddress, useSystemBroadcast, ManagedBridge.NetworkObjectCreationPolicy.Never, invalidToolKey, protectedByUnknownKey, ignoreInvalidToolkey);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool als(string address, string serialNumber, int retry, bool* invalidToolKey, bool* protectedByUnknownKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreInvalidToolkey)
	{
		int num = 0;
		if (0 < retry + 1)
		{
			do
			{
				if (alv((fd*)all()).writeAddressBySerialNumber(address, serialNumber, ManagedBridge.NetworkObjectCreationPolicy.Never, invalidToolKey, protectedByUnknownKey, ignoreInvalidToolkey))
				{
					return true;
				}
				int num2 = num + 1;
				ve($"Retry write address by serial number {num2}/{retry}", false);
				num = num2;
			}
			while (num < retry + 1);
		}
		ve($"An address couldn't be given to the device with serial number {serialNumber} after {retry + 1} attempts", false);
		return false;
	}

	internal unsafe static string alt(ManagedBridge.DeviceInfo* info, ManagedBridge.ConnectionError* err)
	{
		return alv((fd*)all()).readSerialNumber(info, err);
	}

	internal unsafe static string alu()
	{
		return alv((fd*)all()).localIndividualAddress();
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.NetworkServicePrivate alv(fd* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.NetworkServicePrivate)gCHandle.Target;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool amb(ManagedBridge.DeviceInfo* info, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool activate)
	{
		return aln(info, activate);
	}

	internal static int amd(int seconds)
	{
		return alm(seconds);
	}

	internal unsafe static ManagedBridge.SecureService_p* ami()
	{
		if (oj == null)
		{
			ManagedBridge.SecureService_p* ptr = (ManagedBridge.SecureService_p*)@new(8uL);
			bool constructed = false;
			ManagedBridge.SecureService_p* result;
			try
			{
				if (ptr != null)
				{
					System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(new ManagedBridge.SecureServicePrivate());
					*(long*)ptr = (long)handle;
					result = ptr;
				}
				else
				{
					result = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)ptr, 8uL);
				}
			}
			oj = result;
		}
		return oj;
	}

	internal unsafe static void amk()
	{
		ManagedBridge.SecureServicePrivate service = ani((fe*)ami());
		service.saveSecurityDataFn = System.UIntPtr.Zero;
		service.generateKeyFn = System.UIntPtr.Zero;
	}

	internal unsafe static void aml(Knx.Falcon.ManufacturerSdk.Bus bus)
	{
		ani((fe*)ami()).initBus(bus);
	}

	internal unsafe static void amm(ManagedBridge.SecurityMode securityMode)
	{
		ani((fe*)ami()).setSecurityMode(securityMode);
	}

	internal unsafe static ManagedBridge.SecurityMode amn()
	{
		return ani((fe*)ami()).securityMode();
	}

	internal unsafe static void amo(string serialNumber)
	{
		ani((fe*)ami()).removeInvalidToolKey(serialNumber);
	}

	internal unsafe static void amp(string serialNumber)
	{
		ani((fe*)ami()).useCommonKeyForDevice(serialNumber);
	}

	internal unsafe static void amq(string address)
	{
		ani((fe*)ami()).useCommonKeyForAddress(address);
	}

	internal unsafe static void amr()
	{
		ani((fe*)ami()).clearKeys();
	}

	internal unsafe static void ams()
	{
		ani((fe*)ami()).saveSecurityData();
	}

	internal unsafe static void amt(int address, byte[] key)
	{
		ani((fe*)ami()).loadGroupAddressKey(address, key);
	}

	internal unsafe static void amu(string serialNumber, byte[] fdsk, byte[] toolkey, byte[] p2pKey)
	{
		ani((fe*)ami()).loadDeviceKeys(serialNumber, fdsk, toolkey, p2pKey);
	}

	internal unsafe static void amv(byte[] commonKey)
	{
		ani((fe*)ami()).setCommonKey(commonKey);
	}

	internal unsafe static Knx.Bus.Common.EncryptedBuffer amw(string serialNumber)
	{
		return ani((fe*)ami()).fdsk(serialNumber);
	}

	internal unsafe static Knx.Bus.Common.EncryptedBuffer amx(string serialNumber)
	{
		return ani((fe*)ami()).toolKey(serialNumber);
	}

	internal unsafe static Knx.Bus.Common.EncryptedBuffer amy()
	{
		return ani((fe*)ami()).commonKey();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool amz(string address, string serialNumber)
	{
		return ani((fe*)ami()).useToolKey(address, serialNumber);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ana(string address, string serialNumber)
	{
		return ani((fe*)ami()).useFactoryKey(address, serialNumber);
	}

	internal unsafe static void anb(string address)
	{
		ani((fe*)ami()).clearDeviceCommunicationKeys(address);
	}

	internal unsafe static Knx.Bus.Common.EncryptedBuffer anc(string serialNumber)
	{
		return ani((fe*)ami()).generateToolKey(serialNumber);
	}

	internal unsafe static void ane(byte[] sequences, string password)
	{
		ani((fe*)ami()).loadDeviceSequenceCounters(sequences, password);
	}

	internal unsafe static System.Collections.Generic.List<byte[]> anf(int[] groupAddresses, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool proxyTable)
	{
		return ani((fe*)ami()).generateGroupKeyTable(groupAddresses, proxyTable);
	}

	internal unsafe static System.Collections.Generic.List<byte[]> ang(string individualAddress)
	{
		return ani((fe*)ami()).generateIndividualAddressSecurityTable(individualAddress);
	}

	internal unsafe static System.Collections.Generic.List<byte[]> anh(int[] individualAddresses)
	{
		return ani((fe*)ami()).generateIndividualAddressProxyTable(individualAddresses);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.SecureServicePrivate ani(fe* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.SecureServicePrivate)gCHandle.Target;
	}

	internal unsafe static void ank(std.ff* a)
	{
		ann(a);
	}

	internal unsafe static void anm(std.fg* a)
	{
		ano(a);
	}

	internal unsafe static void anp(std.ff* a, ManagedBridge.GroupAddressSecurityInfo* _First, ManagedBridge.GroupAddressSecurityInfo* _Last)
	{
	}

	internal unsafe static void anr(std.fg* a, ManagedBridge.DeviceSecurityInfo* _First, ManagedBridge.DeviceSecurityInfo* _Last)
	{
		anv(_First, _Last, (std.fi*)a);
	}

	internal unsafe static ManagedBridge.GroupAddressSecurityInfo* anz(std.fh* a, ulong _Count)
	{
		ulong num = _Count * 24;
		if (768614336404564650uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (ManagedBridge.GroupAddressSecurityInfo*)result;
	}

	internal unsafe static ManagedBridge.DeviceSecurityInfo* aod(std.fi* a, ulong _Count)
	{
		ulong num = _Count * 48;
		if (384307168202282325uL < _Count)
		{
			num = ulong.MaxValue;
		}
		void* result;
		if (num >= 4096)
		{
			result = tm(num);
		}
		else if (num != 0)
		{
			result = @new(num);
		}
		else
		{
			result = null;
		}
		return (ManagedBridge.DeviceSecurityInfo*)result;
	}

	internal unsafe static ManagedBridge.GroupAddressSecurityInfo* aoe(ManagedBridge.GroupAddressSecurityInfo* _First, ManagedBridge.GroupAddressSecurityInfo* _Last, ManagedBridge.GroupAddressSecurityInfo* _Dest, std.fh* _Al)
	{
		std._Unused_parameter unused = default(std._Unused_parameter);
		std._General_ptr_iterator_tag iteratorTag = default(std._General_ptr_iterator_tag);
		return aog(_First, _Last, _Dest, _Al, iteratorTag, unused);
	}

	internal unsafe static void aoj(std.fk* a)
	{
	}

	internal static void aok(ManagedBridge.SecurityMode securityMode)
	{
		amm(securityMode);
	}

	internal static ManagedBridge.SecurityMode aol()
	{
		return amn();
	}

	internal static void aon()
	{
		amr();
	}

	internal static void aor()
	{
		amk();
	}

	internal unsafe static void aos(int address, ManagedBridge.ByteArray* key)
	{
		amt(address, uo(key));
	}

	internal unsafe static void aot(ManagedBridge.ByteArray* commonKey)
	{
		amv(uo(commonKey));
	}

	internal unsafe static ManagedBridge.ByteArray* aov(ManagedBridge.DeviceFirmwareManager* a, ManagedBridge.ByteArray* b, int objectIndex, int propertyId, int propertyType, int startElement, int count)
	{
		un(b, apg((fl*)a).readProperty(objectIndex, propertyId, propertyType, startElement, count));
		return b;
	}

	internal unsafe static ulong aoy(ManagedBridge.DeviceFirmwareManager* a)
	{
		return apg((fl*)a).readSoftHardId(54);
	}

	internal unsafe static ulong aoz(ManagedBridge.DeviceFirmwareManager* a)
	{
		return apg((fl*)a).readSoftHardId(53);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apa(ManagedBridge.DeviceFirmwareManager* a, ulong hexFileSize, ulong* segmentStartAddress)
	{
		if (!apg((fl*)a).unloadUpdateObject())
		{
			ve(string.Format(">> Error: Fail to unload update object"), true);
			return false;
		}
		if (!apg((fl*)a).loadUpdateObject())
		{
			ve(string.Format(">> Error: Fail to load update object"), true);
			return false;
		}
		ulong num = apg((fl*)a).allocSegment(hexFileSize);
		if (num == ulong.MaxValue)
		{
			ve(string.Format(">> Error: Fail to alloc update segment"), true);
			return false;
		}
		if (segmentStartAddress != null)
		{
			*(long*)segmentStartAddress = (long)num;
			return true;
		}
		return false;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apb(ManagedBridge.DeviceFirmwareManager* a, ushort crc)
	{
		return apg((fl*)a).writeFirmwareCRC(crc);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apc(ManagedBridge.DeviceFirmwareManager* a)
	{
		return apg((fl*)a).updateObjectLoadCompleted();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apd(ManagedBridge.DeviceFirmwareManager* a, uint address, byte[] data)
	{
		return apg((fl*)a).writeFirmwareBlock(address, data);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ape(ManagedBridge.DeviceFirmwareManager* a, byte[] data)
	{
		return apg((fl*)a).patchRescueArea(data);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apf(ManagedBridge.DeviceFirmwareManager* a)
	{
		return apg((fl*)a).activateNewImage();
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.DeviceFirmwareManagerPrivate apg(fl* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.DeviceFirmwareManagerPrivate)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static fl* aph(fl* a, ManagedBridge.DeviceFirmwareManagerPrivate t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void api(fl* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static fl* apj(fl* a)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return (fl*)a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool apl(ManagedBridge.SignalMeasurementManager* a, string address, int index)
	{
		char[] array = new char[1] { '.' };
		string[] array2 = address.Split(array);
		if (array2.Length == 3)
		{
			int num = System.Convert.ToInt32(array2[0]) * 16;
			int num2 = (System.Convert.ToInt32(array2[1]) + num) * 256;
			int num3 = System.Convert.ToInt32(array2[2]) + num2;
			return apn((fm*)a).writeIndividualAddressToDiagFilterTable(new byte[3]
			{
				0,
				(byte)(num3 >> 8),
				(byte)num3
			}, index);
		}
		return false;
	}

	internal unsafe static byte[] apm(ManagedBridge.SignalMeasurementManager* a, int count)
	{
		return apn((fm*)a).readRSSITable(count);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static ManagedBridge.SignalMeasurementManagerPrivate apn(fm* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (ManagedBridge.SignalMeasurementManagerPrivate)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static fm* apo(fm* a, ManagedBridge.SignalMeasurementManagerPrivate t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void app(fm* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static fm* apq(fm* a)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return (fm*)a;
	}

	internal static void aps(System.Exception innerException, System.Exception nestedException)
	{
		throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void apt(string errorMessage)
	{
		throw new d.ModuleLoadException(errorMessage);
	}

	internal static void apt(string errorMessage, System.Exception innerException)
	{
		throw new d.ModuleLoadException(errorMessage, innerException);
	}

	internal static void apu(System.EventHandler handler)
	{
		d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int num = ((__scrt_native_dllmain_reason > 1u) ? 1 : 0);
		return (byte)((num != 0) ? 1 : 0) != 0;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static int apy(void* cookie)
	{
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[System.Security.SecuritySafeCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool aqb()
	{
		int num;
		if ((apz() && !pd) || (aqa() && !pj && (int)__scrt_current_native_startup_state == 0))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool aqc()
	{
		return pb;
	}

	internal static void aqe()
	{
		pf = 0;
	}

	internal static void aqf()
	{
		ow = 0;
	}

	internal static void aqg()
	{
		ph = false;
	}

	internal static void aqh()
	{
		pi = (d.Progress)0;
	}

	internal static void aqi()
	{
		oy = (d.Progress)0;
	}

	internal static void aqj()
	{
		pk = (d.Progress)0;
	}

	internal static void aqk()
	{
		pa = (d.Progress)0;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static void aqm(d.LanguageSupport* a)
	{
		arb((fn*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		aqd();
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void aqq(d.LanguageSupport* a)
	{
		arb((fn*)a, "The C++ module failed to load during registration for the unload events.\n");
		apu(aqv);
	}

	[System.Security.SecurityCritical]
	internal static void aqs()
	{
		_app_exit_callback();
	}

	[System.Security.SecurityCritical]
	internal unsafe static int aqt(void* cookie)
	{
		_exit_callback();
		pd = false;
		if (pg)
		{
			_cexit();
			__scrt_current_native_startup_state = (__scrt_native_startup_state)0;
			pg = false;
		}
		pj = false;
		return 0;
	}

	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	internal static void aqv(object sender, System.EventArgs e)
	{
		if (pf != 0 && System.Threading.Interlocked.Exchange(ref ow, 1) == 0)
		{
			bool flag = System.Threading.Interlocked.Decrement(ref pe) == 0;
			aqs();
			if (flag)
			{
				aqu();
			}
		}
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	internal unsafe static void aqw(d.LanguageSupport* a, System.Exception innerException)
	{
		try
		{
			bool flag = System.Threading.Interlocked.Decrement(ref pe) == 0;
			aqs();
			if (flag)
			{
				aqu();
			}
		}
		catch (System.Exception nestedException)
		{
			aps(innerException, nestedException);
		}
	}

	[System.Security.SecurityCritical]
	internal unsafe static d.LanguageSupport* aqx(d.LanguageSupport* a)
	{
		ard((fn*)a);
		return a;
	}

	[System.Security.SecurityCritical]
	internal unsafe static void aqy(d.LanguageSupport* a)
	{
		arc((fn*)a);
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	internal unsafe static void aqz(d.LanguageSupport* a)
	{
		bool flag = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			arb((fn*)a, "The C++ module failed to load.\n");
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				System.Threading.Interlocked.Increment(ref pe);
				flag = true;
			}
			aqr(a);
		}
		catch (System.Exception ex)
		{
			if (flag)
			{
				aqw(a, ex);
			}
			apt(ara((fn*)a), ex);
		}
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static string ara(fn* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		return (string)gCHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static fn* arb(fn* a, string t)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Target = t;
		return a;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void arc(fn* a)
	{
		System.IntPtr target = new System.IntPtr(*(long*)a);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)target;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static fn* ard(fn* a)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return (fn*)a;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static System.ValueType are()
	{
		if (px != null)
		{
			System.IntPtr value = new System.IntPtr(px);
			return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void arf(object value)
	{
		px = null;
		arg(value);
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool arj()
	{
		int num;
		if (arh() == null)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return (byte)num != 0;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void ark()
	{
		if (!arj())
		{
			arf(new object());
			py = 0;
		}
		py = py + 1;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void arl()
	{
		py = py + -1;
		if (py == 0)
		{
			ari();
		}
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void arm()
	{
		System.Threading.Monitor.Enter(arh());
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void arn()
	{
		System.Threading.Monitor.Exit(arh());
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool aro()
	{
		bool result = false;
		if (arj())
		{
			arm();
			result = true;
		}
		return result;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool arp()
	{
		bool result = false;
		if (arj())
		{
			arn();
			result = true;
		}
		return result;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool arq()
	{
		ark();
		return arj();
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ars()
	{
		arl();
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (arq() == flag)
		{
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			pv = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			pz = pv;
			pw = 32uL;
			result = 1;
		}
		return result;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		if (arq() == flag)
		{
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static System.ModuleHandle art()
	{
		return typeof(d.ThisModule).Module.ModuleHandle;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static delegate*<void*> aru(delegate*<void*> methodToken)
	{
		return (delegate*<void*>)art().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
	}
}
