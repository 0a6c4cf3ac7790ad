/*
 * Keeps fills in arrival order, and a set of FillKey strings rejects repeats. RemoveFill and
 * UpdateFill search the list linearly using order fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.util;

namespace braredex
{
    class UniqFillList
    {
        private readonly HashSet<string> byFillKey_ = new HashSet<string>();
        internal LinkedList<Fill> fillList_ = new LinkedList<Fill>();

        internal AddToFillListResult AddFill(Fill fill)
        {
            // A repeated key leaves the list unchanged and returns Duplicate, so overlapping
            // download pages add each fill only once.
            if(byFillKey_.Contains(fill.FillKey))
            {
                return AddToFillListResult.Duplicate;
            }
            log.Info("FILL: " + fill.ToString());
            byFillKey_.Add(fill.FillKey);
            fillList_.AddLast(fill);
            return AddToFillListResult.Added;
        }

        internal AddToFillListResult RemoveFill(Fill fill)
        {

            // next is read before any removal so the walk stays valid, and only the first matching
            // node is removed.
            for (LinkedListNode<Fill> node = fillList_.First,next;;node = next)
            {
                if(node == null)
                {
                    break;
                }
                 next = node.Next;
                 if(node.Value.OrderId.Equals(fill.OrderId))
                {
                    if(node.Value.MatchPrice.Equals(fill.MatchPrice))
                    {
                        // A node matches when its order id and match price agree and its Quantity
                        // equals the busted quantity of the given fill.
                        if(node.Value.Quantity.Equals(fill.BustedQuantity))
                        {
                            byFillKey_.Remove(node.Value.FillKey);
                            fillList_.Remove(node);
                            return AddToFillListResult.Removed;
                        }
                    }
                }
            }
            // Callers get Removed whether or not any node matched.
            return AddToFillListResult.Removed;
        }

        internal Fill UpdateFill(messages.order.OrderFillUpdateResp fillUpdate, out Fill newFill)
        {
            newFill = null;
            Fill ret = null;
            var orderId = Guid.Parse(fillUpdate.order_id.Value);
            // Missing original sequences default to 0, so they match only fills whose sequence is
            // 0.
            ulong originalOrderSequence = fillUpdate.original_order_sequence?.Value ?? 0;
            ulong originalLegfillSequence = fillUpdate.original_leg_fill_sequence?.Value ?? 0;
            for(var node = fillList_.First;node != null;node = node.Next)
            {
                var fill = node.Value;
                if(fill.OrderId != orderId)
                {
                    continue;
                }
                if(fill.OrderSequence != originalOrderSequence)
                {
                    continue;
                }
                if (fill.LegFillSequence != originalLegfillSequence)
                {
                    continue;
                }
                ret = fill;
                // The replacement takes the old node's place, so list order is kept. Only the
                // first match is replaced and the old fill is returned; when nothing matches, both
                // the result and newFill are null.
                node.Value = newFill = new Fill(fill, fillUpdate);
                break;
            }
            return ret;
        }

        private static readonly CatLogger log = new CatLogger("FillLs");
    }
}
