/*
 * Keeps a reference-counted object, stored and loaded through StoreFlsValue and LoadFlsValue, and
 * uses it as a Monitor lock target. IncrementFlsRefCount creates the object on first use, and
 * DecrementFlsRefCount clears it when the count returns to zero, so lock calls are valid only
 * between a matching acquire and release. The onexit table setup builds on that acquire step. The
 * same file also resolves metadata method tokens of this module into function pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static ValueType GetFlsValue()
	{
		// ValueSlot holds the IntPtr form of a GCHandle; null means no handle, and it is checked
		// first because FromIntPtr rejects a zero pointer. The handle struct comes back boxed as
		// ValueType.
		if (ValueSlot != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(ValueSlot));
		}

		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void SetFlsValue(object value)
	{
		// Nulls ValueSlot before storing, so no earlier handle pointer is left in it when
		// StoreFlsValue runs.
		ValueSlot = null;
		StoreFlsValue(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool HasFlsValue()
	{
		return LoadFlsValue() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void IncrementFlsRefCount()
	{
		if (!HasFlsValue())
		{
			// The first acquire creates a fresh lock object and restarts the count, so the
			// increment below leaves RefCount at 1. For example, two acquires give 2, and two
			// releases bring it back to 0, where the value is cleared.
			SetFlsValue(new object());
			RefCount = 0;
		}

		RefCount = RefCount + 1;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementFlsRefCount()
	{
		RefCount = RefCount - 1;
		// Only the exact step to zero clears the value; a release without a matching acquire takes
		// RefCount below zero and clears nothing.
		if (RefCount == 0)
		{
			ClearFlsValue();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterFlsLock()
	{
		// Locks on the object from LoadFlsValue, so that value must exist; pair it with
		// ExitFlsLock on the same thread, as Monitor requires.
		Monitor.Enter(LoadFlsValue());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitFlsLock()
	{
		Monitor.Exit(LoadFlsValue());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bool TryEnterFlsLock()
	{
		bool entered = false;
		if (HasFlsValue())
		{
			EnterFlsLock();
			entered = true;
		}

		return entered;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bool TryExitFlsLock()
	{
		bool exited = false;
		if (HasFlsValue())
		{
			ExitFlsLock();
			exited = true;
		}

		return exited;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bool AcquireFlsState()
	{
		IncrementFlsRefCount();
		return HasFlsValue();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseFlsState()
	{
		DecrementFlsRefCount();
	}

	[SecuritySafeCritical]
	internal static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		var atModuleTerm = true;

		int result = default(int);

		// AcquireFlsState raises the shared count even when this comparison fails, so each call
		// needs a later ReleaseFlsState.
		if (AcquireFlsState() == atModuleTerm)
		{
			// 256 bytes hold 32 pointer-sized entries in a 64-bit process (32 × 8), matching
			// __exit_list_size. Begin and end start as the same encoded pointer, which marks the
			// table as empty.
			var pointer = Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(pointer.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32;

			result = 1;
		}

		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		var atModuleTerm = true;

		if (AcquireFlsState() == atModuleTerm)
		{
			var pointer = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(pointer.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32;
		}

		// Unlike _initatexit_m, this returns 1 whether or not the table was set up.
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof (CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
	{
		var moduleHandle = GetThisModuleHandle();
		// The pointer value is used as a metadata token; the cast through long keeps only its low
		// 32 bits. The method resolved in this module yields the address of its compiled code.
		var methodHandle = moduleHandle.ResolveMethodHandle((int)(long)methodToken);
		var functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
