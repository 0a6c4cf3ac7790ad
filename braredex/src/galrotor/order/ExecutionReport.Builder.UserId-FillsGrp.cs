/*
 * Holds ExecutionReport.Builder's mutators for many optional fields and for the repeated Parties
 * and FillsGrp lists, all writing into the builder's shared `result` message. Each optional field
 * follows one pattern: a Has property reads a presence flag on `result`, and a value property
 * reads `result` and writes through the matching Set method. Set raises the flag and stores the
 * value, and Clear drops the flag and restores a fixed storage default. Every write calls
 * PrepareBuilder first. String and message setters reject null before that call, message fields
 * add a Merge, and the lists take indexed replacement, single appends and range appends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages

  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {

      #region Constructors and property accessors, etc.

      public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {

        #region UserId

        /// <summary>
        /// Unsigned members carry CLSCompliant(false) because ulong and uint are outside the Common
        /// Language Specification, so languages limited to it may not be able to call them. The
        /// same attribute recurs on each ulong and uint property and setter below.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public Builder SetUserId(ulong value) {
          // PrepareBuilder runs before the flag and the value change, and every mutator in this
          // builder keeps that order, so no write reaches `result` ahead of it.
          PrepareBuilder();
          // The flag, not the number, marks UserId as present, so SetUserId(0) still counts as
          // set.
          result.hasUserId = true;
          result.userId_ = value;
          return this;
        }

        /// <summary>
        /// Clearing undoes SetUserId in two parts. After SetUserId(7) then ClearUserId(), the flag
        /// is false and the stored number is 0, the same state as never having set it.
        /// </summary>
        public Builder ClearUserId() {
          PrepareBuilder();
          result.hasUserId = false;
          result.userId_ = 0UL;
          return this;
        }
        #endregion
        #region AccountId
        /// <summary>
        /// Reads the presence flag only. That is how an explicit SetAccountId(0), which reports
        /// true, is told apart from a cleared or never-set field, which reports false, since both
        /// store 0.
        /// </summary>
        public bool HasAccountId {
          get { return result.hasAccountId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong AccountId {
          // Reads through result's AccountId property rather than the accountId_ field, so
          // whatever that property returns for an absent field is also what the builder returns.
          get { return result.AccountId; }
          // Assignment goes through SetAccountId, so `builder.AccountId = 5` raises HasAccountId
          // exactly as the method call does.
          set { SetAccountId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        public Builder ClearAccountId() {
          PrepareBuilder();
          // Both the flag and the stored number are reset. Resetting only the flag would leave the
          // old number sitting in accountId_.
          result.hasAccountId = false;
          result.accountId_ = 0UL;
          return this;
        }
        #endregion
        #region ConnectionId
        /// <summary>
        /// Presence lives in hasConnectionId and the value in connectionId_, paired the same way as
        /// AccountId.
        /// </summary>
        public bool HasConnectionId {
          get { return result.hasConnectionId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ConnectionId {
          get { return result.ConnectionId; }
          set { SetConnectionId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetConnectionId(ulong value) {
          PrepareBuilder();
          result.hasConnectionId = true;
          result.connectionId_ = value;
          // Returning this lets writes chain, as in SetConnectionId(3).SetOrderSequence(4), with
          // each call preparing the builder on its own.
          return this;
        }
        public Builder ClearConnectionId() {
          PrepareBuilder();
          result.hasConnectionId = false;
          result.connectionId_ = 0UL;
          return this;
        }
        #endregion
        #region OrderSequence
        /// <summary>
        /// OrderSequence keeps its own flag; setting or clearing it has no effect on
        /// LegFillSequence or any other field.
        /// </summary>
        public bool HasOrderSequence {
          get { return result.hasOrderSequence; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderSequence {
          get { return result.OrderSequence; }
          set { SetOrderSequence(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderSequence(ulong value) {
          PrepareBuilder();
          result.hasOrderSequence = true;
          result.orderSequence_ = value;
          return this;
        }
        public Builder ClearOrderSequence() {
          PrepareBuilder();
          result.hasOrderSequence = false;
          // 0UL goes back into storage so a cleared field and a never-set field look the same on
          // `result`.
          result.orderSequence_ = 0UL;
          return this;
        }
        #endregion
        #region LegFillSequence
        /// <summary>
        /// LegFillSequence stores any ulong as given, from 0 up to ulong.MaxValue, with no range
        /// check at this level.
        /// </summary>
        public bool HasLegFillSequence {
          get { return result.hasLegFillSequence; }
        }
        [global::System.CLSCompliant(false)]
        public ulong LegFillSequence {
          get { return result.LegFillSequence; }
          set { SetLegFillSequence(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetLegFillSequence(ulong value) {
          PrepareBuilder();
          result.hasLegFillSequence = true;
          result.legFillSequence_ = value;
          return this;
        }
        public Builder ClearLegFillSequence() {
          PrepareBuilder();
          result.hasLegFillSequence = false;
          result.legFillSequence_ = 0UL;
          return this;
        }
        #endregion
        #region DeltaQty
        /// <summary>
        /// DeltaQty is a double, and the setter stores it unchanged: negative values, infinities
        /// and NaN all pass through to deltaQty_.
        /// </summary>
        public bool HasDeltaQty {
          get { return result.hasDeltaQty; }
        }
        public double DeltaQty {
          get { return result.DeltaQty; }
          set { SetDeltaQty(value); }
        }
        public Builder SetDeltaQty(double value) {
          PrepareBuilder();
          result.hasDeltaQty = true;
          result.deltaQty_ = value;
          return this;
        }
        public Builder ClearDeltaQty() {
          PrepareBuilder();
          result.hasDeltaQty = false;
          // Clear stores 0D. SetDeltaQty(0.0) stores the same number but leaves HasDeltaQty true,
          // so only the flag tells the two states apart.
          result.deltaQty_ = 0D;
          return this;
        }
        #endregion
        #region ParentInstrumentId
        /// <summary>
        /// ParentInstrumentId pairs hasParentInstrumentId with parentInstrumentId_ under the same
        /// Set and Clear rules as the other ulong fields.
        /// </summary>
        public bool HasParentInstrumentId {
          get { return result.hasParentInstrumentId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ParentInstrumentId {
          get { return result.ParentInstrumentId; }
          set { SetParentInstrumentId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetParentInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasParentInstrumentId = true;
          result.parentInstrumentId_ = value;
          return this;
        }
        public Builder ClearParentInstrumentId() {
          PrepareBuilder();
          result.hasParentInstrumentId = false;
          result.parentInstrumentId_ = 0UL;
          return this;
        }
        #endregion
        #region ExchOrderAssoc
        public bool HasExchOrderAssoc {
          get { return result.hasExchOrderAssoc; }
        }
        public string ExchOrderAssoc {
          get { return result.ExchOrderAssoc; }
          set { SetExchOrderAssoc(value); }
        }
        public Builder SetExchOrderAssoc(string value) {
          // ThrowIfNull runs before PrepareBuilder, so a null argument throws, naming the
          // parameter "value", and the flag and exchOrderAssoc_ keep their earlier contents.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExchOrderAssoc = true;
          result.exchOrderAssoc_ = value;
          return this;
        }
        public Builder ClearExchOrderAssoc() {
          PrepareBuilder();
          result.hasExchOrderAssoc = false;
          // Clearing stores an empty string rather than null, so the backing field stays non-null.
          // An empty string set through SetExchOrderAssoc still leaves HasExchOrderAssoc true.
          result.exchOrderAssoc_ = "";
          return this;
        }
        #endregion
        #region UserParameters
        public bool HasUserParameters {
          get { return result.hasUserParameters; }
        }
        /// <summary>
        /// Reads through result's UserParameters property, which is what decides the value returned
        /// while the field is absent and its backing field is null.
        /// </summary>
        public global::galrotor.order.UserParameters UserParameters {
          get { return result.UserParameters; }
          set { SetUserParameters(value); }
        }
        public Builder SetUserParameters(global::galrotor.order.UserParameters value) {
          // Stores the given message instance itself. Because the null check comes first, this
          // path never places null in userParameters_.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUserParameters = true;
          result.userParameters_ = value;
          return this;
        }
        public Builder SetUserParameters(global::galrotor.order.UserParameters.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasUserParameters = true;
          // Builds the supplied builder at the moment of the call and stores the built message.
          // Build, unlike the BuildPartial used in MergeUserParameters, checks that the message is
          // initialized, so a builder missing required fields can fail here.
          result.userParameters_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines value with what is already held. For example, if the held message sets field A
        /// and value sets field B, the stored result carries both; where both set the same singular
        /// field, value's setting wins.
        /// </summary>
        public Builder MergeUserParameters(global::galrotor.order.UserParameters value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The merge runs only when a held message is flagged present and differs from
          // DefaultInstance. An absent field or a held default takes the else branch, since
          // merging into an empty message would give value's content anyway.
          if (result.hasUserParameters &&
              result.userParameters_ != global::galrotor.order.UserParameters.DefaultInstance) {
            // Starts a builder from the held message, merges value into it and builds partially,
            // so the merged result is stored without an initialization check.
            result.userParameters_ = global::galrotor.order.UserParameters.CreateBuilder(result.userParameters_).MergeFrom(value).BuildPartial();
          } else {
            result.userParameters_ = value;
          }
          // The flag is raised on both branches, so after any Merge call HasUserParameters is
          // true.
          result.hasUserParameters = true;
          return this;
        }
        public Builder ClearUserParameters() {
          PrepareBuilder();
          result.hasUserParameters = false;
          // Clearing a message field stores null, unlike the string fields, which get an empty
          // string back.
          result.userParameters_ = null;
          return this;
        }
        #endregion
        #region ReceivedFromExchange
        /// <summary>
        /// ReceivedFromExchange is an independent ulong field, with the same flag-and-value pairing
        /// as the ids above.
        /// </summary>
        public bool HasReceivedFromExchange {
          get { return result.hasReceivedFromExchange; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ReceivedFromExchange {
          get { return result.ReceivedFromExchange; }
          set { SetReceivedFromExchange(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetReceivedFromExchange(ulong value) {
          PrepareBuilder();
          result.hasReceivedFromExchange = true;
          result.receivedFromExchange_ = value;
          return this;
        }
        public Builder ClearReceivedFromExchange() {
          PrepareBuilder();
          result.hasReceivedFromExchange = false;
          result.receivedFromExchange_ = 0UL;
          return this;
        }
        #endregion
        #region OrderStimulusReceivedOc
        /// <summary>
        /// The four OrderStimulus fields in this and the next regions each have their own flag and
        /// backing field; setting one never touches the others.
        /// </summary>
        public bool HasOrderStimulusReceivedOc {
          get { return result.hasOrderStimulusReceivedOc; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderStimulusReceivedOc {
          get { return result.OrderStimulusReceivedOc; }
          set { SetOrderStimulusReceivedOc(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderStimulusReceivedOc(ulong value) {
          PrepareBuilder();
          result.hasOrderStimulusReceivedOc = true;
          result.orderStimulusReceivedOc_ = value;
          return this;
        }
        public Builder ClearOrderStimulusReceivedOc() {
          PrepareBuilder();
          result.hasOrderStimulusReceivedOc = false;
          // Reset to 0UL together with the flag, matching the other ulong clears.
          result.orderStimulusReceivedOc_ = 0UL;
          return this;
        }
        #endregion
        #region OrderStimulusResponseSentOc
        public bool HasOrderStimulusResponseSentOc {
          get { return result.hasOrderStimulusResponseSentOc; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderStimulusResponseSentOc {
          get { return result.OrderStimulusResponseSentOc; }
          set { SetOrderStimulusResponseSentOc(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderStimulusResponseSentOc(ulong value) {
          PrepareBuilder();
          result.hasOrderStimulusResponseSentOc = true;
          result.orderStimulusResponseSentOc_ = value;
          return this;
        }
        public Builder ClearOrderStimulusResponseSentOc() {
          PrepareBuilder();
          result.hasOrderStimulusResponseSentOc = false;
          result.orderStimulusResponseSentOc_ = 0UL;
          return this;
        }
        #endregion
        #region OrderStimulusReceivedAlgo
        /// <summary>
        /// OrderStimulusReceivedAlgo and OrderStimulusResponseSentAlgo mirror the two Oc fields
        /// above, field for field.
        /// </summary>
        public bool HasOrderStimulusReceivedAlgo {
          get { return result.hasOrderStimulusReceivedAlgo; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderStimulusReceivedAlgo {
          get { return result.OrderStimulusReceivedAlgo; }
          set { SetOrderStimulusReceivedAlgo(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderStimulusReceivedAlgo(ulong value) {
          PrepareBuilder();
          result.hasOrderStimulusReceivedAlgo = true;
          result.orderStimulusReceivedAlgo_ = value;
          return this;
        }
        public Builder ClearOrderStimulusReceivedAlgo() {
          PrepareBuilder();
          result.hasOrderStimulusReceivedAlgo = false;
          result.orderStimulusReceivedAlgo_ = 0UL;
          return this;
        }
        #endregion
        #region OrderStimulusResponseSentAlgo
        public bool HasOrderStimulusResponseSentAlgo {
          get { return result.hasOrderStimulusResponseSentAlgo; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderStimulusResponseSentAlgo {
          get { return result.OrderStimulusResponseSentAlgo; }
          set { SetOrderStimulusResponseSentAlgo(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderStimulusResponseSentAlgo(ulong value) {
          PrepareBuilder();
          result.hasOrderStimulusResponseSentAlgo = true;
          result.orderStimulusResponseSentAlgo_ = value;
          return this;
        }
        public Builder ClearOrderStimulusResponseSentAlgo() {
          PrepareBuilder();
          result.hasOrderStimulusResponseSentAlgo = false;
          // As with every Clear here, the builder is returned so a reset can sit inside a chain of
          // setters.
          result.orderStimulusResponseSentAlgo_ = 0UL;
          return this;
        }
        #endregion
        #region Source
        public bool HasSource {
          get { return result.hasSource; }
        }
        public global::galrotor.order.enums.Source Source {
          get { return result.Source; }
          set { SetSource(value); }
        }
        /// <summary>
        /// Enum setters take no null check because enums are value types. Any value of the enum
        /// type is stored unchanged, including a number cast to it that names no member.
        /// </summary>
        public Builder SetSource(global::galrotor.order.enums.Source value) {
          PrepareBuilder();
          result.hasSource = true;
          result.source_ = value;
          return this;
        }
        public Builder ClearSource() {
          PrepareBuilder();
          result.hasSource = false;
          // Clear resets storage to SOURCE_ASE with the flag false. A stored SOURCE_ASE alone
          // therefore can't show whether Source was set; HasSource can.
          result.source_ = global::galrotor.order.enums.Source.SOURCE_ASE;
          return this;
        }
        #endregion
        #region CorrelationClOrdId
        public bool HasCorrelationClOrdId {
          get { return result.hasCorrelationClOrdId; }
        }
        public string CorrelationClOrdId {
          get { return result.CorrelationClOrdId; }
          set { SetCorrelationClOrdId(value); }
        }
        public Builder SetCorrelationClOrdId(string value) {
          // Same null-first rule as the other string setters: a null leaves CorrelationClOrdId and
          // its flag untouched.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCorrelationClOrdId = true;
          result.correlationClOrdId_ = value;
          return this;
        }
        public Builder ClearCorrelationClOrdId() {
          PrepareBuilder();
          result.hasCorrelationClOrdId = false;
          // Cleared storage is the empty string, so a field set to "" and a cleared one differ
          // only in HasCorrelationClOrdId.
          result.correlationClOrdId_ = "";
          return this;
        }
        #endregion
        #region CurrUserId
        /// <summary>
        /// CurrUserId is a separate ulong from UserId, with its own flag; clearing one leaves the
        /// other as it was.
        /// </summary>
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
        #endregion
        #region ManualFill
        public bool HasManualFill {
          get { return result.hasManualFill; }
        }
        /// <summary>
        /// For a bool the value alone can't carry presence. SetManualFill(false) gives flag true
        /// and value false, while ClearManualFill() gives flag false and value false.
        /// </summary>
        public bool ManualFill {
          get { return result.ManualFill; }
          set { SetManualFill(value); }
        }
        public Builder SetManualFill(bool value) {
          PrepareBuilder();
          result.hasManualFill = true;
          result.manualFill_ = value;
          return this;
        }
        public Builder ClearManualFill() {
          PrepareBuilder();
          result.hasManualFill = false;
          result.manualFill_ = false;
          return this;
        }
        #endregion
        #region AlgoInstrumentId
        /// <summary>
        /// AlgoInstrumentId is stored independently of ParentInstrumentId; nothing here relates the
        /// two.
        /// </summary>
        public bool HasAlgoInstrumentId {
          get { return result.hasAlgoInstrumentId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong AlgoInstrumentId {
          get { return result.AlgoInstrumentId; }
          set { SetAlgoInstrumentId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetAlgoInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasAlgoInstrumentId = true;
          result.algoInstrumentId_ = value;
          return this;
        }
        public Builder ClearAlgoInstrumentId() {
          PrepareBuilder();
          result.hasAlgoInstrumentId = false;
          result.algoInstrumentId_ = 0UL;
          return this;
        }
        #endregion
        #region RejectSource
        public bool HasRejectSource {
          get { return result.hasRejectSource; }
        }
        public global::galrotor.order.enums.RejectSource RejectSource {
          get { return result.RejectSource; }
          set { SetRejectSource(value); }
        }
        public Builder SetRejectSource(global::galrotor.order.enums.RejectSource value) {
          PrepareBuilder();
          result.hasRejectSource = true;
          result.rejectSource_ = value;
          return this;
        }
        public Builder ClearRejectSource() {
          PrepareBuilder();
          result.hasRejectSource = false;
          // A cleared RejectSource holds REJECT_SOURCE_EDGE in storage with the flag false, so
          // HasRejectSource is the only reliable test for a set value.
          result.rejectSource_ = global::galrotor.order.enums.RejectSource.REJECT_SOURCE_EDGE;
          return this;
        }
        #endregion
        #region ExtendedRejectReason
        public bool HasExtendedRejectReason {
          get { return result.hasExtendedRejectReason; }
        }
        public global::galrotor.order.RejectReason ExtendedRejectReason {
          get { return result.ExtendedRejectReason; }
          set { SetExtendedRejectReason(value); }
        }
        public Builder SetExtendedRejectReason(global::galrotor.order.RejectReason value) {
          // Stores the given RejectReason instance after the null check, replacing any message
          // held before without merging.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExtendedRejectReason = true;
          result.extendedRejectReason_ = value;
          return this;
        }
        public Builder SetExtendedRejectReason(global::galrotor.order.RejectReason.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExtendedRejectReason = true;
          // Builds the supplied builder when called and stores the built message, with Build's
          // initialization check applied.
          result.extendedRejectReason_ = builderForValue.Build();
          return this;
        }
        public Builder MergeExtendedRejectReason(global::galrotor.order.RejectReason value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Mirrors MergeUserParameters: a present, non-default held message gets value merged
          // over it, and otherwise value replaces the field outright.
          if (result.hasExtendedRejectReason &&
              result.extendedRejectReason_ != global::galrotor.order.RejectReason.DefaultInstance) {
            result.extendedRejectReason_ = global::galrotor.order.RejectReason.CreateBuilder(result.extendedRejectReason_).MergeFrom(value).BuildPartial();
          } else {
            result.extendedRejectReason_ = value;
          }
          // Raised after either branch, so a Merge on an empty builder leaves the field present
          // and holding value.
          result.hasExtendedRejectReason = true;
          return this;
        }
        public Builder ClearExtendedRejectReason() {
          PrepareBuilder();
          result.hasExtendedRejectReason = false;
          // Storage returns to null with the flag false, as for the other message field.
          result.extendedRejectReason_ = null;
          return this;
        }
        #endregion
        #region OrderReceivedOc
        /// <summary>
        /// OrderReceivedOc and TimeSentExchange in the next region are plain ulong fields with no
        /// ordering checked between them.
        /// </summary>
        public bool HasOrderReceivedOc {
          get { return result.hasOrderReceivedOc; }
        }
        [global::System.CLSCompliant(false)]
        public ulong OrderReceivedOc {
          get { return result.OrderReceivedOc; }
          set { SetOrderReceivedOc(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderReceivedOc(ulong value) {
          PrepareBuilder();
          result.hasOrderReceivedOc = true;
          result.orderReceivedOc_ = value;
          return this;
        }
        public Builder ClearOrderReceivedOc() {
          PrepareBuilder();
          result.hasOrderReceivedOc = false;
          result.orderReceivedOc_ = 0UL;
          return this;
        }
        #endregion
        #region TimeSentExchange
        public bool HasTimeSentExchange {
          get { return result.hasTimeSentExchange; }
        }
        [global::System.CLSCompliant(false)]
        public ulong TimeSentExchange {
          get { return result.TimeSentExchange; }
          set { SetTimeSentExchange(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTimeSentExchange(ulong value) {
          PrepareBuilder();
          result.hasTimeSentExchange = true;
          // Any ulong is accepted, 0 included, and with the flag raised a 0 here still reads as
          // set.
          result.timeSentExchange_ = value;
          return this;
        }
        public Builder ClearTimeSentExchange() {
          PrepareBuilder();
          result.hasTimeSentExchange = false;
          result.timeSentExchange_ = 0UL;
          return this;
        }
        #endregion
        #region DisplayQty
        /// <summary>
        /// DisplayQty and RefreshQty in the next region are stored independently; no relation
        /// between them or to any other quantity is checked here.
        /// </summary>
        public bool HasDisplayQty {
          get { return result.hasDisplayQty; }
        }
        public double DisplayQty {
          get { return result.DisplayQty; }
          set { SetDisplayQty(value); }
        }
        public Builder SetDisplayQty(double value) {
          PrepareBuilder();
          result.hasDisplayQty = true;
          result.displayQty_ = value;
          return this;
        }
        public Builder ClearDisplayQty() {
          PrepareBuilder();
          result.hasDisplayQty = false;
          result.displayQty_ = 0D;
          return this;
        }
        #endregion
        #region RefreshQty
        public bool HasRefreshQty {
          get { return result.hasRefreshQty; }
        }
        public double RefreshQty {
          get { return result.RefreshQty; }
          set { SetRefreshQty(value); }
        }
        public Builder SetRefreshQty(double value) {
          PrepareBuilder();
          result.hasRefreshQty = true;
          // Stores the double as given and raises the flag, so SetRefreshQty(0) is distinct from a
          // cleared field.
          result.refreshQty_ = value;
          return this;
        }
        public Builder ClearRefreshQty() {
          PrepareBuilder();
          result.hasRefreshQty = false;
          result.refreshQty_ = 0D;
          return this;
        }
        #endregion
        #region SynthStatus
        public bool HasSynthStatus {
          get { return result.hasSynthStatus; }
        }
        public global::galrotor.order.enums.SynthStatus SynthStatus {
          get { return result.SynthStatus; }
          set { SetSynthStatus(value); }
        }
        public Builder SetSynthStatus(global::galrotor.order.enums.SynthStatus value) {
          PrepareBuilder();
          result.hasSynthStatus = true;
          result.synthStatus_ = value;
          return this;
        }
        public Builder ClearSynthStatus() {
          PrepareBuilder();
          result.hasSynthStatus = false;
          // Clear writes SYNTH_STATUS_STARTING into storage with the flag false; a read after
          // Clear returns whatever result's SynthStatus property gives for an absent field.
          result.synthStatus_ = global::galrotor.order.enums.SynthStatus.SYNTH_STATUS_STARTING;
          return this;
        }
        #endregion
        #region SimPartyId
        /// <summary>
        /// SimPartyId follows the ulong pattern: set raises hasSimPartyId, clear lowers it and
        /// stores 0UL.
        /// </summary>
        public bool HasSimPartyId {
          get { return result.hasSimPartyId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong SimPartyId {
          get { return result.SimPartyId; }
          set { SetSimPartyId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetSimPartyId(ulong value) {
          PrepareBuilder();
          result.hasSimPartyId = true;
          result.simPartyId_ = value;
          return this;
        }
        public Builder ClearSimPartyId() {
          PrepareBuilder();
          result.hasSimPartyId = false;
          result.simPartyId_ = 0UL;
          return this;
        }
        #endregion
        #region MarketId
        public bool HasMarketId {
          get { return result.hasMarketId; }
        }
        public global::galrotor.order.enums.TTMarketID MarketId {
          get { return result.MarketId; }
          set { SetMarketId(value); }
        }
        public Builder SetMarketId(global::galrotor.order.enums.TTMarketID value) {
          PrepareBuilder();
          result.hasMarketId = true;
          result.marketId_ = value;
          return this;
        }
        public Builder ClearMarketId() {
          PrepareBuilder();
          result.hasMarketId = false;
          // As for the other enums, a cleared MarketId keeps a fixed member,
          // TT_MARKET_ID_SYNTHETIC, in storage, so presence must be read from HasMarketId.
          result.marketId_ = global::galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
          return this;
        }
        #endregion
        #region Parties
        public pbc::IPopsicleList<global::galrotor.order.Parties> PartiesList {
          // Unlike PartiesCount and GetParties, which read `result` without preparing, this getter
          // runs PrepareBuilder first and returns the parties_ list of the object it returns.
          get { return PrepareBuilder().parties_; }
        }
        public int PartiesCount {
          // Repeated fields have no presence flag; the count stands in for it, and 0 means no
          // entries.
          get { return result.PartiesCount; }
        }
        public global::galrotor.order.Parties GetParties(int index) {
          // Delegates to result.GetParties, so the index must lie between 0 and PartiesCount - 1;
          // the list behind it decides what happens outside that range.
          return result.GetParties(index);
        }
        public Builder SetParties(int index, global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Replaces the entry at an existing index and never grows the list. Use AddParties to
          // append; with 2 entries, index 2 is past the end.
          result.parties_[index] = value;
          return this;
        }
        public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // The builder is built at the time of the call, and the built message takes the slot at
          // index.
          result.parties_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddParties(global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Appends after the current entries, so with 2 parties an AddParties call puts the new
          // one at index 2 and PartiesCount becomes 3.
          result.parties_.Add(value);
          return this;
        }
        public Builder AddParties(global::galrotor.order.Parties.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.parties_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends the sequence's items in enumeration order after the existing ones. Unlike the
        /// single-item adds, no ThrowIfNull runs on the sequence at this level.
        /// </summary>
        public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
          PrepareBuilder();
          result.parties_.Add(values);
          return this;
        }
        public Builder ClearParties() {
          PrepareBuilder();
          // Empties the list in place; PartiesCount then reads 0.
          result.parties_.Clear();
          return this;
        }
        #endregion
        #region OrderState
        public bool HasOrderState {
          get { return result.hasOrderState; }
        }
        [global::System.CLSCompliant(false)]
        public uint OrderState {
          get { return result.OrderState; }
          set { SetOrderState(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetOrderState(uint value) {
          PrepareBuilder();
          result.hasOrderState = true;
          result.orderState_ = value;
          return this;
        }
        public Builder ClearOrderState() {
          PrepareBuilder();
          result.hasOrderState = false;
          result.orderState_ = 0U;
          return this;
        }
        #endregion
        #region SyntheticType
        public bool HasSyntheticType {
          get { return result.hasSyntheticType; }
        }
        public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
          get { return result.SyntheticType; }
          set { SetSyntheticType(value); }
        }
        public Builder SetSyntheticType(global::galrotor.order.enums.SyntheticOrderType value) {
          PrepareBuilder();
          result.hasSyntheticType = true;
          result.syntheticType_ = value;
          return this;
        }
        public Builder ClearSyntheticType() {
          PrepareBuilder();
          result.hasSyntheticType = false;
          // Clearing stores SYNTHETIC_TYPE_DEFAULT with the flag false; only HasSyntheticType
          // separates that from an explicit SetSyntheticType of the same member.
          result.syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
          return this;
        }
        #endregion
        #region ExecRefId
        public bool HasExecRefId {
          get { return result.hasExecRefId; }
        }
        public string ExecRefId {
          get { return result.ExecRefId; }
          set { SetExecRefId(value); }
        }
        public Builder SetExecRefId(string value) {
          // Null is rejected before PrepareBuilder runs, as for every string setter here.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExecRefId = true;
          result.execRefId_ = value;
          return this;
        }
        public Builder ClearExecRefId() {
          PrepareBuilder();
          result.hasExecRefId = false;
          result.execRefId_ = "";
          return this;
        }
        #endregion
        #region SecondaryExecId
        public bool HasSecondaryExecId {
          get { return result.hasSecondaryExecId; }
        }
        public string SecondaryExecId {
          get { return result.SecondaryExecId; }
          set { SetSecondaryExecId(value); }
        }
        /// <summary>
        /// SecondaryExecId is independent of ExecRefId; each has its own flag and its own
        /// empty-string reset.
        /// </summary>
        public Builder SetSecondaryExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecondaryExecId = true;
          result.secondaryExecId_ = value;
          return this;
        }
        public Builder ClearSecondaryExecId() {
          PrepareBuilder();
          result.hasSecondaryExecId = false;
          result.secondaryExecId_ = "";
          return this;
        }
        #endregion
        #region ExchOrderQty
        /// <summary>
        /// ExchOrderQty, ExchLeavesQty and ExchCumQty are three separate doubles; no relation among
        /// them, such as leaves plus cum matching order quantity, is enforced here.
        /// </summary>
        public bool HasExchOrderQty {
          get { return result.hasExchOrderQty; }
        }
        public double ExchOrderQty {
          get { return result.ExchOrderQty; }
          set { SetExchOrderQty(value); }
        }
        public Builder SetExchOrderQty(double value) {
          PrepareBuilder();
          result.hasExchOrderQty = true;
          result.exchOrderQty_ = value;
          return this;
        }
        public Builder ClearExchOrderQty() {
          PrepareBuilder();
          result.hasExchOrderQty = false;
          result.exchOrderQty_ = 0D;
          return this;
        }
        #endregion
        #region ExchLeavesQty
        public bool HasExchLeavesQty {
          get { return result.hasExchLeavesQty; }
        }
        public double ExchLeavesQty {
          get { return result.ExchLeavesQty; }
          set { SetExchLeavesQty(value); }
        }
        public Builder SetExchLeavesQty(double value) {
          PrepareBuilder();
          result.hasExchLeavesQty = true;
          // Stored as given and flagged present, so a leaves quantity of 0 set explicitly still
          // reads as present.
          result.exchLeavesQty_ = value;
          return this;
        }
        public Builder ClearExchLeavesQty() {
          PrepareBuilder();
          result.hasExchLeavesQty = false;
          result.exchLeavesQty_ = 0D;
          return this;
        }
        #endregion
        #region ExchCumQty
        public bool HasExchCumQty {
          get { return result.hasExchCumQty; }
        }
        public double ExchCumQty {
          get { return result.ExchCumQty; }
          set { SetExchCumQty(value); }
        }
        public Builder SetExchCumQty(double value) {
          PrepareBuilder();
          result.hasExchCumQty = true;
          result.exchCumQty_ = value;
          return this;
        }
        public Builder ClearExchCumQty() {
          PrepareBuilder();
          result.hasExchCumQty = false;
          // Reset to 0D with the flag false, matching the other double clears.
          result.exchCumQty_ = 0D;
          return this;
        }
        #endregion
        #region SelfMatchPreventionId
        public bool HasSelfMatchPreventionId {
          get { return result.hasSelfMatchPreventionId; }
        }
        public string SelfMatchPreventionId {
          get { return result.SelfMatchPreventionId; }
          set { SetSelfMatchPreventionId(value); }
        }
        public Builder SetSelfMatchPreventionId(string value) {
          // A null throws before any state changes; an empty string is accepted and counts as
          // present.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSelfMatchPreventionId = true;
          result.selfMatchPreventionId_ = value;
          return this;
        }
        public Builder ClearSelfMatchPreventionId() {
          PrepareBuilder();
          result.hasSelfMatchPreventionId = false;
          result.selfMatchPreventionId_ = "";
          return this;
        }
        #endregion
        #region FillsGrp
        public pbc::IPopsicleList<global::galrotor.order.FillsGrp> FillsGrpList {
          // As with PartiesList, reading this list calls PrepareBuilder first, while FillsGrpCount
          // and GetFillsGrp read `result` directly.
          get { return PrepareBuilder().fillsGrp_; }
        }
        public int FillsGrpCount {
          // The count is the only presence signal for this repeated field; 0 means no fill groups.
          get { return result.FillsGrpCount; }
        }
        public global::galrotor.order.FillsGrp GetFillsGrp(int index) {
          // The index must fall within 0 to FillsGrpCount - 1; behaviour outside that range is the
          // list's own.
          return result.GetFillsGrp(index);
        }
        public Builder SetFillsGrp(int index, global::galrotor.order.FillsGrp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Overwrites an existing slot only; a new fill group needs AddFillsGrp.
          result.fillsGrp_[index] = value;
          return this;
        }
        public Builder SetFillsGrp(int index, global::galrotor.order.FillsGrp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // The builder is turned into a message when this call runs, and that message fills the
          // slot.
          result.fillsGrp_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddFillsGrp(global::galrotor.order.FillsGrp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Appends at the end, so after three AddFillsGrp calls on an empty builder FillsGrpCount
          // is 3, in call order.
          result.fillsGrp_.Add(value);
          return this;
        }
        public Builder AddFillsGrp(global::galrotor.order.FillsGrp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // Builds first, then appends the built message, leaving earlier entries in place.
          result.fillsGrp_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeFillsGrp(scg::IEnumerable<global::galrotor.order.FillsGrp> values) {
          PrepareBuilder();
          // Adds the whole sequence after existing entries in enumeration order, with no null
          // check on the sequence itself at this level.
          result.fillsGrp_.Add(values);
          return this;
        }
        #endregion
      }
      #endregion

  }
    #endregion

}

#endregion Designer generated code
