/*
 * Defines the event objects that carry execution-service activity. The service events cover
 * download phases, per-market fill lists, service loss, side-channel traffic and batches of
 * deleted, added and updated orders. The data events carry a single order, a fill, or both,
 * together with a numeric instrument id. Every field is readonly, so each event is fixed once its
 * constructor returns, and any field a constructor does not set keeps its default.
 */
using System.Collections.Generic;
using System.Threading;

namespace braredex
{
    /// <summary>
    /// Holds an order's new state alongside its previous state, for the updated-orders list of a
    /// service event.
    /// </summary>
    internal class NewOldOrderPair
    {
        internal Order newOrder;
        internal Order oldOrder;

        private NewOldOrderPair()
        {
            
        }

        internal NewOldOrderPair(Order nOrder, Order updOrder)
        {
            newOrder = nOrder;
            oldOrder = updOrder;
        }
    }

    internal class OrderExecutionServiceEvent
    {
        internal enum EventType
        {
            DataEvent,
            DownloadStart,
            MarketFillList,
            DownloadEnd,
            ServiceLoss,
            AlgoSideChannel
        } 

        internal readonly ExecutionService    eventSource;
        /// <summary>
        /// Every non-private constructor overwrites this, directly or by chaining, so the default
        /// only survives the private parameterless constructor.
        /// </summary>
        internal readonly EventType eventType = EventType.DownloadStart;

        // For MarketFillList events
        internal readonly FeedConnectionKey market = FeedConnectionKeyFactory.Create(MarketId.INVALID, "INVALID");
        
        // For OrderUpdated events
        internal readonly List<Order> DelOrders = null;
        internal readonly List<Order> AddOrders = null;
        internal readonly List<NewOldOrderPair> UpdOrders = null;

        // Fill events
        internal readonly LinkedList<Fill> Fills = null;

        private OrderExecutionServiceEvent() { }

        internal OrderExecutionServiceEvent(ExecutionService service, EventType eventype)
        {
            eventType = eventype;
            eventSource = service;
        }

        internal OrderExecutionServiceEvent(ExecutionService service, EventType eventype, FeedConnectionKey id)
        {
            market = id;
            eventType = eventype;
            eventSource = service;
        }
        /// <summary>
        /// Chains to the two-argument constructor, which fixes eventType to MarketFillList and sets
        /// the source before the market key and fills are stored.
        /// </summary>
        internal OrderExecutionServiceEvent(ExecutionService service, FeedConnectionKey id, LinkedList<Fill> fills) 
            : this(service, EventType.MarketFillList) 
        {
            market = id;
            Fills = fills;
        }

        /// <summary>
        /// The three lists are stored by reference, so later changes to them by the caller show
        /// through this event.
        /// </summary>
        internal OrderExecutionServiceEvent(ExecutionService service, EventType eventype,
                List<Order> delOrders, List<Order> addOrders, List<NewOldOrderPair> updOrders)
            : this(service, eventype)
        {
            DelOrders = delOrders;
            AddOrders = addOrders;
            UpdOrders = updOrders;
        }

    }

    internal class OrderExecutionDataEvent
    {

        internal enum EventType
        { 
            EdgeMessage,
            Timeout
        }

        internal readonly EventType eventType;
        internal readonly ExecutionService eventSource;

        internal readonly Order Order;
        internal readonly Fill  Fill;
        /// <summary>
        /// Every constructor replaces this with the result of ServiceUtils.ul, passing
        /// ulong.MaxValue as its second argument.
        /// </summary>
        internal readonly ulong InstrumentID = ulong.MaxValue;

        /// <summary>
        /// No type is passed, so eventType keeps its default, EdgeMessage, the enum's zero value; a
        /// null order throws when its instrument is read.
        /// </summary>
        internal OrderExecutionDataEvent(Order order)
        {
            this.Order = order;
            InstrumentID = ServiceUtils.ul(order.Instrument.InstrumentDetails.Id,ulong.MaxValue);
        }

        internal OrderExecutionDataEvent(Order order, EventType type)
        {
            eventType = type;
            this.Order = order;
            InstrumentID = ServiceUtils.ul(order.Instrument.InstrumentDetails.Id, ulong.MaxValue);
        }

        internal OrderExecutionDataEvent(Order order, Fill fill)
        {
            this.Order = order;
            this.Fill = fill;
            InstrumentID = ServiceUtils.ul(order.Instrument.InstrumentDetails.Id, ulong.MaxValue);
        }

        /// <summary>
        /// Fill-only events are marked as coming from the Historical service, have no order, and
        /// take the instrument id from the fill.
        /// </summary>
        internal OrderExecutionDataEvent(Fill fill)
        {
            eventSource = ExecutionService.Historical;
            this.Order = null;
            this.Fill = fill;
            InstrumentID = ServiceUtils.ul(fill.Instrument.InstrumentDetails.Id, ulong.MaxValue);
        } 
    }

}
