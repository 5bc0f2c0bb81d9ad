// The C++ runtime and STL routines that Module1.cs calls, for the layouts of Types.cs (MSVC x64: std::string is
// {buffer or pointer, size, capacity}, a std::vector is {first, last, end}).
internal partial class Module1
{
	internal static bool pb;

	internal static bool pd;

	internal static int pe;

	internal static bool pg;

	internal static bool pj;

	internal static unsafe delegate*<void>* pv;

	internal static ulong pw;

	internal static unsafe delegate*<void>* pz;

	internal static uint __scrt_native_dllmain_reason;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	/// <summary>_Allocate_manually_vector_aligned: a 32-byte aligned block with the raw pointer kept just before it.</summary>
	internal unsafe static void* tm(ulong _Bytes)
	{
		ulong num = _Bytes + 39;
		if (num <= _Bytes)
		{
			throw new System.OutOfMemoryException();
		}
		ulong container = (ulong)@new(num);
		if (container == 0)
		{
			throw new System.OutOfMemoryException();
		}
		void* result = (void*)((container + 39) & ~31uL);
		*(ulong*)((byte*)result - 8) = container;
		return result;
	}

	/// <summary>_Deallocate: undoes tm for blocks of 4096 bytes and more.</summary>
	internal unsafe static void tq(void* _Ptr, ulong _Bytes)
	{
		if (_Bytes >= 4096)
		{
			_Ptr = *(void**)((byte*)_Ptr - 8);
			_Bytes += 39;
		}
		delete(_Ptr, _Bytes);
	}

	/// <summary>Allocates a block the way the STL allocators of Module1.cs do.</summary>
	internal unsafe static void* tr(ulong _Bytes)
	{
		if (_Bytes >= 4096)
		{
			return tm(_Bytes);
		}
		return (_Bytes != 0) ? @new(_Bytes) : null;
	}

	internal unsafe static string ss(std.s* a)
	{
		sbyte* ptr = (*(ulong*)((byte*)a + 24) >= 16) ? *(sbyte**)a : (sbyte*)a;
		return new string(ptr, 0, (int)*(ulong*)((byte*)a + 16));
	}

	internal unsafe static std.s* sx(std.s* a, string value)
	{
		byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
		ulong size = (ulong)bytes.Length;
		ulong res = 15uL;
		byte* ptr = (byte*)a;
		if (size > 15)
		{
			res = size | 15;
			ptr = (byte*)tr(res + 1);
			*(long*)a = (long)ptr;
		}
		System.Runtime.InteropServices.Marshal.Copy(bytes, 0, new System.IntPtr(ptr), bytes.Length);
		ptr[size] = 0;
		*(ulong*)((byte*)a + 16) = size;
		*(ulong*)((byte*)a + 24) = res;
		return a;
	}

	internal unsafe static void sq(std.s* a)
	{
		ulong res = *(ulong*)((byte*)a + 24);
		if (res >= 16)
		{
			tq(*(void**)a, res + 1);
		}
		*(ulong*)((byte*)a + 16) = 0uL;
		*(ulong*)((byte*)a + 24) = 15uL;
		*(byte*)a = 0;
	}

	internal unsafe static void td(ManagedBridge.DeviceInfo* _First, ManagedBridge.DeviceInfo* _Last, std.bb* _Al)
	{
		for (; _First != _Last; _First++)
		{
			rj(_First);
		}
	}

	internal unsafe static void zf(std.ai* a, ManagedBridge.DeviceInfo* _First, ManagedBridge.DeviceInfo* _Last, std.forward_iterator_tag tag)
	{
		ulong count = (ulong)(_Last - _First);
		ManagedBridge.DeviceInfo* ptr = sv((std.bb*)a, count);
		for (ulong i = 0; i < count; i++)
		{
			rl(ptr + i, _First + i);
		}
		sk(a);
		*(long*)a = (long)ptr;
		*(long*)((byte*)a + 8) = (long)(ptr + count);
		*(long*)((byte*)a + 16) = (long)(ptr + count);
	}

	internal unsafe static std.dd* zi(std.dd* _First, std.dd* _Last, std.dd* _Dest, std.dp* _Al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
	{
		long bytes = (byte*)_Last - (byte*)_First;
		System.Buffer.MemoryCopy(_First, _Dest, bytes, bytes);
		return (std.dd*)((byte*)_Dest + bytes);
	}

	internal unsafe static int* abd(int* _First, int* _Last, int* _Dest, std.dk* _Al)
	{
		return (int*)zi((std.dd*)_First, (std.dd*)_Last, (std.dd*)_Dest, null, default(std._General_ptr_iterator_tag), default(std._Unused_parameter));
	}

	internal unsafe static ManagedBridge.GroupAddressSecurityInfo* aog(ManagedBridge.GroupAddressSecurityInfo* _First, ManagedBridge.GroupAddressSecurityInfo* _Last, ManagedBridge.GroupAddressSecurityInfo* _Dest, std.fh* _Al, std._General_ptr_iterator_tag tag, std._Unused_parameter unused)
	{
		return (ManagedBridge.GroupAddressSecurityInfo*)zi((std.dd*)_First, (std.dd*)_Last, (std.dd*)_Dest, null, tag, unused);
	}

	internal unsafe static void anv(ManagedBridge.DeviceSecurityInfo* _First, ManagedBridge.DeviceSecurityInfo* _Last, std.fi* _Al)
	{
		for (; _First != _Last; _First++)
		{
			sq((std.s*)_First);
		}
	}

	internal unsafe static void ahr(std.s* _First, std.s* _Last, std.ek* _Al)
	{
		for (; _First != _Last; _First++)
		{
			sq(_First);
		}
	}

	/// <summary>Frees a vector's buffer (its elements already destroyed) and empties it.</summary>
	internal unsafe static void xw(std.u* a)
	{
		void* first = *(void**)a;
		if (first != null)
		{
			tq(first, (ulong)(*(long*)((byte*)a + 16) - (long)first));
			*(long*)a = 0L;
			*(long*)((byte*)a + 8) = 0L;
			*(long*)((byte*)a + 16) = 0L;
		}
	}

	internal unsafe static void xs(std.dc* a)
	{
		xw((std.u*)a);
	}

	internal unsafe static void ajv(std.ew* a)
	{
		xw((std.u*)a);
	}

	internal unsafe static void ajj(std.er* a)
	{
		xw((std.u*)a);
	}

	internal unsafe static void aha(std.eh* a)
	{
		xw((std.u*)a);
	}

	internal unsafe static void ahb(std.ei* a)
	{
		xw((std.u*)a);
	}

	internal unsafe static void ann(std.ff* a)
	{
		anp(a, *(ManagedBridge.GroupAddressSecurityInfo**)a, *(ManagedBridge.GroupAddressSecurityInfo**)((byte*)a + 8));
		xw((std.u*)a);
	}

	internal unsafe static void ano(std.fg* a)
	{
		anr(a, *(ManagedBridge.DeviceSecurityInfo**)a, *(ManagedBridge.DeviceSecurityInfo**)((byte*)a + 8));
		xw((std.u*)a);
	}

	internal unsafe static void sk(std.ai* a)
	{
		st(a, *(ManagedBridge.DeviceInfo**)a, *(ManagedBridge.DeviceInfo**)((byte*)a + 8));
		xw((std.u*)a);
	}

	internal unsafe static void ahc(std.cf* a)
	{
		ahj(a, *(std.s**)a, *(std.s**)((byte*)a + 8));
		xw((std.u*)a);
	}

	/// <summary>std::function::_Tidy: the callable's _Delete_this (vtable slot 4), told whether it lives on the heap.</summary>
	internal unsafe static void si(std.ar* a)
	{
		long impl = *(long*)((byte*)a + 56);
		if (impl != 0)
		{
			((delegate* unmanaged[Cdecl]<long, byte, void>)(*(long*)(*(long*)impl + 32)))(impl, (byte)((impl != (long)a) ? 1 : 0));
			*(long*)((byte*)a + 56) = 0L;
		}
	}

	internal unsafe static void sh(std.aq* a)
	{
		si((std.ar*)a);
	}

	internal unsafe static void sg(std.ap* a)
	{
		si((std.ar*)a);
	}

	internal unsafe static void se(std.ao* a)
	{
		si((std.ar*)a);
	}

	internal unsafe static void sc(std.am* a)
	{
		si((std.ar*)a);
	}

	internal unsafe static void sb(std.ak* a)
	{
		si((std.ar*)a);
	}

	internal unsafe static void un(ManagedBridge.ByteArray* a, byte[] data)
	{
		xw((std.u*)a);
		if (data != null && data.Length != 0)
		{
			byte* ptr = (byte*)tr((ulong)data.Length);
			System.Runtime.InteropServices.Marshal.Copy(data, 0, new System.IntPtr(ptr), data.Length);
			*(long*)a = (long)ptr;
			*(long*)((byte*)a + 8) = (long)(ptr + data.Length);
			*(long*)((byte*)a + 16) = (long)(ptr + data.Length);
		}
	}

	internal unsafe static byte[] uo(ManagedBridge.ByteArray* a)
	{
		byte* first = *(byte**)a;
		return uv(first, (int)(*(byte**)((byte*)a + 8) - first));
	}

	[System.Security.SecurityCritical]
	internal unsafe static void arg(object value)
	{
		px = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
	}

	[System.Security.SecurityCritical]
	internal unsafe static object arh()
	{
		return (px != null) ? System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(px)).Target : null;
	}

	[System.Security.SecurityCritical]
	internal unsafe static void ari()
	{
		if (px != null)
		{
			System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(px)).Free();
			px = null;
		}
	}

	/// <summary>DefaultDomain::HasPerProcess: a managed-only module has no per-process initializers.</summary>
	internal static bool apz()
	{
		return pb;
	}

	/// <summary>DefaultDomain::HasNative: a managed-only module has no native initializers.</summary>
	internal static bool aqa()
	{
		return __scrt_current_native_startup_state != __scrt_native_startup_state.uninitialized;
	}

	/// <summary>DefaultDomain::Initialize.</summary>
	internal unsafe static void aqd()
	{
		if (aqb())
		{
			apy(null);
		}
	}

	/// <summary>DefaultDomain::Uninitialize.</summary>
	internal unsafe static void aqu()
	{
		if (pd || pj)
		{
			aqt(null);
		}
	}

	/// <summary>LanguageSupport::_Initialize.</summary>
	internal unsafe static void aqr(d.LanguageSupport* a)
	{
		ph = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (ph)
		{
			aqm(a);
		}
		aqq(a);
		pf = 1;
	}

	/// <summary>Runs, last first, and frees the process on-exit table of _initatexit_m.</summary>
	internal unsafe static void _exit_callback()
	{
		if (pw != 0)
		{
			pv = aqn(pv, pz);
			pz = null;
			pw = 0uL;
		}
	}

	/// <summary>Runs, last first, and frees the app domain on-exit table of _initatexit_app_domain.</summary>
	internal unsafe static void _app_exit_callback()
	{
		if (__exit_list_size_app_domain != 0)
		{
			__onexitbegin_app_domain = aqn(__onexitbegin_app_domain, __onexitend_app_domain);
			__onexitend_app_domain = null;
			__exit_list_size_app_domain = 0uL;
		}
	}

	internal unsafe static delegate*<void>* aqn(delegate*<void>* begin, delegate*<void>* end)
	{
		delegate*<void>* first = (delegate*<void>*)DecodePointer(begin);
		delegate*<void>* last = (delegate*<void>*)DecodePointer(end);
		while (--last >= first)
		{
			if (*last != null && *last != EncodePointer(null))
			{
				((delegate*<void>)DecodePointer(*last))();
			}
		}
		System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(first));
		return null;
	}
}
