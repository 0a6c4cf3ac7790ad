/*
 * Event data pairing an order with an IsOwner flag, both fixed at construction.
 */
using System;

namespace braredex
{
    public class WorkupOwnerUpdatedEventArgs : EventArgs
    {
        private readonly bool isOwner;
        private readonly Order order;
        
        public WorkupOwnerUpdatedEventArgs(bool isOwner, Order order)
        {
            this.isOwner = isOwner;
            this.order = order;
        }
        
        public bool IsOwner
        {
            get { return this.isOwner; }
        }
        
        public Order Order
        {
            get { return this.order; }
        }

        public override string ToString()
        {
            // Gives, for example, "IsOwner: True, Order: " followed by the order's ToString. A
            // null order leaves that part empty.
            return string.Format("{0}: {1}, {2}: {3}", "IsOwner", this.IsOwner, "Order", this.Order);
        }
    }
}
