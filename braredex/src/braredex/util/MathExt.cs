using System;

namespace braredex.util
{
    /// <summary>
    /// Integer helpers for spread ratios: greatest common divisor, least common multiple and the
    /// conversion of a decimal ratio to a fraction.
    /// </summary>
    internal static class MathExt
    {
        internal struct Fraction
        {
            public long Numerator;
            public long Denominator;

            public Fraction(long numerator, long denominator)
            {
                Numerator = numerator;
                Denominator = denominator;
            }

            public override string ToString()
            {
                return Numerator.ToString() + "/" + Denominator.ToString();
            }
        }

        internal static long CalGCD(long a, long b)
        {
            a = Math.Abs(a);
            b = Math.Abs(b);
            while (b != 0)
            {
                long t = a % b;
                a = b;
                b = t;
            }
            return a;
        }

        internal static long CalLCM(long a, long b)
        {
            if (a == 0 || b == 0)
            {
                return 0;
            }
            return Math.Abs(a / CalGCD(a, b) * b);
        }

        /// <summary>
        /// Exact conversion of a decimal to a reduced fraction, e.g. 0.75 gives 3/4.
        /// </summary>
        internal static Fraction ConvertToFraction(decimal value)
        {
            long denominator = 1;
            while (value != Math.Truncate(value) && denominator < 1000000000000L)
            {
                value *= 10;
                denominator *= 10;
            }
            long numerator = (long)value;
            long gcd = CalGCD(numerator, denominator);
            if (gcd == 0)
            {
                return new Fraction(0, 1);
            }
            return new Fraction(numerator / gcd, denominator / gcd);
        }
    }
}
