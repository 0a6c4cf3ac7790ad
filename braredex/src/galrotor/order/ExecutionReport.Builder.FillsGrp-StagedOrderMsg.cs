using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.order {

  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {
      
      /// <summary>Field 10067: (repeated) fills </summary>
      public Builder ClearFillsGrp() {
        // PrepareBuilder comes before the write, so the clear affects only this builder's result.
        PrepareBuilder();
        // This removes every fill entry. Singular fields and their has-flags are left alone.
        result.fillsGrp_.Clear();
        return this;
      }
      /// <summary>Has field algo type
      /// Field 100122
      /// </summary>
      public bool HasAlgoType {
        // This only reads, so the flag comes straight from result without PrepareBuilder.
        get { return result.hasAlgoType; }
      }
      /// <summary>
      /// Algo type
      /// </summary>
      public global::galrotor.order.enums.AlgoType AlgoType {
        get { return result.AlgoType; }
        // The property setter goes through SetAlgoType, so assigning it marks the field present
        // exactly as the method does.
        set { SetAlgoType(value); }
      }
      /// <summary>
      /// Algo type
      /// Field 100122
      /// </summary>
      public Builder SetAlgoType(global::galrotor.order.enums.AlgoType value) {
        PrepareBuilder();
        // The flag and value are written together after PrepareBuilder. Writing only the value
        // would leave HasAlgoType false.
        result.hasAlgoType = true;
        result.algoType_ = value;
        return this;
      }
      /// <summary>
      /// Algo type
      /// Field 100122
      /// </summary>
      public Builder ClearAlgoType() {
        PrepareBuilder();
        result.hasAlgoType = false;
        // After clearing, the stored value is ALGO_TYPE_ADL, the same as an explicit
        // SetAlgoType(ALGO_TYPE_ADL). Only HasAlgoType tells the two apart.
        result.algoType_ = global::galrotor.order.enums.AlgoType.ALGO_TYPE_ADL;
        return this;
      }
      
      
      /// <summary>Has field exec inst
      /// Field 100129
      /// </summary>
      public bool HasExecInst {
        get { return result.hasExecInst; }
      }
      /// <summary>
      /// Exec Inst
      /// </summary>
      public global::galrotor.order.enums.ExecInst ExecInst {
        get { return result.ExecInst; }
        set { SetExecInst(value); }
      }
      /// <summary>
      /// Exec Inst
      /// Field 100129
      /// </summary>
      public Builder SetExecInst(global::galrotor.order.enums.ExecInst value) {
        PrepareBuilder();
        result.hasExecInst = true;
        result.execInst_ = value;
        return this;
      }
      /// <summary>
      /// Exec Inst
      /// Field 100129
      /// </summary>
      public Builder ClearExecInst() {
        PrepareBuilder();
        result.hasExecInst = false;
        // The stored value becomes EXEC_INST_WORK, indistinguishable from setting it explicitly.
        // HasExecInst is the only way to tell them apart.
        result.execInst_ = global::galrotor.order.enums.ExecInst.EXEC_INST_WORK;
        return this;
      }
      
      
      /// <summary>Has field contingency type
      /// Field 100130
      /// </summary>
      public bool HasContingencyType {
        get { return result.hasContingencyType; }
      }
      /// <summary>
      /// TYpe of contigency (OCO, OTO)
      /// </summary>
      public global::galrotor.order.enums.ContingencyType ContingencyType {
        get { return result.ContingencyType; }
        set { SetContingencyType(value); }
      }
      /// <summary>
      /// Type of contingency
      /// Field 100130
      /// </summary>
      public Builder SetContingencyType(global::galrotor.order.enums.ContingencyType value) {
        PrepareBuilder();
        result.hasContingencyType = true;
        result.contingencyType_ = value;
        return this;
      }
      /// <summary>
      /// Type of contingency
      /// Field 100130
      /// </summary>
      public Builder ClearContingencyType() {
        PrepareBuilder();
        result.hasContingencyType = false;
        // After clearing, ContingencyType still reads CONTINGENCY_TYPE_NONE from the stored value.
        // Absence is recorded only by HasContingencyType.
        result.contingencyType_ = global::galrotor.order.enums.ContingencyType.CONTINGENCY_TYPE_NONE;
        return this;
      }
      
      
      /// <summary>Has field cross id

      /// Field 100140
      /// </summary>
      public bool HasCrossId {
        get { return result.hasCrossId; }
      }
      /// <summary>
      /// Id that identifies the match for a cross execution
      /// </summary>
      public global::galrotor.order.Uuid CrossId {
        get { return result.CrossId; }
        // Assigning null through the property throws, because it goes through SetCrossId and its
        // null check.
        set { SetCrossId(value); }
      }
      /// <summary>
      /// Id that identifies the match for a cross execution
      /// Field 100140
      /// </summary>
      public Builder SetCrossId(global::galrotor.order.Uuid value) {
        // Null is checked first, before any state changes. A present field always holds a non-null
        // id set through this path.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCrossId = true;
        result.crossId_ = value;
        return this;
      }
      /// <summary>
      /// Id that identifies the match for a cross execution
      /// Field 100140
      /// </summary>
      public Builder SetCrossId(global::galrotor.order.Uuid.Builder builderForValue) {
        // Null is rejected before PrepareBuilder runs, so a null argument throws and leaves the
        // builder as it was.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCrossId = true;
        // The field stores the message produced by Build, not the builder passed in.
        result.crossId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Id that identifies the match for a cross execution
      /// Field 100140
      /// </summary>
      public Builder MergeCrossId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A merge happens only when a value is already present and it is not the DefaultInstance.
        // Otherwise value replaces the stored id outright. In both branches HasCrossId is true
        // afterwards.
        if (result.hasCrossId &&
            result.crossId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // Protobuf merge semantics apply: fields that value sets overwrite the stored id, and
            // fields it leaves unset keep their current contents. BuildPartial is used, so the
            // merged id is stored without the initialization check that Build applies.
            result.crossId_ = global::galrotor.order.Uuid.CreateBuilder(result.crossId_).MergeFrom(value).BuildPartial();
        } else {
          // With nothing stored, or only the DefaultInstance, the incoming id is kept as given
          // rather than merged into an empty one.
          result.crossId_ = value;
        }
        // This is set after either branch, so merging into a cleared or never-set field marks it
        // present.
        result.hasCrossId = true;
        return this;
      }
      /// <summary>
      /// Id that identifies the match for a cross execution
      /// Field 100140
      /// </summary>
      public Builder ClearCrossId() {
        PrepareBuilder();
        result.hasCrossId = false;
        // A cleared message field drops to null rather than DefaultInstance, and hasCrossId false
        // is what marks it absent. A later MergeCrossId therefore takes the plain-replace branch.
        result.crossId_ = null;
        return this;
      }
      
      
      /// <summary>Has field cross type
      /// Field 100141
      /// </summary>
      public bool HasCrossType {
        get { return result.hasCrossType; }
      }
      /// <summary>
      /// Cross type - Cross or Tradethru
      /// </summary>
      public global::galrotor.order.enums.CrossType CrossType {
        get { return result.CrossType; }
        set { SetCrossType(value); }
      }
      /// <summary>
      /// Cross type
      /// Field 100141
      /// </summary>
      public Builder SetCrossType(global::galrotor.order.enums.CrossType value) {
        PrepareBuilder();
        result.hasCrossType = true;
        result.crossType_ = value;
        return this;
      }
      /// <summary>
      /// Cross type
      /// Field 100141
      /// </summary>
      public Builder ClearCrossType() {
        PrepareBuilder();
        result.hasCrossType = false;
        // An explicit SetCrossType(CROSS_TYPE_NONE) leaves the same stored value. HasCrossType
        // separates the two cases.
        result.crossType_ = global::galrotor.order.enums.CrossType.CROSS_TYPE_NONE;
        return this;
      }
      
      
      /// <summary>Has field revision no

      /// Field 100149
      /// </summary>
      public bool HasRevisionNo {
        get { return result.hasRevisionNo; }
      }
      /// <summary>
      /// a monotonically increasing number for each revision
      /// of a given order which allows clients to determine how to
      /// consume and interpret multiple execution reports received in rapid
      /// succession
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong RevisionNo {
        get { return result.RevisionNo; }
        set { SetRevisionNo(value); }
      }
      /// <summary>
      /// a monotonically increasing number for each revision
      /// of a given order which allows clients to determine how to
      /// consume and interpret multiple execution reports received in rapid
      /// succession
      /// Field 100149
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRevisionNo(ulong value) {
        PrepareBuilder();
        result.hasRevisionNo = true;
        // Any ulong is stored without comparison against earlier revisions. Keeping the numbers
        // increasing, as described above, is up to the caller.
        result.revisionNo_ = value;
        return this;
      }
      /// <summary>
      /// a monotonically increasing number for each revision
      /// of a given order which allows clients to determine how to
      /// consume and interpret multiple execution reports received in rapid
      /// succession
      /// Field 100149
      /// </summary>
      public Builder ClearRevisionNo() {
        PrepareBuilder();
        result.hasRevisionNo = false;
        // Zero after clearing equals an explicit SetRevisionNo(0). HasRevisionNo is the only way
        // to tell the two apart.
        result.revisionNo_ = 0UL;
        return this;
      }
      
      
      /// <summary>Has field primary market id
      /// Field 100159
      /// </summary>
      public bool HasPrimaryMarketId {
        get { return result.hasPrimaryMarketId; }
      }
      /// <summary>
      /// Primary market id
      /// </summary>
      public global::galrotor.order.enums.TTMarketID PrimaryMarketId {
        get { return result.PrimaryMarketId; }
        set { SetPrimaryMarketId(value); }
      }
      /// <summary>
      /// Primary market id
      /// Field 100159
      /// </summary>
      public Builder SetPrimaryMarketId(global::galrotor.order.enums.TTMarketID value) {
        PrepareBuilder();
        result.hasPrimaryMarketId = true;
        result.primaryMarketId_ = value;
        return this;
      }
      /// <summary>
      /// Primary market id
      /// Field 100159
      /// </summary>
      public Builder ClearPrimaryMarketId() {
        PrepareBuilder();
        result.hasPrimaryMarketId = false;
        // A cleared field holds TT_MARKET_ID_SYNTHETIC, as would an explicit set of that member.
        // Check HasPrimaryMarketId, not the value.
        result.primaryMarketId_ = global::galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
        return this;
      }
      
      
      /// <summary>Has field trade report id (execution id, Universal ID)

      /// Field 100172
      /// </summary>
      public bool HasTradeReportId {
        get { return result.hasTradeReportId; }
      }
      /// <summary>
      /// The trade report id (execution id, Universal ID)
      /// </summary>
      public global::galrotor.order.Uuid TradeReportId {
        get { return result.TradeReportId; }
        set { SetTradeReportId(value); }
      }
      /// <summary>
      /// Has field trade report id (execution id, Universal ID)
      /// Field 100172
      /// </summary>
      public Builder SetTradeReportId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTradeReportId = true;
        result.tradeReportId_ = value;
        return this;
      }
      /// <summary>
      /// Has field trade report id (execution id, Universal ID)
      /// Field 100172
      /// </summary>
      public Builder SetTradeReportId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTradeReportId = true;
        result.tradeReportId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Has field trade report id (execution id, Universal ID)
      /// Field 100172
      /// </summary>
      public Builder MergeTradeReportId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTradeReportId &&
            result.tradeReportId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // The merge follows the same rule as MergeCrossId: a stored non-default id is merged
            // field by field, and anything else is replaced.
            result.tradeReportId_ = global::galrotor.order.Uuid.CreateBuilder(result.tradeReportId_).MergeFrom(value).BuildPartial();
        } else {
          result.tradeReportId_ = value;
        }
        // The flag is true after either branch, including when the field was cleared before the
        // merge.
        result.hasTradeReportId = true;
        return this;
      }
      /// <summary>
      /// Has field trade report id (execution id, Universal ID)
      /// Field 100172
      /// </summary>
      public Builder ClearTradeReportId() {
        PrepareBuilder();
        result.hasTradeReportId = false;
        // The field becomes null with the flag false, so a later MergeTradeReportId replaces
        // rather than merges.
        result.tradeReportId_ = null;
        return this;
      }
      
      
      /// <summary>Has field otc indicator
      /// Field 100173
      /// </summary>
      public bool HasOtcIndicator {
        get { return result.hasOtcIndicator; }
      }
      /// <summary>
      /// Flag to designate if the specific TradeReport/execution is an OTC settlement
      /// </summary>
      public bool OtcIndicator {
        get { return result.OtcIndicator; }
        set { SetOtcIndicator(value); }
      }
      /// <summary>
      /// OTC indicator
      /// Field 100173
      /// </summary>
      public Builder SetOtcIndicator(bool value) {
        PrepareBuilder();
        result.hasOtcIndicator = true;
        result.otcIndicator_ = value;
        return this;
      }
      /// <summary>
      /// OTC indicator
      /// Field 100173
      /// </summary>
      public Builder ClearOtcIndicator() {
        PrepareBuilder();
        result.hasOtcIndicator = false;
        // false after clearing equals SetOtcIndicator(false). HasOtcIndicator tells them apart.
        result.otcIndicator_ = false;
        return this;
      }
      
      
      /// <summary>Field 100180: message unique id, this has been added to guarantee

      /// the ordering and uniqueness of the exec for safe de-duping
      /// </summary>
      public bool HasApplMsgId {
        get { return result.hasApplMsgId; }
      }
      /// <summary>
      /// Field 100180: message unique id, this has been added to guarantee
      /// the ordering and uniqueness of the exec for safe de-duping
      /// </summary>
      public pb::ByteString ApplMsgId {
        get { return result.ApplMsgId; }
        set { SetApplMsgId(value); }
      }
      /// <summary>
      /// Field 100180: message unique id, this has been added to guarantee
      /// the ordering and uniqueness of the exec for safe de-duping
      /// </summary>
      public Builder SetApplMsgId(pb::ByteString value) {
        // Null is rejected, but an empty ByteString is accepted and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasApplMsgId = true;
        result.applMsgId_ = value;
        return this;
      }
      /// <summary>
      /// Field 100180: message unique id, this has been added to guarantee
      /// the ordering and uniqueness of the exec for safe de-duping
      /// </summary>
      public Builder ClearApplMsgId() {
        PrepareBuilder();
        result.hasApplMsgId = false;
        // The value becomes the empty ByteString rather than null. A set empty id and a cleared
        // one differ only in HasApplMsgId.
        result.applMsgId_ = pb::ByteString.Empty;
        return this;
      }
      /// <summary>Has field secondary report id
      /// Field 100239
      /// </summary>
      public bool HasSecondaryReportId {
        get { return result.hasSecondaryReportId; }
      }
      /// <summary>
      /// Replay Exec ID
      /// </summary>
      public string SecondaryReportId {
        get { return result.SecondaryReportId; }
        set { SetSecondaryReportId(value); }
      }
      /// <summary>
      /// Replay Exec ID
      /// Field 100239
      /// </summary>
      public Builder SetSecondaryReportId(string value) {
        // Null is rejected before PrepareBuilder, and an empty string is accepted as a present
        // value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecondaryReportId = true;
        result.secondaryReportId_ = value;
        return this;
      }
      /// <summary>
      /// Replay Exec ID
      /// Field 100239
      /// </summary>
      public Builder ClearSecondaryReportId() {
        PrepareBuilder();
        result.hasSecondaryReportId = false;
        // The stored value becomes "", which matches SetSecondaryReportId("").
        // HasSecondaryReportId tells them apart.
        result.secondaryReportId_ = "";
        return this;
      }
      
      
      /// <summary>Has field order properties (e.g.-
      /// OrderPropertyType.CROSSING_ORDER_PREVENTION_APPLIED)

      /// Field 100240
      /// </summary>
      public bool HasOrderProperties {
        get { return result.hasOrderProperties; }
      }
      /// <summary>
      /// Various order properties (e.g.- OrderPropertyType.CROSSING_ORDER_PREVENTION_APPLIED)
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong OrderProperties {
        get { return result.OrderProperties; }
        set { SetOrderProperties(value); }
      }
      /// <summary>
      /// Has field order properties (e.g.-
      /// OrderPropertyType.CROSSING_ORDER_PREVENTION_APPLIED)
      /// Field 100240
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetOrderProperties(ulong value) {
        PrepareBuilder();
        result.hasOrderProperties = true;
        // The value is stored as a raw ulong, with no interpretation or range check in the
        // builder.
        result.orderProperties_ = value;
        return this;
      }
      /// <summary>
      /// Has field order properties (e.g.-
      /// OrderPropertyType.CROSSING_ORDER_PREVENTION_APPLIED)
      /// Field 100240
      /// </summary>
      public Builder ClearOrderProperties() {
        PrepareBuilder();
        result.hasOrderProperties = false;
        result.orderProperties_ = 0UL;
        return this;
      }
      
      
      /// <summary>Has the currently assumed trade type

      /// Field 100271
      /// </summary>
      public bool HasTradeType {
        get { return result.hasTradeType; }
      }
      /// <summary>
      /// The currently assumed trade type
      /// </summary>
      public global::galrotor.order.enums.TrdType TradeType {
        get { return result.TradeType; }
        set { SetTradeType(value); }
      }
      /// <summary>
      /// Has the currently assumed trade type
      /// Field 100271
      /// </summary>
      public Builder SetTradeType(global::galrotor.order.enums.TrdType value) {
        PrepareBuilder();
        result.hasTradeType = true;
        result.tradeType_ = value;
        return this;
      }
      /// <summary>
      /// Has the currently assumed trade type
      /// Field 100271
      /// </summary>
      public Builder ClearTradeType() {
        PrepareBuilder();
        result.hasTradeType = false;
        // TRD_TYPE_REGULAR_TRADE after clearing matches an explicit set of that member.
        // HasTradeType tells them apart.
        result.tradeType_ = global::galrotor.order.enums.TrdType.TRD_TYPE_REGULAR_TRADE;
        return this;
      }
      
      
      /// <summary>Has the compliance id (ie MiFid II, required for EU client)

      /// Field 100287
      /// </summary>
      public bool HasComplianceId {
        get { return result.hasComplianceId; }
      }
      /// <summary>
      /// The compliance id (ie MiFid II, required for EU client)
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ComplianceId {
        get { return result.ComplianceId; }
        set { SetComplianceId(value); }
      }
      /// <summary>
      /// Has the compliance id (ie MiFid II, required for EU client)
      /// Field 100287
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetComplianceId(ulong value) {
        PrepareBuilder();
        result.hasComplianceId = true;
        // Any ulong is accepted. Zero counts as set until ClearComplianceId is called.
        result.complianceId_ = value;
        return this;
      }
      /// <summary>
      /// Has the compliance id (ie MiFid II, required for EU client)
      /// Field 100287
      /// </summary>
      public Builder ClearComplianceId() {
        PrepareBuilder();
        result.hasComplianceId = false;
        result.complianceId_ = 0UL;
        return this;
      }
      
      /// <summary>Has field persistent
      /// Field 100398
      /// </summary>
      public bool HasPersistent {
        get { return result.hasPersistent; }
      }
      /// <summary>
      /// Persistent flag
      /// </summary>
      public bool Persistent {
        get { return result.Persistent; }
        set { SetPersistent(value); }
      }
      /// <summary>
      /// Persistent flag
      /// Field 100398
      /// </summary>
      public Builder SetPersistent(bool value) {
        PrepareBuilder();
        result.hasPersistent = true;
        result.persistent_ = value;
        return this;
      }
      /// <summary>
      /// Persistent flag
      /// Field 100398
      /// </summary>
      public Builder ClearPersistent() {
        PrepareBuilder();
        result.hasPersistent = false;
        // A cleared flag holds false, the same as an explicit false. Only HasPersistent differs.
        result.persistent_ = false;
        return this;
      }
      
      
      /// <summary>Field 100408: Creation date (yyyymmdd)

      /// </summary>
      public bool HasCreationDate {
        get { return result.hasCreationDate; }
      }
      /// <summary>
      /// Field 100408: Creation date (yyyymmdd)
      /// </summary>
      public string CreationDate {
        get { return result.CreationDate; }
        set { SetCreationDate(value); }
      }
      /// <summary>
      /// Field 100408: Creation date (yyyymmdd)
      /// </summary>
      public Builder SetCreationDate(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreationDate = true;
        // The yyyymmdd layout is not checked. Any non-null string, including an empty one, is
        // stored and marks the field present.
        result.creationDate_ = value;
        return this;
      }
      /// <summary>Field 100408: Creation date (yyyymmdd)

      /// </summary>
      public Builder ClearCreationDate() {
        PrepareBuilder();
        result.hasCreationDate = false;
        // The value becomes "" rather than null, so a set empty string and a cleared field share a
        // value. HasCreationDate separates them.
        result.creationDate_ = "";
        return this;
      }

      /// <summary>
      /// Crossing Order Prevention Action Type
      /// </summary>
      public bool HasCrossingOrderPreventionActionType {
        get { return result.hasCrossingOrderPreventionActionType; }
      }
      /// <summary>
      /// Crossing Order Prevention Action Type 
      /// </summary>
      public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
        get { return result.CrossingOrderPreventionActionType; }
        set { SetCrossingOrderPreventionActionType(value); }
      }
      /// <summary>
      /// Crossing Order Prevention Action Type
      /// </summary>
      public Builder SetCrossingOrderPreventionActionType(global::galrotor.order.enums.CrossingOrderPreventionActionType value) {
        PrepareBuilder();
        result.hasCrossingOrderPreventionActionType = true;
        result.crossingOrderPreventionActionType_ = value;
        return this;
      }
      /// <summary>
      /// Crossing Order Prevention Action Type
      /// </summary>
      public Builder ClearCrossingOrderPreventionActionType() {
        PrepareBuilder();
        result.hasCrossingOrderPreventionActionType = false;
        // CROSSING_ORDER_PREVENTION_NONE is stored on clear, the same as setting it. Only the
        // has-flag differs.
        result.crossingOrderPreventionActionType_ = global::galrotor.order.enums.CrossingOrderPreventionActionType.CROSSING_ORDER_PREVENTION_NONE;
        return this;
      }
      
      
      /// <summary>Field 100410: time the client sent the order as nanoseconds since

      /// the (Unix) epoch 
      /// </summary>
      public bool HasClientTimeSent {
        get { return result.hasClientTimeSent; }
      }
      /// <summary>
      /// Field 100410: time the client sent the order as nanoseconds since
      /// the (Unix) epoch 
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ClientTimeSent {
        get { return result.ClientTimeSent; }
        set { SetClientTimeSent(value); }
      }
      /// <summary>
      /// Field 100410: time the client sent the order as nanoseconds since
      /// the (Unix) epoch 
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetClientTimeSent(ulong value) {
        PrepareBuilder();
        result.hasClientTimeSent = true;
        // Nanoseconds since the Unix epoch: one second is 1,000,000,000. The ulong maximum of
        // about 1.8e19 therefore covers roughly 584 years from the epoch.
        result.clientTimeSent_ = value;
        return this;
      }
      /// <summary>
      /// Field 100410: time the client sent the order as nanoseconds since
      /// the (Unix) epoch 
      /// </summary>
      public Builder ClearClientTimeSent() {
        PrepareBuilder();
        result.hasClientTimeSent = false;
        result.clientTimeSent_ = 0UL;
        return this;
      }
      
      
      /// <summary>Has field last par px
      /// Field 100433
      /// </summary>
      public bool HasLastParPx {
        get { return result.hasLastParPx; }
      }
      /// <summary>
      /// The last par price (price on par)
      /// </summary>
      public double LastParPx {
        get { return result.LastParPx; }
        set { SetLastParPx(value); }
      }
      /// <summary>
      /// The last par price (price on par)
      /// Field 100433
      /// </summary>
      public Builder SetLastParPx(double value) {
        PrepareBuilder();
        result.hasLastParPx = true;
        result.lastParPx_ = value;
        return this;
      }
      /// <summary>
      /// The last par price (price on par)
      /// Field 100433
      /// </summary>
      public Builder ClearLastParPx() {
        PrepareBuilder();
        result.hasLastParPx = false;
        // Clearing leaves 0D, the same value as SetLastParPx(0). HasLastParPx is the only way to
        // tell them apart.
        result.lastParPx_ = 0D;
        return this;
      }
      
      
      /// <summary>Field 100432: the average price of an order across all its

      /// executions
      /// </summary>
      public bool HasAvgPx {
        get { return result.hasAvgPx; }
      }
      /// <summary>
      /// Field 100432: the average price of an order across all its
      /// executions
      /// </summary>
      public double AvgPx {
        get { return result.AvgPx; }
        set { SetAvgPx(value); }
      }
      /// <summary>
      /// Field 100432: the average price of an order across all its
      /// executions
      /// </summary>
      public Builder SetAvgPx(double value) {
        PrepareBuilder();
        result.hasAvgPx = true;
        result.avgPx_ = value;
        return this;
      }
      /// <summary>
      /// Field 100432: the average price of an order across all its
      /// executions
      /// </summary>
      public Builder ClearAvgPx() {
        PrepareBuilder();
        result.hasAvgPx = false;
        // A cleared average price reads 0, as an explicit zero would. Use HasAvgPx to tell them
        // apart.
        result.avgPx_ = 0D;
        return this;
      }
      
      
      /// <summary>Field 100453: the REST (Event) sequence for routers, connectors,
      /// and order servers
      /// </summary>
      public bool HasExchSequence {
        get { return result.hasExchSequence; }
      }
      /// <summary>
      /// Field 100453: the REST (Event) sequence for routers, connectors,
      /// and order servers
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ExchSequence {
        get { return result.ExchSequence; }
        set { SetExchSequence(value); }
      }
      /// <summary>
      /// Field 100453: the REST (Event) sequence for routers, connectors,
      /// and order servers
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetExchSequence(ulong value) {
        PrepareBuilder();
        result.hasExchSequence = true;
        result.exchSequence_ = value;
        return this;
      }
      /// <summary>
      /// Field 100453: the REST (Event) sequence for routers, connectors,
      /// and order servers
      /// </summary>
      public Builder ClearExchSequence() {
        PrepareBuilder();
        result.hasExchSequence = false;
        // Clearing stores 0UL, which an explicit zero sequence also stores. HasExchSequence
        // distinguishes the two.
        result.exchSequence_ = 0UL;
        return this;
      }
      
      
      /// <summary>Field 100475: trd match id

      /// </summary>
      public bool HasTrdMatchId {
        get { return result.hasTrdMatchId; }
      }
      /// <summary>
      /// Field 100475: trd match id
      /// </summary>
      public string TrdMatchId {
        get { return result.TrdMatchId; }
        set { SetTrdMatchId(value); }
      }
      /// <summary>
      /// Field 100475: trd match id
      /// </summary>
      public Builder SetTrdMatchId(string value) {
        // Null is rejected before any change, and an empty string is stored as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTrdMatchId = true;
        result.trdMatchId_ = value;
        return this;
      }
      /// <summary>Field 100475: trd match id

      /// </summary>
      public Builder ClearTrdMatchId() {
        PrepareBuilder();
        result.hasTrdMatchId = false;
        // "" after clearing equals an explicit empty set. Only HasTrdMatchId differs.
        result.trdMatchId_ = "";
        return this;
      }

      /// <summary>
      /// Release Working Quantity To Reserved field
      /// </summary>
      public bool HasReleaseWorkingQtyToReserved {
        get { return result.hasReleaseWorkingQtyToReserved; }
      }
      /// <summary>
      /// Release Working Quantity To Reserved
      /// </summary>
      public bool ReleaseWorkingQtyToReserved {
        get { return result.ReleaseWorkingQtyToReserved; }
        set { SetReleaseWorkingQtyToReserved(value); }
      }
      /// <summary>
      /// Release Working Quantity To Reserved
      /// </summary>
      public Builder SetReleaseWorkingQtyToReserved(bool value) {
        PrepareBuilder();
        result.hasReleaseWorkingQtyToReserved = true;
        result.releaseWorkingQtyToReserved_ = value;
        return this;
      }
      /// <summary>
      /// Release Working Quantity To Reserved
      /// </summary>
      public Builder ClearReleaseWorkingQtyToReserved() {
        PrepareBuilder();
        result.hasReleaseWorkingQtyToReserved = false;
        // The stored value after clearing matches SetReleaseWorkingQtyToReserved(false). The
        // has-flag is what marks the field absent.
        result.releaseWorkingQtyToReserved_ = false;
        return this;
      }
      
      
      /// <summary>Has field suppress qty change
      /// Field 100481
      /// </summary>
      public bool HasSuppressQtyChange {
        get { return result.hasSuppressQtyChange; }
      }
      /// <summary>
      /// Flag to signal if the execution qty updates (quantities like working qty and complete resting)
      /// should be suppressed
      /// </summary>
      public bool SuppressQtyChange {
        get { return result.SuppressQtyChange; }
        set { SetSuppressQtyChange(value); }
      }
      /// <summary>
      /// Suppress qty change flag
      /// Field 100481
      /// </summary>
      public Builder SetSuppressQtyChange(bool value) {
        PrepareBuilder();
        result.hasSuppressQtyChange = true;
        result.suppressQtyChange_ = value;
        return this;
      }
      /// <summary>
      /// Suppress qty change flag
      /// Field 100481
      /// </summary>
      public Builder ClearSuppressQtyChange() {
        PrepareBuilder();
        result.hasSuppressQtyChange = false;
        // false after clearing equals an explicit false. Check HasSuppressQtyChange to tell them
        // apart.
        result.suppressQtyChange_ = false;
        return this;
      }
      
      
      /// <summary>Has field broker id
      /// Field 100500
      /// </summary>
      public bool HasBrokerId {
        get { return result.hasBrokerId; }
      }
      /// <summary>
      /// internal broker's ID that has accepted the order
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong BrokerId {
        get { return result.BrokerId; }
        set { SetBrokerId(value); }
      }
      /// <summary>
      /// internal broker's ID that has accepted the order
      /// Field 100500
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetBrokerId(ulong value) {
        PrepareBuilder();
        result.hasBrokerId = true;
        // Zero is stored as a present value. Only ClearBrokerId makes HasBrokerId false.
        result.brokerId_ = value;
        return this;
      }
      /// <summary>
      /// internal broker's ID that has accepted the order
      /// Field 100500
      /// </summary>
      public Builder ClearBrokerId() {
        PrepareBuilder();
        result.hasBrokerId = false;
        result.brokerId_ = 0UL;
        return this;
      }
      
      
      /// <summary>Field 100532: internalOcData contains the id of the ATS/Broker making quotes for the ATS matching order
      /// </summary>
      public bool HasInternalOcData {
        get { return result.hasInternalOcData; }
      }
      /// <summary>
      /// Field 100532: internalOcData contains the id of the ATS/Broker making quotes for the ATS matching order
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong InternalOcData {
        get { return result.InternalOcData; }
        set { SetInternalOcData(value); }
      }
      /// <summary>
      /// Field 100532: internalOcData contains the id of the ATS/Broker making quotes for the ATS matching order
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetInternalOcData(ulong value) {
        PrepareBuilder();
        result.hasInternalOcData = true;
        result.internalOcData_ = value;
        return this;
      }
      /// <summary>
      /// Field 100532: internalOcData contains the id of the ATS/Broker making quotes for the ATS matching order
      /// </summary>
      public Builder ClearInternalOcData() {
        PrepareBuilder();
        result.hasInternalOcData = false;
        // Zero after clearing equals an explicit zero, so HasInternalOcData is the only way to
        // tell them apart.
        result.internalOcData_ = 0UL;
        return this;
      }
      /// <summary>Has the parent order ID field

      /// Field 100535
      /// </summary>
      public bool HasOmaParentOrderId {
        get { return result.hasOmaParentOrderId; }
      }
      /// <summary>
      /// The parent order ID
      /// </summary>
      public global::galrotor.order.Uuid OmaParentOrderId {
        get { return result.OmaParentOrderId; }
        set { SetOmaParentOrderId(value); }
      }
      /// <summary>
      /// Has the parent order ID field
      /// Field 100535
      /// </summary>
      public Builder SetOmaParentOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOmaParentOrderId = true;
        result.omaParentOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Has the parent order ID field
      /// Field 100535
      /// </summary>
      public Builder SetOmaParentOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOmaParentOrderId = true;
        // The built message is stored, and the builder argument itself is not kept.
        result.omaParentOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Has the parent order ID field
      /// Field 100535
      /// </summary>
      public Builder MergeOmaParentOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOmaParentOrderId &&
            result.omaParentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // The merge works as for the cross id. Fields unset in value keep the stored parent
            // id's contents, and BuildPartial skips the initialization check.
            result.omaParentOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.omaParentOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.omaParentOrderId_ = value;
        }
        result.hasOmaParentOrderId = true;
        return this;
      }
      /// <summary>
      /// Has the parent order ID field
      /// Field 100535
      /// </summary>
      public Builder ClearOmaParentOrderId() {
        PrepareBuilder();
        result.hasOmaParentOrderId = false;
        // Null plus a false flag. The next MergeOmaParentOrderId takes the replace branch.
        result.omaParentOrderId_ = null;
        return this;
      }
      
      
      /// <summary>Has field aggressor indicator
      /// Field 100544
      /// </summary>
      public bool HasAggressorIndicator {
        get { return result.hasAggressorIndicator; }
      }
      /// <summary>
      /// was this the aggressor side?
      /// </summary>
      public bool AggressorIndicator {
        get { return result.AggressorIndicator; }
        set { SetAggressorIndicator(value); }
      }
      /// <summary>
      /// Aggressor indicator
      /// Field 100544
      /// </summary>
      public Builder SetAggressorIndicator(bool value) {
        PrepareBuilder();
        result.hasAggressorIndicator = true;
        result.aggressorIndicator_ = value;
        return this;
      }
      /// <summary>
      /// Aggressor indicator
      /// Field 100544
      /// </summary>
      public Builder ClearAggressorIndicator() {
        PrepareBuilder();
        result.hasAggressorIndicator = false;
        // The cleared and explicitly-false states share a value and differ only in
        // HasAggressorIndicator.
        result.aggressorIndicator_ = false;
        return this;
      }
      
      
      /// <summary>Has field working qty
      /// Field 100545
      /// </summary>
      public bool HasWorkingQty {
        get { return result.hasWorkingQty; }
      }
      /// <summary>
      /// working qty before the execution action is applied
      /// </summary>
      public double WorkingQty {
        get { return result.WorkingQty; }
        set { SetWorkingQty(value); }
      }
      /// <summary>
      /// working qty before the execution action is applied
      /// Field 100545
      /// </summary>
      public Builder SetWorkingQty(double value) {
        PrepareBuilder();
        result.hasWorkingQty = true;
        // A zero quantity counts as set. Only ClearWorkingQty makes HasWorkingQty false.
        result.workingQty_ = value;
        return this;
      }
      /// <summary>
      /// working qty before the execution action is applied
      /// Field 100545
      /// </summary>
      public Builder ClearWorkingQty() {
        PrepareBuilder();
        result.hasWorkingQty = false;
        result.workingQty_ = 0D;
        return this;
      }
      
      
      /// <summary>Has field claiming user id
      /// Field 100549
      /// </summary>
      public bool HasClaimingUserId {
        get { return result.hasClaimingUserId; }
      }
      /// <summary>
      /// claiming userId if the claiming userID does not
      /// match the userID then Requestor MUST ignore the execution.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ClaimingUserId {
        get { return result.ClaimingUserId; }
        set { SetClaimingUserId(value); }
      }
      /// <summary>
      /// Claiming user id
      /// Field 100549
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetClaimingUserId(ulong value) {
        PrepareBuilder();
        result.hasClaimingUserId = true;
        // No user id is compared here. Ignoring a non-matching execution, as described above, is
        // left to the receiver.
        result.claimingUserId_ = value;
        return this;
      }
      /// <summary>
      /// Claiming user id
      /// Field 100549
      /// </summary>
      public Builder ClearClaimingUserId() {
        PrepareBuilder();
        result.hasClaimingUserId = false;
        result.claimingUserId_ = 0UL;
        return this;
      }
      
      
      /// <summary>Has field staged order indicator
      /// Field 100552
      /// </summary>
      public bool HasStagedOrderIndicator {
        get { return result.hasStagedOrderIndicator; }
      }
      /// <summary>
      /// Flag to designate if the specific TradeReport/execution is a staged order
      /// </summary>
      public bool StagedOrderIndicator {
        get { return result.StagedOrderIndicator; }
        set { SetStagedOrderIndicator(value); }
      }
      /// <summary>
      /// Staged order indicator
      /// Field 100552
      /// </summary>
      public Builder SetStagedOrderIndicator(bool value) {
        PrepareBuilder();
        result.hasStagedOrderIndicator = true;
        result.stagedOrderIndicator_ = value;
        return this;
      }
      /// <summary>
      /// Staged order indicator
      /// Field 100552
      /// </summary>
      public Builder ClearStagedOrderIndicator() {
        PrepareBuilder();
        result.hasStagedOrderIndicator = false;
        // A cleared indicator reads false, as an explicit false would. HasStagedOrderIndicator
        // separates the two.
        result.stagedOrderIndicator_ = false;
        return this;
      }
      
      
      /// <summary>Has field mdrc recv time
      /// Field 100558
      /// </summary>
      public bool HasMdrcRecvTime {
        get { return result.hasMdrcRecvTime; }
      }
      /// <summary>
      /// receive time in nanoseconds since Epoch by MDRC 
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong MdrcRecvTime {
        get { return result.MdrcRecvTime; }
        set { SetMdrcRecvTime(value); }
      }
      /// <summary>
      /// receive time in nanoseconds since Epoch by MDRC
      /// Field 100558
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetMdrcRecvTime(ulong value) {
        PrepareBuilder();
        result.hasMdrcRecvTime = true;
        // This uses the same nanosecond scale as ClientTimeSent. For example, 2,500,000 ns is 2.5
        // ms.
        result.mdrcRecvTime_ = value;
        return this;
      }
      /// <summary>
      /// receive time in nanoseconds since Epoch by MDRC
      /// Field 100558
      /// </summary>
      public Builder ClearMdrcRecvTime() {
        PrepareBuilder();
        result.hasMdrcRecvTime = false;
        result.mdrcRecvTime_ = 0UL;
        return this;
      }
      /// <summary>Has field exch ord type. Field 100559

      /// </summary>
      public bool HasExchOrdType {
        get { return result.hasExchOrdType; }
      }
      /// <summary>
      /// The actual type that was placed into the market
      /// </summary>
      public global::galrotor.order.enums.OrdType ExchOrdType {
        get { return result.ExchOrdType; }
        set { SetExchOrdType(value); }
      }
      /// <summary>
      /// Has field exch ord type.
      /// Field 100559
      /// </summary>
      public Builder SetExchOrdType(global::galrotor.order.enums.OrdType value) {
        PrepareBuilder();
        result.hasExchOrdType = true;
        result.exchOrdType_ = value;
        return this;
      }
      /// <summary>
      /// Has field exch ord type.
      /// Field 100559
      /// </summary>
      public Builder ClearExchOrdType() {
        PrepareBuilder();
        result.hasExchOrdType = false;
        // ORD_TYPE_MARKET is stored on clear, so a cleared field and an explicit market type share
        // a value. HasExchOrdType tells them apart.
        result.exchOrdType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
        return this;
      }
      /// <summary>Instrument legs group name. Field 107002.

      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.InstrumentLegExec> InstrumentLegsList {
        // PrepareBuilder runs before the list is handed out, because callers can add, replace or
        // remove legs through the returned list. Those edits then land in this builder's own
        // result rather than in a message already built from it.
        get { return PrepareBuilder().instrumentLegs_; }
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public int InstrumentLegsCount {
        // The count is read straight from result without PrepareBuilder, since reading changes
        // nothing.
        get { return result.InstrumentLegsCount; }
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public global::galrotor.order.InstrumentLegExec GetInstrumentLegs(int index) {
        // Index must be in 0..InstrumentLegsCount-1. This is a read, so no PrepareBuilder is
        // needed.
        return result.GetInstrumentLegs(index);
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLegExec value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // This replaces an existing entry and never appends, so index must lie in
        // 0..InstrumentLegsCount-1. For example, with 2 legs, indexes 0 and 1 are valid and 2 is
        // not.
        result.instrumentLegs_[index] = value;
        return this;
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLegExec.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentLegs_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLegExec value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // This appends at the end, so the new leg's index equals InstrumentLegsCount before the
        // call. For example, with 3 legs the new one sits at index 3.
        result.instrumentLegs_.Add(value);
        return this;
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLegExec.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentLegs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder AddRangeInstrumentLegs(scg::IEnumerable<global::galrotor.order.InstrumentLegExec> values) {
        PrepareBuilder();
        // The legs are appended in enumeration order after any legs already present, and they keep
        // their relative order.
        result.instrumentLegs_.Add(values);
        return this;
      }
      /// <summary>
      /// Instrument legs group name. Field 107002.
      /// </summary>
      public Builder ClearInstrumentLegs() {
        PrepareBuilder();
        // This empties only the legs list. Every other field and has-flag is left as it was, and
        // InstrumentLegsList can still be used afterwards.
        result.instrumentLegs_.Clear();
        return this;
      }

      /// <summary>
      /// Staged Order ID
      /// </summary>
      public bool HasStagedOrderId {
        get { return result.hasStagedOrderId; }
      }
      /// <summary>
      /// Staged Order ID
      /// </summary>
      public global::galrotor.order.Uuid StagedOrderId {
        get { return result.StagedOrderId; }
        set { SetStagedOrderId(value); }
      }
      /// <summary>
      /// Staged Order ID
      /// </summary>
      public Builder SetStagedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Staged Order ID
      /// </summary>
      public Builder SetStagedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Staged Order ID
      /// </summary>
      public Builder MergeStagedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStagedOrderId &&
            result.stagedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // The rules are the same as the other id merges: a stored non-default id is merged,
            // and otherwise value is taken as is.
            result.stagedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.stagedOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.stagedOrderId_ = value;
        }
        result.hasStagedOrderId = true;
        return this;
      }
      /// <summary>
      /// Staged Order ID
      /// </summary>
      public Builder ClearStagedOrderId() {
        PrepareBuilder();
        result.hasStagedOrderId = false;
        // Clearing leaves null and a false flag, so the next merge simply stores its argument.
        result.stagedOrderId_ = null;
        return this;
      }
      
      /// <summary>
      /// Staged Order Message
      /// </summary>
      public bool HasStagedOrderMsg {
        get { return result.hasStagedOrderMsg; }
      }
      /// <summary>
      /// Staged Order Message
      /// </summary>
      public string StagedOrderMsg {
        get { return result.StagedOrderMsg; }
        set { SetStagedOrderMsg(value); }
      }
      /// <summary>
      /// Staged Order Message
      /// </summary>
      public Builder SetStagedOrderMsg(string value) {
        // Null throws before PrepareBuilder, and an empty message is stored as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStagedOrderMsg = true;
        result.stagedOrderMsg_ = value;
        return this;
      }
      /// <summary>
      /// Staged Order Message
      /// </summary>
      public Builder ClearStagedOrderMsg() {
        PrepareBuilder();
        result.hasStagedOrderMsg = false;
        // Clearing stores "", the same as setting an empty message. Check HasStagedOrderMsg.
        result.stagedOrderMsg_ = "";
        return this;
      }
    }
  }
  
}
