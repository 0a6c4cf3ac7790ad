using System;
using System.Collections;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// One leg of a multi-leg instrument: the leg instrument (Instrument.Empty until it is
    /// downloaded; InstrumentId finds it later), its signed quantity ratio (negative for a short leg),
    /// and for option strategies the strike, option code and ratio extension.
    /// </summary>
    public class Leg
    {
        internal readonly decimal? strike_;
        internal readonly int? optionCodeId_;
        internal readonly int? ratioExt_;

        internal Leg(ulong instrumentId, Instrument instrument, int quantityRatio, decimal? strike, int? optionCodeId, int? ratioExt)
        {
            InstrumentId = instrumentId;
            Instrument = instrument ?? Instrument.Empty;
            QuantityRatio = quantityRatio;
            strike_ = strike;
            optionCodeId_ = optionCodeId;
            ratioExt_ = ratioExt;
        }

        public ulong InstrumentId { get; private set; }

        public Instrument Instrument { get; internal set; }

        public int QuantityRatio { get; private set; }

        public override string ToString()
        {
            return Instrument.ToString() + " x" + QuantityRatio.ToString();
        }
    }

    /// <summary>
    /// A read-only list of the legs of an instrument; an instrument without legs gives an empty list.
    /// </summary>
    public class LegList : IReadOnlyList<Leg>
    {
        private readonly List<Leg> legs_;

        internal LegList(List<Leg> legs)
        {
            legs_ = legs ?? new List<Leg>();
        }

        public Leg this[int index] { get { return legs_[index]; } }

        public int Count { get { return legs_.Count; } }

        public IEnumerator<Leg> GetEnumerator()
        {
            return legs_.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return legs_.GetEnumerator();
        }
    }
}
