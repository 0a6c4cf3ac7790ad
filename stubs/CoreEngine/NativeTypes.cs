// Stand-in for the native side of the core engine: the C++ types (ttsdk, std, the C++ runtime and
// the wrapper's native handler classes) that 002 core_wrapper points at. Each is a plain struct
// laid out so the managed glue can reach it through a pointer; the engine itself is in Engine.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ttsdk
{
    // The handler interfaces the engine calls back. The wrapper's handler structs
    // (CoreSDKEventHandlerCPP, TTMessageEventHandlerCPP, BasePriceHandlerCPP) start with the same
    // layout, so a pointer to one is handed to the engine as a pointer to the other.
    internal struct IEventHandler { internal CoreSdkEventHandlerSlot handler; }
    internal struct ISDKMessageEventHandler { internal MessageHandlerSlot handler; }
    internal struct IPriceEventHandler { internal PriceHandlerSlot handler; }
    internal struct ITimeSalesEventHandler { internal PriceHandlerSlot handler; }

    internal struct IOrderEventHandler
    {
        internal enum SendCode
        {
            SERVER_SENDCODE_SUCCESS,
            SERVER_SENDCODE_INVALID_ACCOUNT,
            SERVER_SENDCODE_NETWORK_ERROR,
            SERVER_SENDCODE_NO_MATCHING_PRICE_SUBSCRIPTION,
            SERVER_SENDCODE_MALFORMED_ORDER,
            SERVER_SENDCODE_ORDER_BOOK_NOT_LOADED,
            SERVER_SENDCODE_ACCOUNT_MARKET_STATE_NOT_READY,
            SERVER_SENDCODE_NO_MATCHING_PRICE_SUBSCRIPTION_READY,
            SERVER_SENDCODE_SYNTHETIC_ROUTING_UNAVAILABLE
        }
    }

    /// <summary>
    /// Options the engine starts with; text fields are UTF-8 and owned by the caller.
    /// </summary>
    internal unsafe struct TTSDKOptions
    {
        internal int environment;
        internal sbyte* app_key;
        internal byte log_to_console;
        internal byte num_price_threads;
        internal byte enable_pnl;
        internal ulong sdk_instance_id;
    }

    /// <summary>The instrument a subscription callback is about.</summary>
    internal struct Dictionary { internal ulong instrument_id; }

    internal struct shared_base { internal long use_count; }

    internal struct OrderProfile { internal ulong instrument_id; internal OrderSide side; }

    internal enum SubscriptionError
    {
        NAME_ALREADY_SUBSCRIBED,
        NAME_ALREADY_SUBSCRIBED_WITH_DIFFERENT_ID,
        ALREADY_SUBSCRIBED,
        INVALID_SUBSCRIPTION_ID,
        INVALID_TERMS,
        NOT_CONNECTED,
        CONNECTION_LOST,
        ALREADY_SUBSCRIBED_UNDER_ANOTHER_NAME,
        INACTIVE_INSTRUMENT,
        SUBSCRIPTION_NOT_FOUND,
        FEATURE_NOT_ENABLED,
        NO_ENTITLEMENT,
        NOT_READY,
        LOGIN_RETRY,
        NON_TRADEABLE_INSTRUMENT
    }

    internal enum PriceEventType { DISCONNECTED, STALE }

    internal enum OrderSide { NONE, BUY, SELL }

    /// <summary>Same names and order as core_wrapper.LogLevel.</summary>
    internal enum LogLevel { DEBUG, INFO, WARNING, ERROR, CRITICAL, EXCEPTION }
}

namespace std
{
    /// <summary>
    /// A native string: UTF-8 bytes and their length.
    /// </summary>
    internal unsafe struct dn
    {
        internal sbyte* data;
        internal ulong size;

        internal string Text => data == null ? null : new string(data, 0, (int)size, System.Text.Encoding.UTF8);
    }

    internal struct exception_ptr { internal IntPtr data; internal IntPtr counter; }

    // The wrapper's subscription lists; each holds a GCHandle to a list of handler pointers.
    internal struct PriceHandlerMap { internal ObjectSlot list; }
    internal struct TasHandlerMap { internal ObjectSlot list; }
    internal struct PriceSubscriptionList { internal ObjectSlot list; }
    internal struct TasSubscriptionList { internal ObjectSlot list; }
}

// gcroot slots: the first (only) field holds a GCHandle as a pointer-sized value.
internal struct ObjectSlot { internal IntPtr handle; }
internal struct LoadErrorMessageSlot { internal IntPtr handle; }
internal struct ConnectionsSlot { internal IntPtr handle; }
internal struct MarketDepthLevelsSlot { internal IntPtr handle; }
internal struct TradesSlot { internal IntPtr handle; }
internal struct CoreSdkEventHandlerSlot { internal IntPtr handle; }
internal struct PriceHandlerSlot { internal IntPtr handle; }
internal struct MessageHandlerSlot { internal IntPtr handle; }
internal struct AccountConnectionStatusSlot { internal IntPtr handle; }
internal struct PriceSnapSlot { internal IntPtr handle; }
internal struct PriceSubscriptionResponseSlot { internal IntPtr handle; }
internal struct TimeAndSalesSlot { internal IntPtr handle; }

// The wrapper's native handler classes, each holding its managed target in a gcroot.
internal struct CoreSDKEventHandlerCPP { internal CoreSdkEventHandlerSlot handler; }
internal struct TTMessageEventHandlerCPP { internal MessageHandlerSlot handler; }

/// <summary>
/// One price or time-and-sales subscription: the managed price handler, the request id, and what
/// the engine gave back for it.
/// </summary>
internal struct BasePriceHandlerCPP
{
    internal PriceHandlerSlot handler;
    internal ObjectSlot requestId;
    internal ulong instrumentId;
    internal ulong subId;
    internal byte tas;
    internal int prevBidLevels;
    internal int prevAskLevels;
}

// C++ runtime types, declared in the global namespace as the runtime declares them.
internal struct _s__ThrowInfo { internal uint attributes; internal IntPtr unwind; internal IntPtr forwardCompat; internal IntPtr catchableTypeArray; }
internal struct __std_exception_data { internal IntPtr what; internal byte doFree; }
internal struct _EXCEPTION_POINTERS { internal IntPtr ExceptionRecord; internal IntPtr ContextRecord; }
internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

namespace CrtImplementationDetails
{
    /// <summary>Holds the load error message slot while the module loads.</summary>
    internal struct LanguageSupport { internal LoadErrorMessageSlot errorMessage; }

    internal enum Progress { NotStarted, Started, Finished }

    /// <summary>A type of this module, used to find the module's handle.</summary>
    internal class ThisModule { }
}
