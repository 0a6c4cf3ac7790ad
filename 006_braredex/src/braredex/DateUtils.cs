using System;

namespace braredex
{
    /// <summary>
    /// Conversions between DateTime and the epoch nanosecond timestamps the platform messages carry.
    /// </summary>
    internal static class DateUtils
    {
        internal static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static long ToEpochNanos(DateTime dt)
        {
            if (dt.Kind == DateTimeKind.Local)
            {
                dt = dt.ToUniversalTime();
            }
            return (dt.Ticks - Epoch.Ticks) * 100;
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
            long nanos = ToEpochNanos(dt);
            return nanos < 0 ? 0UL : (ulong)nanos;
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
