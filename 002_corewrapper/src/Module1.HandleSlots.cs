using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using core_wrapper;
using core_wrapper.messages;

internal unsafe partial class Module1
{
	[SecuritySafeCritical]
	internal static ITTMessageEventHandler GetMessageHandler(NativeBlock14* block)
	{
		// Each block's first pointer-sized field holds a GCHandle made with GCHandle.Alloc; it
		// must be allocated before any Get, Set or Free call.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (ITTMessageEventHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock14* SetMessageHandler(NativeBlock14* block, ITTMessageEventHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// The handle is reused and only its target is replaced, so no new handle is allocated
		// here.
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeMessageHandle(NativeBlock14* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// The field is zeroed after freeing so the freed handle value is not left behind in native
		// memory.
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static NativeBlock14* AllocMessageHandle(NativeBlock14* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static MarketDepthLevel[] GetMarketDepthLevels(NativeBlock10* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (MarketDepthLevel[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock10* SetMarketDepthLevels(NativeBlock10* block, MarketDepthLevel[] value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeMarketDepthLevels(NativeBlock10* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock10* AllocMarketDepthLevels(NativeBlock10* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static PriceSnap GetPriceSnap(NativeBlock16* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSnap)handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSnap ReadPriceSnap(NativeBlock16* block)
	{
		// Identical to GetPriceSnap.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSnap)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock16* SetPriceSnap(NativeBlock16* block, PriceSnap value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreePriceSnap(NativeBlock16* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static NativeBlock16* AllocPriceSnap(NativeBlock16* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static Trade[] GetTrades(NativeBlock11* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (Trade[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock11* SetTrades(NativeBlock11* block, Trade[] value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeTrades(NativeBlock11* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock11* AllocTrades(NativeBlock11* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static TimeAndSales GetTimeAndSales(NativeBlock18* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (TimeAndSales)handle.Target;
	}

	[SecuritySafeCritical]
	internal static TimeAndSales ReadTimeAndSales(NativeBlock18* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (TimeAndSales)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock18* SetTimeAndSales(NativeBlock18* block, TimeAndSales value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeTimeAndSales(NativeBlock18* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock18* AllocTimeAndSales(NativeBlock18* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock8* SetHandleTarget(NativeBlock8* block, object value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeHandleTarget(NativeBlock8* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	internal static NativeBlock8* CopyHandleTarget(NativeBlock8* block, NativeBlock8* source)
	{
		// Makes a new, separate handle to the same target, so each block must be freed on its own.
		GCHandle sourceHandle = GCHandle.FromIntPtr(*(IntPtr*)source);
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		return block;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock8* AllocHandleTarget(NativeBlock8* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static object GetHandleTarget(NativeBlock8* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSubscriptionResponse GetPriceSubscriptionResponse(NativeBlock17* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSubscriptionResponse)handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSubscriptionResponse ReadPriceSubscriptionResponse(NativeBlock17* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSubscriptionResponse)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock17* SetPriceSubscriptionResponse(NativeBlock17* block, PriceSubscriptionResponse value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreePriceSubscriptionResponse(NativeBlock17* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock17* AllocPriceSubscriptionResponse(NativeBlock17* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static IPriceHandler GetPriceHandlerObject(NativeBlock13* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (IPriceHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock13* SetPriceHandlerObject(NativeBlock13* block, IPriceHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreePriceHandlerObject(NativeBlock13* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static NativeBlock13* AllocPriceHandlerObject(NativeBlock13* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static Connection[] GetConnections(NativeBlock09* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (Connection[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeConnections(NativeBlock09* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	internal static NativeBlock09* SetConnections(NativeBlock09* block, Connection[] value)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(value));
		return block;
	}

	[SecuritySafeCritical]
	internal static AccountConnectionStatus GetAccountConnectionStatus(NativeBlock15* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (AccountConnectionStatus)handle.Target;
	}

	[SecuritySafeCritical]
	internal static AccountConnectionStatus ReadAccountConnectionStatus(NativeBlock15* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (AccountConnectionStatus)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeAccountConnectionStatus(NativeBlock15* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	internal static NativeBlock15* SetAccountConnectionStatus(NativeBlock15* block, AccountConnectionStatus value)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(value));
		return block;
	}

	[SecuritySafeCritical]
	internal static ICoreSDKEventHandler GetCoreSdkEventHandler(NativeBlock12* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (ICoreSDKEventHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock12* SetCoreSdkEventHandler(NativeBlock12* block, ICoreSDKEventHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeCoreSdkEventHandler(NativeBlock12* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static NativeBlock12* AllocCoreSdkEventHandler(NativeBlock12* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static string GetLoadErrorMessage(NativeBlock08* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock08* SetLoadErrorMessage(NativeBlock08* block, string value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeLoadErrorHandle(NativeBlock08* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock08* AllocLoadErrorHandle(NativeBlock08* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}
}
