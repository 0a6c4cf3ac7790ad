using System;

namespace braredex
{
    /// <summary>
    /// Conversions between DateTime and the epoch nanosecond timestamps the platform messages carry.
    /// </summary>
    internal static class DateUtils
    {
        internal static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static ulong ToEpochNanos(DateTime dt)
        {
            if (dt.Kind == DateTimeKind.Local)
            {
                dt = dt.ToUniversalTime();
            }
            long ticks = dt.Ticks - Epoch.Ticks;
            return ticks < 0 ? 0UL : (ulong)ticks * 100UL;
        }

        internal static DateTime FromEpochNanos(ulong nanos)
        {
            return Epoch.AddTicks((long)(nanos / 100));
        }

        /// <summary>
        /// Nanoseconds since the epoch; a time before the epoch gives 0.
        /// </summary>
        internal static ulong ConvertToUnixTimestamp(DateTime dt)
        {
            return ToEpochNanos(dt);
        }

        /// <summary>
        /// The current time plus unixOffset seconds, in epoch nanoseconds.
        /// </summary>
        internal static ulong UnixTimeNowWithOffset(int unixOffset)
        {
            return ConvertToUnixTimestamp(DateTime.UtcNow.AddSeconds(unixOffset));
        }
    }
}
