/*
 * Holds the static state shared by the module's load, unload and fiber-local code, and declares
 * its entry points into native code. Fields marked FixedAddressValueType keep one address for the
 * life of the app domain, so stored pointers to them stay valid. Methods marked
 * MethodImplOptions.Unmanaged are implemented in native code of this image, while the DllImport
 * declarations bind to C runtime exports. AllocateBytes is the only method here with a managed
 * body.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module1
{
	/// <summary>
	/// Switched from 0 to 1 by Interlocked.Exchange in OnDomainUnload, so the unload path runs
	/// once; ResetShutdownStarted sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ShutdownStarted;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress PendingProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress CurrentProgress;

	/// <summary>
	/// A nonzero value lets OnDomainUnload proceed; ResetExitRequested clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitRequested;

	[FixedAddressValueType]
	internal static bool IsRegistered;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress LastProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress ExitProgress;

	/// <summary>
	/// Together with __onexitbegin_app_domain, holds the EncodePointer-encoded bounds of the
	/// app-domain exit table; equal bounds mean an empty table.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Holds the IntPtr form of a GCHandle; GetFlsValue treats null as no value, and SetFlsValue
	/// nulls it before storing.
	/// </summary>
	[FixedAddressValueType]
	internal static void* ValueSlot;

	/// <summary>
	/// Counts acquires against releases of the fiber-local lock object; reaching zero in
	/// DecrementFlsRefCount clears that object.
	/// </summary>
	[FixedAddressValueType]
	internal static int RefCount;

	/// <summary>
	/// Set to 32 entries by _initatexit_app_domain, matching its 256-byte table on 64-bit.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int QueryNativeState(ttsdk.shared_base* state);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseSharedBase(ttsdk.shared_base* state);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial void NativeShutdown();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool IsNativeFlagSet(ulong value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsDnHandleValid(std.dn* value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial ttsdk.IOrderEventHandler.SendCode SendOrder(uint messageType, sbyte* data, uint length, ulong instrumentId, ttsdk.OrderSide side);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsDnEmpty(std.dn* value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial ttsdk.IOrderEventHandler.SendCode SendOrderWithKey(uint messageType, std.dn* message, ulong instrumentId, ttsdk.OrderSide side);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseHandle(ulong handle);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial ulong SubscribeTimeAndSales(ulong instrumentId, [MarshalAs(UnmanagedType.U1)] bool flag, ttsdk.ITimeSalesEventHandler* handler);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial void ReleaseSubscription(ulong subscriptionId);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial ulong SubscribePrices(ulong instrumentId, ushort depth, [MarshalAs(UnmanagedType.U1)] bool firstFlag, [MarshalAs(UnmanagedType.U1)] bool secondFlag, [MarshalAs(UnmanagedType.U1)] bool thirdFlag, ttsdk.IPriceEventHandler* handler);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial void SetNativeFlag([MarshalAs(UnmanagedType.U1)] bool value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial void NativeRollLog();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool InitializeSdk(ttsdk.TTSDKOptions* options, ttsdk.IEventHandler* eventHandler, ttsdk.ISDKMessageEventHandler* messageHandler);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static partial void LogNativeMessage(ttsdk.LogLevel level, sbyte* file, sbyte* message);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeMemory(void* memory);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* AllocateMemory(ulong size);

	/// <summary>
	/// Standard strncpy copies at most count bytes and adds no terminator when source is at least
	/// count bytes long.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte* strncpy(sbyte* destination, sbyte* source, ulong count);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeString(sbyte* text);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name; AllocateBytes below calls it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(ulong size);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeMemory(void* memory, ulong size);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* memory, ulong size);

	/// <summary>
	/// Standard memmove permits overlapping source and destination ranges; count is in bytes.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* destination, void* source, ulong count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* _getFiberPtrId();

	/// <summary>
	/// Passes the byte count through unchanged, with no check on its size.
	/// </summary>
	internal static void* AllocateBytes(ulong bytes)
	{
		return @new(bytes);
	}
}
