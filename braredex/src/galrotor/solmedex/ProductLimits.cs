#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {
    /// <summary>
    /// Shared empty message handed out by DefaultInstance. Being static and readonly, it is
    /// assigned once for the type and then reused by every caller that needs an unset
    /// ProductLimits.
    /// </summary>
    private static readonly ProductLimits defaultInstance;
    /// <summary>
    /// Static array of field names. Because it is static, one copy serves every instance of the
    /// message instead of being built per object.
    /// </summary>
    private static readonly string[] _productLimitsFieldNames;
    /// <summary>
    /// Static array of wire tags. A protocol-buffers tag puts the field number above the low three
    /// bits and the wire type in those bits. For example, field 5 holding a bool (wire type 0)
    /// gives 5 &lt;&lt; 3 | 0 = 40, which fits easily in a uint.
    /// </summary>
    private static readonly uint[] _productLimitsFieldTags;

    /// <summary>
    /// The constructor is private, so objects can only be created from inside this type. Outside
    /// code obtains messages through DefaultInstance or other members of the class instead of with
    /// new.
    /// </summary>
    private ProductLimits() {
    }

    /// <summary>
    /// Returns the one static object on every call. Callers must not expect a fresh instance from
    /// it.
    /// </summary>
    public static ProductLimits DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level counterpart of DefaultInstance that the generic base class requires. It lets
    /// code that holds only a message object reach the empty message of the same type.
    /// </summary>
    public override ProductLimits DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Gives the base class a strongly typed reference to this object. Base-class members written
    /// against the generic parameter can then return ProductLimits without a cast.
    /// </summary>
    protected override ProductLimits ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Schema description read from a static field on the Resources class each time it is
    /// requested. Every ProductLimits object shares that single descriptor.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_ProductLimits__Descriptor; }
    }

    /// <summary>
    /// Table the base class uses to reach fields by descriptor rather than by property. Like
    /// Descriptor, it comes from the Resources class, so both must describe the same set of fields.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProductLimits, ProductLimits.Builder> InternalFieldAccessors {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_ProductLimits__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field numbers, not names or declaration order, identify values on the wire. Changing a
    /// number makes previously encoded data decode into a different field, or be skipped as
    /// unknown.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Records whether Id was present. Without this flag, an absent field and a zero that was
    /// actually sent would both read as 0 from Id.
    /// </summary>
    private bool hasId;
    private ulong id_;
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because ulong is not a CLS type. Languages that lack unsigned
    /// 64-bit integers may be unable to use this property.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Numbers need not be consecutive: ExchangeId takes 3 right after Id's 1, and similar jumps
    /// recur below. A new field must take a number that is not used anywhere in this class.
    /// </summary>
    public const int ExchangeIdFieldNumber = 3;
    private bool hasExchangeId;
    private ulong exchangeId_;
    public bool HasExchangeId {
      get { return hasExchangeId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExchangeId {
      get { return exchangeId_; }
    }
    
    public const int ProductIdFieldNumber = 4;
    /// <summary>
    /// ProductId is another unsigned 64-bit identifier. It carries the same CLSCompliant marking as
    /// Id and ExchangeId.
    /// </summary>
    private bool hasProductId;
    private ulong productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ProductId {
      get { return productId_; }
    }
    
    /// <summary>
    /// Numbers 1 to 15 fit a one-byte tag, and higher numbers need more. Field 24 gives a tag of at
    /// least 24 &lt;&lt; 3 = 192, which exceeds 127 and so takes two varint bytes.
    /// </summary>
    public const int ProductTypeIdFieldNumber = 24;
    private bool hasProductTypeId;
    private int productTypeId_;
    public bool HasProductTypeId {
      get { return hasProductTypeId; }
    }
    public int ProductTypeId {
      get { return productTypeId_; }
    }
    
    /// <summary>
    /// Strings are length-delimited (wire type 2), so field 25 gets tag 25 &lt;&lt; 3 | 2 = 202.
    /// The tag is followed by a byte length and then the UTF-8 text.
    /// </summary>
    public const int ProductSymbolFieldNumber = 25;
    private bool hasProductSymbol;
    /// <summary>
    /// Starts as the empty string, so ProductSymbol returns "" rather than null when nothing was
    /// stored. Only HasProductSymbol can tell an unset symbol from one that was sent empty.
    /// </summary>
    private string productSymbol_ = "";
    public bool HasProductSymbol {
      get { return hasProductSymbol; }
    }
    public string ProductSymbol {
      get { return productSymbol_; }
    }
    
    public const int ProductNameFieldNumber = 26;
    private bool hasProductName;
    private string productName_ = "";
    public bool HasProductName {
      get { return hasProductName; }
    }
    public string ProductName {
      get { return productName_; }
    }
    
    /// <summary>
    /// ProductFamilyId uses number 44, far from ProductId's 4. Numbers do not cluster related
    /// fields, so each value has to be looked up by its own constant.
    /// </summary>
    public const int ProductFamilyIdFieldNumber = 44;
    private bool hasProductFamilyId;
    private ulong productFamilyId_;
    public bool HasProductFamilyId {
      get { return hasProductFamilyId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ProductFamilyId {
      get { return productFamilyId_; }
    }
    
    /// <summary>
    /// A bool is a varint with wire type 0, so field 5 gets tag 5 &lt;&lt; 3 = 40. When written, it
    /// takes two bytes: the tag, then 0 or 1.
    /// </summary>
    public const int OutrightEnabledFieldNumber = 5;
    private bool hasOutrightEnabled;
    private bool outrightEnabled_;
    public bool HasOutrightEnabled {
      get { return hasOutrightEnabled; }
    }
    public bool OutrightEnabled {
      get { return outrightEnabled_; }
    }
    
    /// <summary>
    /// Quantity limits are signed 64-bit values. If HasOutrightMaxOrderQuantity is false and the
    /// value reads 0, nothing was sent. If the flag is true and the value is 0, a zero was sent
    /// explicitly.
    /// </summary>
    public const int OutrightMaxOrderQuantityFieldNumber = 6;
    private bool hasOutrightMaxOrderQuantity;
    private long outrightMaxOrderQuantity_;
    public bool HasOutrightMaxOrderQuantity {
      get { return hasOutrightMaxOrderQuantity; }
    }
    public long OutrightMaxOrderQuantity {
      get { return outrightMaxOrderQuantity_; }
    }
    
    /// <summary>
    /// Despite the Pct suffix, this percentage is an int and holds whole numbers only. This differs
    /// from the double-typed PriceReasonabilityPct fields further down.
    /// </summary>
    public const int OutrightAdditionalMarginPctFieldNumber = 7;
    private bool hasOutrightAdditionalMarginPct;
    private int outrightAdditionalMarginPct_;
    public bool HasOutrightAdditionalMarginPct {
      get { return hasOutrightAdditionalMarginPct; }
    }
    public int OutrightAdditionalMarginPct {
      get { return outrightAdditionalMarginPct_; }
    }
    
    public const int OutrightPriceReasonabilityFieldNumber = 8;
    private bool hasOutrightPriceReasonability;
    private int outrightPriceReasonability_;
    public bool HasOutrightPriceReasonability {
      get { return hasOutrightPriceReasonability; }
    }
    public int OutrightPriceReasonability {
      get { return outrightPriceReasonability_; }
    }
    
    /// <summary>
    /// OutrightAggressivePriceReasonability is a bool switch, while OutrightPriceReasonability
    /// above is an int. The two share a name stem but not a type.
    /// </summary>
    public const int OutrightAggressivePriceReasonabilityFieldNumber = 9;
    private bool hasOutrightAggressivePriceReasonability;
    private bool outrightAggressivePriceReasonability_;
    public bool HasOutrightAggressivePriceReasonability {
      get { return hasOutrightAggressivePriceReasonability; }
    }
    public bool OutrightAggressivePriceReasonability {
      get { return outrightAggressivePriceReasonability_; }
    }
    
    public const int OutrightRejectNoMarketFieldNumber = 34;
    private bool hasOutrightRejectNoMarket;
    private bool outrightRejectNoMarket_;
    public bool HasOutrightRejectNoMarket {
      get { return hasOutrightRejectNoMarket; }
    }
    public bool OutrightRejectNoMarket {
      get { return outrightRejectNoMarket_; }
    }
    
    /// <summary>
    /// The NonMatching variant is an int under its own number, 36. It is stored and flagged
    /// independently of OutrightPriceReasonability at 8.
    /// </summary>
    public const int OutrightPriceReasonabilityNonMatchingFieldNumber = 36;
    private bool hasOutrightPriceReasonabilityNonMatching;
    private int outrightPriceReasonabilityNonMatching_;
    public bool HasOutrightPriceReasonabilityNonMatching {
      get { return hasOutrightPriceReasonabilityNonMatching; }
    }
    public int OutrightPriceReasonabilityNonMatching {
      get { return outrightPriceReasonabilityNonMatching_; }
    }
    
    /// <summary>
    /// A double always uses the 64-bit fixed wire type 1, so field 38 gets tag 38 &lt;&lt; 3 | 1 =
    /// 305. After the tag, every value takes exactly eight bytes, whatever its magnitude.
    /// </summary>
    public const int OutrightPriceReasonabilityPctFieldNumber = 38;
    private bool hasOutrightPriceReasonabilityPct;
    private double outrightPriceReasonabilityPct_;
    public bool HasOutrightPriceReasonabilityPct {
      get { return hasOutrightPriceReasonabilityPct; }
    }
    public double OutrightPriceReasonabilityPct {
      get { return outrightPriceReasonabilityPct_; }
    }
    
    public const int OutrightPriceReasonabilityNonMatchingPctFieldNumber = 39;
    private bool hasOutrightPriceReasonabilityNonMatchingPct;
    private double outrightPriceReasonabilityNonMatchingPct_;
    public bool HasOutrightPriceReasonabilityNonMatchingPct {
      get { return hasOutrightPriceReasonabilityNonMatchingPct; }
    }
    public double OutrightPriceReasonabilityNonMatchingPct {
      get { return outrightPriceReasonabilityNonMatchingPct_; }
    }
    
    /// <summary>
    /// Although its name ends in Pct, this field is a bool. It holds an on/off setting, not a
    /// percentage, and must not be read as a number.
    /// </summary>
    public const int OutrightAggressivePriceReasonabilityPctFieldNumber = 40;
    private bool hasOutrightAggressivePriceReasonabilityPct;
    private bool outrightAggressivePriceReasonabilityPct_;
    public bool HasOutrightAggressivePriceReasonabilityPct {
      get { return hasOutrightAggressivePriceReasonabilityPct; }
    }
    public bool OutrightAggressivePriceReasonabilityPct {
      get { return outrightAggressivePriceReasonabilityPct_; }
    }
    
    /// <summary>
    /// The spread group repeats the outright pattern under its own numbers. For example,
    /// OutrightEnabled is 5 and SpreadEnabled is 10, so values of one group never decode into the
    /// other.
    /// </summary>
    public const int SpreadEnabledFieldNumber = 10;
    private bool hasSpreadEnabled;
    private bool spreadEnabled_;
    public bool HasSpreadEnabled {
      get { return hasSpreadEnabled; }
    }
    public bool SpreadEnabled {
      get { return spreadEnabled_; }
    }
    
    public const int SpreadMaxOrderQuantityFieldNumber = 11;
    private bool hasSpreadMaxOrderQuantity;
    private long spreadMaxOrderQuantity_;
    public bool HasSpreadMaxOrderQuantity {
      get { return hasSpreadMaxOrderQuantity; }
    }
    public long SpreadMaxOrderQuantity {
      get { return spreadMaxOrderQuantity_; }
    }
    
    public const int SpreadAdditionalMarginPctFieldNumber = 12;
    private bool hasSpreadAdditionalMarginPct;
    private int spreadAdditionalMarginPct_;
    public bool HasSpreadAdditionalMarginPct {
      get { return hasSpreadAdditionalMarginPct; }
    }
    public int SpreadAdditionalMarginPct {
      get { return spreadAdditionalMarginPct_; }
    }
    
    public const int SpreadPriceReasonabilityFieldNumber = 13;
    private bool hasSpreadPriceReasonability;
    private int spreadPriceReasonability_;
    public bool HasSpreadPriceReasonability {
      get { return hasSpreadPriceReasonability; }
    }
    public int SpreadPriceReasonability {
      get { return spreadPriceReasonability_; }
    }
    
    /// <summary>
    /// SpreadRejectNoMarket takes 35, next to OutrightRejectNoMarket's 34. Spread and outright
    /// numbering interleave here rather than forming separate blocks.
    /// </summary>
    public const int SpreadRejectNoMarketFieldNumber = 35;
    private bool hasSpreadRejectNoMarket;
    private bool spreadRejectNoMarket_;
    public bool HasSpreadRejectNoMarket {
      get { return hasSpreadRejectNoMarket; }
    }
    public bool SpreadRejectNoMarket {
      get { return spreadRejectNoMarket_; }
    }
    
    public const int SpreadAggressivePriceReasonabilityFieldNumber = 14;
    private bool hasSpreadAggressivePriceReasonability;
    private bool spreadAggressivePriceReasonability_;
    public bool HasSpreadAggressivePriceReasonability {
      get { return hasSpreadAggressivePriceReasonability; }
    }
    public bool SpreadAggressivePriceReasonability {
      get { return spreadAggressivePriceReasonability_; }
    }
    
    public const int SpreadPriceReasonabilityNonMatchingFieldNumber = 37;
    private bool hasSpreadPriceReasonabilityNonMatching;
    private int spreadPriceReasonabilityNonMatching_;
    public bool HasSpreadPriceReasonabilityNonMatching {
      get { return hasSpreadPriceReasonabilityNonMatching; }
    }
    public int SpreadPriceReasonabilityNonMatching {
      get { return spreadPriceReasonabilityNonMatching_; }
    }
    
    /// <summary>
    /// The spread percentage fields at 41 to 43 mirror the outright ones at 38 to 40: two doubles
    /// followed by a bool.
    /// </summary>
    public const int SpreadPriceReasonabilityPctFieldNumber = 41;
    private bool hasSpreadPriceReasonabilityPct;
    private double spreadPriceReasonabilityPct_;
    public bool HasSpreadPriceReasonabilityPct {
      get { return hasSpreadPriceReasonabilityPct; }
    }
    public double SpreadPriceReasonabilityPct {
      get { return spreadPriceReasonabilityPct_; }
    }
    
    public const int SpreadPriceReasonabilityNonMatchingPctFieldNumber = 42;
    private bool hasSpreadPriceReasonabilityNonMatchingPct;
    private double spreadPriceReasonabilityNonMatchingPct_;
    public bool HasSpreadPriceReasonabilityNonMatchingPct {
      get { return hasSpreadPriceReasonabilityNonMatchingPct; }
    }
    public double SpreadPriceReasonabilityNonMatchingPct {
      get { return spreadPriceReasonabilityNonMatchingPct_; }
    }
    
    public const int SpreadAggressivePriceReasonabilityPctFieldNumber = 43;
    private bool hasSpreadAggressivePriceReasonabilityPct;
    private bool spreadAggressivePriceReasonabilityPct_;
    public bool HasSpreadAggressivePriceReasonabilityPct {
      get { return hasSpreadAggressivePriceReasonabilityPct; }
    }
    public bool SpreadAggressivePriceReasonabilityPct {
      get { return spreadAggressivePriceReasonabilityPct_; }
    }
    
    /// <summary>
    /// Declared ahead of MaxPosition even though its number, 58, is far higher than 15. Declaration
    /// order decides neither field identity nor how values are matched on decoding.
    /// </summary>
    public const int MaxNumberOfOrdersFieldNumber = 58;
    private bool hasMaxNumberOfOrders;
    private long maxNumberOfOrders_;
    public bool HasMaxNumberOfOrders {
      get { return hasMaxNumberOfOrders; }
    }
    public long MaxNumberOfOrders {
      get { return maxNumberOfOrders_; }
    }
    
    public const int MaxPositionFieldNumber = 15;
    private bool hasMaxPosition;
    private long maxPosition_;
    public bool HasMaxPosition {
      get { return hasMaxPosition; }
    }
    public long MaxPosition {
      get { return maxPosition_; }
    }
    
    /// <summary>
    /// The MaxPosition family, short and long variants are each their own optional field with their
    /// own has-flag. Any subset of them may be present in one message.
    /// </summary>
    public const int MaxPositionFamilyFieldNumber = 45;
    private bool hasMaxPositionFamily;
    private long maxPositionFamily_;
    public bool HasMaxPositionFamily {
      get { return hasMaxPositionFamily; }
    }
    public long MaxPositionFamily {
      get { return maxPositionFamily_; }
    }
    
    public const int MaxPositionShortFieldNumber = 28;
    private bool hasMaxPositionShort;
    private long maxPositionShort_;
    public bool HasMaxPositionShort {
      get { return hasMaxPositionShort; }
    }
    public long MaxPositionShort {
      get { return maxPositionShort_; }
    }
    
    public const int MaxPositionLongFieldNumber = 29;
    private bool hasMaxPositionLong;
    private long maxPositionLong_;
    public bool HasMaxPositionLong {
      get { return hasMaxPositionLong; }
    }
    public long MaxPositionLong {
      get { return maxPositionLong_; }
    }
    
    public const int MaxPositionFamilyShortFieldNumber = 46;
    private bool hasMaxPositionFamilyShort;
    private long maxPositionFamilyShort_;
    public bool HasMaxPositionFamilyShort {
      get { return hasMaxPositionFamilyShort; }
    }
    public long MaxPositionFamilyShort {
      get { return maxPositionFamilyShort_; }
    }
    
    public const int MaxPositionFamilyLongFieldNumber = 47;
    private bool hasMaxPositionFamilyLong;
    private long maxPositionFamilyLong_;
    public bool HasMaxPositionFamilyLong {
      get { return hasMaxPositionFamilyLong; }
    }
    public long MaxPositionFamilyLong {
      get { return maxPositionFamilyLong_; }
    }
    
    /// <summary>
    /// The per-contract limits use 16, 30 and 31, separate from the totals at 15, 28 and 29. A
    /// value in one never stands in for the other.
    /// </summary>
    public const int MaxPositionPerContractFieldNumber = 16;
    private bool hasMaxPositionPerContract;
    private long maxPositionPerContract_;
    public bool HasMaxPositionPerContract {
      get { return hasMaxPositionPerContract; }
    }
    public long MaxPositionPerContract {
      get { return maxPositionPerContract_; }
    }
    
    public const int MaxPositionShortPerContractFieldNumber = 30;
    private bool hasMaxPositionShortPerContract;
    private long maxPositionShortPerContract_;
    public bool HasMaxPositionShortPerContract {
      get { return hasMaxPositionShortPerContract; }
    }
    public long MaxPositionShortPerContract {
      get { return maxPositionShortPerContract_; }
    }
    
    public const int MaxPositionLongPerContractFieldNumber = 31;
    private bool hasMaxPositionLongPerContract;
    private long maxPositionLongPerContract_;
    public bool HasMaxPositionLongPerContract {
      get { return hasMaxPositionLongPerContract; }
    }
    public long MaxPositionLongPerContract {
      get { return maxPositionLongPerContract_; }
    }
    
    /// <summary>
    /// LongShort, Long and Short are three separate fields, numbered 17, 32 and 33. Reading one
    /// tells nothing about whether the others were set.
    /// </summary>
    public const int LongShortFieldNumber = 17;
    private bool hasLongShort;
    private long longShort_;
    public bool HasLongShort {
      get { return hasLongShort; }
    }
    public long LongShort {
      get { return longShort_; }
    }
    
    public const int LongFieldNumber = 32;
    private bool hasLong;
    /// <summary>
    /// The trailing-underscore convention gives long_ a legal name, since plain long is a C#
    /// keyword. The property Long still compiles because identifiers are case-sensitive.
    /// </summary>
    private long long_;
    public bool HasLong {
      get { return hasLong; }
    }
    public long Long {
      get { return long_; }
    }
    
    public const int ShortFieldNumber = 33;
    private bool hasShort;
    /// <summary>
    /// Same reasoning as long_: short is a keyword, Short is not.
    /// </summary>
    private long short_;
    public bool HasShort {
      get { return hasShort; }
    }
    public long Short {
      get { return short_; }
    }
    
    /// <summary>
    /// AllowTradeOut is a plain bool, so unset and false both read as false. HasAllowTradeOut is
    /// the only way to tell them apart.
    /// </summary>
    public const int AllowTradeOutFieldNumber = 18;
    private bool hasAllowTradeOut;
    private bool allowTradeOut_;
    public bool HasAllowTradeOut {
      get { return hasAllowTradeOut; }
    }
    public bool AllowTradeOut {
      get { return allowTradeOut_; }
    }
    
    /// <summary>
    /// Each touch limit is a long amount paired with a double percentage under separate numbers,
    /// here 48 and 49. Either one, both or neither may be present.
    /// </summary>
    public const int OutrightNearTouchLimitFieldNumber = 48;
    private bool hasOutrightNearTouchLimit;
    private long outrightNearTouchLimit_;
    public bool HasOutrightNearTouchLimit {
      get { return hasOutrightNearTouchLimit; }
    }
    public long OutrightNearTouchLimit {
      get { return outrightNearTouchLimit_; }
    }
    
    public const int OutrightNearTouchLimitPctFieldNumber = 49;
    private bool hasOutrightNearTouchLimitPct;
    private double outrightNearTouchLimitPct_;
    public bool HasOutrightNearTouchLimitPct {
      get { return hasOutrightNearTouchLimitPct; }
    }
    public double OutrightNearTouchLimitPct {
      get { return outrightNearTouchLimitPct_; }
    }
    
    public const int OutrightFarTouchLimitFieldNumber = 50;
    private bool hasOutrightFarTouchLimit;
    private long outrightFarTouchLimit_;
    public bool HasOutrightFarTouchLimit {
      get { return hasOutrightFarTouchLimit; }
    }
    public long OutrightFarTouchLimit {
      get { return outrightFarTouchLimit_; }
    }
    
    public const int OutrightFarTouchLimitPctFieldNumber = 51;
    private bool hasOutrightFarTouchLimitPct;
    private double outrightFarTouchLimitPct_;
    public bool HasOutrightFarTouchLimitPct {
      get { return hasOutrightFarTouchLimitPct; }
    }
    public double OutrightFarTouchLimitPct {
      get { return outrightFarTouchLimitPct_; }
    }
    
    /// <summary>
    /// The spread touch limits at 52 to 55 mirror the outright ones at 48 to 51, in the same
    /// long-then-double order.
    /// </summary>
    public const int SpreadNearTouchLimitFieldNumber = 52;
    private bool hasSpreadNearTouchLimit;
    private long spreadNearTouchLimit_;
    public bool HasSpreadNearTouchLimit {
      get { return hasSpreadNearTouchLimit; }
    }
    public long SpreadNearTouchLimit {
      get { return spreadNearTouchLimit_; }
    }
    
    public const int SpreadNearTouchLimitPctFieldNumber = 53;
    private bool hasSpreadNearTouchLimitPct;
    private double spreadNearTouchLimitPct_;
    public bool HasSpreadNearTouchLimitPct {
      get { return hasSpreadNearTouchLimitPct; }
    }
    public double SpreadNearTouchLimitPct {
      get { return spreadNearTouchLimitPct_; }
    }
    
    public const int SpreadFarTouchLimitFieldNumber = 54;
    private bool hasSpreadFarTouchLimit;
    private long spreadFarTouchLimit_;
    public bool HasSpreadFarTouchLimit {
      get { return hasSpreadFarTouchLimit; }
    }
    public long SpreadFarTouchLimit {
      get { return spreadFarTouchLimit_; }
    }
    
    public const int SpreadFarTouchLimitPctFieldNumber = 55;
    private bool hasSpreadFarTouchLimitPct;
    private double spreadFarTouchLimitPct_;
    public bool HasSpreadFarTouchLimitPct {
      get { return hasSpreadFarTouchLimitPct; }
    }
    public double SpreadFarTouchLimitPct {
      get { return spreadFarTouchLimitPct_; }
    }
    
    /// <summary>
    /// MarketDepthCheck is stored as an int, while RejectOrderExceedingLevelDepth, which follows at
    /// 57, is a bool.
    /// </summary>
    public const int MarketDepthCheckFieldNumber = 56;
    private bool hasMarketDepthCheck;
    private int marketDepthCheck_;
    public bool HasMarketDepthCheck {
      get { return hasMarketDepthCheck; }
    }
    
    public const int RejectOrderExceedingLevelDepthFieldNumber = 57;
    private bool hasRejectOrderExceedingLevelDepth;
    private bool rejectOrderExceedingLevelDepth_;
    
    /// <summary>
    /// The outright (59) and spread (60) cancel switches are separate bools. They are numbered well
    /// away from the enabled switches at 5 and 10.
    /// </summary>
    public const int OutrightCancelEnabledFieldNumber = 59;
    private bool hasOutrightCancelEnabled;
    private bool outrightCancelEnabled_;
    
    public const int SpreadCancelEnabledFieldNumber = 60;
    private bool hasSpreadCancelEnabled;
    private bool spreadCancelEnabled_;
    
    /// <summary>
    /// The wholesale fields use 20 to 23 for the outright and spread quantity and reasonability
    /// values. The remaining wholesale settings take 61 to 68 for outright and 69 to 76 for spread.
    /// </summary>
    public const int WholesaleOutrightMaxOrderQuantityFieldNumber = 20;
    private bool hasWholesaleOutrightMaxOrderQuantity;
    private long wholesaleOutrightMaxOrderQuantity_;
    
    public const int WholesaleOutrightPriceReasonabilityFieldNumber = 21;
    private bool hasWholesaleOutrightPriceReasonability;
    private int wholesaleOutrightPriceReasonability_;
    
    public const int WholesaleOutrightEnabledFieldNumber = 61;
    private bool hasWholesaleOutrightEnabled;
    private bool wholesaleOutrightEnabled_;
    
    public const int WholesaleOutrightCancelEnabledFieldNumber = 62;
    private bool hasWholesaleOutrightCancelEnabled;
    private bool wholesaleOutrightCancelEnabled_;
    
    public const int WholesaleOutrightPriceReasonabilityPctFieldNumber = 63;
    private bool hasWholesaleOutrightPriceReasonabilityPct;
    private double wholesaleOutrightPriceReasonabilityPct_;
    
    /// <summary>
    /// The AggressiveOnly fields here are bools, like the Aggressive switches of the outright and
    /// spread groups.
    /// </summary>
    public const int WholesaleOutrightPriceReasonabilityAggressiveOnlyFieldNumber = 64;
    private bool hasWholesaleOutrightPriceReasonabilityAggressiveOnly;
    private bool wholesaleOutrightPriceReasonabilityAggressiveOnly_;
    
    public const int WholesaleOutrightPriceReasonabilityPctAggressiveOnlyFieldNumber = 65;
    private bool hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly;
    private bool wholesaleOutrightPriceReasonabilityPctAggressiveOnly_;
    
    public const int WholesaleOutrightPriceReasonabilityRejectNoMarketFieldNumber = 66;
    private bool hasWholesaleOutrightPriceReasonabilityRejectNoMarket;
    private bool wholesaleOutrightPriceReasonabilityRejectNoMarket_;
    
    public const int WholesaleOutrightPriceReasonabilityNonMatchingFieldNumber = 67;
    private bool hasWholesaleOutrightPriceReasonabilityNonMatching;
    private int wholesaleOutrightPriceReasonabilityNonMatching_;
    
    /// <summary>
    /// The PctNonMatching values are doubles, while the plain NonMatching values at 67 and 73 are
    /// ints. The two variants are therefore not interchangeable.
    /// </summary>
    public const int WholesaleOutrightPriceReasonabilityPctNonMatchingFieldNumber = 68;
    private bool hasWholesaleOutrightPriceReasonabilityPctNonMatching;
    private double wholesaleOutrightPriceReasonabilityPctNonMatching_;
    
    public const int WholesaleSpreadMaxOrderQuantityFieldNumber = 22;
    private bool hasWholesaleSpreadMaxOrderQuantity;
    private long wholesaleSpreadMaxOrderQuantity_;
    
    public const int WholesaleSpreadPriceReasonabilityFieldNumber = 23;
    private bool hasWholesaleSpreadPriceReasonability;
    private int wholesaleSpreadPriceReasonability_;
    
    public const int WholesaleSpreadEnabledFieldNumber = 69;
    private bool hasWholesaleSpreadEnabled;
    private bool wholesaleSpreadEnabled_;
    
    public const int WholesaleSpreadCancelEnabledFieldNumber = 70;
    private bool hasWholesaleSpreadCancelEnabled;
    private bool wholesaleSpreadCancelEnabled_;
    
    /// <summary>
    /// Wholesale spread percentages are doubles, like their outright counterpart at 63. Each has
    /// its own has-flag, so an unset value reads as 0.0.
    /// </summary>
    public const int WholesaleSpreadPriceReasonabilityPctFieldNumber = 71;
    private bool hasWholesaleSpreadPriceReasonabilityPct;
    private double wholesaleSpreadPriceReasonabilityPct_;
    
    public const int WholesaleSpreadPriceReasonabilityRejectNoMarketFieldNumber = 72;
    private bool hasWholesaleSpreadPriceReasonabilityRejectNoMarket;
    private bool wholesaleSpreadPriceReasonabilityRejectNoMarket_;
    
    public const int WholesaleSpreadPriceReasonabilityNonMatchingFieldNumber = 73;
    private bool hasWholesaleSpreadPriceReasonabilityNonMatching;
    private int wholesaleSpreadPriceReasonabilityNonMatching_;
    
    public const int WholesaleSpreadPriceReasonabilityPctNonMatchingFieldNumber = 74;
    private bool hasWholesaleSpreadPriceReasonabilityPctNonMatching;
    private double wholesaleSpreadPriceReasonabilityPctNonMatching_;
    
    public const int WholesaleSpreadPriceReasonabilityAggressiveOnlyFieldNumber = 75;
    private bool hasWholesaleSpreadPriceReasonabilityAggressiveOnly;
    private bool wholesaleSpreadPriceReasonabilityAggressiveOnly_;
    
    public const int WholesaleSpreadPriceReasonabilityPctAggressiveOnlyFieldNumber = 76;
    private bool hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly;
    private bool wholesaleSpreadPriceReasonabilityPctAggressiveOnly_;
    
    /// <summary>
    /// RawLots is a single bool at field 77, with no separate outright or spread counterpart in
    /// this class.
    /// </summary>
    public const int RawLotsFieldNumber = 77;
    private bool hasRawLots;
    private bool rawLots_;
    
    /// <summary>
    /// Fields 78 to 89 repeat one four-field cycle for Ltp, Close and Settle: a long value, a bool
    /// aggressive switch, a double percentage, then a bool percentage switch.
    /// </summary>
    public const int OutrightPriceReasonabilityLtpFieldNumber = 78;
    private bool hasOutrightPriceReasonabilityLtp;
    private long outrightPriceReasonabilityLtp_;
    
    public const int OutrightAggressivePriceReasonabilityLtpFieldNumber = 79;
    private bool hasOutrightAggressivePriceReasonabilityLtp;
    private bool outrightAggressivePriceReasonabilityLtp_;
    
    public const int OutrightPriceReasonabilityPctLtpFieldNumber = 80;
    private bool hasOutrightPriceReasonabilityPctLtp;
    private double outrightPriceReasonabilityPctLtp_;
    
    public const int OutrightAggressivePriceReasonabilityPctLtpFieldNumber = 81;
    private bool hasOutrightAggressivePriceReasonabilityPctLtp;
    private bool outrightAggressivePriceReasonabilityPctLtp_;
    
    public const int OutrightPriceReasonabilityCloseFieldNumber = 82;
    private bool hasOutrightPriceReasonabilityClose;
    private long outrightPriceReasonabilityClose_;
    
    public const int OutrightAggressivePriceReasonabilityCloseFieldNumber = 83;
    private bool hasOutrightAggressivePriceReasonabilityClose;
    private bool outrightAggressivePriceReasonabilityClose_;
    
    public const int OutrightPriceReasonabilityPctCloseFieldNumber = 84;
    private bool hasOutrightPriceReasonabilityPctClose;
    private double outrightPriceReasonabilityPctClose_;
    
    public const int OutrightAggressivePriceReasonabilityPctCloseFieldNumber = 85;
    private bool hasOutrightAggressivePriceReasonabilityPctClose;
    private bool outrightAggressivePriceReasonabilityPctClose_;
    
    public const int OutrightPriceReasonabilitySettleFieldNumber = 86;
    private bool hasOutrightPriceReasonabilitySettle;
    private long outrightPriceReasonabilitySettle_;
    
    public const int OutrightAggressivePriceReasonabilitySettleFieldNumber = 87;
    private bool hasOutrightAggressivePriceReasonabilitySettle;
    private bool outrightAggressivePriceReasonabilitySettle_;
    
    public const int OutrightPriceReasonabilityPctSettleFieldNumber = 88;
    private bool hasOutrightPriceReasonabilityPctSettle;
    private double outrightPriceReasonabilityPctSettle_;
    
    public const int OutrightAggressivePriceReasonabilityPctSettleFieldNumber = 89;
    private bool hasOutrightAggressivePriceReasonabilityPctSettle;
    private bool outrightAggressivePriceReasonabilityPctSettle_;
    
    /// <summary>
    /// The spread Ltp, Close and Settle fields at 90 to 101 follow the same four-field cycle as the
    /// outright ones at 78 to 89, twelve numbers each.
    /// </summary>
    public const int SpreadPriceReasonabilityLtpFieldNumber = 90;
    private bool hasSpreadPriceReasonabilityLtp;
    private long spreadPriceReasonabilityLtp_;
    
    public const int SpreadAggressivePriceReasonabilityLtpFieldNumber = 91;
    private bool hasSpreadAggressivePriceReasonabilityLtp;
    private bool spreadAggressivePriceReasonabilityLtp_;
    
    public const int SpreadPriceReasonabilityPctLtpFieldNumber = 92;
    private bool hasSpreadPriceReasonabilityPctLtp;
    private double spreadPriceReasonabilityPctLtp_;
    
    public const int SpreadAggressivePriceReasonabilityPctLtpFieldNumber = 93;
    private bool hasSpreadAggressivePriceReasonabilityPctLtp;
    private bool spreadAggressivePriceReasonabilityPctLtp_;
    
    public const int SpreadPriceReasonabilityCloseFieldNumber = 94;
    private bool hasSpreadPriceReasonabilityClose;
    private long spreadPriceReasonabilityClose_;
    
    public const int SpreadAggressivePriceReasonabilityCloseFieldNumber = 95;
    private bool hasSpreadAggressivePriceReasonabilityClose;
    private bool spreadAggressivePriceReasonabilityClose_;
    
    public const int SpreadPriceReasonabilityPctCloseFieldNumber = 96;
    private bool hasSpreadPriceReasonabilityPctClose;
    private double spreadPriceReasonabilityPctClose_;
    
    public const int SpreadAggressivePriceReasonabilityPctCloseFieldNumber = 97;
    private bool hasSpreadAggressivePriceReasonabilityPctClose;
    private bool spreadAggressivePriceReasonabilityPctClose_;
    
    public const int SpreadPriceReasonabilitySettleFieldNumber = 98;
    private bool hasSpreadPriceReasonabilitySettle;
    private long spreadPriceReasonabilitySettle_;
    
    public const int SpreadAggressivePriceReasonabilitySettleFieldNumber = 99;
    private bool hasSpreadAggressivePriceReasonabilitySettle;
    private bool spreadAggressivePriceReasonabilitySettle_;
    
    public const int SpreadPriceReasonabilityPctSettleFieldNumber = 100;
    private bool hasSpreadPriceReasonabilityPctSettle;
    private double spreadPriceReasonabilityPctSettle_;
    
    public const int SpreadAggressivePriceReasonabilityPctSettleFieldNumber = 101;
    private bool hasSpreadAggressivePriceReasonabilityPctSettle;
    private bool spreadAggressivePriceReasonabilityPctSettle_;
    
    /// <summary>
    /// The participation rate is a double percentage. The Pmi values that follow are all ints,
    /// whether they count ticks or percentages.
    /// </summary>
    public const int OutrightParticipationRatePctFieldNumber = 102;
    private bool hasOutrightParticipationRatePct;
    private double outrightParticipationRatePct_;
    
    /// <summary>
    /// Pmi settings come as tick and percentage pairs for one minute, three minutes and the full
    /// session. They are numbered 103 to 108 for outright and 110 to 115 for spread.
    /// </summary>
    public const int OutrightPmiOneMinTicksFieldNumber = 103;
    private bool hasOutrightPmiOneMinTicks;
    private int outrightPmiOneMinTicks_;
    
    public const int OutrightPmiOneMinPctFieldNumber = 104;
    private bool hasOutrightPmiOneMinPct;
    private int outrightPmiOneMinPct_;
    
    public const int OutrightPmiThreeMinTicksFieldNumber = 105;
    private bool hasOutrightPmiThreeMinTicks;
    private int outrightPmiThreeMinTicks_;
    
    public const int OutrightPmiThreeMinPctFieldNumber = 106;
    private bool hasOutrightPmiThreeMinPct;
    private int outrightPmiThreeMinPct_;
    
    public const int OutrightPmiFullSessionTicksFieldNumber = 107;
    private bool hasOutrightPmiFullSessionTicks;
    private int outrightPmiFullSessionTicks_;
    
    public const int OutrightPmiFullSessionPctFieldNumber = 108;
    private bool hasOutrightPmiFullSessionPct;
    private int outrightPmiFullSessionPct_;
    
    public const int SpreadParticipationRatePctFieldNumber = 109;
    private bool hasSpreadParticipationRatePct;
    private double spreadParticipationRatePct_;
    
    public const int SpreadPmiOneMinTicksFieldNumber = 110;
    private bool hasSpreadPmiOneMinTicks;
    private int spreadPmiOneMinTicks_;
    
    public const int SpreadPmiOneMinPctFieldNumber = 111;
    private bool hasSpreadPmiOneMinPct;
    private int spreadPmiOneMinPct_;
    
    public const int SpreadPmiThreeMinTicksFieldNumber = 112;
    private bool hasSpreadPmiThreeMinTicks;
    private int spreadPmiThreeMinTicks_;
    
    public const int SpreadPmiThreeMinPctFieldNumber = 113;
    private bool hasSpreadPmiThreeMinPct;
    private int spreadPmiThreeMinPct_;
    
    public const int SpreadPmiFullSessionTicksFieldNumber = 114;
    private bool hasSpreadPmiFullSessionTicks;
    private int spreadPmiFullSessionTicks_;
    
    public const int SpreadPmiFullSessionPctFieldNumber = 115;
    private bool hasSpreadPmiFullSessionPct;
    private int spreadPmiFullSessionPct_;
    
    /// <summary>
    /// MicPreview at 116 needs a two-byte tag, because 116 &lt;&lt; 3 = 928, well above the 127
    /// that a single varint byte can hold.
    /// </summary>
    public const int MicPreviewFieldNumber = 116;
    private bool hasMicPreview;
    private bool micPreview_;
    
    /// <summary>
    /// Deleted keeps number 27 even though it is declared near the end. Its position in the class
    /// has no effect on encoding.
    /// </summary>
    public const int DeletedFieldNumber = 27;
    private bool hasDeleted;
    private bool deleted_;
    
    /// <summary>
    /// TypeId at 117 is the highest number declared here. It is a separate int field from
    /// ProductTypeId at 24.
    /// </summary>
    public const int TypeIdFieldNumber = 117;
    private bool hasTypeId;
    private int typeId_;
    
    /// <summary>
    /// Cache for the encoded byte size. A real size is never negative, so -1 marks it as not yet
    /// computed. Since the fields have no public setters, a size once computed matches the stored
    /// values.
    /// </summary>
    private int memoizedSerializedSize = -1;
  }
  #endregion
  
}

#endregion Designer generated code
