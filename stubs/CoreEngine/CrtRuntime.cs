// Stand-in for the C++ runtime's module start-up and exit support that 002's Module1 glue calls
// (the parts of the native CRT a C++/CLI assembly links in): the per-module value slot, the at-exit
// lists and the start-up state.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_m;

	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_m;

	[FixedAddressValueType]
	internal static ulong __exit_list_size;

	/// <summary>
	/// The reason the native entry point last ran with; 0 and 1 while it is running.
	/// </summary>
	internal static int __scrt_native_dllmain_reason = -1;

	internal static bool PerProcessInitialized;

	internal static bool NativeInitialized;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	internal static bool ShutdownCompleted;

	internal static bool NativeStartedFromManaged;

	internal static int LoadedDomainCount;

	/// <summary>
	/// This module has no per-process C++ initializers.
	/// </summary>
	internal static bool HasPerProcessInit()
	{
		return false;
	}

	/// <summary>
	/// This module has no native initializers.
	/// </summary>
	internal static bool HasNativeInit()
	{
		return false;
	}

	internal static void StoreFlsValue(object value)
	{
		ValueSlot = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal static object LoadFlsValue()
	{
		return ValueSlot == null ? null : GCHandle.FromIntPtr(new IntPtr(ValueSlot)).Target;
	}

	internal static void ClearFlsValue()
	{
		if (ValueSlot != null)
		{
			GCHandle.FromIntPtr(new IntPtr(ValueSlot)).Free();
			ValueSlot = null;
		}
	}

	internal static void InitializeDefaultDomain()
	{
		_initatexit_m();
		PerProcessInitialized = true;
	}

	internal static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		InitializeAppDomainLoad(languageSupport);
		_initatexit_app_domain();
		RegisterUnloadEvents(languageSupport);
	}

	internal static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
	}

	internal static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m);
	}

	internal static void RunProcessShutdown()
	{
		_exit_callback();
		ShutdownCompleted = true;
	}

	/// <summary>
	/// Runs the registered exit functions, last registered first, then frees the list. Begin,
	/// end and each entry are stored encoded.
	/// </summary>
	internal static void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end)
	{
		if (begin == null)
		{
			return;
		}
		delegate*<void>* first = (delegate*<void>*)DecodePointer(begin);
		delegate*<void>* last = (delegate*<void>*)DecodePointer(end);
		while (--last >= first)
		{
			delegate*<void> function = (delegate*<void>)DecodePointer((void*)*last);
			if (function != null)
			{
				function();
			}
		}
		Marshal.FreeHGlobal((IntPtr)first);
		begin = null;
		end = null;
	}

	/// <summary>
	/// Destroys count elements of size bytes, last first.
	/// </summary>
	internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
	{
		byte* element = (byte*)ptr + size * count;
		while (count-- > 0)
		{
			element -= size;
			destructor(element);
		}
	}
}

namespace msclr.interop
{
	internal static unsafe class NativeMethods
	{
		/// <summary>
		/// delete[] of memory the native allocator gave.
		/// </summary>
		internal static void DeleteArray(void* memory)
		{
			Marshal.FreeHGlobal((IntPtr)memory);
		}
	}
}
