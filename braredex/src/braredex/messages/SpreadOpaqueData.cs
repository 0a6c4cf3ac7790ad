/*
 * Defines JSON payload holders for spreads. InstrumentUploadRecordList and SpreadOpaqueData
 * serialize themselves through ApiUtils.SerializeJson, and SpreadOpaqueData deep-copies its legs
 * through each leg's Clone. A new spread takes its owner from the current user's email and starts
 * with no legs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace braredex.messages
{
    class InstrumentUploadRecordList
    {
        public List<pds.InstrumentUploadRecord> instruments = new List<pds.InstrumentUploadRecord>();

        public string AsJson()
        {
            return braredex.util.ApiUtils.SerializeJson(this);
        }
    }

    class SpreadOpaqueData
    {
        public string owner;
        public string formulaBasedOn;
        public string color;
        public int reload;
        public int disclosedQty;

        public int reloadOffset;
        public int reloadDelay;

        /// <summary>
        /// Nullable, so an override that is never given stays null rather than zero.
        /// </summary>
        public ulong? overrideTickNumerator, overrideTickDenominator;
        public List<SpreadLegOpaqueData> legs;

        internal SpreadOpaqueData()
        {
            // Needs JALVOZO.Instance to have a current user when the object is built, since the
            // email is read here.
            this.owner = JALVOZO.Instance.UserManager.CurrentUser.Email;
            legs = new List<SpreadLegOpaqueData>();
        }
        internal SpreadOpaqueData(SpreadOpaqueData spinfo)
        {
            owner = (string)spinfo.owner?.Clone();
            formulaBasedOn = (string)spinfo.formulaBasedOn?.Clone();
            color = spinfo.color;
            reload = spinfo.reload;
            disclosedQty = spinfo.disclosedQty;

            reloadOffset = spinfo.reloadOffset;
            reloadDelay = spinfo.reloadDelay;
            overrideTickNumerator = spinfo.overrideTickNumerator;
            overrideTickDenominator = spinfo.overrideTickDenominator;

            // spinfo.legs must not be null; the list is sized to the source count and filled with
            // cloned legs, so editing a leg of the copy leaves the source unchanged.
            legs = new List<SpreadLegOpaqueData>(spinfo.legs.Count);
            foreach (SpreadLegOpaqueData child in spinfo.legs)
            {
                legs.Add(child.Clone());
            }
        }

        internal SpreadOpaqueData Clone()
        {
            return new SpreadOpaqueData(this);
        }

        internal string AsJson()
        {
            return braredex.util.ApiUtils.SerializeJson(this);
        }
    }

    class SpreadRuleOpaqueData
    {
        public string text { get; set; }
        public string target { get; set; }
        public SpreadRuleVariable[] vars { get; set; }
    }
}
