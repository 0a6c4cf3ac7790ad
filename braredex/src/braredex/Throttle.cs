using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// A sliding-window request limit: at most Set(limit) requests in any window (one second by
    /// default). Check is given the current time in nanoseconds and returns true when the request
    /// must be refused; an allowed request is counted.
    /// </summary>
    internal class Throttle
    {
        private readonly ulong windowNanos_;
        private readonly Queue<ulong> sent_ = new Queue<ulong>();
        private readonly object lock_ = new object();
        private uint limit_ = uint.MaxValue;

        internal Throttle() : this(1000000000UL) { }

        protected Throttle(ulong windowNanos)
        {
            windowNanos_ = windowNanos;
        }

        internal void Set(uint limit)
        {
            lock (lock_)
            {
                limit_ = limit;
            }
        }

        internal bool Check(ulong nowNanos)
        {
            lock (lock_)
            {
                while (sent_.Count > 0 && nowNanos - sent_.Peek() >= windowNanos_)
                {
                    sent_.Dequeue();
                }
                if (sent_.Count >= limit_)
                {
                    return true;
                }
                sent_.Enqueue(nowNanos);
                return false;
            }
        }
    }

    /// <summary>
    /// The same limit over a ten-second window.
    /// </summary>
    internal class TenSecondThrottle : Throttle
    {
        internal TenSecondThrottle(uint limit) : base(10000000000UL)
        {
            Set(limit);
        }
    }

    /// <summary>
    /// The limit on requests for quote; requests over it are rejected, not queued.
    /// </summary>
    internal class RejectThrottle : Throttle
    {
    }
}
