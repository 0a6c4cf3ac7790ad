/*
 * Compares decimals with a tolerance: values within EPSILON count as equal, and so do two values
 * that ServiceUtils.IsNaN flags. Compare builds on EQ, and GT, GE and LT build on Compare.
 */
using System;

namespace braredex {
    class FP {
        public static readonly decimal EPSILON = new decimal(0.000000001);

        public static bool EQ(decimal d1, decimal d2) {
            return (ServiceUtils.IsNaN(d1) && ServiceUtils.IsNaN(d2)) || (Math.Abs(d1 - d2) <= EPSILON);
        }

        public static int Compare(decimal d1, decimal d2) {
            if (EQ(d1, d2)) {
                return 0;
            }
            else {
                return (d1 < d2) ? (-1) : (1);
            }
        }

        public static bool GT(decimal d1, decimal d2) {
            return Compare(d1, d2) == 1;
        }

        public static bool GE(decimal d1, decimal d2) {
            return Compare(d1, d2) != -1;
        }

        public static bool LT(decimal d1, decimal d2) {
            return Compare(d1, d2) == -1;
        }

        /// <summary>
        /// The bound here is strict, so a value exactly EPSILON from zero is not zero here, though
        /// EQ against zero would hold.
        /// </summary>
        public static bool ZERO(decimal d1) {
            if (ServiceUtils.IsNaN(d1) || Math.Abs(d1) < EPSILON) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts the digits after the decimal point by shifting the fraction left until nothing
        /// remains: 1.25 gives 0.25, then 0.5, then 0, so the result is 2.
        /// </summary>
        public static int GetPrecisionFromDecimal(decimal tv) {
            decimal fraction = Math.Abs(tv);

            fraction -= (Int32)fraction;

            int precision = 0;
            while (fraction > decimal.Zero) {
                fraction *= 10;
                fraction -= (Int32)fraction;
                precision++;
            }
            return precision;
        }
    }
}
