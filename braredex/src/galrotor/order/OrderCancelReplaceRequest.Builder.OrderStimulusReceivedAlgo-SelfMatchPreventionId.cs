/*
 * Builds the mutable side of an order cancel-replace request for a run of its optional scalar,
 * string, enum and nested Uuid fields, its repeated leg, party and attribute lists, and ten
 * free-text echo slots. Every writer first calls PrepareBuilder and then changes the shared result
 * message. For singular fields it sets or clears a has-flag next to the stored value, and each
 * writer returns the same builder so calls can be chained. Readers go straight to result's
 * properties, except the list properties, which fetch their list through PrepareBuilder. Nested
 * Uuid fields can be replaced outright or merged into a value already present. Repeated fields
 * support indexed replace, single append, bulk append and clear.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelReplaceRequest, Builder> {

      /// <summary>
      ///  Internal field used only by FIX Adapter.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong OrderStimulusReceivedAlgo
      {
        // Reads through result's property rather than the backing field
        // orderStimulusReceivedAlgo_, so whatever the message class reports is what the builder
        // reports; writes are routed to SetOrderStimulusReceivedAlgo.
        get { return result.OrderStimulusReceivedAlgo; }
        set { SetOrderStimulusReceivedAlgo(value); }
      }
      /// <summary>
      /// Marked non-CLS-compliant because the parameter is a ulong, which languages without
      /// unsigned integers cannot use.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetOrderStimulusReceivedAlgo(ulong value) {
        // PrepareBuilder is called before each write in this builder, so the change lands on the
        // builder's working result; every setter, clearer and merger below keeps this order.
        PrepareBuilder();
        // The has-flag is raised even for 0, so an explicit zero stays distinct from an unset
        // field: SetOrderStimulusReceivedAlgo(0) leaves hasOrderStimulusReceivedAlgo true with the
        // field at 0.
        result.hasOrderStimulusReceivedAlgo = true;
        result.orderStimulusReceivedAlgo_ = value;
        return this;
      }
      public Builder ClearOrderStimulusReceivedAlgo() {
        PrepareBuilder();
        // Clearing drops the flag and returns the field to 0UL, the same stored value as an
        // explicit zero; only the flag tells the two states apart.
        result.hasOrderStimulusReceivedAlgo = false;
        result.orderStimulusReceivedAlgo_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// New quantity considered as leaves qty for fix adapter.
      /// Since tt proto protocol doesn't have a separate field 
      /// to specify that a given value of order quantity represents
      /// value to be handled as leaves qty, we need to pass this as
      ///  a part of extension information.
      /// </summary>
      public bool HasLeavesQty {
        // Exposes the flag that SetLeavesQty raises and ClearLeavesQty lowers, letting a caller
        // tell a quantity that was never sent from a leaves quantity of 0.
        get { return result.hasLeavesQty; }
      }
      public double LeavesQty {
        get { return result.LeavesQty; }
        set { SetLeavesQty(value); }
      }
      /// <summary>
      /// The double is stored as given; no range check runs in this builder, so negative values are
      /// kept unchanged.
      /// </summary>
      public Builder SetLeavesQty(double value) {
        PrepareBuilder();
        result.hasLeavesQty = true;
        result.leavesQty_ = value;
        return this;
      }
      public Builder ClearLeavesQty() {
        PrepareBuilder();
        // After this, HasLeavesQty is false and the stored field is 0D, while SetLeavesQty(0)
        // would store the same 0D with the flag true.
        result.hasLeavesQty = false;
        result.leavesQty_ = 0D;
        return this;
      }
      
      /// <summary>
      /// Internal field used only by FIX Adapter.
      /// </summary>
      public bool HasOmaParentOrderId {
        get { return result.hasOmaParentOrderId; }
      }
      public global::galrotor.order.Uuid OmaParentOrderId {
        get { return result.OmaParentOrderId; }
        set { SetOmaParentOrderId(value); }
      }
      public Builder SetOmaParentOrderId(global::galrotor.order.Uuid value) {
        // The null check runs before PrepareBuilder, so a null argument throws without changing
        // the builder; the Uuid passed in is stored as the field's value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOmaParentOrderId = true;
        result.omaParentOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on builderForValue at this moment and stores the finished message, so later
      /// edits to builderForValue do not reach this field; Build runs the nested message's own
      /// initialization check and can throw.
      /// </summary>
      public Builder SetOmaParentOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOmaParentOrderId = true;
        result.omaParentOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with any OmaParentOrderId already held instead of overwriting it outright;
      /// the flag ends up set in every case.
      /// </summary>
      public Builder MergeOmaParentOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging only happens when a non-default Uuid is already present; if the flag is off or
        // the current value is Uuid.DefaultInstance, the incoming value simply replaces it.
        if (result.hasOmaParentOrderId &&
            result.omaParentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          // Makes a builder from the current Uuid, merges value on top (fields set in value
          // overwrite those already there) and uses BuildPartial, so the combined message is kept
          // even when not fully initialized.
          result.omaParentOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.omaParentOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.omaParentOrderId_ = value;
        }
        // Set after either branch, so merging into an absent field has the same effect as
        // SetOmaParentOrderId(value).
        result.hasOmaParentOrderId = true;
        return this;
      }
      public Builder ClearOmaParentOrderId() {
        PrepareBuilder();
        result.hasOmaParentOrderId = false;
        // Clearing stores null rather than a default instance; what the OmaParentOrderId getter
        // reports afterwards is decided by result's property.
        result.omaParentOrderId_ = null;
        return this;
      }
      
      /// <summary>
      /// Internal field used only by FIX Adapter.
      /// </summary>
      public bool HasMdrcRecvTime {
        get { return result.hasMdrcRecvTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MdrcRecvTime {
        get { return result.MdrcRecvTime; }
        set { SetMdrcRecvTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMdrcRecvTime(ulong value) {
        PrepareBuilder();
        // The ulong is stored unchanged; no unit conversion or range check happens here, and 0
        // still counts as present once this flag is set.
        result.hasMdrcRecvTime = true;
        result.mdrcRecvTime_ = value;
        return this;
      }
      public Builder ClearMdrcRecvTime() {
        PrepareBuilder();
        result.hasMdrcRecvTime = false;
        // Resets to 0UL with the flag off, mirroring the other ulong clearers in this builder.
        result.mdrcRecvTime_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// *
      /// Legs of the combination, where the outright itself is modeled as a leg.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.InstrumentLeg> InstrumentLegsList {
        // Fetches the list from the object PrepareBuilder returns, so it is handed out only after
        // the builder is ready for writes; edits made through it go into the request being built.
        get { return PrepareBuilder().instrumentLegs_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Accessor not generated by this version of gpb.")]
      public int InstrumentLegsCount {
        // Count and indexed reads come from result without calling PrepareBuilder, since they
        // change nothing.
        get { return result.InstrumentLegsCount; }
      }
      public global::galrotor.order.InstrumentLeg GetInstrumentLegs(int index) {
        // No bounds check runs here; the index is passed straight to result.GetInstrumentLegs.
        return result.GetInstrumentLegs(index);
      }
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLeg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing entry rather than appending: with two legs present, index 1
        // replaces the second leg, while index 2 lies past the end, so AddInstrumentLegs is the
        // way to grow the list.
        result.instrumentLegs_[index] = value;
        return this;
      }
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLeg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build is called on builderForValue now, so the stored leg is a snapshot and later
        // changes to that builder are not seen here.
        result.instrumentLegs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLeg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends at the end, so legs keep the order in which they were added.
        result.instrumentLegs_.Add(value);
        return this;
      }
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLeg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentLegs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeInstrumentLegs(scg::IEnumerable<global::galrotor.order.InstrumentLeg> values) {
        PrepareBuilder();
        // Hands the whole sequence to the list's enumerable Add overload; unlike the single-item
        // adders, this method runs no null check of its own.
        result.instrumentLegs_.Add(values);
        return this;
      }
      public Builder ClearInstrumentLegs() {
        PrepareBuilder();
        // Empties the leg list; unlike the singular fields, nothing besides the list itself
        // changes, and InstrumentLegsCount afterwards reads 0.
        result.instrumentLegs_.Clear();
        return this;
      }
      
      /// <summary>
      /// *
      /// id of the staged order the fix adapter or tt api is updating
      /// </summary>
      public bool HasStagedOrderId {
        get { return result.hasStagedOrderId; }
      }
      public global::galrotor.order.Uuid StagedOrderId {
        get { return result.StagedOrderId; }
        set { SetStagedOrderId(value); }
      }
      public Builder SetStagedOrderId(global::galrotor.order.Uuid value) {
        // Same pattern as SetOmaParentOrderId: the null check comes first, then the value is
        // stored and the staged-id flag raised.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = value;
        return this;
      }
      public Builder SetStagedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the MergeOmaParentOrderId rule: with no staged id set, MergeStagedOrderId(x) just
      /// stores x; with a non-default id already stored, x is merged into a copy of it and the
      /// result replaces the old value.
      /// </summary>
      public Builder MergeStagedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStagedOrderId &&
            result.stagedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.stagedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.stagedOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.stagedOrderId_ = value;
        }
        result.hasStagedOrderId = true;
        return this;
      }
      public Builder ClearStagedOrderId() {
        PrepareBuilder();
        result.hasStagedOrderId = false;
        // Stores null with the flag down, so HasStagedOrderId is the reliable test for whether a
        // staged order id is being sent.
        result.stagedOrderId_ = null;
        return this;
      }
      
      /// <summary>
      /// Hierarchical list of parties.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Parties> PartiesList {
        // Same access rule as InstrumentLegsList: the list is obtained through PrepareBuilder, so
        // changes made through it become part of the request.
        get { return PrepareBuilder().parties_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Accessor not generated by this version of gpb.")]
      public int PartiesCount {
        get { return result.PartiesCount; }
      }
      public global::galrotor.order.Parties GetParties(int index) {
        return result.GetParties(index);
      }
      public Builder SetParties(int index, global::galrotor.order.Parties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Indexed replace only; the position must already exist, and PartiesCount shows how many
        // entries are there.
        result.parties_[index] = value;
        return this;
      }
      public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The party builder is built once, here, and the built message is stored; later changes to
        // builderForValue have no effect on the list.
        result.parties_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddParties(global::galrotor.order.Parties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // New parties go to the end, so the order of AddParties calls decides their position in
        // the list.
        result.parties_.Add(value);
        return this;
      }
      public Builder AddParties(global::galrotor.order.Parties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.parties_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
        PrepareBuilder();
        // Appends every party the sequence yields through the list's own bulk Add; no null check
        // runs in this method.
        result.parties_.Add(values);
        return this;
      }
      public Builder ClearParties() {
        PrepareBuilder();
        // Removes all parties; other fields, including FixadapterCompId, are left as they are.
        result.parties_.Clear();
        return this;
      }
      
      /// <summary>
      /// this changes the behavior of the exchange adapter.  If enabled (true), the exchange will accept
      /// the order into its book, if the book is closed, or the instrument is suspended.  If this argument
      /// is FALSE, the exchange will reject the order immediately if the book is closed, or the instrument
      /// is suspended.  This value is meaningless unless there is a price on the order and the time in force
      /// is either GFD, or GTD.  In addition, it is meaningless unless the client is a spread MM.
      /// </summary>
      public bool HasQueuedOrder {
        get { return result.hasQueuedOrder; }
      }
      public bool QueuedOrder {
        get { return result.QueuedOrder; }
        set { SetQueuedOrder(value); }
      }
      public Builder SetQueuedOrder(bool value) {
        PrepareBuilder();
        // The flag is raised for false as well, so SetQueuedOrder(false) stays distinct from never
        // setting it; ClearQueuedOrder stores false with the flag down.
        result.hasQueuedOrder = true;
        result.queuedOrder_ = value;
        return this;
      }
      public Builder ClearQueuedOrder() {
        PrepareBuilder();
        result.hasQueuedOrder = false;
        result.queuedOrder_ = false;
        return this;
      }
      
      /// <summary>
      /// Free text.
      /// </summary>
      public bool HasTextTt {
        get { return result.hasTextTt; }
      }
      public string TextTt {
        get { return result.TextTt; }
        set { SetTextTt(value); }
      }
      public Builder SetTextTt(string value) {
        // Null is refused before anything changes. An empty string is accepted and marks the field
        // present, unlike ClearTextTt, which stores the same empty string but drops the flag.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTextTt = true;
        result.textTt_ = value;
        return this;
      }
      public Builder ClearTextTt() {
        PrepareBuilder();
        result.hasTextTt = false;
        result.textTt_ = "";
        return this;
      }
      
      /// <summary>
      /// Used by Listener
      /// </summary>
      public bool HasMock {
        get { return result.hasMock; }
      }
      public bool Mock {
        get { return result.Mock; }
        set { SetMock(value); }
      }
      public Builder SetMock(bool value) {
        PrepareBuilder();
        // Like QueuedOrder, an explicit false still sets hasMock, so readers should check HasMock
        // before treating false as "not a mock".
        result.hasMock = true;
        result.mock_ = value;
        return this;
      }
      public Builder ClearMock() {
        PrepareBuilder();
        result.hasMock = false;
        result.mock_ = false;
        return this;
      }
      
      /// <summary>
      /// Internal use by FIX Adapter only
      /// </summary>
      public bool HasFixClOrdId {
        get { return result.hasFixClOrdId; }
      }
      public string FixClOrdId {
        get { return result.FixClOrdId; }
        set { SetFixClOrdId(value); }
      }
      public Builder SetFixClOrdId(string value) {
        // No length or format check runs; the client order id string is stored exactly as given
        // once it is non-null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixClOrdId = true;
        result.fixClOrdId_ = value;
        return this;
      }
      public Builder ClearFixClOrdId() {
        PrepareBuilder();
        result.hasFixClOrdId = false;
        result.fixClOrdId_ = "";
        return this;
      }
      
      /// <summary>
      /// Internal field used by FIX Adapter only.
      /// </summary>
      public bool HasFixOrigClOrdId {
        get { return result.hasFixOrigClOrdId; }
      }
      public string FixOrigClOrdId {
        get { return result.FixOrigClOrdId; }
        set { SetFixOrigClOrdId(value); }
      }
      public Builder SetFixOrigClOrdId(string value) {
        // Set independently of FixClOrdId; nothing here compares the two ids or requires one to be
        // present for the other.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixOrigClOrdId = true;
        result.fixOrigClOrdId_ = value;
        return this;
      }
      public Builder ClearFixOrigClOrdId() {
        PrepareBuilder();
        result.hasFixOrigClOrdId = false;
        result.fixOrigClOrdId_ = "";
        return this;
      }
      
      /// <summary>
      /// Account used when a limited set of accounts are allowed for the login.
      /// If the login does not have override privileges, this field is ignored.
      /// </summary>
      public bool HasAccountOverride {
        get { return result.hasAccountOverride; }
      }
      public string AccountOverride {
        get { return result.AccountOverride; }
        set { SetAccountOverride(value); }
      }
      public Builder SetAccountOverride(string value) {
        // No privilege check runs here; the builder stores the account as given, and the rule in
        // the summary is not applied by this code.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAccountOverride = true;
        result.accountOverride_ = value;
        return this;
      }
      public Builder ClearAccountOverride() {
        PrepareBuilder();
        result.hasAccountOverride = false;
        result.accountOverride_ = "";
        return this;
      }

      /// <summary>
      /// Optional price with its own has-flag: Set stores any double as given, and Clear returns it
      /// to 0D with the flag off.
      /// </summary>
      public bool HasBestMarketPrice {
        get { return result.hasBestMarketPrice; }
      }
      public double BestMarketPrice {
        get { return result.BestMarketPrice; }
        set { SetBestMarketPrice(value); }
      }
      public Builder SetBestMarketPrice(double value) {
        PrepareBuilder();
        result.hasBestMarketPrice = true;
        result.bestMarketPrice_ = value;
        return this;
      }
      public Builder ClearBestMarketPrice() {
        PrepareBuilder();
        result.hasBestMarketPrice = false;
        result.bestMarketPrice_ = 0D;
        return this;
      }
      
      /// <summary>
      /// transact time. The inputter can be this value either after staging it.
      /// </summary>
      public bool HasTransactTime {
        get { return result.hasTransactTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TransactTime {
        get { return result.TransactTime; }
        set { SetTransactTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTransactTime(ulong value) {
        PrepareBuilder();
        // The ulong is stored unchanged, so an explicit 0 still sets HasTransactTime; the cleared
        // state also stores 0UL but with the flag down.
        result.hasTransactTime = true;
        result.transactTime_ = value;
        return this;
      }
      public Builder ClearTransactTime() {
        PrepareBuilder();
        result.hasTransactTime = false;
        result.transactTime_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Creates a collection of order attributes.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.OrderAttributes> OrderAttributesList {
        // Same access rule as the other list properties: fetched through PrepareBuilder so edits
        // through the returned list become part of the request.
        get { return PrepareBuilder().orderAttributes_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Accessor not generated by this version of gpb.")]
      public int OrderAttributesCount {
        get { return result.OrderAttributesCount; }
      }
      public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
        return result.GetOrderAttributes(index);
      }
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the attribute set at an existing index; use AddOrderAttributes to add a new
        // one.
        result.orderAttributes_[index] = value;
        return this;
      }
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.orderAttributes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.orderAttributes_.Add(value);
        return this;
      }
      public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.orderAttributes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeOrderAttributes(scg::IEnumerable<global::galrotor.order.OrderAttributes> values) {
        PrepareBuilder();
        // Appends each item of the sequence in enumeration order through the list's bulk Add; no
        // null check of its own runs here.
        result.orderAttributes_.Add(values);
        return this;
      }
      public Builder ClearOrderAttributes() {
        PrepareBuilder();
        result.orderAttributes_.Clear();
        return this;
      }
      
      /// <summary>
      /// Customer defaults profile id used for pre-tagging values on the order via CustomerDefaultsDataSource.
      /// </summary>
      public bool HasCustDefaultsProfileId {
        get { return result.hasCustDefaultsProfileId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CustDefaultsProfileId {
        get { return result.CustDefaultsProfileId; }
        set { SetCustDefaultsProfileId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCustDefaultsProfileId(ulong value) {
        PrepareBuilder();
        result.hasCustDefaultsProfileId = true;
        // An id of 0 is storable: SetCustDefaultsProfileId(0) leaves HasCustDefaultsProfileId
        // true, while the cleared state also stores 0 but with the flag off.
        result.custDefaultsProfileId_ = value;
        return this;
      }
      public Builder ClearCustDefaultsProfileId() {
        PrepareBuilder();
        result.hasCustDefaultsProfileId = false;
        result.custDefaultsProfileId_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// The MPID which received the order in FIX from the client.
      /// </summary>
      public bool HasGiveup {
        get { return result.hasGiveup; }
      }
      public string Giveup {
        get { return result.Giveup; }
        set { SetGiveup(value); }
      }
      public Builder SetGiveup(string value) {
        // Null is refused; any other string, empty included, is stored as given and marks Giveup
        // present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGiveup = true;
        result.giveup_ = value;
        return this;
      }
      public Builder ClearGiveup() {
        PrepareBuilder();
        result.hasGiveup = false;
        result.giveup_ = "";
        return this;
      }
      
      /// <summary>
      /// **
      /// Optional.
      /// </summary>
      public bool HasOrderOrigination {
        get { return result.hasOrderOrigination; }
      }
      public global::galrotor.order.enums.OrderOrigination OrderOrigination {
        get { return result.OrderOrigination; }
        set { SetOrderOrigination(value); }
      }
      public Builder SetOrderOrigination(global::galrotor.order.enums.OrderOrigination value) {
        // Enum values are not range-checked here, so a value cast from an integer outside the
        // declared members is stored as is.
        PrepareBuilder();
        result.hasOrderOrigination = true;
        result.orderOrigination_ = value;
        return this;
      }
      public Builder ClearOrderOrigination() {
        PrepareBuilder();
        result.hasOrderOrigination = false;
        // A cleared field holds ORDER_ORIGINATION_FROM_CUSTOMER, so the stored value alone cannot
        // tell a clear from an explicit Set to that member; HasOrderOrigination makes the
        // distinction.
        result.orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
        return this;
      }
      
      /// <summary>
      /// Algo use only
      /// </summary>
      public bool HasAlgoType {
        get { return result.hasAlgoType; }
      }
      public global::galrotor.order.enums.AlgoType AlgoType {
        get { return result.AlgoType; }
        set { SetAlgoType(value); }
      }
      public Builder SetAlgoType(global::galrotor.order.enums.AlgoType value) {
        PrepareBuilder();
        result.hasAlgoType = true;
        result.algoType_ = value;
        return this;
      }
      public Builder ClearAlgoType() {
        PrepareBuilder();
        result.hasAlgoType = false;
        // Clearing leaves ALGO_TYPE_ADL in the field, the same as SetAlgoType(ALGO_TYPE_ADL)
        // except for the flag, so callers must check HasAlgoType.
        result.algoType_ = global::galrotor.order.enums.AlgoType.ALGO_TYPE_ADL;
        return this;
      }
      
      /// <summary>
      /// internal use by the FIX adapter for routing replies.  It should be the SenderCompID of the
      /// last party in the party list.
      /// </summary>
      public bool HasFixadapterCompId {
        get { return result.hasFixadapterCompId; }
      }
      public string FixadapterCompId {
        get { return result.FixadapterCompId; }
        set { SetFixadapterCompId(value); }
      }
      public Builder SetFixadapterCompId(string value) {
        // Nothing here checks this id against the last entry of PartiesList; the two are set
        // independently and can disagree.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixadapterCompId = true;
        result.fixadapterCompId_ = value;
        return this;
      }
      public Builder ClearFixadapterCompId() {
        PrepareBuilder();
        result.hasFixadapterCompId = false;
        result.fixadapterCompId_ = "";
        return this;
      }
      
      /// <summary>
      /// max 20 characters - sent unchanged in ack and fill messages in the text (for Adapter only)
      /// </summary>
      public bool HasTextA {
        get { return result.hasTextA; }
      }
      public string TextA {
        get { return result.TextA; }
        set { SetTextA(value); }
      }
      public Builder SetTextA(string value) {
        // The 20-character limit in the summary is not enforced in this method; a longer non-null
        // string is stored as given.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTextA = true;
        result.textA_ = value;
        return this;
      }
      public Builder ClearTextA() {
        PrepareBuilder();
        result.hasTextA = false;
        result.textA_ = "";
        return this;
      }
      
      /// <summary>
      /// max 20 characters - sent unchanged in ack and fill messages in the text (for Adapter only)
      /// </summary>
      public bool HasTextB {
        get { return result.hasTextB; }
      }
      public string TextB {
        get { return result.TextB; }
        set { SetTextB(value); }
      }
      public Builder SetTextB(string value) {
        // Same handling as SetTextA: null throws before any change, any other string is stored and
        // flagged as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTextB = true;
        result.textB_ = value;
        return this;
      }
      public Builder ClearTextB() {
        PrepareBuilder();
        result.hasTextB = false;
        result.textB_ = "";
        return this;
      }
      
      /// <summary>
      /// max 20 characters - sent unchanged in ack and fill messages in the text (for Adapter only)
      /// </summary>
      public bool HasTextC {
        get { return result.hasTextC; }
      }
      public string TextC {
        get { return result.TextC; }
        set { SetTextC(value); }
      }
      public Builder SetTextC(string value) {
        // TextA, TextB and TextC are separate fields with separate flags; setting one never
        // touches the others.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTextC = true;
        result.textC_ = value;
        return this;
      }
      public Builder ClearTextC() {
        PrepareBuilder();
        result.hasTextC = false;
        result.textC_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc1 {
        get { return result.hasEchoDc1; }
      }
      public string EchoDc1 {
        get { return result.EchoDc1; }
        set { SetEchoDc1(value); }
      }
      public Builder SetEchoDc1(string value) {
        // The ten echo slots EchoDc1 to EchoDc10 share one shape: Set refuses null, stores the
        // string and raises that slot's flag, and Clear stores an empty string and drops it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc1 = true;
        result.echoDc1_ = value;
        return this;
      }
      public Builder ClearEchoDc1() {
        PrepareBuilder();
        result.hasEchoDc1 = false;
        result.echoDc1_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc2 {
        get { return result.hasEchoDc2; }
      }
      public string EchoDc2 {
        get { return result.EchoDc2; }
        set { SetEchoDc2(value); }
      }
      public Builder SetEchoDc2(string value) {
        // Each slot has its own flag, so SetEchoDc2 while EchoDc1 is unset leaves HasEchoDc1
        // false; slots need not be filled in order.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc2 = true;
        result.echoDc2_ = value;
        return this;
      }
      public Builder ClearEchoDc2() {
        PrepareBuilder();
        result.hasEchoDc2 = false;
        result.echoDc2_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc3 {
        get { return result.hasEchoDc3; }
      }
      public string EchoDc3 {
        get { return result.EchoDc3; }
        set { SetEchoDc3(value); }
      }
      public Builder SetEchoDc3(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc3 = true;
        result.echoDc3_ = value;
        return this;
      }
      public Builder ClearEchoDc3() {
        PrepareBuilder();
        result.hasEchoDc3 = false;
        result.echoDc3_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc4 {
        get { return result.hasEchoDc4; }
      }
      public string EchoDc4 {
        get { return result.EchoDc4; }
        set { SetEchoDc4(value); }
      }
      public Builder SetEchoDc4(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc4 = true;
        result.echoDc4_ = value;
        return this;
      }
      public Builder ClearEchoDc4() {
        PrepareBuilder();
        result.hasEchoDc4 = false;
        result.echoDc4_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc5 {
        get { return result.hasEchoDc5; }
      }
      public string EchoDc5 {
        get { return result.EchoDc5; }
        set { SetEchoDc5(value); }
      }
      public Builder SetEchoDc5(string value) {
        // An empty string set here counts as present, so HasEchoDc5 is true even though EchoDc5
        // reads the same as after ClearEchoDc5.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc5 = true;
        result.echoDc5_ = value;
        return this;
      }
      public Builder ClearEchoDc5() {
        PrepareBuilder();
        result.hasEchoDc5 = false;
        result.echoDc5_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc6 {
        get { return result.hasEchoDc6; }
      }
      public string EchoDc6 {
        get { return result.EchoDc6; }
        set { SetEchoDc6(value); }
      }
      public Builder SetEchoDc6(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc6 = true;
        result.echoDc6_ = value;
        return this;
      }
      public Builder ClearEchoDc6() {
        PrepareBuilder();
        result.hasEchoDc6 = false;
        result.echoDc6_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc7 {
        get { return result.hasEchoDc7; }
      }
      public string EchoDc7 {
        get { return result.EchoDc7; }
        set { SetEchoDc7(value); }
      }
      public Builder SetEchoDc7(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc7 = true;
        result.echoDc7_ = value;
        return this;
      }
      public Builder ClearEchoDc7() {
        PrepareBuilder();
        result.hasEchoDc7 = false;
        result.echoDc7_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc8 {
        get { return result.hasEchoDc8; }
      }
      public string EchoDc8 {
        get { return result.EchoDc8; }
        set { SetEchoDc8(value); }
      }
      public Builder SetEchoDc8(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc8 = true;
        result.echoDc8_ = value;
        return this;
      }
      public Builder ClearEchoDc8() {
        PrepareBuilder();
        result.hasEchoDc8 = false;
        result.echoDc8_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc9 {
        get { return result.hasEchoDc9; }
      }
      public string EchoDc9 {
        get { return result.EchoDc9; }
        set { SetEchoDc9(value); }
      }
      public Builder SetEchoDc9(string value) {
        // Like every echo slot, the text is stored without trimming or length checks once it is
        // non-null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc9 = true;
        result.echoDc9_ = value;
        return this;
      }
      public Builder ClearEchoDc9() {
        PrepareBuilder();
        result.hasEchoDc9 = false;
        result.echoDc9_ = "";
        return this;
      }
      
      /// <summary>
      /// free text to be echoed back untouched (by Adapter only)
      /// </summary>
      public bool HasEchoDc10 {
        get { return result.hasEchoDc10; }
      }
      public string EchoDc10 {
        get { return result.EchoDc10; }
        set { SetEchoDc10(value); }
      }
      public Builder SetEchoDc10(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The last echo slot follows the same rules as the first nine; a null argument throws
        // before PrepareBuilder runs, leaving the builder unchanged.
        result.hasEchoDc10 = true;
        result.echoDc10_ = value;
        return this;
      }
      public Builder ClearEchoDc10() {
        PrepareBuilder();
        result.hasEchoDc10 = false;
        result.echoDc10_ = "";
        return this;
      }
      
      /// <summary>
      /// Indicator of trade for same entity.
      /// </summary>
      public bool HasSelfMatchPreventionId {
        // Reads the flag straight from result, as the other Has properties in this builder do.
        get { return result.hasSelfMatchPreventionId; }
      }
      public string SelfMatchPreventionId {
        get { return result.SelfMatchPreventionId; }
        // Assignment goes through SetSelfMatchPreventionId, so a property write and a direct
        // method call take the same path.
        set { SetSelfMatchPreventionId(value); }
      }
    }
  }
}
