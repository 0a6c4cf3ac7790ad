/*
 * Keeps the latest option greeks of one instrument as typed fields and tracks which fields have
 * ever been set and which changed in the last update. MarketBookGreekData wraps the options
 * service message and parses its instrument id. The cache's constructor creates one field per
 * greek field id: four plain fields plus six theoretical sets of fifteen (fourteen greeks and a
 * formatted theo price), 94 in all. HandleUpdate, under the lock, clears the change marks and
 * applies each value the message carries, so the changed set always describes only the latest
 * update. Readers take array snapshots of the id sets and read fields through GetField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.options;

namespace braredex
{
    /// <summary>
    /// The option greeks of one instrument as the options service sends them.
    /// </summary>
    internal class MarketBookGreekData
    {
        internal MarketBookGreekData(GreekData data)
        {
            Data = data;
            // A missing instrument id is passed as null, so it takes the ulong.MaxValue fallback.
            InstrumentId = ServiceUtils.ul(data.instrument_id == null ? null : (string)data.instrument_id, ulong.MaxValue);
        }

        internal MarketBookGreekData(MarketBookGreekData other)
        {
            Data = other.Data;
            InstrumentId = other.InstrumentId;
        }

        internal GreekData Data { get; private set; }

        internal ulong InstrumentId { get; private set; }

        public override string ToString()
        {
            return Data == null ? string.Empty : Data.AsJson();
        }
    }

    /// <summary>
    /// The greek fields of one instrument: option type, strike, standard deviation and, for each
    /// of the autofit, user, bid/ask/mid implied and settlement theoretical values, the 15
    /// sensitivities. With allValid every greek field id is valid from the start (an options
    /// chain lists them all); otherwise a field becomes valid when an update first carries it.
    /// </summary>
    internal class InstrumentGreekDataCache
    {
        /// <summary>
        /// Built with no fields, so every lookup on it returns a placeholder and it reports no
        /// valid or changed ids.
        /// </summary>
        internal static readonly InstrumentGreekDataCache Empty = new InstrumentGreekDataCache();

        /// <summary>
        /// Each name is joined with each entry of greekNames_ and with "FormattedTheoPrice" to form
        /// FieldId names, for example "Autofit" and "Vol" give FieldId.AutofitVol.
        /// </summary>
        private static readonly string[] theoNames_ = { "Autofit", "User", "BidImplied", "AskImplied", "MidImplied", "Settlement" };
        private static readonly string[] greekNames_ = { "Vol", "TV", "Delta", "Gamma", "Vega", "Theta", "Rho", "Vomma", "Vanna", "DeltaDecay", "Oev", "PctGamma", "Color", "Zomma" };

        private readonly Instrument instrument_;
        private readonly Dictionary<FieldId, Field> fields_ = new Dictionary<FieldId, Field>();
        private readonly HashSet<FieldId> validFields_ = new HashSet<FieldId>();
        private readonly HashSet<FieldId> changedFields_ = new HashSet<FieldId>();
        /// <summary>
        /// Guards validFields_ and changedFields_ as well as field values while an update is
        /// applied.
        /// </summary>
        private readonly object lock_ = new object();

        private InstrumentGreekDataCache()
        {
            instrument_ = Instrument.Empty;
        }

        internal InstrumentGreekDataCache(Instrument instrument, bool allValid)
        {
            instrument_ = instrument;
            fields_[FieldId.OptionType] = new EnumField<PutOrCall>(instrument, 0, FieldId.OptionType, PutOrCall.NotSet);
            fields_[FieldId.Strike] = new DecimalField(instrument, 0, FieldId.Strike);
            fields_[FieldId.StdDev] = new DecimalField(instrument, 0, FieldId.StdDev);
            fields_[FieldId.FormattedTheoPrice] = new StringField(instrument, 0, FieldId.FormattedTheoPrice);
            foreach (var theo in theoNames_)
            {
                foreach (var greek in greekNames_)
                {
                    var fid = FieldIdOf(theo, greek);
                    fields_[fid] = new DecimalField(instrument, 0, fid);
                }
                var formatted = FieldIdOf(theo, "FormattedTheoPrice");
                fields_[formatted] = new StringField(instrument, 0, formatted);
            }
            if (allValid)
            {
                // Marks all 94 ids valid before any update arrives.
                validFields_.UnionWith(fields_.Keys);
            }
        }

        private static FieldId FieldIdOf(string theo, string greek)
        {
            // Enum.Parse throws ArgumentException if no FieldId has the joined name, so every
            // combination of the two name arrays must exist in FieldId or construction fails.
            return (FieldId)Enum.Parse(typeof(FieldId), theo + greek);
        }

        internal bool HasChangedFields
        {
            get { lock (lock_) { return changedFields_.Count > 0; } }
        }

        internal void HandleUpdate(MarketBookGreekData update)
        {
            lock (lock_)
            {
                // Clearing the changed set and every field's changed flag first makes an update
                // that carries nothing leave HasChangedFields false.
                changedFields_.Clear();
                foreach (var f in fields_.Values)
                {
                    f.resetChanged();
                }
                var data = update == null ? null : update.Data;
                // A null update or message stops here with values and valid ids kept from earlier
                // updates.
                if (data == null)
                {
                    return;
                }
                // Absent values are skipped rather than cleared throughout, so a field keeps its
                // last value when a later message omits it.
                if (data.option_type.HasValue)
                {
                    Apply(FieldId.OptionType, f => ((EnumField<PutOrCall>)f).ApplyValue(data.option_type.Value));
                }
                ApplyDecimal(FieldId.Strike, data.strike);
                ApplyDecimal(FieldId.StdDev, data.stddev);
                ApplyString(FieldId.FormattedTheoPrice, data.formatted_theo_price);
                ApplyTheo("Autofit", data.autofit_theo);
                ApplyTheo("User", data.user_theo);
                ApplyTheo("BidImplied", data.bid_implied_theo);
                ApplyTheo("AskImplied", data.ask_implied_theo);
                ApplyTheo("MidImplied", data.mid_implied_theo);
                ApplyTheo("Settlement", data.settlement_theo);
            }
        }

        private void ApplyTheo(string theo, Greek g)
        {
            // A theoretical set missing from the message leaves all fifteen of its fields
            // untouched.
            if (g == null)
            {
                return;
            }
            ApplyDecimal(FieldIdOf(theo, "Vol"), g.vol);
            ApplyDecimal(FieldIdOf(theo, "TV"), g.tv);
            ApplyDecimal(FieldIdOf(theo, "Delta"), g.delta);
            ApplyDecimal(FieldIdOf(theo, "Gamma"), g.gamma);
            ApplyDecimal(FieldIdOf(theo, "Vega"), g.vega);
            ApplyDecimal(FieldIdOf(theo, "Theta"), g.theta);
            ApplyDecimal(FieldIdOf(theo, "Rho"), g.rho);
            ApplyDecimal(FieldIdOf(theo, "Vomma"), g.vomma);
            ApplyDecimal(FieldIdOf(theo, "Vanna"), g.vanna);
            ApplyDecimal(FieldIdOf(theo, "DeltaDecay"), g.delta_decay);
            ApplyDecimal(FieldIdOf(theo, "Oev"), g.oev);
            ApplyDecimal(FieldIdOf(theo, "PctGamma"), g.pct_gamma);
            ApplyDecimal(FieldIdOf(theo, "Color"), g.color);
            ApplyDecimal(FieldIdOf(theo, "Zomma"), g.zomma);
            ApplyString(FieldIdOf(theo, "FormattedTheoPrice"), g.formatted_theo_price);
        }

        private void ApplyDecimal(FieldId fid, decimal? value)
        {
            if (value.HasValue)
            {
                Apply(fid, f => ((DecimalField)f).ApplyValue(value.Value));
            }
        }

        private void ApplyString(FieldId fid, string value)
        {
            if (value != null)
            {
                Apply(fid, f => ((StringField)f).ApplyValue(value));
            }
        }

        /// <summary>
        /// Called only from HandleUpdate, inside lock_.
        /// </summary>
        private void Apply(FieldId fid, Action<Field> set)
        {
            Field f;
            if (!fields_.TryGetValue(fid, out f))
            {
                // An id with no field in this cache, such as any id on Empty, is ignored.
                return;
            }
            set(f);
            // A field becomes valid whenever a value is applied, even when it equals the current
            // value. Only a real change, as reported by HasChanged, enters changedFields_.
            validFields_.Add(fid);
            if (f.HasChanged)
            {
                changedFields_.Add(fid);
            }
        }

        internal FieldId[] GetValidFieldIds()
        {
            // Returns a copy, so callers can iterate it while another update runs.
            lock (lock_) { return validFields_.ToArray(); }
        }

        internal FieldId[] GetChangedFieldIds()
        {
            lock (lock_) { return changedFields_.ToArray(); }
        }

        internal Field GetField(FieldId fieldId)
        {
            Field f;
            if (fields_.TryGetValue(fieldId, out f))
            {
                return f;
            }
            // Ids without a field get a new untyped placeholder with a null value, built on each
            // call and not stored in the cache.
            return new TypedField<object>(instrument_, 0, fieldId, 0, null);
        }

        internal T GetField<T>(FieldId fieldId) where T : Field
        {
            // If the stored field is not of type T, or there is none, an empty field of type T is
            // created instead, so the result is never null.
            return GetField(fieldId) as T ?? Field.CreateEmpty<T>(instrument_, 0, fieldId, 0);
        }
    }
}
