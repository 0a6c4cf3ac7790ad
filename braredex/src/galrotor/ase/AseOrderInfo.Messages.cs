/*
 * Defines three immutable protobuf messages, each with a builder: a leg's account, broker,
 * defaults profile and account override; a cancel's leave-child-order type and id; and an order's
 * lists of leg infos and leave-child-order ids. A builder starts by sharing a read-only instance,
 * copies it on its first change, and marks it read-only again in BuildPartial, so a message
 * already handed out is never changed. Each message writes only the fields marked present, keeps
 * unread fields in UnknownFields and writes them back. Its SerializedSize mirrors WriteTo field
 * for field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.ase {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AseOrderLegInfo : pb::GeneratedMessage<AseOrderLegInfo, AseOrderLegInfo.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from builders and the shared default.
    /// </summary>
    private AseOrderLegInfo() { }
    /// <summary>
    /// This is the one empty, read-only instance: every unset field reads as its default, and new
    /// builders start from it.
    /// </summary>
    private static readonly AseOrderLegInfo defaultInstance = new AseOrderLegInfo().MakeReadOnly();
    public static AseOrderLegInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override AseOrderLegInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AseOrderLegInfo ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The descriptor and the accessor table live in static fields of
    /// galrotor.ase.Proto.AseOrderInfo, which the base class uses for descriptor-driven field
    /// access.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderLegInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AseOrderLegInfo, AseOrderLegInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderLegInfo__FieldAccessorTable; }
    }
    /// <summary>
    /// On the wire, a tag is the field number shifted left three bits plus the wire type. For this
    /// varint field that is 1&lt;&lt;3|0 = 8, the case that MergeFrom matches.
    /// </summary>
    public const int AccountIdFieldNumber = 1;
    /// <summary>
    /// This is the presence flag. A field set to 0 is still written when the flag is true, while an
    /// unset field reads as 0 and is not written.
    /// </summary>
    private bool hasAccountId;
    private ulong accountId_ = 0UL;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public ulong AccountId {
      get { return accountId_; }
    }
    public const int BrokerIdFieldNumber = 2;
    private bool hasBrokerId;
    private ulong brokerId_ = 0UL;
    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    public ulong BrokerId {
      get { return brokerId_; }
    }
    public const int CustDefaultsProfileIdFieldNumber = 3;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_ = 0UL;
    public bool HasCustDefaultsProfileId {
      get { return hasCustDefaultsProfileId; }
    }
    public ulong CustDefaultsProfileId {
      get { return custDefaultsProfileId_; }
    }
    /// <summary>
    /// A string is length-delimited (wire type 2), so its tag is 4&lt;&lt;3|2 = 34.
    /// </summary>
    public const int AccountOverrideFieldNumber = 4;
    private bool hasAccountOverride;
    /// <summary>
    /// Defaults to the empty string, never null, and the builder's setter rejects null.
    /// </summary>
    private string accountOverride_ = "";
    public bool HasAccountOverride {
      get { return hasAccountOverride; }
    }
    public string AccountOverride {
      get { return accountOverride_; }
    }
    /// <summary>
    /// account_id is the only required field: a message without it reports not initialized,
    /// whatever the other fields hold.
    /// </summary>
    public override bool IsInitialized {
      get {
          if (!hasAccountId) return false;
        return true;
      }
    }
    /// <summary>
    /// Writes the fields in field-number order, each one only if it is present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasAccountId) {
          output.WriteUInt64(1, "account_id", AccountId);
        }
        if (hasBrokerId) {
          output.WriteUInt64(2, "broker_id", BrokerId);
        }
        if (hasCustDefaultsProfileId) {
          output.WriteUInt64(3, "cust_defaults_profile_id", CustDefaultsProfileId);
        }
        if (hasAccountOverride) {
          output.WriteString(4, "account_override", AccountOverride);
        }
        // Writing the kept unknown fields last means fields this class does not know survive a
        // parse followed by a write.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// This must count exactly what WriteTo writes, tag bytes included. AseOrderInfo's size adds
    /// these counts through ComputeMessageSize.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasAccountId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(1, AccountId);
            }
            if (hasBrokerId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, BrokerId);
            }
            if (hasCustDefaultsProfileId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(3, CustDefaultsProfileId);
            }
            if (hasAccountOverride) {
              size += pb::CodedOutputStream.ComputeStringSize(4, AccountOverride);
            }
            // Unknown fields count too, because WriteTo writes them.
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// There is nothing to freeze: every field is a number or a string, and only builder code
    /// writes them.
    /// </summary>
    private AseOrderLegInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first change, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public static Builder CreateBuilder(AseOrderLegInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AseOrderLegInfo, AseOrderLegInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts on the shared default, and resultIsReadOnly makes the first setter copy it rather
        /// than change it.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AseOrderLegInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AseOrderLegInfo result;
        /// <summary>
        /// Copy-on-write: when result is shared, it is replaced by a new instance with the old one
        /// merged in, so the shared instance is never changed. Every method that changes the
        /// builder calls this first.
        /// </summary>
        private AseOrderLegInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            AseOrderLegInfo original = result;
            result = new AseOrderLegInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Goes through PrepareBuilder, so the base class always gets the builder's own mutable
        /// instance.
        /// </summary>
        protected override AseOrderLegInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Drops all fields by pointing back at the default, and nothing is copied until the next
        /// change.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A read-only result can be shared by both builders. A mutable one is copied, so the two
        /// builders cannot change each other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AseOrderLegInfo DefaultInstanceForType {
          get { return AseOrderLegInfo.DefaultInstance; }
        }
        /// <summary>
        /// No IsInitialized check is made here. Marking the result read-only means the next change
        /// on this builder copies it, so the returned message stays as it is.
        /// </summary>
        public override AseOrderLegInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(AseOrderLegInfo other) {
          // The default has no fields set, so merging it changes nothing.
          if (other == AseOrderLegInfo.DefaultInstance) return this;
          PrepareBuilder();
          // Only the fields present in other overwrite this builder's fields, and absent ones
          // leave its values as they are. For example, merging {broker_id=5} into {account_id=1}
          // gives both fields.
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          if (other.HasBrokerId) {
            BrokerId = other.BrokerId;
          }
          if (other.HasCustDefaultsProfileId) {
            CustDefaultsProfileId = other.CustDefaultsProfileId;
          }
          if (other.HasAccountOverride) {
            AccountOverride = other.AccountOverride;
          }
          // The unknown fields of both sides are combined.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads tags until the input ends or an end-group tag closes this message. Tags 8, 16, 24
        /// and 34 are fields 1 to 4, and any other tag is kept as an unknown field.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // A tag of 0 is never valid, because field numbers start at 1.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was read as a group inside another one, so
                // reading stops here and control goes back to the caller.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // The unknown-field set is created on the first unknown field and starts from the
                // fields already held, so earlier unknown fields are kept.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              // Reads straight into result, which PrepareBuilder has already made mutable. The
              // returned flag marks the field as present.
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 16: {
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            case 24: {
              result.hasCustDefaultsProfileId = input.ReadUInt64(ref result.custDefaultsProfileId_);
              break;
            }
            case 34: {
              result.hasAccountOverride = input.ReadString(ref result.accountOverride_);
              break;
            }
            }
          }
          // Unknown fields are stored only if any were seen.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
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
        /// Setting any value, 0 included, marks the field as present.
        /// </summary>
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        /// <summary>
        /// Clearing resets both the flag and the value, so the field is neither written nor
        /// counted.
        /// </summary>
        public Builder ClearAccountId() {
          PrepareBuilder();
          result.hasAccountId = false;
          result.accountId_ = 0UL;
          return this;
        }
        public bool HasBrokerId {
          get { return result.hasBrokerId; }
        }
        public ulong BrokerId {
          get { return result.BrokerId; }
          set { SetBrokerId(value); }
        }
        public Builder SetBrokerId(ulong value) {
          PrepareBuilder();
          result.hasBrokerId = true;
          result.brokerId_ = value;
          return this;
        }
        public Builder ClearBrokerId() {
          PrepareBuilder();
          result.hasBrokerId = false;
          result.brokerId_ = 0UL;
          return this;
        }
        public bool HasCustDefaultsProfileId {
          get { return result.hasCustDefaultsProfileId; }
        }
        public ulong CustDefaultsProfileId {
          get { return result.CustDefaultsProfileId; }
          set { SetCustDefaultsProfileId(value); }
        }
        public Builder SetCustDefaultsProfileId(ulong value) {
          PrepareBuilder();
          result.hasCustDefaultsProfileId = true;
          result.custDefaultsProfileId_ = value;
          return this;
        }
        public Builder ClearCustDefaultsProfileId() {
          PrepareBuilder();
          result.hasCustDefaultsProfileId = false;
          result.custDefaultsProfileId_ = 0UL;
          return this;
        }
        public bool HasAccountOverride {
          get { return result.hasAccountOverride; }
        }
        public string AccountOverride {
          get { return result.AccountOverride; }
          set { SetAccountOverride(value); }
        }
        /// <summary>
        /// Rejects null before anything changes; ClearAccountOverride is the way to unset the
        /// field.
        /// </summary>
        public Builder SetAccountOverride(string value) {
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
    }
  }
}
namespace galrotor.ase {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AseOrderCancelInfo : pb::GeneratedMessage<AseOrderCancelInfo, AseOrderCancelInfo.Builder> {
    private AseOrderCancelInfo() { }
    private static readonly AseOrderCancelInfo defaultInstance = new AseOrderCancelInfo().MakeReadOnly();
    public static AseOrderCancelInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override AseOrderCancelInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AseOrderCancelInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderCancelInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AseOrderCancelInfo, AseOrderCancelInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderCancelInfo__FieldAccessorTable; }
    }
    /// <summary>
    /// An enum is a varint, so its tag is 1&lt;&lt;3|0 = 8. Field 2 is a nested message and
    /// length-delimited, so its tag is 2&lt;&lt;3|2 = 18.
    /// </summary>
    public const int LeaveChildOrderTypeFieldNumber = 1;
    private bool hasLeaveChildOrderType;
    private global::galrotor.order.enums.LeaveChildOrderType leaveChildOrderType_ = global::galrotor.order.enums.LeaveChildOrderType.LEAVE_CHILD_ORDER_TYPE_NONE;
    public bool HasLeaveChildOrderType {
      get { return hasLeaveChildOrderType; }
    }
    public global::galrotor.order.enums.LeaveChildOrderType LeaveChildOrderType {
      get { return leaveChildOrderType_; }
    }
    public const int LeaveChildOrderIdFieldNumber = 2;
    private bool hasLeaveChildOrderId;
    /// <summary>
    /// This is null until set, and the getter hides that by returning the Uuid default.
    /// </summary>
    private global::galrotor.order.Uuid leaveChildOrderId_;
    public bool HasLeaveChildOrderId {
      get { return hasLeaveChildOrderId; }
    }
    public global::galrotor.order.Uuid LeaveChildOrderId {
      // Never returns null: an unset id reads as the empty Uuid default, while
      // HasLeaveChildOrderId stays false.
      get { return leaveChildOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    /// <summary>
    /// leave_child_order_type is required, and the id is optional.
    /// </summary>
    public override bool IsInitialized {
      get {
          if (!hasLeaveChildOrderType) return false;
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasLeaveChildOrderType) {
          // The enum is written as its int value, which is also what ComputeEnumSize below counts.
          output.WriteEnum(1, "leave_child_order_type", (int) LeaveChildOrderType, LeaveChildOrderType);
        }
        if (hasLeaveChildOrderId) {
          output.WriteMessage(2, "leave_child_order_id", LeaveChildOrderId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasLeaveChildOrderType) {
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) LeaveChildOrderType);
            }
            // ComputeMessageSize counts the tag, the length prefix and the Uuid's own size.
            if (hasLeaveChildOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, LeaveChildOrderId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private AseOrderCancelInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AseOrderCancelInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AseOrderCancelInfo, AseOrderCancelInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AseOrderCancelInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AseOrderCancelInfo result;
        private AseOrderCancelInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            AseOrderCancelInfo original = result;
            result = new AseOrderCancelInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AseOrderCancelInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AseOrderCancelInfo DefaultInstanceForType {
          get { return AseOrderCancelInfo.DefaultInstance; }
        }
        /// <summary>
        /// As in the other builders, no required-field check is made here, and the result is frozen
        /// so the next change copies it.
        /// </summary>
        public override AseOrderCancelInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(AseOrderCancelInfo other) {
          // Follows the same rule as AseOrderLegInfo.Builder.MergeFrom: only the fields present in
          // other count.
          if (other == AseOrderCancelInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasLeaveChildOrderType) {
            LeaveChildOrderType = other.LeaveChildOrderType;
          }
          if (other.HasLeaveChildOrderId) {
            // The id is merged rather than replaced, so fields set in the current id are kept
            // unless other's id sets them too.
            MergeLeaveChildOrderId(other.LeaveChildOrderId);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Tags 8 and 18 are fields 1 and 2. A zero tag throws, an end-group tag stops the read,
        /// and any other tag is kept as an unknown field.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // ReadEnum returns false for a number the enum does not define. That number is then
            // kept as unknown varint field 1, so it is written back, and the has flag is not set
            // by this read.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.leaveChildOrderType_, out unknown)) {
                result.hasLeaveChildOrderType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            // A message field can appear more than once on the wire. Each later occurrence is
            // merged into the one already read, because the sub-builder starts from it.
            case 18: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasLeaveChildOrderId) {
                subBuilder.MergeFrom(LeaveChildOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the setter, which also marks the field as present.
              LeaveChildOrderId = subBuilder.BuildPartial();
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasLeaveChildOrderType {
          get { return result.hasLeaveChildOrderType; }
        }
        public global::galrotor.order.enums.LeaveChildOrderType LeaveChildOrderType {
          get { return result.LeaveChildOrderType; }
          set { SetLeaveChildOrderType(value); }
        }
        /// <summary>
        /// Any enum value marks the type as present, LEAVE_CHILD_ORDER_TYPE_NONE included.
        /// </summary>
        public Builder SetLeaveChildOrderType(global::galrotor.order.enums.LeaveChildOrderType value) {
          PrepareBuilder();
          result.hasLeaveChildOrderType = true;
          result.leaveChildOrderType_ = value;
          return this;
        }
        /// <summary>
        /// Resets the type to LEAVE_CHILD_ORDER_TYPE_NONE with the flag cleared, so IsInitialized
        /// turns false again.
        /// </summary>
        public Builder ClearLeaveChildOrderType() {
          PrepareBuilder();
          result.hasLeaveChildOrderType = false;
          result.leaveChildOrderType_ = global::galrotor.order.enums.LeaveChildOrderType.LEAVE_CHILD_ORDER_TYPE_NONE;
          return this;
        }
        public bool HasLeaveChildOrderId {
          get { return result.hasLeaveChildOrderId; }
        }
        public global::galrotor.order.Uuid LeaveChildOrderId {
          get { return result.LeaveChildOrderId; }
          set { SetLeaveChildOrderId(value); }
        }
        /// <summary>
        /// Replaces any id already held, unlike MergeLeaveChildOrderId, and rejects null.
        /// </summary>
        public Builder SetLeaveChildOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasLeaveChildOrderId = true;
          result.leaveChildOrderId_ = value;
          return this;
        }
        public Builder SetLeaveChildOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasLeaveChildOrderId = true;
          result.leaveChildOrderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When an id is already present and is not the default, the fields that value sets are
        /// merged over it. Otherwise value simply becomes the id.
        /// </summary>
        public Builder MergeLeaveChildOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasLeaveChildOrderId &&
              result.leaveChildOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.leaveChildOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.leaveChildOrderId_).MergeFrom(value).BuildPartial();
          } else {
            result.leaveChildOrderId_ = value;
          }
          result.hasLeaveChildOrderId = true;
          return this;
        }
        /// <summary>
        /// Sets the stored id to null, so the getter returns the default again.
        /// </summary>
        public Builder ClearLeaveChildOrderId() {
          PrepareBuilder();
          result.hasLeaveChildOrderId = false;
          result.leaveChildOrderId_ = null;
          return this;
        }
    }
  }
}
namespace galrotor.ase {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AseOrderInfo : pb::GeneratedMessage<AseOrderInfo, AseOrderInfo.Builder> {
    private AseOrderInfo() { }
    private static readonly AseOrderInfo defaultInstance = new AseOrderInfo().MakeReadOnly();
    public static AseOrderInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override AseOrderInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AseOrderInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AseOrderInfo, AseOrderInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.ase.Proto.AseOrderInfo.internal__static_galrotor_ase_AseOrderInfo__FieldAccessorTable; }
    }
    /// <summary>
    /// Both fields are repeated messages, with tags 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18. Each
    /// element is written as its own tagged entry.
    /// </summary>
    public const int LegInfosFieldNumber = 1;
    /// <summary>
    /// A PopsicleList can be frozen: MakeReadOnly freezes it when the message is built, while a
    /// builder's copy stays open for edits.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.ase.AseOrderLegInfo> legInfos_ = new pbc::PopsicleList<global::galrotor.ase.AseOrderLegInfo>();
    public scg::IList<global::galrotor.ase.AseOrderLegInfo> LegInfosList {
      get { return legInfos_; }
    }
    public int LegInfosCount {
      get { return legInfos_.Count; }
    }
    public global::galrotor.ase.AseOrderLegInfo GetLegInfos(int index) {
      return legInfos_[index];
    }
    public const int LeaveChildOrderIdFieldNumber = 2;
    private pbc::PopsicleList<global::galrotor.order.Uuid> leaveChildOrderId_ = new pbc::PopsicleList<global::galrotor.order.Uuid>();
    public scg::IList<global::galrotor.order.Uuid> LeaveChildOrderIdList {
      get { return leaveChildOrderId_; }
    }
    public int LeaveChildOrderIdCount {
      get { return leaveChildOrderId_.Count; }
    }
    public global::galrotor.order.Uuid GetLeaveChildOrderId(int index) {
      return leaveChildOrderId_[index];
    }
    /// <summary>
    /// There are no required fields of its own, so an empty message is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        // An empty list writes nothing, so an empty list and an absent field look the same on the
        // wire.
        if (legInfos_.Count > 0) {
          output.WriteMessageArray(1, "leg_infos", legInfos_);
        }
        if (leaveChildOrderId_.Count > 0) {
          output.WriteMessageArray(2, "leave_child_order_id", leaveChildOrderId_);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Adds one tagged, length-prefixed entry per element, matching WriteMessageArray above. For
    /// example, two leg infos add two entries under field 1.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            foreach (global::galrotor.ase.AseOrderLegInfo element in LegInfosList) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            foreach (global::galrotor.order.Uuid element in LeaveChildOrderIdList) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Freezes both lists, so the built message cannot be changed through LegInfosList or
    /// LeaveChildOrderIdList.
    /// </summary>
    private AseOrderInfo MakeReadOnly() {
        legInfos_.MakeReadOnly();
        leaveChildOrderId_.MakeReadOnly();
      return this;
    }
    /// <summary>
    /// A new builder starts empty. CreateBuilder(prototype) shares the prototype until the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AseOrderInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AseOrderInfo, AseOrderInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AseOrderInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AseOrderInfo result;
        private AseOrderInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            AseOrderInfo original = result;
            result = new AseOrderInfo();
            resultIsReadOnly = false;
            // For this message, the merge copies the shared instance's list elements into the new
            // instance's own unfrozen lists.
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AseOrderInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Returns to the empty default, and both lists of any message built earlier stay as they
        /// were.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AseOrderInfo DefaultInstanceForType {
          get { return AseOrderInfo.DefaultInstance; }
        }
        /// <summary>
        /// Freezes the lists through MakeReadOnly and hands out result. A second call with no
        /// change in between returns the same instance.
        /// </summary>
        public override AseOrderInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(AseOrderInfo other) {
          if (other == AseOrderInfo.DefaultInstance) return this;
          PrepareBuilder();
          // Repeated fields merge by appending: merging two leg infos into a builder holding one
          // gives three, in that order, and nothing is de-duplicated.
          if (other.legInfos_.Count != 0) {
            result.legInfos_.Add(other.legInfos_);
          }
          if (other.leaveChildOrderId_.Count != 0) {
            result.leaveChildOrderId_.Add(other.leaveChildOrderId_);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Both known tags are repeated messages, so each match appends. Unknown tags go to
        /// UnknownFields, as in the other messages.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Each occurrence of tag 10 adds its leg info to the end of the list, so element order
            // follows the input.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.legInfos_, global::galrotor.ase.AseOrderLegInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.leaveChildOrderId_, global::galrotor.order.Uuid.DefaultInstance, extensionRegistry);
              break;
            }
            }
          }
          // The collected unknown fields are stored once the input ends.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Calls PrepareBuilder, so the returned list is this builder's own copy. Edits to it
        /// change only this builder, until BuildPartial freezes the list.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.ase.AseOrderLegInfo> LegInfosList {
          get { return PrepareBuilder().legInfos_; }
        }
        /// <summary>
        /// Read-only access goes straight to result and copies nothing.
        /// </summary>
        public int LegInfosCount {
          get { return result.LegInfosCount; }
        }
        public global::galrotor.ase.AseOrderLegInfo GetLegInfos(int index) {
          return result.GetLegInfos(index);
        }
        /// <summary>
        /// Replaces the element at index, which must be below LegInfosCount; AddLegInfos adds at
        /// the end.
        /// </summary>
        public Builder SetLegInfos(int index, global::galrotor.ase.AseOrderLegInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.legInfos_[index] = value;
          return this;
        }
        public Builder SetLegInfos(int index, global::galrotor.ase.AseOrderLegInfo.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.legInfos_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends after the existing leg infos, and a null value throws before anything changes.
        /// </summary>
        public Builder AddLegInfos(global::galrotor.ase.AseOrderLegInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.legInfos_.Add(value);
          return this;
        }
        /// <summary>
        /// Stores the result of builderForValue.Build() at the end of the list.
        /// </summary>
        public Builder AddLegInfos(global::galrotor.ase.AseOrderLegInfo.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.legInfos_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every element of values after the current ones.
        /// </summary>
        public Builder AddRangeLegInfos(scg::IEnumerable<global::galrotor.ase.AseOrderLegInfo> values) {
          PrepareBuilder();
          result.legInfos_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties the builder's own list, while a message already built keeps its elements.
        /// </summary>
        public Builder ClearLegInfos() {
          PrepareBuilder();
          result.legInfos_.Clear();
          return this;
        }
        /// <summary>
        /// Follows the same copy-on-write rules as LegInfosList.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.order.Uuid> LeaveChildOrderIdList {
          get { return PrepareBuilder().leaveChildOrderId_; }
        }
        public int LeaveChildOrderIdCount {
          get { return result.LeaveChildOrderIdCount; }
        }
        public global::galrotor.order.Uuid GetLeaveChildOrderId(int index) {
          return result.GetLeaveChildOrderId(index);
        }
        /// <summary>
        /// Replaces one id in place, and the other ids and their order stay as they are.
        /// </summary>
        public Builder SetLeaveChildOrderId(int index, global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.leaveChildOrderId_[index] = value;
          return this;
        }
        public Builder SetLeaveChildOrderId(int index, global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.leaveChildOrderId_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends one id. Ids are kept in the order they were added and may repeat.
        /// </summary>
        public Builder AddLeaveChildOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.leaveChildOrderId_.Add(value);
          return this;
        }
        public Builder AddLeaveChildOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.leaveChildOrderId_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends the ids in the order that values yields them.
        /// </summary>
        public Builder AddRangeLeaveChildOrderId(scg::IEnumerable<global::galrotor.order.Uuid> values) {
          PrepareBuilder();
          result.leaveChildOrderId_.Add(values);
          return this;
        }
        /// <summary>
        /// Leaves the leg infos untouched.
        /// </summary>
        public Builder ClearLeaveChildOrderId() {
          PrepareBuilder();
          result.leaveChildOrderId_.Clear();
          return this;
        }
    }
  }
}
#endregion Designer generated code
