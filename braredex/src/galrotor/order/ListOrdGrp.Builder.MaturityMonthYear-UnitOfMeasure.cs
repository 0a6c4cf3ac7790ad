/*
 * Manages the optional instrument fields and the two repeated groups of the ListOrdGrp message
 * held in result. It covers scalar, string, byte, enum and nested-message fields. Every optional
 * field follows one pattern: a Has property reads the has flag, the value property reads through
 * result and assigns through its Set method, Set raises the flag and stores the value, and Clear
 * lowers the flag and stores the type's default. The Set, Clear, Add and list-accessor members
 * call PrepareBuilder before writing, while the Has, value, count and Get readers read result
 * directly. Each mutator returns this, so calls chain, as in SetFactor(2).SetStrikePrice(10.5).
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.order {
  #region Messages
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, Builder> {
      /// <summary>
      /// ulong and uint are not CLS-compliant types, so every member here that takes or returns one
      /// carries CLSCompliant(false). The int, double, string, enum and ByteString members, and the
      /// bool Has properties, need no such marking.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetMaturityMonthYear(ulong value) {
        // PrepareBuilder runs before the flag and the value are written, and every setter in this
        // file keeps that order. The flag matters as much as the value: storing only
        // maturityMonthYear_ would leave hasMaturityMonthYear false and the field would read as
        // unset.
        PrepareBuilder();
        result.hasMaturityMonthYear = true;
        result.maturityMonthYear_ = value;
        return this;
      }
      /// <summary>
      /// SetMaturityMonthYear(0) and ClearMaturityMonthYear both leave maturityMonthYear_ at 0. The
      /// first sets the flag to true and the second sets it to false, so only the has flag tells an
      /// explicit zero from an absent field.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder ClearMaturityMonthYear() {
        PrepareBuilder();
        result.hasMaturityMonthYear = false;
        result.maturityMonthYear_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Reads the raw flag straight from result without calling PrepareBuilder, so checking for
      /// presence has no side effect on the builder.
      /// </summary>
      public bool HasMaturityDate {
        get { return result.hasMaturityDate; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong MaturityDate {
        // The getter goes through result's public MaturityDate property rather than the
        // maturityDate_ field. The setter routes into SetMaturityDate, so assigning
        // builder.MaturityDate = 7 does the same as calling SetMaturityDate(7), including raising
        // hasMaturityDate.
        get { return result.MaturityDate; }
        set { SetMaturityDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetMaturityDate(ulong value) {
        PrepareBuilder();
        result.hasMaturityDate = true;
        // Any ulong is stored as given; nothing here checks the range or form of the date value.
        // The only special value is 0UL, which Clear writes alongside a false flag.
        result.maturityDate_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearMaturityDate() {
        PrepareBuilder();
        result.hasMaturityDate = false;
        result.maturityDate_ = 0UL;
        return this;
      }
      
      public bool HasCouponPaymentDate {
        get { return result.hasCouponPaymentDate; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong CouponPaymentDate {
        // Follows the same read-through and set-through pairing as MaturityDate, so the property
        // and SetCouponPaymentDate cannot drift apart in how they raise the has flag.
        get { return result.CouponPaymentDate; }
        set { SetCouponPaymentDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetCouponPaymentDate(ulong value) {
        PrepareBuilder();
        result.hasCouponPaymentDate = true;
        result.couponPaymentDate_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearCouponPaymentDate() {
        PrepareBuilder();
        result.hasCouponPaymentDate = false;
        result.couponPaymentDate_ = 0UL;
        return this;
      }
      
      public bool HasIssueDate {
        get { return result.hasIssueDate; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong IssueDate {
        get { return result.IssueDate; }
        set { SetIssueDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetIssueDate(ulong value) {
        PrepareBuilder();
        result.hasIssueDate = true;
        result.issueDate_ = value;
        return this;
      }
      /// <summary>
      /// Resets issueDate_ to 0UL with the flag lowered. A later IssueDate read without first
      /// checking HasIssueDate therefore cannot tell a cleared field from one set to zero.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder ClearIssueDate() {
        PrepareBuilder();
        result.hasIssueDate = false;
        result.issueDate_ = 0UL;
        return this;
      }
      
      public bool HasRepoCollateralSecurityType {
        get { return result.hasRepoCollateralSecurityType; }
      }
      
      public int RepoCollateralSecurityType {
        get { return result.RepoCollateralSecurityType; }
        set { SetRepoCollateralSecurityType(value); }
      }
      /// <summary>
      /// The int is stored without any range check, so negative values are accepted as readily as
      /// positive ones. Clearing writes 0 with the flag false.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetRepoCollateralSecurityType(int value) {
        PrepareBuilder();
        result.hasRepoCollateralSecurityType = true;
        result.repoCollateralSecurityType_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearRepoCollateralSecurityType() {
        PrepareBuilder();
        result.hasRepoCollateralSecurityType = false;
        result.repoCollateralSecurityType_ = 0;
        return this;
      }
      
      public bool HasRepurchaseTerm {
        get { return result.hasRepurchaseTerm; }
      }
      
      public int RepurchaseTerm {
        get { return result.RepurchaseTerm; }
        set { SetRepurchaseTerm(value); }
      }
      /// <summary>
      /// Same int pattern as RepoCollateralSecurityType: the value is stored unchecked, and
      /// presence is carried only by hasRepurchaseTerm.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetRepurchaseTerm(int value) {
        PrepareBuilder();
        result.hasRepurchaseTerm = true;
        result.repurchaseTerm_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearRepurchaseTerm() {
        PrepareBuilder();
        result.hasRepurchaseTerm = false;
        result.repurchaseTerm_ = 0;
        return this;
      }
      
      public bool HasFactor {
        get { return result.hasFactor; }
      }
      
      public double Factor {
        get { return result.Factor; }
        set { SetFactor(value); }
      }
      /// <summary>
      /// The double is stored as passed. For example, SetFactor(0.25) followed by ClearFactor
      /// leaves factor_ at 0D and hasFactor false, while SetFactor(0) leaves the same 0D with
      /// hasFactor true.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetFactor(double value) {
        PrepareBuilder();
        result.hasFactor = true;
        result.factor_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearFactor() {
        PrepareBuilder();
        result.hasFactor = false;
        result.factor_ = 0D;
        return this;
      }
      
      public bool HasCreditRating {
        get { return result.hasCreditRating; }
      }
      
      public string CreditRating {
        get { return result.CreditRating; }
        set { SetCreditRating(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetCreditRating(string value) {
        // ThrowIfNull runs before PrepareBuilder, so a null argument throws out of the setter
        // without touching result, and hasCreditRating keeps its earlier state. Assigning null
        // through the CreditRating property throws the same way, because that property calls this
        // method.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreditRating = true;
        result.creditRating_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearCreditRating() {
        PrepareBuilder();
        result.hasCreditRating = false;
        // Clear stores an empty string rather than null, so the field stays non-null after
        // clearing. Whether a value was actually set must be judged by HasCreditRating, not by the
        // string's content.
        result.creditRating_ = "";
        return this;
      }
      
      public bool HasInstrRegistry {
        get { return result.hasInstrRegistry; }
      }
      
      public string InstrRegistry {
        get { return result.InstrRegistry; }
        set { SetInstrRegistry(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetInstrRegistry(string value) {
        // Every string and ByteString setter here checks for null first, in the same position
        // ahead of PrepareBuilder. A rejected call therefore never leaves a half-written field
        // behind.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInstrRegistry = true;
        result.instrRegistry_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearInstrRegistry() {
        PrepareBuilder();
        result.hasInstrRegistry = false;
        result.instrRegistry_ = "";
        return this;
      }
      
      public bool HasCountryOfIssue {
        get { return result.hasCountryOfIssue; }
      }

      public global::galrotor.order.enums.CountryCode CountryOfIssue {
        get { return result.CountryOfIssue; }
        set { SetCountryOfIssue(value); }
      }
      /// <summary>
      /// Enums are value types, so there is no null check. A value cast from an int outside the
      /// declared members is stored as given, since nothing here validates it against CountryCode.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetCountryOfIssue(global::galrotor.order.enums.CountryCode value) {
        PrepareBuilder();
        result.hasCountryOfIssue = true;
        result.countryOfIssue_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearCountryOfIssue() {
        PrepareBuilder();
        result.hasCountryOfIssue = false;
        // Clear resets to COUNTRY_CODE_AF, which is a real member. After clearing,
        // CountryOfIssue's stored value matches what SetCountryOfIssue(COUNTRY_CODE_AF) would
        // store, and only HasCountryOfIssue being false tells the two apart.
        result.countryOfIssue_ = global::galrotor.order.enums.CountryCode.COUNTRY_CODE_AF;
        return this;
      }
      
      public bool HasStateOrProvinceOfIssue {
        get { return result.hasStateOrProvinceOfIssue; }
      }
      
      public string StateOrProvinceOfIssue {
        get { return result.StateOrProvinceOfIssue; }
        set { SetStateOrProvinceOfIssue(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetStateOrProvinceOfIssue(string value) {
        // Same guard order as SetCreditRating: null is rejected before the builder is prepared or
        // any flag changes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStateOrProvinceOfIssue = true;
        result.stateOrProvinceOfIssue_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearStateOrProvinceOfIssue() {
        PrepareBuilder();
        result.hasStateOrProvinceOfIssue = false;
        result.stateOrProvinceOfIssue_ = "";
        return this;
      }
      
      public bool HasLocaleOfIssue {
        get { return result.hasLocaleOfIssue; }
      }

      public string LocaleOfIssue {
        get { return result.LocaleOfIssue; }
        set { SetLocaleOfIssue(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetLocaleOfIssue(string value) {
        // LocaleOfIssue is a free string with no format check, so any non-null text, including an
        // empty one, is stored and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLocaleOfIssue = true;
        result.localeOfIssue_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearLocaleOfIssue() {
        PrepareBuilder();
        result.hasLocaleOfIssue = false;
        result.localeOfIssue_ = "";
        return this;
      }
      
      public bool HasRedemptionDate {
        get { return result.hasRedemptionDate; }
      }
      [global::System.CLSCompliant(false)]
      public ulong RedemptionDate {
        get { return result.RedemptionDate; }
        set { SetRedemptionDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetRedemptionDate(ulong value) {
        PrepareBuilder();
        result.hasRedemptionDate = true;
        result.redemptionDate_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearRedemptionDate() {
        PrepareBuilder();
        result.hasRedemptionDate = false;
        result.redemptionDate_ = 0UL;
        return this;
      }
      
      public bool HasStrikePrice {
        get { return result.hasStrikePrice; }
      }
      
      public double StrikePrice {
        get { return result.StrikePrice; }
        set { SetStrikePrice(value); }
      }
      /// <summary>
      /// StrikePrice takes any double without a sign or range check. Its currency is a separate
      /// field, StrikeCurrency, which is set and cleared on its own, so setting one does not set
      /// the other.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetStrikePrice(double value) {
        PrepareBuilder();
        result.hasStrikePrice = true;
        result.strikePrice_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearStrikePrice() {
        PrepareBuilder();
        result.hasStrikePrice = false;
        result.strikePrice_ = 0D;
        return this;
      }
      
      public bool HasStrikeCurrency {
        get { return result.hasStrikeCurrency; }
      }

      public global::galrotor.order.enums.CurrencyCode StrikeCurrency {
        get { return result.StrikeCurrency; }
        set { SetStrikeCurrency(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetStrikeCurrency(global::galrotor.order.enums.CurrencyCode value) {
        PrepareBuilder();
        result.hasStrikeCurrency = true;
        result.strikeCurrency_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearStrikeCurrency() {
        PrepareBuilder();
        result.hasStrikeCurrency = false;
        // The reset value here is CURRENCY_CODE_INVALID. As with the other enum fields,
        // HasStrikeCurrency, not the stored member, is what records whether a currency was
        // supplied.
        result.strikeCurrency_ = global::galrotor.order.enums.CurrencyCode.CURRENCY_CODE_INVALID;
        return this;
      }
      
      public bool HasOptAttribute {
        get { return result.hasOptAttribute; }
      }
      
      public int OptAttribute {
        get { return result.OptAttribute; }
        set { SetOptAttribute(value); }
      }
      /// <summary>
      /// OptAttribute is stored as an unchecked int with 0 as the cleared value, following the same
      /// flag-then-value order as the other int setters.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetOptAttribute(int value) {
        PrepareBuilder();
        result.hasOptAttribute = true;
        result.optAttribute_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearOptAttribute() {
        PrepareBuilder();
        result.hasOptAttribute = false;
        result.optAttribute_ = 0;
        return this;
      }
      
      public bool HasContractMultiplier {
        get { return result.hasContractMultiplier; }
      }
      
      public double ContractMultiplier {
        get { return result.ContractMultiplier; }
        set { SetContractMultiplier(value); }
      }
      /// <summary>
      /// The multiplier is stored as given. A value of 0 written through this setter still counts
      /// as present, unlike the 0D that ClearContractMultiplier writes.
      /// </summary>
      public global::galrotor.order.ListOrdGrp.Builder SetContractMultiplier(double value) {
        PrepareBuilder();
        result.hasContractMultiplier = true;
        result.contractMultiplier_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearContractMultiplier() {
        PrepareBuilder();
        result.hasContractMultiplier = false;
        result.contractMultiplier_ = 0D;
        return this;
      }
      
      public bool HasSecurityExchange {
        get { return result.hasSecurityExchange; }
      }

      public global::galrotor.order.enums.ExchangeCode SecurityExchange {
        get { return result.SecurityExchange; }
        set { SetSecurityExchange(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetSecurityExchange(global::galrotor.order.enums.ExchangeCode value) {
        PrepareBuilder();
        result.hasSecurityExchange = true;
        result.securityExchange_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearSecurityExchange() {
        PrepareBuilder();
        result.hasSecurityExchange = false;
        // Clear resets to EXCHANGE_CODE_360T, so a cleared SecurityExchange holds that member's
        // value while HasSecurityExchange reads false.
        result.securityExchange_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_360T;
        return this;
      }
      
      public bool HasIssuer {
        get { return result.hasIssuer; }
      }
      
      public string Issuer {
        get { return result.Issuer; }
        set { SetIssuer(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetIssuer(string value) {
        // Issuer, EncodedIssuerLen and EncodedIssuer are three independent fields. Setting the
        // plain Issuer string touches neither of the encoded ones.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIssuer = true;
        result.issuer_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearIssuer() {
        PrepareBuilder();
        result.hasIssuer = false;
        result.issuer_ = "";
        return this;
      }
      
      public bool HasEncodedIssuerLen {
        get { return result.hasEncodedIssuerLen; }
      }
      [global::System.CLSCompliant(false)]
      public uint EncodedIssuerLen {
        get { return result.EncodedIssuerLen; }
        set { SetEncodedIssuerLen(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetEncodedIssuerLen(uint value) {
        PrepareBuilder();
        result.hasEncodedIssuerLen = true;
        // Nothing in this file ties encodedIssuerLen_ to the byte count of encodedIssuer_. Each is
        // set and cleared on its own, so a caller that uses both must keep them consistent itself;
        // for example, storing 4 here does not check that EncodedIssuer holds 4 bytes.
        result.encodedIssuerLen_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearEncodedIssuerLen() {
        PrepareBuilder();
        result.hasEncodedIssuerLen = false;
        result.encodedIssuerLen_ = 0;
        return this;
      }
      
      public bool HasEncodedIssuer {
        get { return result.hasEncodedIssuer; }
      }
      
      public pb::ByteString EncodedIssuer {
        get { return result.EncodedIssuer; }
        set { SetEncodedIssuer(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetEncodedIssuer(pb::ByteString value) {
        // ByteString is a reference type, so it gets the same null guard as the strings, ahead of
        // PrepareBuilder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncodedIssuer = true;
        result.encodedIssuer_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearEncodedIssuer() {
        PrepareBuilder();
        result.hasEncodedIssuer = false;
        // Clear stores ByteString.Empty rather than null, so the field holds a usable zero-length
        // value after clearing, and presence is read from HasEncodedIssuer.
        result.encodedIssuer_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSecurityDesc {
        get { return result.hasSecurityDesc; }
      }
      
      public string SecurityDesc {
        get { return result.SecurityDesc; }
        set { SetSecurityDesc(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetSecurityDesc(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecurityDesc = true;
        result.securityDesc_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearSecurityDesc() {
        PrepareBuilder();
        result.hasSecurityDesc = false;
        result.securityDesc_ = "";
        return this;
      }
      
      public bool HasEncodedSecurityDescLen {
        get { return result.hasEncodedSecurityDescLen; }
      }
      [global::System.CLSCompliant(false)]
      public uint EncodedSecurityDescLen {
        get { return result.EncodedSecurityDescLen; }
        set { SetEncodedSecurityDescLen(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetEncodedSecurityDescLen(uint value) {
        PrepareBuilder();
        result.hasEncodedSecurityDescLen = true;
        // As with EncodedIssuerLen, this length is stored independently of EncodedSecurityDesc's
        // bytes. The two are never cross-checked here.
        result.encodedSecurityDescLen_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearEncodedSecurityDescLen() {
        PrepareBuilder();
        result.hasEncodedSecurityDescLen = false;
        result.encodedSecurityDescLen_ = 0;
        return this;
      }
      
      public bool HasEncodedSecurityDesc {
        get { return result.hasEncodedSecurityDesc; }
      }
      
      public pb::ByteString EncodedSecurityDesc {
        get { return result.EncodedSecurityDesc; }
        set { SetEncodedSecurityDesc(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetEncodedSecurityDesc(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncodedSecurityDesc = true;
        result.encodedSecurityDesc_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearEncodedSecurityDesc() {
        PrepareBuilder();
        result.hasEncodedSecurityDesc = false;
        // Resets to ByteString.Empty with the flag lowered, mirroring ClearEncodedIssuer.
        result.encodedSecurityDesc_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasPool {
        get { return result.hasPool; }
      }
      
      public string Pool {
        get { return result.Pool; }
        set { SetPool(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetPool(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPool = true;
        // Pool is a free string field with the usual null guard and empty-string reset.
        result.pool_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearPool() {
        PrepareBuilder();
        result.hasPool = false;
        result.pool_ = "";
        return this;
      }
      
      public bool HasContractSettlMonth {
        get { return result.hasContractSettlMonth; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong ContractSettlMonth {
        get { return result.ContractSettlMonth; }
        set { SetContractSettlMonth(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetContractSettlMonth(ulong value) {
        // ContractSettlMonth is a ulong like the date fields, stored unchecked, with 0UL written
        // on clear.
        PrepareBuilder();
        result.hasContractSettlMonth = true;
        result.contractSettlMonth_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearContractSettlMonth() {
        PrepareBuilder();
        result.hasContractSettlMonth = false;
        result.contractSettlMonth_ = 0UL;
        return this;
      }
      
      public bool HasCpProgram {
        get { return result.hasCpProgram; }
      }

      public global::galrotor.order.enums.CPProgram CpProgram {
        get { return result.CpProgram; }
        set { SetCpProgram(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetCpProgram(global::galrotor.order.enums.CPProgram value) {
        PrepareBuilder();
        result.hasCpProgram = true;
        result.cpProgram_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearCpProgram() {
        PrepareBuilder();
        result.hasCpProgram = false;
        // Clear resets to CP_PROGRAM_PROGRAM_3A3. A caller reading CpProgram must consult
        // HasCpProgram first to know whether that member was chosen or is just the reset value.
        result.cpProgram_ = global::galrotor.order.enums.CPProgram.CP_PROGRAM_PROGRAM_3A3;
        return this;
      }
      
      public bool HasCpRegType {
        get { return result.hasCpRegType; }
      }
      
      public string CpRegType {
        get { return result.CpRegType; }
        set { SetCpRegType(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetCpRegType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCpRegType = true;
        // CpRegType is held as a string rather than an enum, so any non-null text is accepted.
        result.cpRegType_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearCpRegType() {
        PrepareBuilder();
        result.hasCpRegType = false;
        result.cpRegType_ = "";
        return this;
      }
      public pbc::IPopsicleList<global::galrotor.order.EvntGrp> EvntGrpList {
        // Calls PrepareBuilder and returns that object's list, so Add or Clear calls made through
        // the returned list change the message being built. EvntGrpCount and GetEvntGrp, by
        // contrast, read result without preparing it.
        get { return PrepareBuilder().evntGrp_; }
      }
      /// <summary>
      /// Repeated fields have no has flag; presence is expressed only by this count. An empty list
      /// reads 0 whether it was never filled or was emptied by ClearEvntGrp.
      /// </summary>
      public int EvntGrpCount {
        get { return result.EvntGrpCount; }
      }
      /// <summary>
      /// Reads straight from result. Whether an index is in range is left to result.GetEvntGrp.
      /// </summary>
      public global::galrotor.order.EvntGrp GetEvntGrp(int index) {
        return result.GetEvntGrp(index);
      }
      public global::galrotor.order.ListOrdGrp.Builder SetEvntGrp(int index, global::galrotor.order.EvntGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Writes into an existing slot and replaces the element there rather than inserting one,
        // so the count is unchanged. To grow the list, use AddEvntGrp.
        result.evntGrp_[index] = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder SetEvntGrp(int index, global::galrotor.order.EvntGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build is called at this point, and only the message it returns is stored in the list;
        // builderForValue itself is not kept.
        result.evntGrp_[index] = builderForValue.Build();
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddEvntGrp(global::galrotor.order.EvntGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends at the end, so list order follows call order. AddEvntGrp(a) then AddEvntGrp(b)
        // gives a count of 2, with a at index 0 and b at index 1.
        result.evntGrp_.Add(value);
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddEvntGrp(global::galrotor.order.EvntGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.evntGrp_.Add(builderForValue.Build());
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddRangeEvntGrp(scg::IEnumerable<global::galrotor.order.EvntGrp> values) {
        PrepareBuilder();
        // Hands the whole sequence to the list's Add overload for enumerables, which appends the
        // items in the order they are enumerated.
        result.evntGrp_.Add(values);
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearEvntGrp() {
        PrepareBuilder();
        // Empties the list but keeps the list object, so a reference obtained earlier from
        // EvntGrpList now sees an empty list.
        result.evntGrp_.Clear();
        return this;
      }
      
      public bool HasDatedDate {
        get { return result.hasDatedDate; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong DatedDate {
        get { return result.DatedDate; }
        set { SetDatedDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetDatedDate(ulong value) {
        PrepareBuilder();
        result.hasDatedDate = true;
        // DatedDate and InterestAccrualDate are separate ulong fields with the same unchecked
        // store. Nothing here orders them against each other or against IssueDate.
        result.datedDate_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearDatedDate() {
        PrepareBuilder();
        result.hasDatedDate = false;
        result.datedDate_ = 0UL;
        return this;
      }
      
      public bool HasInterestAccrualDate {
        get { return result.hasInterestAccrualDate; }
      }
      
      [global::System.CLSCompliant(false)]
      public ulong InterestAccrualDate {
        get { return result.InterestAccrualDate; }
        set { SetInterestAccrualDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public global::galrotor.order.ListOrdGrp.Builder SetInterestAccrualDate(ulong value) {
        PrepareBuilder();
        result.hasInterestAccrualDate = true;
        result.interestAccrualDate_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearInterestAccrualDate() {
        PrepareBuilder();
        result.hasInterestAccrualDate = false;
        result.interestAccrualDate_ = 0UL;
        return this;
      }
      
      public bool HasSecurityStatus {
        get { return result.hasSecurityStatus; }
      }

      public global::galrotor.order.enums.SecurityStatus SecurityStatus {
        get { return result.SecurityStatus; }
        set { SetSecurityStatus(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetSecurityStatus(global::galrotor.order.enums.SecurityStatus value) {
        PrepareBuilder();
        result.hasSecurityStatus = true;
        result.securityStatus_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearSecurityStatus() {
        PrepareBuilder();
        result.hasSecurityStatus = false;
        // Clear resets to SECURITY_STATUS_ACTIVE. A cleared status therefore holds that member's
        // value, and only HasSecurityStatus being false shows that no status was given.
        result.securityStatus_ = global::galrotor.order.enums.SecurityStatus.SECURITY_STATUS_ACTIVE;
        return this;
      }
      
      public bool HasSettleOnOpenFlag {
        get { return result.hasSettleOnOpenFlag; }
      }
      
      public string SettleOnOpenFlag {
        get { return result.SettleOnOpenFlag; }
        set { SetSettleOnOpenFlag(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetSettleOnOpenFlag(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // SettleOnOpenFlag is stored as a string, not a bool, so any non-null text is accepted and
        // marks the field present.
        result.hasSettleOnOpenFlag = true;
        result.settleOnOpenFlag_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearSettleOnOpenFlag() {
        PrepareBuilder();
        result.hasSettleOnOpenFlag = false;
        result.settleOnOpenFlag_ = "";
        return this;
      }
      
      public bool HasInstrmtAssignmentMethod {
        get { return result.hasInstrmtAssignmentMethod; }
      }
      
      public int InstrmtAssignmentMethod {
        get { return result.InstrmtAssignmentMethod; }
        set { SetInstrmtAssignmentMethod(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetInstrmtAssignmentMethod(int value) {
        PrepareBuilder();
        result.hasInstrmtAssignmentMethod = true;
        // The int is stored as given, with no check against a set of allowed methods.
        result.instrmtAssignmentMethod_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearInstrmtAssignmentMethod() {
        PrepareBuilder();
        result.hasInstrmtAssignmentMethod = false;
        result.instrmtAssignmentMethod_ = 0;
        return this;
      }
      
      public bool HasStrikeMultiplier {
        get { return result.hasStrikeMultiplier; }
      }
      
      public double StrikeMultiplier {
        get { return result.StrikeMultiplier; }
        set { SetStrikeMultiplier(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetStrikeMultiplier(double value) {
        PrepareBuilder();
        result.hasStrikeMultiplier = true;
        // StrikeMultiplier, StrikeValue and MinPriceIncrement are independent doubles. None is
        // derived from StrikePrice or from each other in this code, so each must be set
        // explicitly.
        result.strikeMultiplier_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearStrikeMultiplier() {
        PrepareBuilder();
        result.hasStrikeMultiplier = false;
        result.strikeMultiplier_ = 0D;
        return this;
      }
      
      public bool HasStrikeValue {
        get { return result.hasStrikeValue; }
      }
      
      public double StrikeValue {
        get { return result.StrikeValue; }
        set { SetStrikeValue(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetStrikeValue(double value) {
        PrepareBuilder();
        result.hasStrikeValue = true;
        result.strikeValue_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearStrikeValue() {
        PrepareBuilder();
        result.hasStrikeValue = false;
        result.strikeValue_ = 0D;
        return this;
      }
      
      public bool HasMinPriceIncrement {
        get { return result.hasMinPriceIncrement; }
      }
      
      public double MinPriceIncrement {
        get { return result.MinPriceIncrement; }
        set { SetMinPriceIncrement(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetMinPriceIncrement(double value) {
        PrepareBuilder();
        result.hasMinPriceIncrement = true;
        // Any double is accepted, including zero or negative values; 0D is also the cleared value,
        // so HasMinPriceIncrement is the only way to tell the two cases apart.
        result.minPriceIncrement_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearMinPriceIncrement() {
        PrepareBuilder();
        result.hasMinPriceIncrement = false;
        result.minPriceIncrement_ = 0D;
        return this;
      }
      
      public bool HasPositionLimit {
        get { return result.hasPositionLimit; }
      }
      
      public int PositionLimit {
        get { return result.PositionLimit; }
        set { SetPositionLimit(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetPositionLimit(int value) {
        PrepareBuilder();
        result.hasPositionLimit = true;
        // PositionLimit and NtPositionLimit are separate unchecked ints. Setting one does not
        // touch the other.
        result.positionLimit_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearPositionLimit() {
        PrepareBuilder();
        result.hasPositionLimit = false;
        result.positionLimit_ = 0;
        return this;
      }
      
      public bool HasNtPositionLimit {
        get { return result.hasNtPositionLimit; }
      }
      
      public int NtPositionLimit {
        get { return result.NtPositionLimit; }
        set { SetNtPositionLimit(value); }
      }
      public global::galrotor.order.ListOrdGrp.Builder SetNtPositionLimit(int value) {
        PrepareBuilder();
        result.hasNtPositionLimit = true;
        result.ntPositionLimit_ = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearNtPositionLimit() {
        PrepareBuilder();
        result.hasNtPositionLimit = false;
        result.ntPositionLimit_ = 0;
        return this;
      }
      public pbc::IPopsicleList<global::galrotor.order.InstrumentParties> InstrumentPartiesList {
        // Works like EvntGrpList: PrepareBuilder runs first, and the returned list is the one
        // inside the message, so edits made through it become part of the built result.
        get { return PrepareBuilder().instrumentParties_; }
      }
      public int InstrumentPartiesCount {
        get { return result.InstrumentPartiesCount; }
      }
      public global::galrotor.order.InstrumentParties GetInstrumentParties(int index) {
        return result.GetInstrumentParties(index);
      }
      public global::galrotor.order.ListOrdGrp.Builder SetInstrumentParties(int index, global::galrotor.order.InstrumentParties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the element at an existing index after the null check. The value must be a
        // built InstrumentParties message; the overload below accepts a builder instead.
        result.instrumentParties_[index] = value;
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder SetInstrumentParties(int index, global::galrotor.order.InstrumentParties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Only the message returned by Build at this call is stored; builderForValue is not kept
        // in the list.
        result.instrumentParties_[index] = builderForValue.Build();
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddInstrumentParties(global::galrotor.order.InstrumentParties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.instrumentParties_.Add(value);
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddInstrumentParties(global::galrotor.order.InstrumentParties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentParties_.Add(builderForValue.Build());
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder AddRangeInstrumentParties(scg::IEnumerable<global::galrotor.order.InstrumentParties> values) {
        PrepareBuilder();
        // Appends every item of values after the current elements, keeping their enumeration
        // order.
        result.instrumentParties_.Add(values);
        return this;
      }
      public global::galrotor.order.ListOrdGrp.Builder ClearInstrumentParties() {
        PrepareBuilder();
        // Leaves InstrumentPartiesCount at 0 and has no effect on EvntGrp, which is a separate
        // list.
        result.instrumentParties_.Clear();
        return this;
      }
      
      public bool HasUnitOfMeasure {
        // Reads the raw hasUnitOfMeasure flag without preparing the builder, like the other Has
        // properties.
        get { return result.hasUnitOfMeasure; }
      }

      public global::galrotor.order.enums.UnitOfMeasure UnitOfMeasure {
        get { return result.UnitOfMeasure; }
        // Assignment routes through SetUnitOfMeasure, so the property and the method share one
        // path for raising the has flag.
        set { SetUnitOfMeasure(value); }
      }
    }
  }
  #endregion
}
