/*
 * Holds the per-leg settings of a spread as public fields for JSON, with defaults that apply when
 * inbound JSON leaves a member out. The copy constructor, reached through Clone, copies the fields
 * and clones every rule, so a copy's rules can be edited without changing the source leg's rules.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System;

namespace braredex.messages
{
    class SpreadLegOpaqueData
    {
        public string contract;
        /// <summary>
        /// Written and read under the short key "e" rather than the member name.
        /// </summary>
        [JsonProperty("e")]
        public ulong? expiration { get; set; }
        public ulong instrumentId;
        public ulong version;
        public int numQtyDecimals;
        public ulong? ltd = 0;
        /// <summary>
        /// Both default to 1 rather than 0, so a leg that never sets them has no zero denominator.
        /// </summary>
        public long tickDenominator = 1, tickNumerator = 1;

        public string ticksize;
        public string convertQuoteToHedge;
        public string guid;
        public string tickDelta;
        public bool isQuoting = true; // These are part of the JSON spec and may or may not be set in the inbound opaqueData, so don't change these defaults.
        public bool isHedging = true;

        public string MLQ = "";
        public decimal multiplier = 1;
        public string multiplierAsString;
        public bool isLeanIndicative = false;
        public int payupTicks = 0; // this item is for leans
        public int queueHolder;
        public decimal ratio = 1;
        public List<SpreadLegRule> rules = new List<SpreadLegRule>();

        public SpreadLegOpaqueData() { }
        /// <summary>
        /// Sets only ratio and multiplier; every other field keeps its declared default.
        /// </summary>
        internal SpreadLegOpaqueData(decimal spRatio, decimal spMultiplier)
        {
            ratio = spRatio;
            multiplier = spMultiplier;
        }
        internal SpreadLegOpaqueData(SpreadLegOpaqueData info)
        {
            contract = (string)info.contract?.Clone();
            expiration = info.expiration;
            instrumentId = info.instrumentId;
            version = info.version;
            numQtyDecimals = info.numQtyDecimals;
            ltd = info.ltd;
            tickDenominator = info.tickDenominator;
            tickNumerator = info.tickNumerator;
            ticksize = (string)info.ticksize?.Clone();
            convertQuoteToHedge = (string)info.convertQuoteToHedge?.Clone();
            tickDelta = (string)info.tickDelta?.Clone();
            isQuoting = info.isQuoting;
            isHedging = info.isHedging;
            MLQ = info.MLQ;
            multiplier = info.multiplier;
            multiplierAsString = (string)info.multiplierAsString?.Clone();
            isLeanIndicative = info.isLeanIndicative;
            payupTicks = info.payupTicks;
            queueHolder = info.queueHolder;
            ratio = info.ratio;

            // When the source list is null, rules keeps the empty list from its field initializer
            // instead of becoming null.
            if (info.rules != null)
            {
                rules = new List<SpreadLegRule>(info.rules.Count);
                foreach (SpreadLegRule rule in info.rules)
                {
                    // Each rule is cloned, so the two lists share no SpreadLegRule objects; a null
                    // entry in the source list would throw here.
                    rules.Add(rule.Clone());
                }
            }
        }

        internal SpreadLegOpaqueData Clone()
        {
            return new SpreadLegOpaqueData(this);
        }

    }
}
