using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using braredex.messages;
using braredex.messages.order;
using braredex.messages.pds;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// A class to hold the request status and strategy legs, responeses are in the order that the legs were provided at the request time.
    /// </summary>
    internal class StrategyDefinition
    {
        private static readonly CatLogger log = new CatLogger("Strat");

        readonly List<StrategyLegDefinition> legs_;
        SecurityDefinitionStatus status_;
        string strategyAsString_ = "";

        internal StrategyDefinition(SecurityDefinition update)
        {
            // Unrecognized status text maps to NotSet.
            status_ = ServiceUtils.toEnum(update.status, SecurityDefinitionStatus.NotSet);

            // Without legs, Legs stays null and StrategyAsString stays "".
            if (update.legs != null)
            {
                legs_ = ConvertLegs(update.legs);
                strategyAsString_ = this.convertStrategytoGson();
            }
        }

        internal List<StrategyLegDefinition> ConvertLegs(SecurityDefinitionRequestLeg[] legs)
        {
            List<StrategyLegDefinition> defs = new List<StrategyLegDefinition>();

            foreach (SecurityDefinitionRequestLeg leg in legs)
            {
                var id = ServiceUtils.ul(leg.instrument_id);
                // The instrument is resolved by id at conversion time. The leg keeps whatever the
                // lookup returns.
                StrategyLegDefinition def = new StrategyLegDefinition(JALVOZO.PDSService.GetInstrumentById(id));
                def.Side = leg.side;
                def.RatioQuantity = ServiceUtils.ul(leg.ratio_qty);
                def.OptionsDelta = ServiceUtils.d(leg.option_delta);
                def.SecurityPrice = ServiceUtils.d(leg.price);
                defs.Add(def);
            }

            return defs;
        }

        private string convertStrategytoGson()
        {
            return convertStrategytoGson (Legs);
        }

        internal static string convertStrategytoGson (List<StrategyLegDefinition> legs)
        {
            StrategyLegsRecord upload = new StrategyLegsRecord();
            try
            {
                // count and the array length always equal the number of input legs. Legs with no
                // instrument leave a null slot at the end instead of shrinking the array.
                upload.count = legs.Count;

                upload.strategylegs = new LegRecord[legs.Count];
                int iLeg = 0;
                foreach (StrategyLegDefinition legDef in legs)
                {
                    // Instrument.Empty is the default placeholder for a leg with no resolved
                    // instrument. Such legs are logged and skipped.
                    if (!object.ReferenceEquals(legDef.Instrument, Instrument.Empty))
                    {
                        LegRecord leg = new LegRecord();
                        leg.legid = legDef.Instrument.InstrumentDetails.Id;
                        if (legDef.Instrument.Product.Type == ProductType.Option) {
                            // ulong.MaxValue means the ratio was never set, so ratio is left at
                            // its default. Convert.ToInt32 throws OverflowException above
                            // int.MaxValue, and the catch below handles it.
                            if (legDef.RatioQuantity != ulong.MaxValue) {
                                // Option legs send the plain quantity, made negative for Sell. For
                                // example, quantity 3 sold gives -3.
                                leg.ratio = Convert.ToInt32(legDef.RatioQuantity) * (legDef.Side == OrderSide.Sell ? -1 : 1);
                            }
                            if (legDef.RatioExt != ulong.MaxValue) {
                                leg.ratioext = Convert.ToInt32(legDef.RatioExt);
                            }
                            leg.strike = ServiceUtils.d(legDef.Instrument.InstrumentDetails.StrikePrice);
                            leg.optioncodeid = (int)legDef.Instrument.InstrumentDetails.OptionType;
                        }
                        else {
                            if (legDef.RatioQuantity != ulong.MaxValue) {
                                var ri = JALVOZO.PDSService.GetMarket(legDef.Instrument.Key.MarketId);
                                if (legDef.Side == OrderSide.Buy) {
                                    // Non-option legs are scaled by delta and by the market's
                                    // ratio extension. For example, quantity 2, delta 0.5 and
                                    // RatioExt 100 give 100, or -100 when selling. Convert.ToInt32
                                    // rounds to the nearest even integer.
                                    leg.ratio = Convert.ToInt32(legDef.RatioQuantity * legDef.OptionsDelta * ri.RatioExt);
                                }
                                else {
                                    leg.ratio = Convert.ToInt32(legDef.RatioQuantity * legDef.OptionsDelta * (-ri.RatioExt));
                                }
                                if (legDef.RatioExt != ulong.MaxValue) {
                                    leg.ratioext = Convert.ToInt32(legDef.RatioExt);
                                }
                                else {
                                    // When no explicit RatioExt is given, the market's extension
                                    // is used, so ratio and ratioext share the same scale.
                                    leg.ratioext = ri.RatioExt;
                                }
                            }
                            if (legDef.SecurityPrice != decimal.MinValue && legDef.SecurityPrice != long.MinValue) leg.strike = legDef.SecurityPrice;
                        }
                        upload.strategylegs[iLeg] = leg;
                        iLeg++;
                    }
                    else
                    {
                        log.Error("Could not find the leg instrument ");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged. The JSON is still produced from whatever legs were
                // filled before the error.
                log.Error("Error processing the StrategyLegsRecord : " + ex.Message);
            }
            return upload.OutputAsGson();
        }

        internal SecurityDefinitionStatus Status { get { return status_; } }
        internal List<StrategyLegDefinition> Legs { get { return legs_; } }
        internal string StrategyAsString { get { return strategyAsString_; } }
    }

    /// <summary>
    /// A holder for the definition, this object should be created with the instrumentId and the side that this leg will be quoted.
    /// </summary>
    public class StrategyLegDefinition
    {
        private ulong instrumentId_;
        /// <summary>
        /// The MinValue and MaxValue initial values act as "not set" markers checked when building
        /// the strategy JSON.
        /// </summary>
        private decimal price_ = decimal.MinValue;
        private OrderSide? side_ = OrderSide.NotSet;
        private decimal optionsDelta_ = decimal.MinValue;
        private ulong ratioQty_ = ulong.MaxValue;
        private Instrument instrument_ = Instrument.Empty;
        private ulong ratioExt_ = ulong.MaxValue;

        /// <summary>
        /// Constructor to create the hold for the securityDefintion, this object should be created with the instrumentId and the side that this leg will be quoted.
        /// </summary>
        /// <param name="instrumentId">The unique instrumentId of the instrument for this leg.</param>
        public StrategyLegDefinition(ulong instrumentId)
        {
            instrumentId_ = instrumentId;
            // The instrument is resolved at construction. A later id lookup does not refresh it.
            instrument_ = JALVOZO.PDSService.GetInstrumentById(instrumentId);
        }

        /// <summary>
        /// Constructor to create the hold for the securityDefintion, this object should be created with the instrumentId and the side that this leg will be quoted.
        /// </summary>
        /// <param name="instrument">The instrument for this leg.</param>
        internal StrategyLegDefinition(Instrument instrument)
        {
            instrument_ = instrument;
            // A null instrument leaves InstrumentId at 0.
            if (instrument_ != null)
                instrumentId_ = instrument_.Key.InstrumentId;
        }

        /// <summary>
        /// The unique instrument id.
        /// </summary>
        public ulong InstrumentId { get { return instrumentId_; } }

        /// <summary>
        /// The Instrument associated with this leg
        /// </summary>
        internal Instrument Instrument { get { return instrument_; } }

        /// <summary>
        /// The ratio quantity of this leg. used to calculate the ratio for a leg in a existing strategy.
        /// </summary>
        public ulong RatioQuantity { get { return ratioQty_; } set { ratioQty_ = value; } }

        /// <summary>
        /// The ratio extended. indicates the number of decimal places for ratioQty.
        /// </summary>
        public ulong RatioExt { get { return ratioExt_; } set { ratioExt_ = value; } }
        
        /// <summary>
        /// Trading price for this leg of a security combination is to be used for IOC or FOK orders as a limit.
        /// </summary>
        public decimal SecurityPrice { get { return price_; } set { price_ = value; } }

        /// <summary>
        /// The level of sensitivity of the option's theoretical price to the underlying price.
        /// </summary>
        public decimal OptionsDelta { get { return optionsDelta_; } set { optionsDelta_ = value; } }

        /// <summary>
        /// The <see cref="OrderSide"/> this leg will be quoted.
        /// </summary>
        public OrderSide? Side { get { return side_; } set { side_ = value; } }

        /// <summary>
        /// A string representation of the leg
        /// </summary>
        public override string ToString()
        {
            // RatioExt, price and delta are not included in this text.
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}",
                "instrumentId_", instrumentId_, "side_", side_, "ratioQty_", ratioQty_);
        }
    }

    /// <summary>
    /// Provides the price and tick size for a TickTableRow record in the TickTable.
    /// </summary>
    public class TickTableRow
    {
        /// <summary>
        /// Holds the price.
        /// </summary>
        protected decimal dprice;

        /// <summary>
        /// Holds the tick size.
        /// </summary>
        protected decimal tickSize;

        /// <summary>
        /// Creates new TickTableRow instance.
        /// </summary>
        /// <param name="dprice">Price.</param>
        /// <param name="tickSize">Tick size.</param>
        public TickTableRow(decimal dprice, decimal tickSize)
        {
            this.dprice = dprice;
            this.tickSize = tickSize;
        }

        ///<summary>
        ///The price holder.
        ///</summary>
        public decimal Price
        {
            get { return dprice; }
        }

        ///<summary>
        ///The tick size.
        ///</summary>
        public decimal TickSize
        {
            get { return tickSize; }
        }

        /// <summary>
        /// String representation of tick table row.
        /// </summary>
        /// <returns>String represintation of tick table row.</returns>
        public override string ToString()
        {
            return string.Format("{0}: {1} -- {2}: {3}",
                "Price", Price, "TickSize", TickSize);
        }
    }
}
