/*
 * Callback contract for price subscriptions. It receives price snapshots with prior bid and ask
 * level counts, time-and-sales events keyed by request id, and subscription and unsubscription
 * responses.
 */
using System.Runtime.InteropServices;

namespace core_wrapper
{
    internal interface IPriceHandler
    {
        void OnPriceUpdate(string requestId, messages.PriceSnap snap, int prevBidLevels, int prevAskLevels);
        void OnTimeAndSalesUpdate(string requestId, messages.TimeAndSales tsEvent);
        /// <summary>
        /// The TAS flag is marshalled as a one-byte value when the callback crosses into native
        /// code.
        /// </summary>
        void OnUnsubscribed(messages.PriceSubscriptionResponse resp, [MarshalAs(UnmanagedType.U1)] bool TAS);
        void OnResponse(messages.PriceSubscriptionResponse resp);
    }
}
