using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using braredex;
using core_wrapper;
using core_wrapper.messages;

/// <summary>
/// The wrapper's native handler classes: what the engine calls on them, handed to the managed
/// handlers they hold, and the subscription lists CoreSDK keeps of them.
/// </summary>
internal unsafe partial class Module1
{
	internal static void ReportSubscriptionStatus(BasePriceHandlerCPP* handler, SubscriptionStatus status)
	{
		GetPriceHandlerObject(&handler->handler).OnResponse(NewSubscriptionResponse(handler, status));
	}

	internal static PriceSubscriptionResponse NewSubscriptionResponse(BasePriceHandlerCPP* handler, SubscriptionStatus status)
	{
		PriceSubscriptionResponse resp = new PriceSubscriptionResponse();
		resp.request_id = (string)GetHandleTarget(&handler->requestId);
		resp.instrument_id = handler->instrumentId;
		resp.status = status;
		return resp;
	}

	internal static void HandleStatus(CoreSDKEventHandlerCPP* handler, CoreSDKEventHandlerStatus status)
	{
		GetCoreSdkEventHandler(&handler->handler).OnStatus(status);
	}

	internal static void HandleAccountStatus(CoreSDKEventHandlerCPP* handler, AccountConnectionStatus status)
	{
		GetCoreSdkEventHandler(&handler->handler).OnAccountStatus(status);
	}

	internal static ITTMessageEventHandler GetMessageHandler(TTMessageEventHandlerCPP* handler)
	{
		return GetMessageHandler(&handler->handler);
	}

	/// <summary>
	/// Hands a price snap to the subscription's handler with the depth counts of the snap before
	/// it, then keeps this snap's counts for the next one.
	/// </summary>
	internal static void HandlePriceUpdate(BasePriceHandlerCPP* handler, PriceSnap snap)
	{
		int prevBid = handler->prevBidLevels;
		int prevAsk = handler->prevAskLevels;
		handler->prevBidLevels = (int)snap.market_depth.bid_depth;
		handler->prevAskLevels = (int)snap.market_depth.ask_depth;
		GetPriceHandlerObject(&handler->handler).OnPriceUpdate((string)GetHandleTarget(&handler->requestId), snap, prevBid, prevAsk);
	}

	internal static void HandleTimeAndSales(BasePriceHandlerCPP* handler, TimeAndSales tas)
	{
		GetPriceHandlerObject(&handler->handler).OnTimeAndSalesUpdate((string)GetHandleTarget(&handler->requestId), tas);
	}

	internal static void HandleUnsubscribed(BasePriceHandlerCPP* handler)
	{
		GetPriceHandlerObject(&handler->handler).OnUnsubscribed(NewSubscriptionResponse(handler, SubscriptionStatus.Closed), handler->tas != 0);
	}

	internal static TTMessageEventHandlerCPP* NewMessageEventHandler(ITTMessageEventHandler value)
	{
		TTMessageEventHandlerCPP* handler = (TTMessageEventHandlerCPP*)Marshal.AllocHGlobal(sizeof(TTMessageEventHandlerCPP));
		SetMessageHandler(AllocMessageHandle(&handler->handler), value);
		return handler;
	}

	internal static BasePriceHandlerCPP* NewPriceHandler(IPriceHandler value, string requestId, ulong instrumentId, bool tas)
	{
		BasePriceHandlerCPP* handler = (BasePriceHandlerCPP*)Marshal.AllocHGlobal(sizeof(BasePriceHandlerCPP));
		SetPriceHandlerObject(AllocPriceHandlerObject(&handler->handler), value);
		SetHandleTarget(AllocHandleTarget(&handler->requestId), requestId);
		handler->instrumentId = instrumentId;
		handler->subId = 0;
		handler->tas = tas ? (byte)1 : (byte)0;
		handler->prevBidLevels = 0;
		handler->prevAskLevels = 0;
		return handler;
	}

	internal static void FreePriceHandler(BasePriceHandlerCPP* handler)
	{
		FreePriceHandlerObject(&handler->handler);
		FreeHandleTarget(&handler->requestId);
		Marshal.FreeHGlobal((IntPtr)handler);
	}

	internal static ObjectSlot* NewSubscriptionList()
	{
		ObjectSlot* list = (ObjectSlot*)Marshal.AllocHGlobal(sizeof(ObjectSlot));
		SetHandleTarget(AllocHandleTarget(list), new List<IntPtr>());
		return list;
	}

	internal static List<IntPtr> GetSubscriptionList(ObjectSlot* list)
	{
		return (List<IntPtr>)GetHandleTarget(list);
	}

	/// <summary>
	/// The handler in the list for this request and instrument, or null.
	/// </summary>
	internal static BasePriceHandlerCPP* FindPriceHandler(ObjectSlot* list, string requestId, ulong instrumentId)
	{
		foreach (IntPtr entry in GetSubscriptionList(list))
		{
			BasePriceHandlerCPP* handler = (BasePriceHandlerCPP*)entry;
			if (handler->instrumentId == instrumentId && (string)GetHandleTarget(&handler->requestId) == requestId)
			{
				return handler;
			}
		}

		return null;
	}

	/// <summary>
	/// Frees the handlers in the list for this instrument, whose subscriptions the engine has
	/// already closed.
	/// </summary>
	internal static void FreeUnsubscribedHandlers(ObjectSlot* list, ulong instrumentId)
	{
		List<IntPtr> handlers = GetSubscriptionList(list);
		foreach (IntPtr entry in handlers.FindAll(h => ((BasePriceHandlerCPP*)h)->instrumentId == instrumentId))
		{
			handlers.Remove(entry);
			FreePriceHandler((BasePriceHandlerCPP*)entry);
		}
	}

	internal static void ClearPriceSubscriptionList(std.PriceSubscriptionList* list)
	{
		ClearSubscriptionList(&list->list);
	}

	internal static void ClearTasSubscriptionList(std.TasSubscriptionList* list)
	{
		ClearSubscriptionList(&list->list);
	}

	/// <summary>
	/// Releases every subscription still open in the list and frees its handler.
	/// </summary>
	internal static void ClearSubscriptionList(ObjectSlot* list)
	{
		List<IntPtr> handlers = GetSubscriptionList(list);
		foreach (IntPtr entry in handlers)
		{
			BasePriceHandlerCPP* handler = (BasePriceHandlerCPP*)entry;
			if (handler->subId != 0)
			{
				ReleaseSubscription(handler->subId);
			}
			FreePriceHandler(handler);
		}
		handlers.Clear();
	}
}
