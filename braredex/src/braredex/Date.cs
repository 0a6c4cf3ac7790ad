using System;
using System.Globalization;

namespace braredex
{
    /// <summary>
    /// A calendar date (year, month, day) without a time of day. The parts are nullable so a date
    /// that was never set can be told apart from a real one.
    /// </summary>
    public struct Date : IEquatable<Date>
    {
        private static readonly string[] formats_ = { "M/d/yy", "M/d/yyyy", "yyyy-MM-dd", "yyyyMMdd" };

        public Date(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        public Date(DateTime dt) : this(dt.Year, dt.Month, dt.Day) { }

        /// <summary>
        /// Parses "M/d/yy" (as in "12/25/22"), "M/d/yyyy", "yyyy-MM-dd" or "yyyyMMdd".
        /// </summary>
        public Date(string date) : this(DateTime.ParseExact(date.Trim(), formats_, CultureInfo.InvariantCulture, DateTimeStyles.None)) { }

        public int? Year { get; private set; }

        public int? Month { get; private set; }

        public int? Day { get; private set; }

        public bool IsValid
        {
            get { return Year.HasValue && Month.HasValue && Day.HasValue; }
        }

        public DateTime ToDateTime()
        {
            return new DateTime(Year.Value, Month.Value, Day.Value);
        }

        public bool Equals(Date other)
        {
            return Year == other.Year && Month == other.Month && Day == other.Day;
        }

        public override bool Equals(object obj)
        {
            return obj is Date && Equals((Date)obj);
        }

        public override int GetHashCode()
        {
            return ((Year ?? 0) * 12 + (Month ?? 0)) * 31 + (Day ?? 0);
        }

        public override string ToString()
        {
            return IsValid ? ToDateTime().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
