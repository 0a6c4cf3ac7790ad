/*
 * Links native structures to managed objects. Each *Slot pointer addresses storage whose first
 * IntPtr holds a GCHandle, and these methods create, retarget, read and free that handle. The
 * usual lifecycle is Alloc, which makes a handle with a null target; then Set calls that change
 * the target of that same handle; Get or Read to cast the target back; and a final Free that
 * releases the handle and zeroes the IntPtr. GCHandle.FromIntPtr rejects IntPtr.Zero, so every
 * method that reads a slot's handle throws when that slot was never allocated or was already
 * freed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using core_wrapper;
using core_wrapper.messages;

internal unsafe partial class Module1
{
	[SecuritySafeCritical]
	internal static ITTMessageEventHandler GetMessageHandler(MessageHandlerSlot* block)
	{
		// Reinterprets the slot's first IntPtr as the handle. The cast throws InvalidCastException
		// if another type was stored, and a null target comes back as null.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (ITTMessageEventHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static MessageHandlerSlot* SetMessageHandler(MessageHandlerSlot* block, ITTMessageEventHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Retargets the existing handle in place, so the IntPtr in the slot stays the same and no
		// new handle needs freeing.
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeMessageHandle(MessageHandlerSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Zeroing after Free marks the slot as empty; a second Free or a later Get then fails in
		// FromIntPtr.
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static MessageHandlerSlot* AllocMessageHandle(MessageHandlerSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static MarketDepthLevel[] GetMarketDepthLevels(MarketDepthLevelsSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Returns the array held by the handle, not a copy, so element changes are seen by every
		// reader of the slot.
		return (MarketDepthLevel[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static MarketDepthLevelsSlot* SetMarketDepthLevels(MarketDepthLevelsSlot* block, MarketDepthLevel[] value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeMarketDepthLevels(MarketDepthLevelsSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// After this the slot must be allocated again before SetMarketDepthLevels can be used on
		// it.
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static MarketDepthLevelsSlot* AllocMarketDepthLevels(MarketDepthLevelsSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static PriceSnap GetPriceSnap(PriceSnapSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSnap)handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSnap ReadPriceSnap(PriceSnapSlot* block)
	{
		// Performs the same lookup and cast as GetPriceSnap.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSnap)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static PriceSnapSlot* SetPriceSnap(PriceSnapSlot* block, PriceSnap value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Replacing the target lets the previous PriceSnap be collected if nothing else refers to
		// it.
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreePriceSnap(PriceSnapSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static PriceSnapSlot* AllocPriceSnap(PriceSnapSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static Trade[] GetTrades(TradesSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// The target is cast to Trade[]; an empty array and a null target are returned as they
		// are.
		return (Trade[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static TradesSlot* SetTrades(TradesSlot* block, Trade[] value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeTrades(TradesSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static TradesSlot* AllocTrades(TradesSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static TimeAndSales GetTimeAndSales(TimeAndSalesSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (TimeAndSales)handle.Target;
	}

	[SecuritySafeCritical]
	internal static TimeAndSales ReadTimeAndSales(TimeAndSalesSlot* block)
	{
		// Performs the same lookup and cast as GetTimeAndSales.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (TimeAndSales)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static TimeAndSalesSlot* SetTimeAndSales(TimeAndSalesSlot* block, TimeAndSales value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeTimeAndSales(TimeAndSalesSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static TimeAndSalesSlot* AllocTimeAndSales(TimeAndSalesSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static ObjectSlot* SetHandleTarget(ObjectSlot* block, object value)
	{
		// Untyped counterpart of the typed setters: any object can be stored, and GetHandleTarget
		// returns it without a cast.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeHandleTarget(ObjectSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	internal static ObjectSlot* CopyHandleTarget(ObjectSlot* block, ObjectSlot* source)
	{
		// Allocates a second handle to the same target instead of sharing the source handle.
		// Source and block then each own a handle that must be freed on its own, and the object
		// stays reachable until both are freed. Any value already in block is overwritten without
		// being freed.
		GCHandle sourceHandle = GCHandle.FromIntPtr(*(IntPtr*)source);
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		return block;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static ObjectSlot* AllocHandleTarget(ObjectSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static object GetHandleTarget(ObjectSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSubscriptionResponse GetPriceSubscriptionResponse(PriceSubscriptionResponseSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSubscriptionResponse)handle.Target;
	}

	[SecuritySafeCritical]
	internal static PriceSubscriptionResponse ReadPriceSubscriptionResponse(PriceSubscriptionResponseSlot* block)
	{
		// Performs the same lookup and cast as GetPriceSubscriptionResponse.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (PriceSubscriptionResponse)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static PriceSubscriptionResponseSlot* SetPriceSubscriptionResponse(PriceSubscriptionResponseSlot* block, PriceSubscriptionResponse value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreePriceSubscriptionResponse(PriceSubscriptionResponseSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static PriceSubscriptionResponseSlot* AllocPriceSubscriptionResponse(PriceSubscriptionResponseSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static IPriceHandler GetPriceHandlerObject(PriceHandlerSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Returns the interface reference the native price handler forwards to; it is null until
		// SetPriceHandlerObject has run after AllocPriceHandlerObject.
		return (IPriceHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static PriceHandlerSlot* SetPriceHandlerObject(PriceHandlerSlot* block, IPriceHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreePriceHandlerObject(PriceHandlerSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static PriceHandlerSlot* AllocPriceHandlerObject(PriceHandlerSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	[SecuritySafeCritical]
	internal static Connection[] GetConnections(ConnectionsSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// The matching setter allocates the handle itself, so there is no AllocConnections step
		// for this slot.
		return (Connection[])handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeConnections(ConnectionsSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	/// <summary>
	/// Unlike most setters, this allocates a new handle and writes it over the IntPtr without
	/// freeing any handle already there. Use it only on a slot with no live handle, and release the
	/// handle with FreeConnections.
	/// </summary>
	internal static ConnectionsSlot* SetConnections(ConnectionsSlot* block, Connection[] value)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(value));
		return block;
	}

	[SecuritySafeCritical]
	internal static AccountConnectionStatus GetAccountConnectionStatus(AccountConnectionStatusSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (AccountConnectionStatus)handle.Target;
	}

	[SecuritySafeCritical]
	internal static AccountConnectionStatus ReadAccountConnectionStatus(AccountConnectionStatusSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (AccountConnectionStatus)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeAccountConnectionStatus(AccountConnectionStatusSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	/// <summary>
	/// Uses the same allocate-on-set pattern as SetConnections; each call makes a new handle, and
	/// only the last one stays recorded in the slot.
	/// </summary>
	internal static AccountConnectionStatusSlot* SetAccountConnectionStatus(AccountConnectionStatusSlot* block, AccountConnectionStatus value)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(value));
		return block;
	}

	[SecuritySafeCritical]
	internal static ICoreSDKEventHandler GetCoreSdkEventHandler(CoreSdkEventHandlerSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Returns the managed SDK event handler stored for this slot; the cast fails if the slot
		// was set with another type.
		return (ICoreSDKEventHandler)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static CoreSdkEventHandlerSlot* SetCoreSdkEventHandler(CoreSdkEventHandlerSlot* block, ICoreSDKEventHandler value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeCoreSdkEventHandler(CoreSdkEventHandlerSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static CoreSdkEventHandlerSlot* AllocCoreSdkEventHandler(CoreSdkEventHandlerSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}

	/// <summary>
	/// Module-load code writes a message for each stage here and reads it back on failure to build
	/// the ModuleLoadException.
	/// </summary>
	[SecuritySafeCritical]
	internal static string GetLoadErrorMessage(LoadErrorMessageSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static LoadErrorMessageSlot* SetLoadErrorMessage(LoadErrorMessageSlot* block, string value)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		// Each stage overwrites the previous message, so only the most recent text is kept.
		handle.Target = value;
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeLoadErrorHandle(LoadErrorMessageSlot* block)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
		handle.Free();
		*(IntPtr*)block = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static LoadErrorMessageSlot* AllocLoadErrorHandle(LoadErrorMessageSlot* block)
	{
		*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return block;
	}
}
