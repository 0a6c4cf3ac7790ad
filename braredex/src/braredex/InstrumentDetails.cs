#define VERSION4

using System;
using System.Collections.Generic;
using braredex.messages.pds;

namespace braredex
{
   #region InstrumentDetails
   /// <summary>
   /// Class that holds the business data for a given instrument. This class will only
   /// be populated once the instrument has been downloaded locally. The data is stored
   /// via concrete derivations of OperationStatus classes where this class forms a
   /// parameter.<br/>
   /// When an instrument is downloaded by the API, the API will publish periodic InstrumentDetails updates
   /// which can be hooked by the OnProductUpdate event on the JALVOZO class.
   /// </summary>
   public class InstrumentDetails : IEquatable<InstrumentDetails>
   {
      // Temporary fields
      InstrumentDownloadRecord instrumentSource_;

      // Local fields
      protected DateTime expiry_ = DateTime.MinValue;
      protected InstrumentKey instrumentKey_;
      protected long roundLotQty_;
      protected string term_;
      protected int marketDepth_;
      protected int impliedDepth_;
      
      protected string name_;
      protected string securityId_;
      protected string alias_;
      protected decimal tickSize_;
      protected TickTable tickTable_;

      protected DateTime? expirationDate_;
      protected DateTime? firstDeliveryDate_;
      protected DateTime? lastTradingDate_;
      protected DateTime? maturityDate_;
      protected decimal pointValue_;
      protected decimal tickValue_;

      protected decimal displayFactor_;
      protected ulong productId_;

      protected int precision_;
      protected int classicPrecision_;
      protected ulong versionId_;

      protected long minVolume_ = 1;

      protected string strategyAsString_ = string.Empty;
      protected string syntheticPriceFormula_;
      protected decimal refPrice_ = Int64.MinValue;
      protected decimal delta_ = Int64.MinValue;

      protected bool isPriceInTicks_;
      protected List<Leg> legs_;
      protected Instrument underlyingInstrument_;

      internal InstrumentDetails(InstrumentKey key, InstrumentDownloadRecord instrument)
      {
         instrumentSource_ = instrument;
         instrumentKey_ = key;

         versionId_ = ServiceUtils.ul(instrument.versionid, UInt64.MaxValue);
         roundLotQty_ = ServiceUtils.l(instrument.roundlotqty, long.MaxValue);
         term_ = ServiceUtils.s(instrument.term, String.Empty);
         marketDepth_ = ServiceUtils.i(instrument.marketdepth, UNSPECIFIED_DEPTH);
         impliedDepth_ = ServiceUtils.i(instrument.implieddepth, UNSPECIFIED_IMPLIED_DEPTH);

         name_ = ServiceUtils.s(instrument.name, String.Empty);
         securityId_ = ServiceUtils.s(instrument.securityid, String.Empty);
         alias_ = ServiceUtils.s(instrument.alias, String.Empty);

         if ((key.IsAggregator || key.IsAutospreader || String.IsNullOrEmpty(alias_)))
            alias_ = name_;

         tickSize_ = ServiceUtils.d(instrument.ticksize);
         ulong ticktableId = ServiceUtils.ul(instrument.ticktableid, UInt64.MaxValue);
         if (ticktableId != UInt64.MaxValue)
            tickTable_ = JALVOZO.PDSService.GetTickTable(ticktableId);

         expirationDate_ = ProductDataService.ParseMatDate(instrument.expirydate);
         pointValue_ = ServiceUtils.d(instrument.pointvalue);
         tickValue_ = ServiceUtils.d(instrument.tickvalue);

         displayFactor_ = ServiceUtils.d(instrument.displayfactor);
         productId_ = ServiceUtils.ul(instrument.productid, UInt64.MaxValue);

         if (displayFactor_ == Int64.MinValue || displayFactor_ == decimal.Zero)
            displayFactor_ = decimal.One;

         if (tickSize_ != Int64.MinValue)
         {
            precision_ = GetPrecisionFromTickValue(tickSize_);
            if (instrument.displayfactor == null || instrument.displayfactor.HasValue == false)
               classicPrecision_ = precision_;
            else
               classicPrecision_ = GetPrecisionFromTickValue(tickSize_ * displayFactor_);
         }

         firstDeliveryDate_ = ProductDataService.ParseMatDate(instrument.firstdeliverydate);
         lastTradingDate_ = ProductDataService.ParseMatDate(instrument.lasttradingdate);
         maturityDate_ = ProductDataService.ParseMatDate(instrument.maturitydate);
         syntheticPriceFormula_ = ServiceUtils.s(instrument.syntheticpriceformula, "");
         isPriceInTicks_ = ServiceUtils.b(instrument.ispriceinticks, true);
         minVolume_ = ServiceUtils.l(instrument.mintradevol, 1L);

         if (firstDeliveryDate_.HasValue)
            expiry_ = firstDeliveryDate_.Value;
         else if (lastTradingDate_.HasValue)
            expiry_ = lastTradingDate_.Value;
         else if (expirationDate_.HasValue)
            expiry_ = expirationDate_.Value;
         else if (maturityDate_.HasValue)
            expiry_ = maturityDate_.Value;
         else expiry_ = DateTime.MinValue;

         // Check for legs and create them
         if (instrument.legs != null && instrument.legs.Length > 0)
         {
            legs_ = new List<Leg>(instrument.legs.Length);
            string missingLegs = string.Empty;
            foreach (LegRecord lr in instrument.legs)
            {
               UInt64 InstrumentId = ServiceUtils.ul(lr.legid, UInt64.MaxValue);
               Instrument leg = JALVOZO.PDSService.GetLocalInstrumentById(InstrumentId);

               decimal? strike = null;
               int? optioncodeid = null;
               int? ratioExt = null;
               if (lr.strikestr != null &&
                   lr.strikestr.HasValue == true)
               {
                  try
                  {
                     strike = Convert.ToDecimal(lr.strikestr.Value);
                  }
                  catch (Exception)
                  {
                     if (lr.strike != null && lr.strike.HasValue)
                        strike = lr.strike.Value;
                  }
               }
               else if (lr.strike != null && lr.strike.HasValue)
                  strike = lr.strike.Value;
               if (lr.optioncodeid != null && lr.optioncodeid.HasValue)
                  optioncodeid = lr.optioncodeid.Value;
               if (lr.ratioext != null && lr.ratioext.HasValue)
                  ratioExt = lr.ratioext.Value;

               legs_.Add(new Leg(InstrumentId, leg, ServiceUtils.i(lr.ratio), strike, optioncodeid, ratioExt));

               if (Instrument.Empty.Equals(leg))
                  missingLegs = missingLegs + Convert.ToString(InstrumentId) + ",";
            }

            if (!String.IsNullOrEmpty(missingLegs))
            {
               JALVOZO.PDSService.DownloadInstruments(missingLegs);
               // after waiting for the instruments to be downloaded local, update the legs_ array
               foreach (Leg leg in legs_)
               {
                  if (Instrument.Empty.Equals(leg.Instrument))
                     leg.Instrument = JALVOZO.PDSService.GetLocalInstrumentById(leg.InstrumentId);
               }
            }
#if VERSION4
            if (instrumentKey_.ProductKey.Type == ProductType.OptionStrategy)
            {
               List<StrategyLegDefinition> strategyLegDefinitions = new List<StrategyLegDefinition>();
               foreach (Leg leg in legs_)
               {
                  if ((false == leg.Instrument.IsEmpty()))
                  {
                     StrategyLegDefinition strategyLegDefinition = new StrategyLegDefinition(leg.Instrument);

                     strategyLegDefinition.RatioQuantity = (uint)Math.Abs(leg.QuantityRatio);
                     if (0 < leg.QuantityRatio)
                        strategyLegDefinition.Side = OrderSide.Buy;
                     else
                        strategyLegDefinition.Side = OrderSide.Sell;

                     if (leg.strike_.HasValue && leg.ratioExt_.HasValue)
                     {
                        strategyLegDefinition.SecurityPrice = leg.strike_.Value;
                        strategyLegDefinition.RatioExt = (uint)Math.Abs(leg.ratioExt_.Value);
                        strategyLegDefinition.OptionsDelta = (decimal)strategyLegDefinition.RatioQuantity / leg.ratioExt_.Value;
                     }
                     strategyLegDefinitions.Add(strategyLegDefinition);
                  }
               }
               strategyAsString_ = StrategyDefinition.convertStrategytoGson(strategyLegDefinitions);

               //the last leg will be a call. set the ref price and delta -- the DotNet API calulates ATM price
               //based on the last leg's reference underlying
               Leg lastLeg = legs_[legs_.Count - 1];
               if (lastLeg.strike_.HasValue && lastLeg.ratioExt_.HasValue && (false == lastLeg.Instrument.IsEmpty()))
               {
                  refPrice_ = lastLeg.strike_.Value * lastLeg.Instrument.InstrumentDetails.displayFactor_;
                  //ratio will be negative if this is a short leg
                  delta_ = (decimal)lastLeg.QuantityRatio / lastLeg.ratioExt_.Value;
               }
            }      
#endif
            expiry_ = DateTime.MaxValue;

            // Local leg expiry code
            foreach (Leg leg in legs_)
            {
               // Find earliest leg expiry date
               DateTime legExpiry = leg.Instrument.InstrumentDetails.CalculatedExpiry;
               if (legExpiry < expiry_) expiry_ = legExpiry;
            }
         }

         ulong underlyingInstrumentId = ServiceUtils.ul(instrument.underlyinginstrumentid, 0);
         if (underlyingInstrumentId != 0)
            underlyingInstrument_ = JALVOZO.PDSService.GetInstrumentById(underlyingInstrumentId);
      }

      internal int NumLegs
      {
         get
         {
            if (legs_ != null)
               return legs_.Count;

            return 0;
         }
      }

      internal LegList Legs
      {
         get
         {
            return new LegList(legs_);
         }
      }

      internal string StrategyAsString
      {
         get
         {
            return strategyAsString_;
         }
      }

      #region properties

      /// <summary>
      /// Instrument Key that contains the MarketId and the ProductKey
      /// </summary>
      public InstrumentKey Key
      {
         get { return instrumentKey_; }
      }

      /// <summary>
      /// Instrument Security Id
      /// </summary>
      public string SecurityId
      {
         get { return securityId_; }
      }

      /// <summary>
      /// Option Scheme
      /// </summary>
      public OptionScheme OptionScheme
      {
         get { return instrumentSource_.optionschemeid.toEnum(OptionScheme.NotSet); }
      }

      /// <summary>
      /// Underlying instrument for options contracts
      /// </summary>
      public Instrument UnderlyingInstrument
      {
         get { return underlyingInstrument_; }
      }

      /// <summary>
      /// Series Term
      /// </summary>
      public SeriesTerm SeriesTerm
      {
         get { return instrumentSource_.seriestermid.toEnum(SeriesTerm.NotSet); }
      }

      /// <summary>
      /// Term
      /// </summary>
      public string Term
      {
         get { return term_; }
      }

      /// <summary>
      /// Alias that is suppose to be the rolling front contract for FIX forwarding and tick by order. However, trading by alias is tricky due to slow changes of alias. Do no recommend to use it.
      /// </summary>
      public string RollingAlias
      {
         get { return ServiceUtils.s(instrumentSource_.rollingalias, String.Empty); }
      }

      /// <summary>
      /// The combo code attribued to this instrument. As future combo is designed to be able to take prices via market data
      /// referring to the outright futures instead subscribing to market depth of the futures combos, the API internally builds price relationships
      /// between multileg futures combos and their legs instruments.
      /// </summary>
      public ComboCode ComboCode
      {
         get { return instrumentSource_.combotypeid.toEnum(ComboCode.NotSet); }
      }

      internal decimal RefPrice
      {
         get { return refPrice_; }
      }

      internal decimal Delta
      {
         get { return delta_; }
      }

      /// <summary>
      /// The venue-specific opaque data for trading purpose. It is usually case-sensitive and used in FIX gateway, e.g. 
      /// "SACEUR/G-" for eurex arca style order
      /// </summary>
      internal string OpaqueData
      {
         get { return ServiceUtils.s(instrumentSource_.opaquedata, String.Empty); }
      }

      /// <summary>
      /// The configured formula fetching data from the back office risk system
      /// </summary>
      internal string SyntheticPriceFormula
      {
         get { return syntheticPriceFormula_; }
      }

      /// <summary>
      /// This instrument's supported Currency code
      /// </summary>
      public CurrencyCode Currency
      {
         get { return instrumentSource_.productcurrencytype.toEnum(JALVOZO.Instance.Options.PrimaryCurrency); }
      }

      public decimal GetCurrencyConversionRate(string toCurrency)
      {
         Currency fromC = new Currency(this.Currency);
         return (fromC.GetConversionRate(toCurrency));
      }

      /// <summary>
      /// Only used for physically deliverable futures contracts to indicate the units that can be delivered per lot
      /// </summary>
      public long? DeliveryUnits
      {
         get { return instrumentSource_.deliveryunit; }
      }

      /// <summary>
      /// Option contract details
      /// </summary>
      public DateTime? ExpirationDate
      {
         get { return expirationDate_; }
      }

      internal DateTime CalculatedExpiry
      {
         get { return expiry_; }
      }

      /// <summary>
      /// Earliest date that the product becomes an active delivery contract
      /// </summary>
      public DateTime? FirstDeliveryDate
      {
         get { return firstDeliveryDate_; }
      }

      /// <summary>
      /// Last date that the product is traded
      /// </summary>
      public DateTime? LastTradingDate_
      {
         get { return lastTradingDate_; }
      }

      /// <summary>
      /// ISIN
      /// </summary>
      public string ISIN
      {
         get { return ServiceUtils.s(instrumentSource_.isin, null); }
      }

      internal ulong ModRevision
      {
         get { return ServiceUtils.ul(instrumentSource_.modrevision, 0ul); }
      }

      /// <summary>
      /// Minimum quantity of a tradable instrument.
      /// </summary>
      public long MinQuantity
      {
         get { return minVolume_; }
      }

      /// <summary>
      /// true if this product can be traded as a block which flows matching algo
      /// </summary>
      public bool IsTradedInFlow
      {
         get { return ServiceUtils.b(instrumentSource_.tradesinflow, false); }
      }

      /// <summary>
      /// true if the market data of this instrument is expected to be delivered in ticks.
      /// Otherwise, it will be in classic price format.
      /// </summary>
      internal bool IsPriceInTicks
      {
         get { return isPriceInTicks_; }
      }


      /// <summary>
      /// Minimum quantity allowed for ordering on the market. 
      /// LotSize does not factor in the scalar MinQtyMultiple setting, consequently the minimum allowed order qty would be LotSize * MinQtyMultiple
      /// </summary>
      public long LotSize
      {
         get
         {
            // if defined, use the minlotqty for this Instrument
            if (instrumentSource_.minlotsize != null)
               return ((long?)instrumentSource_.minlotsize).Value;
            // else use the instrument's round lot quantity
            else if (instrumentSource_.roundlotqty != null)
               return ((long?)instrumentSource_.roundlotqty).Value;
            else
               // default to return 1
               return 1;
         }
      }

      /// <summary>
      /// Name
      /// </summary>
      public string Name
      {
         get { return name_; }
      }

      /// <summary>
      /// Option contract type such as Call or Put
      /// </summary>
      public OptionType OptionType
      {
         get { return instrumentSource_.optioncodeid.toEnum(OptionType.NotSet); }
      }

      /// <summary>
      /// For manual instruments FRA and irregular expiries, this properties override the precition to display and work priceformats with api -- although it is not actually taking effect on the exchange.
      /// </summary>
      public long PriceDisplayDecimals
      {
         get { return ServiceUtils.l(instrumentSource_.pricedisplaydecimals, long.MaxValue); }
      }

      /// <summary>
      /// For manual instruments FRA and irregular expiries, this properties override the pricing display format with api -- although it is not actually taking effect on the exchange.
      /// </summary>
      public PriceDisplayType PriceDisplayType
      {
         get { return instrumentSource_.pricedisplaytypeid.toEnum(PriceDisplayType.TtPriceDisplayNormal); }
      }

      /// <summary>
      /// Start date
      /// </summary>
      public Date? StartDate
      {
         get
         {
            if (instrumentSource_.startdate != null)
               return ServiceUtils.date(instrumentSource_.startdate);
            return null;
         }
      }

      /// <summary>
      /// For the option contracts, this is the real strike price.
      /// </summary>
      public decimal? StrikePrice
      {
         get { return instrumentSource_.strike; }
      }

      /// <summary>
      /// Tick/Price Increment
      /// </summary>
      public decimal TickSize
      {
         get { return tickSize_; }
      }
      /// <summary>
      /// Tick Value
      /// </summary>
      public decimal TickValue
      {
         get { return tickValue_; }
      }

      /// <summary>
      /// Tick table
      /// </summary>
      public TickTable TickTable
      {
         get { return tickTable_; }
      }
      /// <summary>
      /// Point Value
      /// </summary>
      public decimal PointValue
      {
         get { return ServiceUtils.d(instrumentSource_.pointvalue, decimal.One); }
      }

      /// <summary>
      /// RIC Code which is primarily used for Thomsom Reuters symbology
      /// </summary>
      public string RICCode
      {
         get { return ServiceUtils.s(instrumentSource_.riccode, String.Empty); }
      }

      /// <summary>
      /// Bloomberg Code subject to a permission on the access right. Users without permission will receive empty string which acts as a safe behavior.
      /// </summary>
      public string BloombergCode
      {
         get
         {
            if (!JALVOZO.Instance.UserManager.BloombergSymbologyAllowed)
               return String.Empty;

            return ServiceUtils.s(instrumentSource_.bloombergcode, String.Empty);
         }
      }

      /// <summary>
      /// Bloomberg's Exchange Code is the three character exchange code. E.G. EUREX uses "Eu"
      /// </summary>
      public string BloombergExchangeCode
      {
         get
         {
            if (!JALVOZO.Instance.UserManager.BloombergSymbologyAllowed)
               return String.Empty;

            return ServiceUtils.s(instrumentSource_.bloombergexchangecode, String.Empty);
         }
      }

      /// <summary>
      /// Option contract details
      /// </summary>
      public DateTime? MaturityDate
      {
         get
         {
            if (instrumentSource_.maturitydate != null)
               return ServiceUtils.datetime(instrumentSource_.maturitydate);
            return null;
         }
      }

      /// <summary>
      /// Coupon rate
      /// </summary>
      public decimal? CouponRate
      {
         get
         {
            if (instrumentSource_.couponrate != null)
               return ServiceUtils.d(instrumentSource_.couponrate);
            return null;
         }
      }

      private static UInt16 UNSPECIFIED_DEPTH = 20;
      private static UInt16 UNSPECIFIED_IMPLIED_DEPTH = 0;

      // used for the call in ApiProvidedFeed::BookSubscription.SetMaxDepth
      internal int BookMarketDepth
      {
         get
         {
            if (marketDepth_ != Int32.MaxValue)
               return marketDepth_;
            else
               return UNSPECIFIED_DEPTH;
         }
      }

      internal int BookImpliedDepth
      {
         get
         {
            if (impliedDepth_ != Int32.MaxValue)
               return impliedDepth_;
            else
               return UNSPECIFIED_IMPLIED_DEPTH;
         }
      }

      /// <summary>
      /// If positive, this is the suggested market depth from MDS. It is in integer.
      /// </summary>
      public int MarketDepth
      {
         get { return marketDepth_; }
      }

      /// <summary>
      /// Suggested implied depth recommended by MDS.
      /// </summary>
      public int ImpliedDepth
      {
         get { return impliedDepth_; }
      }

      /// <summary>
      /// Display factor -- which is rarely used
      /// </summary>
      public decimal DisplayFactor
      {
         get { return displayFactor_; }
      }

      /// <summary>
      /// Price Precision
      /// </summary>
      public int Precision
      {
         get { return precision_; }
      }

      /// <summary>
      /// Price Precision in classic price format
      /// </summary>
      public int ClassicPrecision
      {
         get { return classicPrecision_; }
      }

      /// <summary>
      /// Unique identifier for this instrument
      /// </summary>
      public UInt64 Id
      {
         get { return instrumentKey_.InstrumentId; }
      }

      /// <summary>
      /// Unique version number for this instrument
      /// </summary>
      public UInt64 Version
      {
         get { return versionId_; }
      }

      /// <summary>
      /// Short alias for this instrument
      /// </summary>
      public string Alias
      {
         get { return alias_; }
      }

      /// <summary>
      /// For underlying product types, the associated family id for this instrument.
      /// </summary>
      internal UInt64 FamilyId
      {
         get
         {
            if (instrumentSource_.productfamilyid != null)
               return ServiceUtils.ul(instrumentSource_.productfamilyid, UInt64.MaxValue);
            return 0;
         }
      }

      internal long DenominatorMainFraction
      {
         get { return ServiceUtils.l(instrumentSource_.denominatormainfraction, Int64.MaxValue); }
      }

      internal long TickSizeNumerator
      {
         get { return ServiceUtils.l(instrumentSource_.ticksizenumerator, Int64.MaxValue); }
      }

      internal long TickSizeDenominator
      {
         get { return ServiceUtils.l(instrumentSource_.ticksizedenominator, Int64.MaxValue); }
      }

      /// <summary>
      /// The product ID as stored in the API internally
      /// </summary>
      internal ulong ProductId
      {
         get { return productId_; }
      }

      internal long RoundLotQty
      {
         get { return roundLotQty_; }
      }

      /// <summary>
      /// The number of lots per one round-lot, considering the decimal shifts
      /// </summary>
      public decimal RoundLots
      {
         get
         {
            decimal roundLots = (instrumentSource_.roundlotqty == null)
                                   ? decimal.One
                                   : (decimal)instrumentSource_.roundlotqty.Value.Value;
            if (instrumentSource_.decshiftqty != null)
            {
               double factor = Math.Pow(10, ((int?)instrumentSource_.decshiftqty).Value);
               roundLots = (decimal)((double)roundLots / factor);
            }
            return roundLots;
         }
      }

      internal int DecShiftQty
      {
         get
         {
            if (instrumentSource_.decshiftqty != null)
               return ((int?)instrumentSource_.decshiftqty).Value;
            return 0;
         }
      }

      internal long FlowConversionFactor
      {
         get
         {
            if (IsTradedInFlow == false)
               return Int64.MinValue;

            if (instrumentSource_.minlotsize != null)
               return ((long?)instrumentSource_.minlotsize).Value;

            if (instrumentSource_.deliveryunit != null)
               return ((long?)instrumentSource_.deliveryunit).Value;

            return 1;
         }
      }

      internal long FlowConversionFactorForPnL
      {
         get
         {
            long convFactor = 1;
            if (IsTradedInFlow)
            {
               if (instrumentSource_.numberofblocks != null)
                  convFactor *= ((long?)instrumentSource_.numberofblocks).Value;

               if ((Key.MarketId == MarketId.EEX) || (Key.MarketId == MarketId.EEXDEV))
               {
                  if (instrumentSource_.deliveryunit != null)
                     convFactor *= ((long?)instrumentSource_.deliveryunit).Value;
               }
            }

            return convFactor;
         }
      }
      #endregion

      string GetFutureShortName(InstrumentDetails i)
      {
         string namePart1 = "";

         if (!String.IsNullOrEmpty(i.term_) && i.term_.Length > 3)
         {
            switch (i.term_.Substring(0, 3).ToLower())
            {
               case "jan":
                  namePart1 = "F";
                  break;
               case "feb":
                  namePart1 = "G";
                  break;
               case "mar":
                  namePart1 = "H";
                  break;
               case "apr":
                  namePart1 = "J";
                  break;
               case "may":
                  namePart1 = "K";
                  break;
               case "jun":
                  namePart1 = "M";
                  break;
               case "jul":
                  namePart1 = "N";
                  break;
               case "aug":
                  namePart1 = "Q";
                  break;
               case "sep":
                  namePart1 = "U";
                  break;
               case "oct":
                  namePart1 = "V";
                  break;
               case "nov":
                  namePart1 = "X";
                  break;
               case "dec":
                  namePart1 = "Z";
                  break;
            }

            namePart1 = namePart1 + i.term_[i.term_.Length - 1];
         }
         return namePart1;
      }

      string GetOptionShortName(InstrumentDetails i)
      {
         string namePart2 = " ";

         if (i.OptionType == OptionType.Call)
            namePart2 = " C";
         else if (i.OptionType == OptionType.Put)
            namePart2 = " P";

         return GetFutureShortName(i) + namePart2 + i.StrikePrice.Value.ToString("0.##");
      }
      // This is just a helper function for the UI, it is not a guaranteed consistent name between exchanges.
      // Should not depend on this format in your applications!
      public string GetFormattedName(InstrumentNameFormat format)
      {
         switch (format)
         {
            case InstrumentNameFormat.Normal:
               return alias_;
            case InstrumentNameFormat.Expiry:
               string productName = instrumentKey_.ProductKey.Name;
               string calendarAlias = alias_;
               int lengthOfProductName = productName.Length + 1;

               if (lengthOfProductName < alias_.Length)
                  calendarAlias = alias_.Substring(lengthOfProductName);

               return calendarAlias;
            case InstrumentNameFormat.Full:
               return Key.MarketId.ToString() + " " + alias_;
            case InstrumentNameFormat.Short:
               // These checks needed for when we don't have a table to do the conversion 
               // from long month names to compact month codes
               if (Key.ProductKey.Type == ProductType.Future)
               {
                  return GetFutureShortName(this);
               }
               else if (Key.ProductKey.Type == ProductType.Option)
               {
                  return GetOptionShortName(this);
               }
               else if (Key.ProductKey.Type == ProductType.MultilegInstrument)
               {
                  string name = "";

                  // It's possible that a combo does not have a legs_ property, in that case
                  // we don't want to iterate. Just return the alias
                  if (legs_ == null)
                  {
                     name = alias_;
                  }
                  else
                  {
                     foreach (Leg leg in legs_)
                     {
                        if (!String.IsNullOrEmpty(name))
                           name += ":";

                        if (leg.QuantityRatio != Int32.MinValue)
                           name += leg.QuantityRatio.ToString() + "x";

                        if (leg.Instrument.Product.Type == ProductType.Future)
                        {
                           name += GetFutureShortName(leg.Instrument.InstrumentDetails);
                        }
                        else if (leg.Instrument.Product.Type == ProductType.Option)
                        {
                           name += GetOptionShortName(leg.Instrument.InstrumentDetails);
                        }
                        else
                        {
                           name += leg.Instrument.InstrumentDetails.alias_;
                        }
                     }
                  }

                  return name;
               }
               return alias_;
            default:
               return Name;
         }
      }

      // Try to keep a good base for hashing this object 
      public override int GetHashCode()
      {
         return instrumentKey_.GetHashCode();
      }

      static int GetPrecisionFromTickValue(decimal tv)
      {
         tv = Math.Abs(tv);
         tv -= (int)tv;
         int precision = 0;
         while (tv > decimal.Zero)
         {
            precision++;
            tv *= 10;
            tv -= (int)tv;
         }
         return precision;
      }

      /// <summary>
      /// The minimum quantity of an underlying security on the exchange that may be traded at a time.
      /// </summary>
      public decimal QuantityOfMeasure
      {
         get { return ServiceUtils.d(instrumentSource_.quantityofmeasure); }
      }

      #region Operators

      /// <summary>
      /// Determines if two InstrumentDetails objects are equal
      /// </summary>
      /// <param name="left">The left.</param>
      /// <param name="right">The right.</param>
      /// <returns></returns>
      public static bool operator ==(InstrumentDetails left, InstrumentDetails right)
      {
         // check for both null (cast to object otherwise it wont work)
         if ((object)left == null && (object)right == null)
            return true;

         if ((object)left == null && (object)right != null)
            return false;
         return left.Equals(right);
      }

      /// <summary>
      /// Determines if two InstrumentDetails objects are not equal
      /// </summary>
      /// <param name="left">The left.</param>
      /// <param name="right">The right.</param>
      /// <returns></returns>
      public static bool operator !=(InstrumentDetails left, InstrumentDetails right)
      {
         // check for both null (cast to object otherwise it wont work)
         if ((object)left == null && (object)right == null)
            return false;

         if ((object)left == null && (object)right != null)
            return true;
         return !(left == right);
      }
      #endregion

      /// <summary>
      /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
      /// </summary>
      /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
      /// <returns>
      ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
      /// </returns>
      public override bool Equals(object obj)
      {
         if (obj == null)
            return false;

         // compare two references to the same objecy
         if (this == obj)
            return true;

         if (obj is InstrumentDetails) return Equals((InstrumentDetails)obj);
         if (obj is Price) return false;
         if (obj is decimal) return false;

         return false;
      }

      /// <summary>
      /// Determines whether the specified <see cref="InstrumentDetails" /> is equal to this instance.
      /// </summary>
      /// <param name="obj">The <see cref="InstrumentDetails" /> to compare with this instance.</param>
      /// <returns>
      ///   <c>true</c> if the specified <see cref="InstrumentDetails" /> is equal to this instance; otherwise, <c>false</c>.
      /// </returns>
      public bool Equals(InstrumentDetails obj)
      {
         if ((object)this == (object)obj)
            return true;

         if ((object)obj != null)
         {
            if (Id == obj.Id)
               return true;
         }

         return false;
      }

      /// <summary>
      /// Returns a <see cref="System.String" /> that represents this instance.
      /// </summary>
      /// <returns>
      /// A <see cref="System.String" /> that represents this instance.
      /// </returns>
      public override string ToString()
      {
         return String.Format("{0} {1}", instrumentKey_, alias_);
      }
   }
   #endregion
}
