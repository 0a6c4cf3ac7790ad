/*
 * Defines a protocol buffer message with 22 optional fields and a nested Builder that fills it.
 * The fields are numbers, flags, strings, one enum and three nested messages. Each field keeps its
 * own presence flag, and writing, sizing and merging act only on fields whose flag is set. The
 * Builder holds one message instance and copies it the first time it is changed while that
 * instance may be seen outside. As a result, messages returned by BuildPartial or DefaultInstance
 * are not changed by later builder calls. Parsing reads tags from a coded stream into the
 * builder's private copy and keeps unrecognised data as unknown fields, which WriteTo emits again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OrderSmallPriceQtyRequest : pb::ExtendableMessage<OrderSmallPriceQtyRequest, OrderSmallPriceQtyRequest.Builder> {
    /// <summary>
    /// Kept private. In this file, new instances are made only for the static default and by the
    /// Builder's PrepareBuilder, which then writes the fields directly.
    /// </summary>
    private OrderSmallPriceQtyRequest() { }
    /// <summary>
    /// A shared empty message with every presence flag false, so its getters return field defaults.
    /// New builders start from it, and Builder.MergeFrom(other) returns at once when handed it.
    /// </summary>
    private static readonly OrderSmallPriceQtyRequest defaultInstance = new OrderSmallPriceQtyRequest().MakeReadOnly();
    public static OrderSmallPriceQtyRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override OrderSmallPriceQtyRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override OrderSmallPriceQtyRequest ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The descriptor and the accessor table below come from static holders in the Proto class. The
    /// base class uses them for reflection-style field access, so their field order must agree with
    /// the numbers used here.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.OrderSmallPriceQtyRequest.internal__static_galrotor_order_OrderSmallPriceQtyRequest__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<OrderSmallPriceQtyRequest, OrderSmallPriceQtyRequest.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.OrderSmallPriceQtyRequest.internal__static_galrotor_order_OrderSmallPriceQtyRequest__FieldAccessorTable; }
    }
    /// <summary>
    /// Each field number must match the number passed in WriteTo and the tag matched in parsing. A
    /// tag is the field number shifted left by three, ORed with the wire type. For example, field 1
    /// holds a nested message (wire type 2), so it arrives as tag 10.
    /// </summary>
    public const int OrderIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value. An explicitly set default, such as a Uuid
    /// equal to the default, is still written, while a field never set is skipped.
    /// </summary>
    private bool hasOrderId;
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      // Falls back to the shared Uuid default when the field was never set or was cleared to null,
      // so this getter does not return null.
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int ClOrdIdFieldNumber = 2;
    private bool hasClOrdId;
    /// <summary>
    /// Written as an unsigned varint, so small values stay short. A value of 300, for example,
    /// takes two bytes after its one-byte tag.
    /// </summary>
    private ulong clOrdId_ = 0UL;
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    public ulong ClOrdId {
      get { return clOrdId_; }
    }
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public const int OrderQtyFieldNumber = 4;
    private bool hasOrderQty;
    private double orderQty_ = 0D;
    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      get { return orderQty_; }
    }
    public const int TimeSentFieldNumber = 5;
    private bool hasTimeSent;
    /// <summary>
    /// Stored as a ulong but written as fixed64, so it always takes eight bytes plus a one-byte
    /// tag, whatever its size. ClOrdId and AccountId use varints instead.
    /// </summary>
    private ulong timeSent_ = 0UL;
    public bool HasTimeSent {
      get { return hasTimeSent; }
    }
    public ulong TimeSent {
      get { return timeSent_; }
    }
    public const int MdrcRecvTimeFieldNumber = 6;
    private bool hasMdrcRecvTime;
    private ulong mdrcRecvTime_ = 0UL;
    public bool HasMdrcRecvTime {
      get { return hasMdrcRecvTime; }
    }
    public ulong MdrcRecvTime {
      get { return mdrcRecvTime_; }
    }
    public const int QueuedOrderFieldNumber = 7;
    private bool hasQueuedOrder;
    private bool queuedOrder_ = false;
    public bool HasQueuedOrder {
      get { return hasQueuedOrder; }
    }
    public bool QueuedOrder {
      get { return queuedOrder_; }
    }
    public const int PriceDeviationFieldNumber = 8;
    private bool hasPriceDeviation;
    /// <summary>
    /// Written as an int32 varint. Under protobuf rules a negative value is sign-extended to 64
    /// bits and so takes ten bytes on the wire.
    /// </summary>
    private int priceDeviation_ = 0;
    public bool HasPriceDeviation {
      get { return hasPriceDeviation; }
    }
    public int PriceDeviation {
      get { return priceDeviation_; }
    }
    public const int NoMarketFieldNumber = 9;
    private bool hasNoMarket;
    private bool noMarket_ = false;
    public bool HasNoMarket {
      get { return hasNoMarket; }
    }
    public bool NoMarket {
      get { return noMarket_; }
    }
    public const int NonMatchingFieldNumber = 10;
    private bool hasNonMatching;
    private bool nonMatching_ = false;
    public bool HasNonMatching {
      get { return hasNonMatching; }
    }
    public bool NonMatching {
      get { return nonMatching_; }
    }
    public const int AccountIdFieldNumber = 11;
    private bool hasAccountId;
    private ulong accountId_ = 0UL;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public ulong AccountId {
      get { return accountId_; }
    }
    public const int OrderStimulusReceivedAlgoFieldNumber = 12;
    private bool hasOrderStimulusReceivedAlgo;
    private ulong orderStimulusReceivedAlgo_ = 0UL;
    public bool HasOrderStimulusReceivedAlgo {
      get { return hasOrderStimulusReceivedAlgo; }
    }
    public ulong OrderStimulusReceivedAlgo {
      get { return orderStimulusReceivedAlgo_; }
    }
    public const int FixClOrdIdFieldNumber = 13;
    private bool hasFixClOrdId;
    /// <summary>
    /// String fields start as the empty string rather than null, and the builder's string setters
    /// reject null before storing anything.
    /// </summary>
    private string fixClOrdId_ = "";
    public bool HasFixClOrdId {
      get { return hasFixClOrdId; }
    }
    public string FixClOrdId {
      get { return fixClOrdId_; }
    }
    public const int FixOrigClOrdIdFieldNumber = 14;
    private bool hasFixOrigClOrdId;
    private string fixOrigClOrdId_ = "";
    public bool HasFixOrigClOrdId {
      get { return hasFixOrigClOrdId; }
    }
    public string FixOrigClOrdId {
      get { return fixOrigClOrdId_; }
    }
    public const int ApplIdFieldNumber = 15;
    private bool hasApplId;
    private global::galrotor.order.Uuid applId_;
    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    /// <summary>
    /// From field 16 on, the tag no longer fits in one byte: 16 &lt;&lt; 3 | 2 = 130, which is
    /// above 127 and needs a two-byte varint.
    /// </summary>
    public const int FixadapterCompIdFieldNumber = 16;
    private bool hasFixadapterCompId;
    private string fixadapterCompId_ = "";
    public bool HasFixadapterCompId {
      get { return hasFixadapterCompId; }
    }
    public string FixadapterCompId {
      get { return fixadapterCompId_; }
    }
    public const int TextAFieldNumber = 17;
    private bool hasTextA;
    private string textA_ = "";
    public bool HasTextA {
      get { return hasTextA; }
    }
    public string TextA {
      get { return textA_; }
    }
    public const int TextBFieldNumber = 18;
    private bool hasTextB;
    private string textB_ = "";
    public bool HasTextB {
      get { return hasTextB; }
    }
    public string TextB {
      get { return textB_; }
    }
    public const int SyntheticTypeFieldNumber = 19;
    private bool hasSyntheticType;
    /// <summary>
    /// Defaults to SYNTHETIC_TYPE_DEFAULT. HasSyntheticType still tells an explicit setting of that
    /// member apart from an unset field.
    /// </summary>
    private global::galrotor.order.enums.SyntheticOrderType syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
    public bool HasSyntheticType {
      get { return hasSyntheticType; }
    }
    public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
      get { return syntheticType_; }
    }
    public const int BestMarketPriceFieldNumber = 20;
    private bool hasBestMarketPrice;
    private double bestMarketPrice_ = 0D;
    public bool HasBestMarketPrice {
      get { return hasBestMarketPrice; }
    }
    public double BestMarketPrice {
      get { return bestMarketPrice_; }
    }
    public const int PriceDeviationBasePriceFieldNumber = 21;
    private bool hasPriceDeviationBasePrice;
    private double priceDeviationBasePrice_ = 0D;
    public bool HasPriceDeviationBasePrice {
      get { return hasPriceDeviationBasePrice; }
    }
    public double PriceDeviationBasePrice {
      get { return priceDeviationBasePrice_; }
    }
    public const int PriceReasonabilityInfoFieldNumber = 22;
    private bool hasPriceReasonabilityInfo;
    /// <summary>
    /// Like the other nested fields, it stays null until set, and the getter below substitutes the
    /// type's shared default.
    /// </summary>
    private global::galrotor.order.PriceReasonabilityInfo priceReasonabilityInfo_;
    public bool HasPriceReasonabilityInfo {
      get { return hasPriceReasonabilityInfo; }
    }
    public global::galrotor.order.PriceReasonabilityInfo PriceReasonabilityInfo {
      get { return priceReasonabilityInfo_ ?? global::galrotor.order.PriceReasonabilityInfo.DefaultInstance; }
    }
    /// <summary>
    /// None of this message's own fields is required, so only the extensions decide whether it is
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
          if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    /// <summary>
    /// Writes the set fields in ascending field number, then extensions, then unknown fields kept
    /// from parsing. The name string sent with each number is for streams that write names. Any
    /// change here must be matched in SerializedSize, because a nested message's length prefix is
    /// computed from that value.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        // The extension writer is created before the fields so it can emit this message's
        // extensions in number order when WriteUntil is called below.
        pb::ExtendableMessage<OrderSmallPriceQtyRequest, OrderSmallPriceQtyRequest.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
        if (hasOrderId) {
          output.WriteMessage(1, "order_id", OrderId);
        }
        if (hasClOrdId) {
          output.WriteUInt64(2, "cl_ord_id", ClOrdId);
        }
        if (hasPrice) {
          output.WriteDouble(3, "price", Price);
        }
        if (hasOrderQty) {
          output.WriteDouble(4, "order_qty", OrderQty);
        }
        if (hasTimeSent) {
          output.WriteFixed64(5, "time_sent", TimeSent);
        }
        if (hasMdrcRecvTime) {
          output.WriteFixed64(6, "mdrc_recv_time", MdrcRecvTime);
        }
        if (hasQueuedOrder) {
          output.WriteBool(7, "queued_order", QueuedOrder);
        }
        if (hasPriceDeviation) {
          output.WriteInt32(8, "price_deviation", PriceDeviation);
        }
        if (hasNoMarket) {
          output.WriteBool(9, "no_market", NoMarket);
        }
        if (hasNonMatching) {
          output.WriteBool(10, "non_matching", NonMatching);
        }
        if (hasAccountId) {
          output.WriteUInt64(11, "account_id", AccountId);
        }
        if (hasOrderStimulusReceivedAlgo) {
          output.WriteFixed64(12, "order_stimulus_received_algo", OrderStimulusReceivedAlgo);
        }
        if (hasFixClOrdId) {
          output.WriteString(13, "fix_cl_ord_id", FixClOrdId);
        }
        if (hasFixOrigClOrdId) {
          output.WriteString(14, "fix_orig_cl_ord_id", FixOrigClOrdId);
        }
        if (hasApplId) {
          output.WriteMessage(15, "appl_id", ApplId);
        }
        if (hasFixadapterCompId) {
          output.WriteString(16, "fixadapter_comp_id", FixadapterCompId);
        }
        if (hasTextA) {
          output.WriteString(17, "text_a", TextA);
        }
        if (hasTextB) {
          output.WriteString(18, "text_b", TextB);
        }
        if (hasSyntheticType) {
          // The enum goes out as its integer number; the enum value itself is passed as well for
          // streams that write names.
          output.WriteEnum(19, "synthetic_type", (int) SyntheticType, SyntheticType);
        }
        if (hasBestMarketPrice) {
          output.WriteDouble(20, "best_market_price", BestMarketPrice);
        }
        if (hasPriceDeviationBasePrice) {
          output.WriteDouble(21, "price_deviation_base_price", PriceDeviationBasePrice);
        }
        if (hasPriceReasonabilityInfo) {
          output.WriteMessage(22, "price_reasonability_info", PriceReasonabilityInfo);
        }
        // 536870912 is 2^29, one above the largest legal protobuf field number, so every extension
        // not yet written is written here.
        extensionWriter.WriteUntil(536870912, output);
        // Unknown fields go last. Bytes this type did not recognise on parse are thus carried
        // through when the message is written again.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Recomputed on each access with no caching, adding the same terms WriteTo writes, field by
    /// field. Example: with only ClOrdId = 300 and Price set, size = (1-byte tag + 2-byte varint) +
    /// (1-byte tag + 8 bytes) = 12, plus zero for extensions and unknown fields.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, OrderId);
            }
            if (hasClOrdId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, ClOrdId);
            }
            if (hasPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, Price);
            }
            if (hasOrderQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, OrderQty);
            }
            if (hasTimeSent) {
              size += pb::CodedOutputStream.ComputeFixed64Size(5, TimeSent);
            }
            if (hasMdrcRecvTime) {
              size += pb::CodedOutputStream.ComputeFixed64Size(6, MdrcRecvTime);
            }
            if (hasQueuedOrder) {
              size += pb::CodedOutputStream.ComputeBoolSize(7, QueuedOrder);
            }
            if (hasPriceDeviation) {
              size += pb::CodedOutputStream.ComputeInt32Size(8, PriceDeviation);
            }
            if (hasNoMarket) {
              size += pb::CodedOutputStream.ComputeBoolSize(9, NoMarket);
            }
            if (hasNonMatching) {
              size += pb::CodedOutputStream.ComputeBoolSize(10, NonMatching);
            }
            if (hasAccountId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(11, AccountId);
            }
            if (hasOrderStimulusReceivedAlgo) {
              size += pb::CodedOutputStream.ComputeFixed64Size(12, OrderStimulusReceivedAlgo);
            }
            if (hasFixClOrdId) {
              size += pb::CodedOutputStream.ComputeStringSize(13, FixClOrdId);
            }
            if (hasFixOrigClOrdId) {
              size += pb::CodedOutputStream.ComputeStringSize(14, FixOrigClOrdId);
            }
            if (hasApplId) {
              size += pb::CodedOutputStream.ComputeMessageSize(15, ApplId);
            }
            if (hasFixadapterCompId) {
              size += pb::CodedOutputStream.ComputeStringSize(16, FixadapterCompId);
            }
            if (hasTextA) {
              size += pb::CodedOutputStream.ComputeStringSize(17, TextA);
            }
            if (hasTextB) {
              size += pb::CodedOutputStream.ComputeStringSize(18, TextB);
            }
            if (hasSyntheticType) {
              size += pb::CodedOutputStream.ComputeEnumSize(19, (int) SyntheticType);
            }
            if (hasBestMarketPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(20, BestMarketPrice);
            }
            if (hasPriceDeviationBasePrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(21, PriceDeviationBasePrice);
            }
            if (hasPriceReasonabilityInfo) {
              size += pb::CodedOutputStream.ComputeMessageSize(22, PriceReasonabilityInfo);
            }
            size += ExtensionsSerializedSize;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Nothing needs freezing because there are no repeated fields. Read-only state is tracked by
    /// the builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private OrderSmallPriceQtyRequest MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message; a private copy is made only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OrderSmallPriceQtyRequest prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<OrderSmallPriceQtyRequest, OrderSmallPriceQtyRequest.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Points at the shared default and marks it read-only, so no message is allocated until
        /// the first setter, merge or parse.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Starts from the given message without copying it. PrepareBuilder copies it before any
        /// change, so the prototype itself is left alone.
        /// </summary>
        internal Builder(OrderSmallPriceQtyRequest cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result may be seen outside this builder, that is, while it is the default, a
        /// prototype, or a message already returned by BuildPartial. Every mutating path calls
        /// PrepareBuilder first, which clears it.
        /// </summary>
        private bool resultIsReadOnly;
        private OrderSmallPriceQtyRequest result;
        /// <summary>
        /// Copy-on-write step: it swaps in a fresh message and merges the old one into it. Example:
        /// on a new builder, the first SetPrice finds result is DefaultInstance and makes an empty
        /// message. MergeFrom then returns at once, since original is the default, and the price is
        /// stored. The flag must be cleared before MergeFrom, because MergeFrom calls
        /// PrepareBuilder again and would otherwise recurse without end.
        /// </summary>
        private OrderSmallPriceQtyRequest PrepareBuilder() {
          if (resultIsReadOnly) {
            OrderSmallPriceQtyRequest original = result;
            result = new OrderSmallPriceQtyRequest();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads through to result without copying it.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Calls PrepareBuilder, so base-class code that changes the message through this property
        /// works on a private copy.
        /// </summary>
        protected override OrderSmallPriceQtyRequest MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Drops the current result and returns to the shared default without allocating. A message
        /// already returned by BuildPartial is not affected.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// If the result is still shared, the clone can share it too. Otherwise the clone gets its
        /// own copy through MergeFrom, so later changes in either builder stay apart.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override OrderSmallPriceQtyRequest DefaultInstanceForType {
          get { return OrderSmallPriceQtyRequest.DefaultInstance; }
        }
        /// <summary>
        /// Returns the builder's own instance without copying and marks it read-only. A later
        /// change on this builder then copies first and leaves the returned message as it was. No
        /// IsInitialized check is made here.
        /// </summary>
        public override OrderSmallPriceQtyRequest BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Fields set in other overwrite ours for scalars, strings and the enum, and nested
        /// messages are combined through the Merge methods. Fields unset in other leave ours
        /// untouched. Merging the shared default returns before PrepareBuilder, so it makes no
        /// copy.
        /// </summary>
        public override Builder MergeFrom(OrderSmallPriceQtyRequest other) {
          if (other == OrderSmallPriceQtyRequest.DefaultInstance) return this;
          // Called once up front. The property setters below call it again, but by then it has
          // nothing left to do.
          PrepareBuilder();
          if (other.HasOrderId) {
            MergeOrderId(other.OrderId);
          }
          if (other.HasClOrdId) {
            ClOrdId = other.ClOrdId;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          if (other.HasOrderQty) {
            OrderQty = other.OrderQty;
          }
          if (other.HasTimeSent) {
            TimeSent = other.TimeSent;
          }
          if (other.HasMdrcRecvTime) {
            MdrcRecvTime = other.MdrcRecvTime;
          }
          if (other.HasQueuedOrder) {
            QueuedOrder = other.QueuedOrder;
          }
          if (other.HasPriceDeviation) {
            PriceDeviation = other.PriceDeviation;
          }
          if (other.HasNoMarket) {
            NoMarket = other.NoMarket;
          }
          if (other.HasNonMatching) {
            NonMatching = other.NonMatching;
          }
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          if (other.HasOrderStimulusReceivedAlgo) {
            OrderStimulusReceivedAlgo = other.OrderStimulusReceivedAlgo;
          }
          if (other.HasFixClOrdId) {
            FixClOrdId = other.FixClOrdId;
          }
          if (other.HasFixOrigClOrdId) {
            FixOrigClOrdId = other.FixOrigClOrdId;
          }
          if (other.HasApplId) {
            MergeApplId(other.ApplId);
          }
          if (other.HasFixadapterCompId) {
            FixadapterCompId = other.FixadapterCompId;
          }
          if (other.HasTextA) {
            TextA = other.TextA;
          }
          if (other.HasTextB) {
            TextB = other.TextB;
          }
          if (other.HasSyntheticType) {
            SyntheticType = other.SyntheticType;
          }
          if (other.HasBestMarketPrice) {
            BestMarketPrice = other.BestMarketPrice;
          }
          if (other.HasPriceDeviationBasePrice) {
            PriceDeviationBasePrice = other.PriceDeviationBasePrice;
          }
          if (other.HasPriceReasonabilityInfo) {
            MergePriceReasonabilityInfo(other.PriceReasonabilityInfo);
          }
          // Unknown fields from other are added last, after all known fields.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads tag and value pairs until the stream ends or an end-group tag appears. Most values
        /// are written straight into result's fields through ref arguments, which relies on the
        /// PrepareBuilder call below having made result private to this builder.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // Created lazily, so a stream with no unrecognised data allocates no unknown-field
          // builder.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // A tag of 0 carries field number 0, which protobuf does not allow, so parsing stops
              // with an exception.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message early. Unknown fields gathered so far are
                // committed before returning, since the end-of-loop commit is skipped.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Seeded from the current UnknownFields so data already present is kept alongside
                // the new entries.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Tags that match no case, including a known field number arriving with an
                // unexpected wire type, are passed here together with the registry.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 10 = field 1 with wire type 2 (length-delimited). If the field was already
            // present, the new bytes merge into the existing value instead of replacing it, as
            // protobuf requires for repeated occurrences of a nested message.
            case 10: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property goes through SetOrderId, which also sets the
              // presence flag; its PrepareBuilder call does nothing at this point.
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // Tag 16 = field 2, varint. The read's return value becomes the presence flag.
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            case 25: {
              // Tag 25 = 3 << 3 | 1: doubles travel as 64-bit fixed values, wire type 1.
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 33: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            case 41: {
              // Tag 41 = 5 << 3 | 1, a fixed64, matching WriteFixed64 in WriteTo.
              result.hasTimeSent = input.ReadFixed64(ref result.timeSent_);
              break;
            }
            case 49: {
              result.hasMdrcRecvTime = input.ReadFixed64(ref result.mdrcRecvTime_);
              break;
            }
            case 56: {
              // Tag 56 = 7 << 3 | 0: bools are varints.
              result.hasQueuedOrder = input.ReadBool(ref result.queuedOrder_);
              break;
            }
            case 64: {
              // Tag 64 = field 8 as a varint, read back as a signed int32.
              result.hasPriceDeviation = input.ReadInt32(ref result.priceDeviation_);
              break;
            }
            case 72: {
              result.hasNoMarket = input.ReadBool(ref result.noMarket_);
              break;
            }
            case 80: {
              result.hasNonMatching = input.ReadBool(ref result.nonMatching_);
              break;
            }
            case 88: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 97: {
              // Tag 97 = 12 << 3 | 1, another fixed64.
              result.hasOrderStimulusReceivedAlgo = input.ReadFixed64(ref result.orderStimulusReceivedAlgo_);
              break;
            }
            case 106: {
              // Tag 106 = 13 << 3 | 2, a length-delimited string.
              result.hasFixClOrdId = input.ReadString(ref result.fixClOrdId_);
              break;
            }
            case 114: {
              result.hasFixOrigClOrdId = input.ReadString(ref result.fixOrigClOrdId_);
              break;
            }
            case 122: {
              // Tag 122 = 15 << 3 | 2. Repeated occurrences merge into the existing ApplId in the
              // same way as OrderId.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasApplId) {
                subBuilder.MergeFrom(ApplId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplId = subBuilder.BuildPartial();
              break;
            }
            case 130: {
              // Tag 130 = 16 << 3 | 2, the first two-byte tag in this message.
              result.hasFixadapterCompId = input.ReadString(ref result.fixadapterCompId_);
              break;
            }
            case 138: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 146: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 152: {
              // Tag 152 = 19 << 3 | 0: the enum arrives as a varint number.
              object unknown;
              // A number that maps to a known member is stored and marked present. Any other int
              // is kept as an unknown varint under field 19, so it survives writing the message
              // again, and HasSyntheticType is left as it was.
              if(input.ReadEnum(ref result.syntheticType_, out unknown)) {
                result.hasSyntheticType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(19, (ulong)(int)unknown);
              }
              break;
            }
            case 161: {
              // Tag 161 = 20 << 3 | 1.
              result.hasBestMarketPrice = input.ReadDouble(ref result.bestMarketPrice_);
              break;
            }
            case 169: {
              // Tag 169 = 21 << 3 | 1.
              result.hasPriceDeviationBasePrice = input.ReadDouble(ref result.priceDeviationBasePrice_);
              break;
            }
            case 178: {
              // Tag 178 = 22 << 3 | 2. If the field is already present, the new bytes merge into
              // it.
              global::galrotor.order.PriceReasonabilityInfo.Builder subBuilder = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder();
              if (result.hasPriceReasonabilityInfo) {
                subBuilder.MergeFrom(PriceReasonabilityInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PriceReasonabilityInfo = subBuilder.BuildPartial();
              break;
            }
            }
          }
          // Reached when the stream has no more tags; commits any unknown fields collected along
          // the way.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// The builder's Has and get accessors read result directly without PrepareBuilder, so
        /// reading never triggers a copy.
        /// </summary>
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        /// <summary>
        /// Stores the given reference and replaces any earlier value outright, unlike MergeOrderId.
        /// The null check comes before PrepareBuilder, so a failing call leaves the builder
        /// unchanged.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        /// <summary>
        /// Calls Build on the sub-builder, where parsing and merging use BuildPartial, and stores
        /// the message it returns.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// If an OrderId is already set and is not the shared default, the two are combined through
        /// a Uuid builder. Otherwise value is simply stored. Skipping the default case avoids
        /// building a copy when there is nothing to merge into.
        /// </summary>
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            result.orderId_ = value;
          }
          // Set in both branches, so the field counts as present after any merge.
          result.hasOrderId = true;
          return this;
        }
        /// <summary>
        /// Sets null rather than the default instance; the OrderId getter then returns
        /// Uuid.DefaultInstance.
        /// </summary>
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasClOrdId {
          get { return result.hasClOrdId; }
        }
        public ulong ClOrdId {
          get { return result.ClOrdId; }
          set { SetClOrdId(value); }
        }
        /// <summary>
        /// Scalar setters take any value, including 0, and still mark the field present, so an
        /// explicit 0 is written.
        /// </summary>
        public Builder SetClOrdId(ulong value) {
          PrepareBuilder();
          result.hasClOrdId = true;
          result.clOrdId_ = value;
          return this;
        }
        /// <summary>
        /// Resets the value to the same default the field starts with, and clears presence so
        /// WriteTo skips it.
        /// </summary>
        public Builder ClearClOrdId() {
          PrepareBuilder();
          result.hasClOrdId = false;
          result.clOrdId_ = 0UL;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        /// <summary>
        /// No range check is made: any double, including NaN or an infinity, is stored and written
        /// as eight bytes.
        /// </summary>
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
        public bool HasOrderQty {
          get { return result.hasOrderQty; }
        }
        public double OrderQty {
          get { return result.OrderQty; }
          set { SetOrderQty(value); }
        }
        /// <summary>
        /// Same pattern as SetPrice: presence set, value stored as given.
        /// </summary>
        public Builder SetOrderQty(double value) {
          PrepareBuilder();
          result.hasOrderQty = true;
          result.orderQty_ = value;
          return this;
        }
        public Builder ClearOrderQty() {
          PrepareBuilder();
          result.hasOrderQty = false;
          result.orderQty_ = 0D;
          return this;
        }
        public bool HasTimeSent {
          get { return result.hasTimeSent; }
        }
        public ulong TimeSent {
          get { return result.TimeSent; }
          set { SetTimeSent(value); }
        }
        /// <summary>
        /// Any ulong is stored; WriteTo always spends eight bytes on it.
        /// </summary>
        public Builder SetTimeSent(ulong value) {
          PrepareBuilder();
          result.hasTimeSent = true;
          result.timeSent_ = value;
          return this;
        }
        public Builder ClearTimeSent() {
          PrepareBuilder();
          result.hasTimeSent = false;
          result.timeSent_ = 0UL;
          return this;
        }
        public bool HasMdrcRecvTime {
          get { return result.hasMdrcRecvTime; }
        }
        public ulong MdrcRecvTime {
          get { return result.MdrcRecvTime; }
          set { SetMdrcRecvTime(value); }
        }
        public Builder SetMdrcRecvTime(ulong value) {
          PrepareBuilder();
          result.hasMdrcRecvTime = true;
          result.mdrcRecvTime_ = value;
          return this;
        }
        public Builder ClearMdrcRecvTime() {
          PrepareBuilder();
          result.hasMdrcRecvTime = false;
          result.mdrcRecvTime_ = 0UL;
          return this;
        }
        public bool HasQueuedOrder {
          get { return result.hasQueuedOrder; }
        }
        public bool QueuedOrder {
          get { return result.QueuedOrder; }
          set { SetQueuedOrder(value); }
        }
        public Builder SetQueuedOrder(bool value) {
          PrepareBuilder();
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
        public bool HasPriceDeviation {
          get { return result.hasPriceDeviation; }
        }
        public int PriceDeviation {
          get { return result.PriceDeviation; }
          set { SetPriceDeviation(value); }
        }
        /// <summary>
        /// Negative values are accepted and, as noted for the field, take ten bytes on the wire.
        /// </summary>
        public Builder SetPriceDeviation(int value) {
          PrepareBuilder();
          result.hasPriceDeviation = true;
          result.priceDeviation_ = value;
          return this;
        }
        public Builder ClearPriceDeviation() {
          PrepareBuilder();
          result.hasPriceDeviation = false;
          result.priceDeviation_ = 0;
          return this;
        }
        public bool HasNoMarket {
          get { return result.hasNoMarket; }
        }
        public bool NoMarket {
          get { return result.NoMarket; }
          set { SetNoMarket(value); }
        }
        /// <summary>
        /// Setting false still marks the field present, so WriteTo emits a one-byte false after the
        /// tag.
        /// </summary>
        public Builder SetNoMarket(bool value) {
          PrepareBuilder();
          result.hasNoMarket = true;
          result.noMarket_ = value;
          return this;
        }
        public Builder ClearNoMarket() {
          PrepareBuilder();
          result.hasNoMarket = false;
          result.noMarket_ = false;
          return this;
        }
        public bool HasNonMatching {
          get { return result.hasNonMatching; }
        }
        public bool NonMatching {
          get { return result.NonMatching; }
          set { SetNonMatching(value); }
        }
        public Builder SetNonMatching(bool value) {
          PrepareBuilder();
          result.hasNonMatching = true;
          result.nonMatching_ = value;
          return this;
        }
        public Builder ClearNonMatching() {
          PrepareBuilder();
          result.hasNonMatching = false;
          result.nonMatching_ = false;
          return this;
        }
        public bool HasAccountId {
          get { return result.hasAccountId; }
        }
        public ulong AccountId {
          get { return result.AccountId; }
          set { SetAccountId(value); }
        }
        /// <summary>
        /// Written as a varint, so its size depends on magnitude: for example, values up to 127
        /// take one byte after the tag.
        /// </summary>
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        public Builder ClearAccountId() {
          PrepareBuilder();
          result.hasAccountId = false;
          result.accountId_ = 0UL;
          return this;
        }
        public bool HasOrderStimulusReceivedAlgo {
          get { return result.hasOrderStimulusReceivedAlgo; }
        }
        public ulong OrderStimulusReceivedAlgo {
          get { return result.OrderStimulusReceivedAlgo; }
          set { SetOrderStimulusReceivedAlgo(value); }
        }
        /// <summary>
        /// Written as fixed64 like TimeSent, so its size does not depend on the value.
        /// </summary>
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
        public bool HasFixClOrdId {
          get { return result.hasFixClOrdId; }
        }
        public string FixClOrdId {
          get { return result.FixClOrdId; }
          set { SetFixClOrdId(value); }
        }
        /// <summary>
        /// Null is rejected before PrepareBuilder, so a failed call makes no copy and changes
        /// nothing. An empty string is accepted and marks the field present.
        /// </summary>
        public Builder SetFixClOrdId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFixClOrdId = true;
          result.fixClOrdId_ = value;
          return this;
        }
        /// <summary>
        /// Resets to the empty string, not null, matching the field's starting value.
        /// </summary>
        public Builder ClearFixClOrdId() {
          PrepareBuilder();
          result.hasFixClOrdId = false;
          result.fixClOrdId_ = "";
          return this;
        }
        public bool HasFixOrigClOrdId {
          get { return result.hasFixOrigClOrdId; }
        }
        public string FixOrigClOrdId {
          get { return result.FixOrigClOrdId; }
          set { SetFixOrigClOrdId(value); }
        }
        public Builder SetFixOrigClOrdId(string value) {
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
        public bool HasApplId {
          get { return result.hasApplId; }
        }
        public global::galrotor.order.Uuid ApplId {
          get { return result.ApplId; }
          set { SetApplId(value); }
        }
        /// <summary>
        /// Same rules as SetOrderId: the null check comes first, and the reference is stored as
        /// given.
        /// </summary>
        public Builder SetApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = value;
          return this;
        }
        public Builder SetApplId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule as MergeOrderId: combine when a non-default value is already present,
        /// otherwise store value.
        /// </summary>
        public Builder MergeApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasApplId &&
              result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.applId_ = global::galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
          } else {
            result.applId_ = value;
          }
          result.hasApplId = true;
          return this;
        }
        public Builder ClearApplId() {
          PrepareBuilder();
          result.hasApplId = false;
          result.applId_ = null;
          return this;
        }
        public bool HasFixadapterCompId {
          get { return result.hasFixadapterCompId; }
        }
        public string FixadapterCompId {
          get { return result.FixadapterCompId; }
          set { SetFixadapterCompId(value); }
        }
        /// <summary>
        /// Field 16 and above use two-byte tags, so setting this adds one byte more overhead than
        /// fields 1 to 15.
        /// </summary>
        public Builder SetFixadapterCompId(string value) {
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
        public bool HasTextA {
          get { return result.hasTextA; }
        }
        public string TextA {
          get { return result.TextA; }
          set { SetTextA(value); }
        }
        /// <summary>
        /// Same null rule as the other string setters.
        /// </summary>
        public Builder SetTextA(string value) {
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
        public bool HasTextB {
          get { return result.hasTextB; }
        }
        public string TextB {
          get { return result.TextB; }
          set { SetTextB(value); }
        }
        public Builder SetTextB(string value) {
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
        public bool HasSyntheticType {
          get { return result.hasSyntheticType; }
        }
        public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
          get { return result.SyntheticType; }
          set { SetSyntheticType(value); }
        }
        /// <summary>
        /// No check is made that value is a defined member. Whatever number it holds is stored and
        /// written by WriteTo as that integer.
        /// </summary>
        public Builder SetSyntheticType(global::galrotor.order.enums.SyntheticOrderType value) {
          PrepareBuilder();
          result.hasSyntheticType = true;
          result.syntheticType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to SYNTHETIC_TYPE_DEFAULT and clears presence, so the field is no longer written.
        /// </summary>
        public Builder ClearSyntheticType() {
          PrepareBuilder();
          result.hasSyntheticType = false;
          result.syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
          return this;
        }
        public bool HasBestMarketPrice {
          get { return result.hasBestMarketPrice; }
        }
        public double BestMarketPrice {
          get { return result.BestMarketPrice; }
          set { SetBestMarketPrice(value); }
        }
        /// <summary>
        /// Written as a fixed 8-byte double under the two-byte tag 161.
        /// </summary>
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
        public bool HasPriceDeviationBasePrice {
          get { return result.hasPriceDeviationBasePrice; }
        }
        public double PriceDeviationBasePrice {
          get { return result.PriceDeviationBasePrice; }
          set { SetPriceDeviationBasePrice(value); }
        }
        /// <summary>
        /// Stored as given, with the same two-byte tag overhead as the other fields numbered 16 and
        /// above.
        /// </summary>
        public Builder SetPriceDeviationBasePrice(double value) {
          PrepareBuilder();
          result.hasPriceDeviationBasePrice = true;
          result.priceDeviationBasePrice_ = value;
          return this;
        }
        public Builder ClearPriceDeviationBasePrice() {
          PrepareBuilder();
          result.hasPriceDeviationBasePrice = false;
          result.priceDeviationBasePrice_ = 0D;
          return this;
        }
        public bool HasPriceReasonabilityInfo {
          get { return result.hasPriceReasonabilityInfo; }
        }
        public global::galrotor.order.PriceReasonabilityInfo PriceReasonabilityInfo {
          get { return result.PriceReasonabilityInfo; }
          set { SetPriceReasonabilityInfo(value); }
        }
        public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPriceReasonabilityInfo = true;
          result.priceReasonabilityInfo_ = value;
          return this;
        }
        /// <summary>
        /// Same as the OrderId builder overload: Build is called and the resulting message is
        /// stored.
        /// </summary>
        public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPriceReasonabilityInfo = true;
          result.priceReasonabilityInfo_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines with an existing non-default value through a PriceReasonabilityInfo builder,
        /// otherwise stores value. Either way, presence ends up true.
        /// </summary>
        public Builder MergePriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasPriceReasonabilityInfo &&
              result.priceReasonabilityInfo_ != global::galrotor.order.PriceReasonabilityInfo.DefaultInstance) {
            result.priceReasonabilityInfo_ = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder(result.priceReasonabilityInfo_).MergeFrom(value).BuildPartial();
          } else {
            result.priceReasonabilityInfo_ = value;
          }
          result.hasPriceReasonabilityInfo = true;
          return this;
        }
        /// <summary>
        /// Sets null so the getter falls back to PriceReasonabilityInfo.DefaultInstance, and clears
        /// presence so the field is no longer written or sized.
        /// </summary>
        public Builder ClearPriceReasonabilityInfo() {
          PrepareBuilder();
          result.hasPriceReasonabilityInfo = false;
          result.priceReasonabilityInfo_ = null;
          return this;
        }
    }
  }
}
#endregion Designer generated code
