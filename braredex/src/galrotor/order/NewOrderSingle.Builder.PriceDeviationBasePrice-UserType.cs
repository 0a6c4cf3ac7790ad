/*
 * Lets a caller fill in a NewOrderSingle message one field at a time before building it. Every
 * field works against the shared result instance. Its value property reads through result and
 * writes through the matching Set method. Set stores the value and raises a presence flag, and
 * Clear lowers the flag and restores a default; most fields also expose a Has property that reads
 * that flag. Each mutator calls PrepareBuilder before touching result and returns the builder
 * itself, so calls can be chained. Nested message fields also accept a builder, and offer a Merge
 * that combines a new value with the one already stored.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning restore 1591, 0612, 3021

using pb = global::Google.ProtocolBuffers;

namespace galrotor.order {
  #region Messages
  public sealed partial class NewOrderSingle : Google.ProtocolBuffers.ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    public sealed partial class Builder : Google.ProtocolBuffers.ExtendableBuilder<NewOrderSingle, Builder> {
      #region Accessors
      /// <summary>
      /// Reads go through result's own property rather than the backing field, while writes go
      /// through SetPriceDeviationBasePrice, so assigning the property also raises the presence
      /// flag. For example, builder.PriceDeviationBasePrice = 1.5 leaves hasPriceDeviationBasePrice
      /// true and priceDeviationBasePrice_ at 1.5.
      /// </summary>
      public double PriceDeviationBasePrice {
        get { return result.PriceDeviationBasePrice; }
        set { SetPriceDeviationBasePrice(value); }
      }
      /// <summary>
      /// A double is a value type, so unlike the string and message setters there is no null check.
      /// Any double, including 0 or NaN, is stored and marked present.
      /// </summary>
      public Builder SetPriceDeviationBasePrice(double value) {
        PrepareBuilder();
        result.hasPriceDeviationBasePrice = true;
        result.priceDeviationBasePrice_ = value;
        return this;
      }
      /// <summary>
      /// Lowering the flag is what marks the field absent. The stored number also goes back to 0D,
      /// so a cleared field and one explicitly set to 0 hold the same value and differ only in
      /// hasPriceDeviationBasePrice.
      /// </summary>
      public Builder ClearPriceDeviationBasePrice() {
        PrepareBuilder();
        result.hasPriceDeviationBasePrice = false;
        result.priceDeviationBasePrice_ = 0D;
        return this;
      }
      
      /// <summary>
      /// Reads the presence flag straight from result. It is the only way to tell an unset
      /// ExpireTime from one set to 0, since both leave expireTime_ at 0UL.
      /// </summary>
      public bool HasExpireTime {
         get { return result.hasExpireTime; }
      }
      /// <summary>
      /// Unsigned types fall outside the Common Language Specification, so each ulong and uint
      /// member here carries CLSCompliant(false) to flag it for languages that cannot use them.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ExpireTime {
        get { return result.ExpireTime; }
        set { SetExpireTime(value); }
      }
      /// <summary>
      /// The attribute is repeated on the setter because its parameter is ulong. The value is
      /// stored as given, with no range check.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetExpireTime(ulong value) {
        PrepareBuilder();
        result.hasExpireTime = true;
        result.expireTime_ = value;
        return this;
      }
      /// <summary>
      /// Worked case: after SetExpireTime(5) and then ClearExpireTime(), hasExpireTime is false and
      /// expireTime_ is 0UL again.
      /// </summary>
      public Builder ClearExpireTime() {
        PrepareBuilder();
        result.hasExpireTime = false;
        result.expireTime_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Presence of the nested message is tracked by its own flag, separately from whether
      /// priceReasonabilityInfo_ holds an instance.
      /// </summary>
      public bool HasPriceReasonabilityInfo {
        get { return result.hasPriceReasonabilityInfo; }
      }
      public global::galrotor.order.PriceReasonabilityInfo PriceReasonabilityInfo {
        get { return result.PriceReasonabilityInfo; }
        set { SetPriceReasonabilityInfo(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright; nothing already stored is merged in, unlike
      /// MergePriceReasonabilityInfo.
      /// </summary>
      public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves result untouched.
        // Removing the field must go through ClearPriceReasonabilityInfo instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = true;
        result.priceReasonabilityInfo_ = value;
        return this;
      }
      /// <summary>
      /// This overload is for callers holding a nested builder. It calls Build on that builder at
      /// this point and stores the finished message.
      /// </summary>
      public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = true;
        // Build, unlike the BuildPartial used by the merge below, checks that the nested message's
        // required fields are set, so an incomplete builder fails here rather than later.
        result.priceReasonabilityInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the stored field instead of replacing it. Fields set in value override
      /// the stored ones, and fields value leaves unset keep what was already there. For example, a
      /// stored message with only field A merged with one holding only field B ends up with both A
      /// and B.
      /// </summary>
      public Builder MergePriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions are needed. The flag must be up, and the stored message must not be the
        // shared DefaultInstance, since merging into an empty default gives the same outcome as
        // taking value directly.
        if (result.hasPriceReasonabilityInfo &&
            result.priceReasonabilityInfo_ != global::galrotor.order.PriceReasonabilityInfo.DefaultInstance) {
            // Copies the current message into a fresh builder and merges value over it.
            // BuildPartial skips the required-field check, so a merge may hold a nested message
            // that is not yet complete.
            result.priceReasonabilityInfo_ = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder(result.priceReasonabilityInfo_).MergeFrom(value).BuildPartial();
        } else {
          // When nothing meaningful is stored, value itself becomes the field, with no builder
          // round trip.
          result.priceReasonabilityInfo_ = value;
        }
        // The flag is raised after either branch, so after any successful merge the field counts
        // as present.
        result.hasPriceReasonabilityInfo = true;
        return this;
      }
      public Builder ClearPriceReasonabilityInfo() {
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = false;
        // Message fields reset to null, not to a default instance, so code that reads
        // priceReasonabilityInfo_ directly must allow for null.
        result.priceReasonabilityInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// ClientIp follows the scalar pattern. Its cleared value is 0U, so this flag alone shows
      /// whether 0 was set on purpose.
      /// </summary>
      public bool HasClientIp {
         get { return result.hasClientIp; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClientIp {
        get { return result.ClientIp; }
        set { SetClientIp(value); }
      }
      /// <summary>
      /// There is no validation; every uint from 0 to 4294967295 is stored as given.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetClientIp(uint value) {
        PrepareBuilder();
        result.hasClientIp = true;
        result.clientIp_ = value;
        return this;
      }
      public Builder ClearClientIp() {
        PrepareBuilder();
        result.hasClientIp = false;
        result.clientIp_ = 0U;
        return this;
      }
      
      /// <summary>
      /// Like the other ulong identifiers here, a cleared and a zero-valued
      /// SyntheticParentInstrumentId look alike. Check this flag first wherever 0 could be a
      /// meaningful id.
      /// </summary>
      public bool HasSyntheticParentInstrumentId {
         get { return result.hasSyntheticParentInstrumentId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SyntheticParentInstrumentId {
        get { return result.SyntheticParentInstrumentId; }
        set { SetSyntheticParentInstrumentId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSyntheticParentInstrumentId(ulong value) {
        PrepareBuilder();
        result.hasSyntheticParentInstrumentId = true;
        result.syntheticParentInstrumentId_ = value;
        return this;
      }
      public Builder ClearSyntheticParentInstrumentId() {
        PrepareBuilder();
        result.hasSyntheticParentInstrumentId = false;
        result.syntheticParentInstrumentId_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Enum fields use the same flag-plus-value scheme as the numeric ones.
      /// </summary>
      public bool HasCustOrderHandlingInst {
        get { return result.hasCustOrderHandlingInst; }
      }
      public global::galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst {
        get { return result.CustOrderHandlingInst; }
        set { SetCustOrderHandlingInst(value); }
      }
      /// <summary>
      /// The enum value is not checked against the defined members, so an integer cast to
      /// CustOrderHandlingInst is kept exactly as passed.
      /// </summary>
      public Builder SetCustOrderHandlingInst(global::galrotor.order.enums.CustOrderHandlingInst value) {
        PrepareBuilder();
        result.hasCustOrderHandlingInst = true;
        result.custOrderHandlingInst_ = value;
        return this;
      }
      public Builder ClearCustOrderHandlingInst() {
        PrepareBuilder();
        result.hasCustOrderHandlingInst = false;
        // Clearing restores CUST_ORDER_HANDLING_INST_PHONE_SIMPLE, so the field still holds a real
        // enum member afterwards. Only hasCustOrderHandlingInst being false shows that it is
        // unset.
        result.custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;
        return this;
      }
      
      /// <summary>
      /// VendorDefinedField1 through VendorDefinedField5 are five string fields that all follow the
      /// same rules.
      /// </summary>
      public bool HasVendorDefinedField1 {
        get { return result.hasVendorDefinedField1; }
      }
      public string VendorDefinedField1 {
        get { return result.VendorDefinedField1; }
        set { SetVendorDefinedField1(value); }
      }
      public Builder SetVendorDefinedField1(string value) {
        // Null is rejected, but any non-null string, including an empty one, is stored and raises
        // the flag.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField1 = true;
        result.vendorDefinedField1_ = value;
        return this;
      }
      public Builder ClearVendorDefinedField1() {
        PrepareBuilder();
        result.hasVendorDefinedField1 = false;
        // After a clear the stored string is reset and the flag is down. Callers must test
        // HasVendorDefinedField1 rather than the text to learn whether a value was supplied.
        result.vendorDefinedField1_ = "";
        return this;
      }
      
      public bool HasVendorDefinedField2 {
        get { return result.hasVendorDefinedField2; }
      }
      public string VendorDefinedField2 {
        get { return result.VendorDefinedField2; }
        set { SetVendorDefinedField2(value); }
      }
      /// <summary>
      /// Same null rule as VendorDefinedField1; a change to that rule has to be repeated in each of
      /// the five setters.
      /// </summary>
      public Builder SetVendorDefinedField2(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField2 = true;
        result.vendorDefinedField2_ = value;
        return this;
      }
      public Builder ClearVendorDefinedField2() {
        PrepareBuilder();
        result.hasVendorDefinedField2 = false;
        result.vendorDefinedField2_ = "";
        return this;
      }
      
      public bool HasVendorDefinedField3 {
        get { return result.hasVendorDefinedField3; }
      }
      public string VendorDefinedField3 {
        get { return result.VendorDefinedField3; }
        set { SetVendorDefinedField3(value); }
      }
      /// <summary>
      /// Stores the reference it is given and raises hasVendorDefinedField3 only after the null
      /// check passes.
      /// </summary>
      public Builder SetVendorDefinedField3(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField3 = true;
        result.vendorDefinedField3_ = value;
        return this;
      }
      public Builder ClearVendorDefinedField3() {
        PrepareBuilder();
        result.hasVendorDefinedField3 = false;
        result.vendorDefinedField3_ = "";
        return this;
      }
      
      public bool HasVendorDefinedField4 {
        get { return result.hasVendorDefinedField4; }
      }
      public string VendorDefinedField4 {
        get { return result.VendorDefinedField4; }
        set { SetVendorDefinedField4(value); }
      }
      /// <summary>
      /// Identical handling to the other vendor fields; the flag and the string are written
      /// together after PrepareBuilder.
      /// </summary>
      public Builder SetVendorDefinedField4(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField4 = true;
        result.vendorDefinedField4_ = value;
        return this;
      }
      public Builder ClearVendorDefinedField4() {
        PrepareBuilder();
        result.hasVendorDefinedField4 = false;
        result.vendorDefinedField4_ = "";
        return this;
      }
      
      public bool HasVendorDefinedField5 {
        get { return result.hasVendorDefinedField5; }
      }
      public string VendorDefinedField5 {
        get { return result.VendorDefinedField5; }
        set { SetVendorDefinedField5(value); }
      }
      public Builder SetVendorDefinedField5(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField5 = true;
        result.vendorDefinedField5_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored string, mirroring the other four vendor-field clears.
      /// </summary>
      public Builder ClearVendorDefinedField5() {
        PrepareBuilder();
        result.hasVendorDefinedField5 = false;
        result.vendorDefinedField5_ = "";
        return this;
      }
      
      /// <summary>
      /// This user id is separate from OriginatingUserId and CurrUserId below; setting one never
      /// touches another's flag or value.
      /// </summary>
      public bool HasSyntheticParentUserId {
         get { return result.hasSyntheticParentUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SyntheticParentUserId {
        get { return result.SyntheticParentUserId; }
        set { SetSyntheticParentUserId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSyntheticParentUserId(ulong value) {
        PrepareBuilder();
        result.hasSyntheticParentUserId = true;
        result.syntheticParentUserId_ = value;
        return this;
      }
      public Builder ClearSyntheticParentUserId() {
        PrepareBuilder();
        result.hasSyntheticParentUserId = false;
        result.syntheticParentUserId_ = 0UL;
        return this;
      }
      
      public bool HasOrganization {
        get { return result.hasOrganization; }
      }
      public string Organization {
        get { return result.Organization; }
        set { SetOrganization(value); }
      }
      /// <summary>
      /// Organization follows the string rules: null throws, and anything else is stored and marked
      /// present.
      /// </summary>
      public Builder SetOrganization(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrganization = true;
        result.organization_ = value;
        return this;
      }
      /// <summary>
      /// Clearing lowers hasOrganization and resets the text, so a later Set is needed before the
      /// field counts as supplied again.
      /// </summary>
      public Builder ClearOrganization() {
        PrepareBuilder();
        result.hasOrganization = false;
        result.organization_ = "";
        return this;
      }
      
      /// <summary>
      /// Cleared state is 0UL with the flag down, so 0 is only meaningful as an id when
      /// HasOriginalGroupId is true.
      /// </summary>
      public bool HasOriginalGroupId {
         get { return result.hasOriginalGroupId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OriginalGroupId {
        get { return result.OriginalGroupId; }
        set { SetOriginalGroupId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOriginalGroupId(ulong value) {
        PrepareBuilder();
        result.hasOriginalGroupId = true;
        result.originalGroupId_ = value;
        return this;
      }
      public Builder ClearOriginalGroupId() {
        PrepareBuilder();
        result.hasOriginalGroupId = false;
        result.originalGroupId_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// This second nested message field is handled like PriceReasonabilityInfo. Set replaces the
      /// value, Merge combines, and Clear stores null.
      /// </summary>
      public bool HasEchoClientData {
        get { return result.hasEchoClientData; }
      }
      public global::galrotor.order.EchoClientData EchoClientData {
        get { return result.EchoClientData; }
        set { SetEchoClientData(value); }
      }
      public Builder SetEchoClientData(global::galrotor.order.EchoClientData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoClientData = true;
        result.echoClientData_ = value;
        return this;
      }
      /// <summary>
      /// Build runs on builderForValue immediately, so an incomplete nested builder fails at this
      /// call rather than at the outer Build.
      /// </summary>
      public Builder SetEchoClientData(global::galrotor.order.EchoClientData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEchoClientData = true;
        result.echoClientData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEchoClientData(global::galrotor.order.EchoClientData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path is taken only when a non-default message is already present; otherwise
        // value is stored directly.
        if (result.hasEchoClientData &&
            result.echoClientData_ != global::galrotor.order.EchoClientData.DefaultInstance) {
            // BuildPartial here means the merged nested message may still lack required fields
            // after the merge.
            result.echoClientData_ = global::galrotor.order.EchoClientData.CreateBuilder(result.echoClientData_).MergeFrom(value).BuildPartial();
        } else {
          result.echoClientData_ = value;
        }
        // Raised on both branches, so merging into an absent field makes it present.
        result.hasEchoClientData = true;
        return this;
      }
      public Builder ClearEchoClientData() {
        PrepareBuilder();
        result.hasEchoClientData = false;
        // Null, not an empty instance, marks the cleared message; direct readers of
        // echoClientData_ must expect it.
        result.echoClientData_ = null;
        return this;
      }
      
      /// <summary>
      /// The originating and current user ids are stored independently, and either may be present
      /// without the other.
      /// </summary>
      public bool HasOriginatingUserId {
         get { return result.hasOriginatingUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OriginatingUserId {
        get { return result.OriginatingUserId; }
        set { SetOriginatingUserId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOriginatingUserId(ulong value) {
        PrepareBuilder();
        result.hasOriginatingUserId = true;
        result.originatingUserId_ = value;
        return this;
      }
      public Builder ClearOriginatingUserId() {
        PrepareBuilder();
        result.hasOriginatingUserId = false;
        result.originatingUserId_ = 0UL;
        return this;
      }
      
      public bool HasCurrUserId {
         get { return result.hasCurrUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CurrUserId {
        get { return result.CurrUserId; }
        set { SetCurrUserId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCurrUserId(ulong value) {
        PrepareBuilder();
        result.hasCurrUserId = true;
        result.currUserId_ = value;
        return this;
      }
      public Builder ClearCurrUserId() {
        PrepareBuilder();
        result.hasCurrUserId = false;
        result.currUserId_ = 0UL;
        return this;
      }
      
      public bool HasLinkedInstrumentId {
         get { return result.hasLinkedInstrumentId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong LinkedInstrumentId {
        get { return result.LinkedInstrumentId; }
        set { SetLinkedInstrumentId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLinkedInstrumentId(ulong value) {
        PrepareBuilder();
        result.hasLinkedInstrumentId = true;
        result.linkedInstrumentId_ = value;
        return this;
      }
      public Builder ClearLinkedInstrumentId() {
        PrepareBuilder();
        result.hasLinkedInstrumentId = false;
        result.linkedInstrumentId_ = 0UL;
        return this;
      }
      
      public bool HasPerfAttribute {
         get { return result.hasPerfAttribute; }
      }
      /// <summary>
      /// PerfAttribute is kept as an opaque ulong, and nothing here interprets its bits.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong PerfAttribute {
        get { return result.PerfAttribute; }
        set { SetPerfAttribute(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPerfAttribute(ulong value) {
        PrepareBuilder();
        result.hasPerfAttribute = true;
        result.perfAttribute_ = value;
        return this;
      }
      public Builder ClearPerfAttribute() {
        PrepareBuilder();
        result.hasPerfAttribute = false;
        result.perfAttribute_ = 0UL;
        return this;
      }
      
      public bool HasTradingStrategy {
        get { return result.hasTradingStrategy; }
      }
      public global::galrotor.order.enums.TradingStrategy TradingStrategy {
        get { return result.TradingStrategy; }
        set { SetTradingStrategy(value); }
      }
      /// <summary>
      /// As with the other enums, values outside the defined members are accepted unchanged.
      /// </summary>
      public Builder SetTradingStrategy(global::galrotor.order.enums.TradingStrategy value) {
        PrepareBuilder();
        result.hasTradingStrategy = true;
        result.tradingStrategy_ = value;
        return this;
      }
      public Builder ClearTradingStrategy() {
        PrepareBuilder();
        result.hasTradingStrategy = false;
        // Clearing restores ARBITRAGE, so HasTradingStrategy is the only way to tell that no
        // strategy was chosen.
        result.tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;
        return this;
      }
      
      public bool HasReverseSpread {
        get { return result.hasReverseSpread; }
      }
      public global::galrotor.order.enums.ReverseSpread ReverseSpread {
        get { return result.ReverseSpread; }
        set { SetReverseSpread(value); }
      }
      public Builder SetReverseSpread(global::galrotor.order.enums.ReverseSpread value) {
        PrepareBuilder();
        result.hasReverseSpread = true;
        result.reverseSpread_ = value;
        return this;
      }
      public Builder ClearReverseSpread() {
        PrepareBuilder();
        result.hasReverseSpread = false;
        // Cleared state is NO_REVERSE with the flag down, while SetReverseSpread(NO_REVERSE)
        // stores the same member with the flag up.
        result.reverseSpread_ = global::galrotor.order.enums.ReverseSpread.NO_REVERSE;
        return this;
      }
      
      /// <summary>
      /// EchoDc11 through EchoDc20 are ten string fields with identical handling. A change to one
      /// rule, such as the null check, must be repeated in all ten.
      /// </summary>
      public bool HasEchoDc11 {
        get { return result.hasEchoDc11; }
      }
      public string EchoDc11 {
        get { return result.EchoDc11; }
        set { SetEchoDc11(value); }
      }
      /// <summary>
      /// Null throws before anything is written; any other string is stored and marks the field
      /// present.
      /// </summary>
      public Builder SetEchoDc11(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc11 = true;
        result.echoDc11_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the text together, so HasEchoDc11 turns false even if the field
      /// previously held the same reset value.
      /// </summary>
      public Builder ClearEchoDc11() {
        PrepareBuilder();
        result.hasEchoDc11 = false;
        result.echoDc11_ = "";
        return this;
      }
      
      public bool HasEchoDc12 {
        get { return result.hasEchoDc12; }
      }
      public string EchoDc12 {
        get { return result.EchoDc12; }
        set { SetEchoDc12(value); }
      }
      public Builder SetEchoDc12(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc12 = true;
        result.echoDc12_ = value;
        return this;
      }
      public Builder ClearEchoDc12() {
        PrepareBuilder();
        result.hasEchoDc12 = false;
        result.echoDc12_ = "";
        return this;
      }
      
      public bool HasEchoDc13 {
        get { return result.hasEchoDc13; }
      }
      public string EchoDc13 {
        get { return result.EchoDc13; }
        set { SetEchoDc13(value); }
      }
      /// <summary>
      /// Same pattern as EchoDc11: check for null, prepare, then store and raise the flag.
      /// </summary>
      public Builder SetEchoDc13(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc13 = true;
        result.echoDc13_ = value;
        return this;
      }
      public Builder ClearEchoDc13() {
        PrepareBuilder();
        result.hasEchoDc13 = false;
        result.echoDc13_ = "";
        return this;
      }
      
      public bool HasEchoDc14 {
        get { return result.hasEchoDc14; }
      }
      public string EchoDc14 {
        get { return result.EchoDc14; }
        set { SetEchoDc14(value); }
      }
      public Builder SetEchoDc14(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc14 = true;
        result.echoDc14_ = value;
        return this;
      }
      public Builder ClearEchoDc14() {
        PrepareBuilder();
        result.hasEchoDc14 = false;
        result.echoDc14_ = "";
        return this;
      }
      
      public bool HasEchoDc15 {
        get { return result.hasEchoDc15; }
      }
      public string EchoDc15 {
        get { return result.EchoDc15; }
        set { SetEchoDc15(value); }
      }
      public Builder SetEchoDc15(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc15 = true;
        result.echoDc15_ = value;
        return this;
      }
      /// <summary>
      /// Clear needs no argument checks and cannot fail; it always leaves the field absent.
      /// </summary>
      public Builder ClearEchoDc15() {
        PrepareBuilder();
        result.hasEchoDc15 = false;
        result.echoDc15_ = "";
        return this;
      }
      
      public bool HasEchoDc16 {
        get { return result.hasEchoDc16; }
      }
      public string EchoDc16 {
        get { return result.EchoDc16; }
        set { SetEchoDc16(value); }
      }
      public Builder SetEchoDc16(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc16 = true;
        result.echoDc16_ = value;
        return this;
      }
      public Builder ClearEchoDc16() {
        PrepareBuilder();
        result.hasEchoDc16 = false;
        result.echoDc16_ = "";
        return this;
      }
      
      public bool HasEchoDc17 {
        get { return result.hasEchoDc17; }
      }
      public string EchoDc17 {
        get { return result.EchoDc17; }
        set { SetEchoDc17(value); }
      }
      public Builder SetEchoDc17(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc17 = true;
        result.echoDc17_ = value;
        return this;
      }
      public Builder ClearEchoDc17() {
        PrepareBuilder();
        result.hasEchoDc17 = false;
        result.echoDc17_ = "";
        return this;
      }
      
      public bool HasEchoDc18 {
        get { return result.hasEchoDc18; }
      }
      public string EchoDc18 {
        get { return result.EchoDc18; }
        set { SetEchoDc18(value); }
      }
      /// <summary>
      /// Identical to the other EchoDc setters; the field is independent of its neighbours.
      /// </summary>
      public Builder SetEchoDc18(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc18 = true;
        result.echoDc18_ = value;
        return this;
      }
      public Builder ClearEchoDc18() {
        PrepareBuilder();
        result.hasEchoDc18 = false;
        result.echoDc18_ = "";
        return this;
      }
      
      public bool HasEchoDc19 {
        get { return result.hasEchoDc19; }
      }
      public string EchoDc19 {
        get { return result.EchoDc19; }
        set { SetEchoDc19(value); }
      }
      public Builder SetEchoDc19(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc19 = true;
        result.echoDc19_ = value;
        return this;
      }
      public Builder ClearEchoDc19() {
        PrepareBuilder();
        result.hasEchoDc19 = false;
        result.echoDc19_ = "";
        return this;
      }
      
      public bool HasEchoDc20 {
        get { return result.hasEchoDc20; }
      }
      public string EchoDc20 {
        get { return result.EchoDc20; }
        set { SetEchoDc20(value); }
      }
      public Builder SetEchoDc20(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc20 = true;
        result.echoDc20_ = value;
        return this;
      }
      /// <summary>
      /// The last of the ten echo fields, reset the same way as EchoDc11.
      /// </summary>
      public Builder ClearEchoDc20() {
        PrepareBuilder();
        result.hasEchoDc20 = false;
        result.echoDc20_ = "";
        return this;
      }
      
      public bool HasOrderRestriction {
        get { return result.hasOrderRestriction; }
      }
      public global::galrotor.order.enums.OrderRestriction OrderRestriction {
        get { return result.OrderRestriction; }
        set { SetOrderRestriction(value); }
      }
      /// <summary>
      /// No validation of the enum value is done before it is stored.
      /// </summary>
      public Builder SetOrderRestriction(global::galrotor.order.enums.OrderRestriction value) {
        PrepareBuilder();
        result.hasOrderRestriction = true;
        result.orderRestriction_ = value;
        return this;
      }
      public Builder ClearOrderRestriction() {
        PrepareBuilder();
        result.hasOrderRestriction = false;
        // Clearing restores ORDER_RESTRICTION_PROGRAM_TRADE, so the stored value alone cannot show
        // whether a restriction was requested.
        result.orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;
        return this;
      }
      
      public bool HasComplianceText {
        get { return result.hasComplianceText; }
      }
      public string ComplianceText {
        get { return result.ComplianceText; }
        set { SetComplianceText(value); }
      }
      /// <summary>
      /// ComplianceText follows the string rules: null throws, and any other text, however long, is
      /// stored as given.
      /// </summary>
      public Builder SetComplianceText(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComplianceText = true;
        result.complianceText_ = value;
        return this;
      }
      public Builder ClearComplianceText() {
        PrepareBuilder();
        result.hasComplianceText = false;
        result.complianceText_ = "";
        return this;
      }
      
      public bool HasIntentToCross {
        get { return result.hasIntentToCross; }
      }
      public bool IntentToCross {
        get { return result.IntentToCross; }
        set { SetIntentToCross(value); }
      }
      /// <summary>
      /// Setting false still marks the field present.
      /// </summary>
      public Builder SetIntentToCross(bool value) {
        PrepareBuilder();
        result.hasIntentToCross = true;
        result.intentToCross_ = value;
        return this;
      }
      public Builder ClearIntentToCross() {
        PrepareBuilder();
        result.hasIntentToCross = false;
        // ClearIntentToCross stores false with the flag down, so after SetIntentToCross(false) and
        // after a clear the value is the same, and only HasIntentToCross differs.
        result.intentToCross_ = false;
        return this;
      }
      
      public bool HasUserType {
        get { return result.hasUserType; }
      }
      public global::galrotor.order.enums.UserType UserType {
        get { return result.UserType; }
        set { SetUserType(value); }
      }
      /// <summary>
      /// Accepts any UserType value, defined member or not, and marks it present.
      /// </summary>
      public Builder SetUserType(global::galrotor.order.enums.UserType value) {
        PrepareBuilder();
        result.hasUserType = true;
        result.userType_ = value;
        return this;
      }
      public Builder ClearUserType() {
        PrepareBuilder();
        result.hasUserType = false;
        // Clearing restores USER_TYPE_TRADITIONAL_TRADING with the flag down, so callers needing
        // to know whether a user type was supplied must read HasUserType.
        result.userType_ = global::galrotor.order.enums.UserType.USER_TYPE_TRADITIONAL_TRADING;
        return this;
      }
      #endregion
    }
  }
  #endregion
  
}

#endregion Designer generated code
