namespace braredex
{
    /// <summary>
    /// Position struct holding final position values
    /// </summary>
    public struct Position
    {
        internal Position(Account account, Instrument instrument, decimal buys, decimal sells, decimal averageBuyPrice, decimal averageSellPrice, decimal openAveragePrice, decimal pl, decimal realizedPL, 
            SODPriceType sodPriceType, decimal sodQty, decimal sodPrice)
        {
            this.account_ = account;
            this.instrument_ = instrument;
            this.buys_ = buys;
            this.sells_ = sells;
            this.averageBuyPrice_ = averageBuyPrice;
            this.averageSellPrice_ = averageSellPrice;
            this.openAveragePrice_ = openAveragePrice;
            this.pl_ = pl;
            this.realizedPL_ = realizedPL;
            this.sodPriceType_ = sodPriceType;
            this.sodQty_ = sodQty;
            this.sodPrice_ = sodPrice;
            // The exchange rate is fetched once, at construction time, so the primary-currency
            // values use the rate as of when this position was built, not the rate when they are
            // read.
            this.conversionRate_ = JALVOZO.PDSService.GetCurrencyRate(this.instrument_.InstrumentDetails.Currency, JALVOZO.Instance.Options.PrimaryCurrency);
        }

        /// <summary>
        /// Copies every field, including the stored conversion rate, so no new rate lookup is made.
        /// </summary>
        internal Position(Position other)
        {
            this.account_ = other.account_;
            this.instrument_ = other.instrument_;
            this.buys_ = other.buys_;
            this.sells_ = other.sells_;
            this.averageBuyPrice_ = other.averageBuyPrice_;
            this.averageSellPrice_ = other.averageSellPrice_;
            this.openAveragePrice_ = other.openAveragePrice_;
            this.realizedPL_ = other.realizedPL_;
            this.pl_ = other.pl_;
            this.sodPriceType_ = other.sodPriceType_;
            this.sodQty_ = other.sodQty_;
            this.sodPrice_ = other.sodPrice_;
            this.conversionRate_ = other.conversionRate_;
        }

        /// <summary>
        /// The net position
        /// </summary>
        public decimal NetPosition
        {
            get
            {
                // The start-of-day quantity is added, so the net position includes holdings
                // carried over from before today's buys and sells.
                return this.buys_ - this.sells_ + this.sodQty_;
            }
        }

        /// <summary>
        /// The total buy quantity
        /// </summary>
        public decimal Buys
        {
            get
            {
                return this.buys_;
            }
        }

        /// <summary>
        /// The total sells quantity
        /// </summary>
        public decimal Sells
        {
            get
            {
                return this.sells_;
            }
        }

        /// <summary>
        /// Average buying price (=AvgPx)
        /// </summary>
        public decimal AverageBuyPrice
        {
            get
            {
                return this.averageBuyPrice_;
            }
        }

        /// <summary>
        /// Average selling price (=AvgPx)
        /// </summary>
        public decimal AverageSellPrice
        {
            get
            {
                return this.averageSellPrice_;
            }
        }

        /// <summary>
        /// Average opening price
        /// </summary>
        public decimal OpenAveragePrice
        {
            get
            {
                return this.openAveragePrice_;
            }
        }

        /// <summary>
        /// Position PL (=Position PL (Realized + Open))
        /// </summary>
        public decimal PL
        {
            get
            {
                return this.pl_;
            }
        }

        /// <summary>
        /// Realized PL
        /// </summary>
        public decimal RealizedPL
        {
            get
            {
                return this.realizedPL_;
            }
        }

        /// <summary>
        /// Open PL
        /// </summary>
        public decimal OpenPL
        {
            get
            {
                // pl_ equal to decimal.MinValue marks the PL as unavailable, so the sentinel passes
                // through unchanged instead of having realized PL subtracted from it.
                return this.pl_ == decimal.MinValue ? decimal.MinValue : this.pl_ - this.realizedPL_;
            }
        }

        /// <summary>
        /// Position PL (=Position PL (Realized + Open)) converted to the instrument currency using point value.
        /// </summary>
        public decimal NativeCurrencyPL
        {
            get
            {
                return this.ConvertToPointValue(this.pl_);
            }
        }

        /// <summary>
        /// Realized PL converted to the instrument currency using point value
        /// </summary>
        public decimal NativeCurrencyRealizedPL
        {
            get { return this.ConvertToPointValue(this.realizedPL_); }
        }

        /// <summary>
        /// Open PL converted to the instrument currency using point value
        /// </summary>
        public decimal NativeCurrencyOpenPL
        {
            get { return this.ConvertToPointValue(OpenPL); }
        }

        /// <summary>
        /// Position PL (=Position PL (Realized + Open)) converted to the primary currency using current exchange rate
        /// </summary>
        public decimal PrimaryCurrencyPL
        {
            get
            {
                // The primary-currency values are derived from the native-currency values, so
                // point value and lot size are applied before the exchange rate.
                return this.ConvertToPrimary(NativeCurrencyPL);
            }
        }

        /// <summary>
        /// Realized PL converted to the primary currency using current exchange rate
        /// </summary>
        public decimal PrimaryCurrencyRealizedPL
        {
            get { return this.ConvertToPrimary(NativeCurrencyRealizedPL); }
        }

        /// <summary>
        /// Open PL converted to the primary currency using current exchange rate
        /// </summary>
        public decimal PrimaryCurrencyOpenPL
        {
            get { return this.ConvertToPrimary(NativeCurrencyOpenPL); }
        }

        /// <summary>
        /// Applies the exchange rate stored at construction to a value already expressed in the
        /// instrument currency.
        /// </summary>
        private decimal ConvertToPrimary(decimal value)
        {
            // The decimal.MinValue sentinel is kept as is so that an unavailable PL stays
            // recognizable after conversion.
            return value == decimal.MinValue ? decimal.MinValue : value * this.conversionRate_;
        }

        /// <summary>
        /// Scales a PL value by the instrument's point value, and for instruments traded in flow
        /// divides by the round lot size. For example, a value of 2 with point value 50 and lot
        /// size 100 gives 2 * 50 / 100 = 1.
        /// </summary>
        private decimal ConvertToPointValue(decimal value)
        {
            // The decimal.MinValue sentinel must be returned as is; scaling it would turn it into an
            // ordinary-looking number.
            if (value == decimal.MinValue)
                return decimal.MinValue;
            decimal doValue =
                value * this.instrument_.InstrumentDetails.PointValue;
            if (this.instrument_.InstrumentDetails.IsTradedInFlow)
            {
                long lotSize = this.instrument_.InstrumentDetails.RoundLotQty;
                // A lot size of long.MinValue means no lot size is known, and a lot size of 1
                // would not change the value, so division happens only for other values.
                if (lotSize != long.MinValue && lotSize != 1)
                {
                    doValue /= lotSize;
                }
            }
            return doValue;
        }
        /// <summary>
        /// SOD Price type used for position calculation
        /// </summary>
        public SODPriceType SodPriceType
        {
            get { return this.sodPriceType_; }
        }

        /// <summary>
        /// SOD quantity
        /// </summary>
        public decimal SodQty
        {
            get { return this.sodQty_; }
        }

        /// <summary>
        /// SOD Price
        /// </summary>
        public decimal SodPrice
        {
            get { return this.sodPrice_; }
        }

        /// <summary>
        /// The account associated with the position
        /// </summary>
        public Account Account
        {
            get { return this.account_; }
        }

        /// <summary>
        /// Instrument Key
        /// </summary>
        public InstrumentKey InstrumentKey
        {
            get { return this.instrument_.Key; }
        }

        public override string ToString()
        {
            // The PL shown here is in the primary currency, while RealizedPL is the raw
            // unconverted value.
            return string.Format("[{0} Instrument:{1}] PL:{2} RealizedPL:{3} NetPos:{4} Buys:{5} Sells:{6} OpenAvgPrice:{7} SOD:{8}@{9}", this.Account.Key, this.InstrumentKey, this.PrimaryCurrencyPL, this.realizedPL_, this.NetPosition, this.buys_, this.sells_, this.openAveragePrice_, this.sodQty_, this.sodPrice_);
        }
        /// <summary>
        /// static Position is empty value
        /// </summary>
        public static readonly Position Empty = 
            new Position(Account.Empty, Instrument.Empty, 0m, 0m, 0m, 0m, long.MinValue, 0m, 0m, SODPriceType.None, 0m, 0m);

        /// <summary>
        /// Determines whether the position is valid
        /// </summary>
        public bool Valid
        {
            get
            {
                // A position counts as valid when it differs field by field from Empty. A position
                // built from the same values as Empty is therefore reported as not valid too.
                return !Equals(Empty);
            }
        }

        private readonly Account account_;
        private readonly Instrument instrument_;
        private readonly decimal buys_;
        private readonly decimal sells_;
        private readonly decimal averageBuyPrice_;
        private readonly decimal averageSellPrice_;
        private readonly decimal openAveragePrice_;
        private readonly decimal realizedPL_;
        private readonly decimal pl_;
        private readonly SODPriceType sodPriceType_;
        private readonly decimal sodQty_;
        private readonly decimal sodPrice_;
        private readonly decimal conversionRate_;
    }
}
