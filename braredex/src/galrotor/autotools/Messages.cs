/*
 * Defines five protocol-buffer order messages and a builder for each. An AutotoolOrder carries a
 * string key, an order type, and optional NativeOrder and AseOrder parts. An AseOrder holds a list
 * of AseOrderLeg entries, and each leg carries a type plus an optional NativeAseOrderLeg or a
 * whole nested AseOrder, so ASE orders can nest to any depth. A message cannot be changed once a
 * builder hands it out: builders copy their message on the first write and mark it shared again in
 * BuildPartial. Parsing dispatches on wire tags and keeps unrecognised fields in UnknownFields.
 * WriteTo and SerializedSize check the same presence flags in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AutotoolOrder : pb::GeneratedMessage<AutotoolOrder, AutotoolOrder.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default and from
    /// PrepareBuilder inside Builder, which makes a fresh one before its first write.
    /// </summary>
    private AutotoolOrder() { }
    /// <summary>
    /// Built once when the type is first used. MakeReadOnly returns the same instance, so this
    /// field holds the one empty AutotoolOrder that every caller shares. Getters of message-typed
    /// fields elsewhere fall back to it, and MergeFrom compares against it by reference to skip
    /// merging an empty message.
    /// </summary>
    private static readonly AutotoolOrder defaultInstance = new AutotoolOrder().MakeReadOnly();
    /// <summary>
    /// Every field of the shared default is unset, so it reads as an empty key and a NATIVE type,
    /// with HasKey and HasType both false.
    /// </summary>
    public static AutotoolOrder DefaultInstance {
      get { return defaultInstance; }
    }
    /// <summary>
    /// Reaches the same shared default through an instance, for code that holds a message but not
    /// its static type.
    /// </summary>
    public override AutotoolOrder DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AutotoolOrder ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The descriptor and the field accessor table below are both static members of Components, so
    /// every AutotoolOrder shares them.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AutotoolOrder__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AutotoolOrder, AutotoolOrder.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable; }
    }
    /// <summary>
    /// Field number 1 on the wire. MergeFrom sees it as tag 10, which is (1 &lt;&lt; 3) | 2, where
    /// wire type 2 means length-delimited, as strings are.
    /// </summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value. A key never set and a key set to "" both
    /// read as "", and only hasKey decides whether WriteTo emits the field.
    /// </summary>
    private bool hasKey;
    private string key_ = "";
    public bool HasKey {
      get { return hasKey; }
    }
    public string Key {
      get { return key_; }
    }
    /// <summary>
    /// Field 2 is an enum carried as a varint (wire type 0), so its tag is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// type_ starts at NATIVE, the value Type returns while the field is absent; HasType is the
    /// only way to tell an absent type from an explicit NATIVE.
    /// </summary>
    private global::galrotor.autotools.AutotoolOrderType type_ = global::galrotor.autotools.AutotoolOrderType.NATIVE;
    public bool HasType {
      get { return hasType; }
    }
    public global::galrotor.autotools.AutotoolOrderType Type {
      get { return type_; }
    }
    /// <summary>
    /// Field 3 holds a nested NativeOrder, sent length-delimited under tag (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int NativeFieldNumber = 3;
    private bool hasNative;
    /// <summary>
    /// Stays null until a builder sets it, and goes back to null on ClearNative; the Native getter
    /// hides the null.
    /// </summary>
    private global::galrotor.autotools.NativeOrder native_;
    public bool HasNative {
      get { return hasNative; }
    }
    public global::galrotor.autotools.NativeOrder Native {
      // Never returns null. When native_ was never set or was cleared, the shared empty
      // NativeOrder comes back, so callers must test HasNative to tell an absent part from an
      // empty one.
      get { return native_ ?? global::galrotor.autotools.NativeOrder.DefaultInstance; }
    }
    /// <summary>
    /// Field 4, tag (4 &lt;&lt; 3) | 2 = 34; Ase follows the same null-to-default rule as Native.
    /// </summary>
    public const int AseFieldNumber = 4;
    private bool hasAse;
    private global::galrotor.autotools.AseOrder ase_;
    public bool HasAse {
      get { return hasAse; }
    }
    public global::galrotor.autotools.AseOrder Ase {
      // Returns AseOrder's shared default when unset, and that default has an empty legs list.
      get { return ase_ ?? global::galrotor.autotools.AseOrder.DefaultInstance; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Emits only fields whose presence flag is true, in ascending field number, then any fields
    /// kept from parsing that this type has no member for. A field explicitly set to its default
    /// value is still written; an unset one is not.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasKey) {
          output.WriteString(1, "key", Key);
        }
        if (hasType) {
          // The enum goes out as its integer value; the typed value is passed alongside it as
          // well.
          output.WriteEnum(2, "type", (int) Type, Type);
        }
        if (hasNative) {
          // The nested NativeOrder is written with a length prefix taken from its own
          // SerializedSize, followed by its fields.
          output.WriteMessage(3, "native", Native);
        }
        if (hasAse) {
          output.WriteMessage(4, "ase", Ase);
        }
        // Unknown fields go last, so a message parsed from data carrying extra fields and written
        // out again keeps those fields.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Recomputed on every read from the same flags WriteTo checks. If a field is added to WriteTo
    /// and not here, the length prefix written for this message when it is nested in another will
    /// not match the bytes that follow it.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasKey) {
              // ComputeStringSize counts the tag byte, the length varint and the UTF-8 bytes: a
              // three-letter ASCII key takes 1 + 1 + 3 = 5 bytes.
              size += pb::CodedOutputStream.ComputeStringSize(1, Key);
            }
            if (hasType) {
              // An enum costs the tag byte plus the varint of its integer value: a value below 128
              // adds 2 bytes in total.
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
            }
            if (hasNative) {
              // A nested message costs its tag, its length varint and its own SerializedSize, so
              // this call walks NativeOrder's sizing in turn.
              size += pb::CodedOutputStream.ComputeMessageSize(3, Native);
            }
            if (hasAse) {
              size += pb::CodedOutputStream.ComputeMessageSize(4, Ase);
            }
            // Fields kept from parsing count toward the size exactly as WriteTo writes them.
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Called by BuildPartial and by the static default's initialiser. It returns the same instance
    /// so both can use the call's result directly.
    /// </summary>
    private AutotoolOrder MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// A new builder starts from the shared default, so nothing is allocated until a field is
    /// written.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first write, so this message itself is
    /// never altered through it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Starts from prototype without copying it; the copy is made only when the first setter or
    /// merge runs PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(AutotoolOrder prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AutotoolOrder, AutotoolOrder.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Pointing at the shared default and marking it read-only means the first write copies it
        /// instead of changing the default that all callers see.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom rather than copying it; because resultIsReadOnly is true, the first
        /// write copies it, leaving cloneFrom unchanged.
        /// </summary>
        internal Builder(AutotoolOrder cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result may also be held elsewhere: the shared default, a prototype, or a
        /// message already returned by BuildPartial. Every mutator calls PrepareBuilder first so
        /// that a shared message is never written to.
        /// </summary>
        private bool resultIsReadOnly;
        private AutotoolOrder result;
        /// <summary>
        /// The copy-on-write step. When result is shared, a fresh AutotoolOrder replaces it and the
        /// old one's fields are merged in. The flag is cleared before MergeFrom runs because
        /// MergeFrom calls PrepareBuilder itself; with the flag still set, that call would start
        /// another copy and recurse without end.
        /// </summary>
        private AutotoolOrder PrepareBuilder() {
          if (resultIsReadOnly) {
            AutotoolOrder original = result;
            result = new AutotoolOrder();
            resultIsReadOnly = false;
            // When original is the shared default, MergeFrom returns at its first line and the
            // fresh message stays empty, which matches the default's content.
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads result without PrepareBuilder, so checking does not force a copy.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Access through this property runs PrepareBuilder, so whoever uses it always gets a
        /// message private to this builder and open to writes.
        /// </summary>
        protected override AutotoolOrder MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Leaves the current message untouched and points back at the shared default, so a message
        /// already returned by BuildPartial keeps its fields.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A shared result can be shared by the clone too. A private one is copied into a new
        /// builder, because two builders writing into one message would change each other's output.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AutotoolOrder DefaultInstanceForType {
          get { return AutotoolOrder.DefaultInstance; }
        }
        /// <summary>
        /// Hands out result and marks it shared, so a later setter on this builder copies it first
        /// instead of changing the message just returned. Two calls with no change in between
        /// return the same instance.
        /// </summary>
        public override AutotoolOrder BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Copies only the fields that other has set: a set field in other overwrites this
        /// builder's value, and an unset one leaves it alone. Example: the builder has Key "a" and
        /// a Type, and other has only Key "b"; afterwards Key is "b" and the earlier Type remains.
        /// Native and Ase are merged field by field rather than replaced.
        /// </summary>
        public override Builder MergeFrom(AutotoolOrder other) {
          // Reference test against the shared default. Merging it does nothing and skips the copy
          // PrepareBuilder would otherwise make; an empty message that is a different instance
          // goes through the field checks with the same outcome.
          if (other == AutotoolOrder.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasKey) {
            // Goes through the Key property, so SetKey's null check and PrepareBuilder both run.
            Key = other.Key;
          }
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasNative) {
            // MergeNative combines other's native part with any native part already present
            // instead of replacing it.
            MergeNative(other.Native);
          }
          if (other.HasAse) {
            MergeAse(other.Ase);
          }
          // Unknown fields that other carried are added to this builder's set as well.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads fields until the input ends or an end-group tag closes this message. Each tag is
        /// (field number &lt;&lt; 3) | wire type. Known tags fill result directly, and any other
        /// tag is kept in an UnknownFieldSet builder that is created on first need and stored in
        /// UnknownFields when reading stops. A scalar seen twice keeps its last value, while a
        /// nested message seen twice is merged into what was read before.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // The copy is made once before the loop, which is why the cases below can write into
          // result's private fields directly.
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // The loop ends when ReadTag returns false, meaning the input has no more tags.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Tag 0 cannot occur in valid input because field numbers start at 1, so reading
              // stops with an exception and the fields read so far are left in the builder.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message early; unknown fields gathered so far are
                // saved before returning, just as at the end of the input.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // The unknown-field builder starts from the fields already held, so unknown fields
                // from an earlier merge survive this one.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Consumes the field's value according to its wire type and records it under its
                // field number, so it is written back later.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              // ReadString stores into key_ and returns whether a value was read, which becomes
              // the presence flag.
              result.hasKey = input.ReadString(ref result.key_);
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum returns false when the number on the wire is not a member of
              // AutotoolOrderType; type_ then keeps its earlier value and hasType is left as it
              // was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The unrecognised number is kept as a raw varint under field 2, so writing the
                // message again carries it through even though Type does not show it.
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 26: {
              // A fresh sub-builder is filled with any native part already read, then the stream's
              // bytes are merged on top, so repeated occurrences of field 3 combine rather than
              // replace each other.
              global::galrotor.autotools.NativeOrder.Builder subBuilder = global::galrotor.autotools.NativeOrder.CreateBuilder();
              if (result.hasNative) {
                subBuilder.MergeFrom(Native);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Native property runs SetNative, which marks the field
              // present.
              Native = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // The same read-and-merge step as field 3, for the ASE part; a second occurrence
              // appends its legs to those already read.
              global::galrotor.autotools.AseOrder.Builder subBuilder = global::galrotor.autotools.AseOrder.CreateBuilder();
              if (result.hasAse) {
                subBuilder.MergeFrom(Ase);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Ase = subBuilder.BuildPartial();
              break;
            }
            }
          }
          // Reached when the input runs out. UnknownFields is only replaced if at least one
          // unrecognised field was seen.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasKey {
          get { return result.hasKey; }
        }
        /// <summary>
        /// Reading goes straight to result without a copy; only the setter goes through
        /// PrepareBuilder.
        /// </summary>
        public string Key {
          get { return result.Key; }
          set { SetKey(value); }
        }
        /// <summary>
        /// Null is refused before anything changes; ClearKey is the way to unset the field. Setting
        /// "" marks the key present, so it is written even though it equals the default.
        /// </summary>
        public Builder SetKey(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasKey = true;
          result.key_ = value;
          return this;
        }
        /// <summary>
        /// Restores both the flag and the default value, so the builder serialises as if the key
        /// had never been set.
        /// </summary>
        public Builder ClearKey() {
          PrepareBuilder();
          result.hasKey = false;
          result.key_ = "";
          return this;
        }
        public bool HasType {
          get { return result.hasType; }
        }
        public global::galrotor.autotools.AutotoolOrderType Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        /// <summary>
        /// An enum is a value type and cannot be null, so there is no null check here.
        /// </summary>
        public Builder SetType(global::galrotor.autotools.AutotoolOrderType value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        /// <summary>
        /// type_ goes back to NATIVE, the value an unset Type reads as.
        /// </summary>
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::galrotor.autotools.AutotoolOrderType.NATIVE;
          return this;
        }
        public bool HasNative {
          get { return result.hasNative; }
        }
        public global::galrotor.autotools.NativeOrder Native {
          get { return result.Native; }
          set { SetNative(value); }
        }
        /// <summary>
        /// Replaces any current native part outright; MergeNative is the call that combines fields.
        /// </summary>
        public Builder SetNative(global::galrotor.autotools.NativeOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasNative = true;
          result.native_ = value;
          return this;
        }
        /// <summary>
        /// Stores the message returned by builderForValue.Build() at the time of this call.
        /// </summary>
        public Builder SetNative(global::galrotor.autotools.NativeOrder.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasNative = true;
          result.native_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When a non-default native part is already present, its fields and value's are combined
        /// through a temporary builder; otherwise value is stored as is. Example: an existing part
        /// with only AccountId 1 merged with a value holding only BrokerId 2 gives AccountId 1 and
        /// BrokerId 2.
        /// </summary>
        public Builder MergeNative(global::galrotor.autotools.NativeOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The default-instance test skips a pointless merge when the current part is just the
          // shared empty NativeOrder.
          if (result.hasNative &&
              result.native_ != global::galrotor.autotools.NativeOrder.DefaultInstance) {
            result.native_ = global::galrotor.autotools.NativeOrder.CreateBuilder(result.native_).MergeFrom(value).BuildPartial();
          } else {
            result.native_ = value;
          }
          result.hasNative = true;
          return this;
        }
        /// <summary>
        /// native_ becomes null and the flag false; the Native getter then falls back to the shared
        /// default.
        /// </summary>
        public Builder ClearNative() {
          PrepareBuilder();
          result.hasNative = false;
          result.native_ = null;
          return this;
        }
        public bool HasAse {
          get { return result.hasAse; }
        }
        public global::galrotor.autotools.AseOrder Ase {
          get { return result.Ase; }
          set { SetAse(value); }
        }
        public Builder SetAse(global::galrotor.autotools.AseOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAse = true;
          result.ase_ = value;
          return this;
        }
        public Builder SetAse(global::galrotor.autotools.AseOrder.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAse = true;
          result.ase_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The same combine-or-store rule as MergeNative, for the ASE part. AseOrder's own merge
        /// appends legs, so merging two ASE parts gives the legs of both.
        /// </summary>
        public Builder MergeAse(global::galrotor.autotools.AseOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAse &&
              result.ase_ != global::galrotor.autotools.AseOrder.DefaultInstance) {
            result.ase_ = global::galrotor.autotools.AseOrder.CreateBuilder(result.ase_).MergeFrom(value).BuildPartial();
          } else {
            result.ase_ = value;
          }
          result.hasAse = true;
          return this;
        }
        public Builder ClearAse() {
          PrepareBuilder();
          result.hasAse = false;
          // After this, Ase reads the shared empty AseOrder again.
          result.ase_ = null;
          return this;
        }
    }
  }
}
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NativeOrder : pb::GeneratedMessage<NativeOrder, NativeOrder.Builder> {
    /// <summary>
    /// As with AutotoolOrder, instances come only from the static default and from the builder's
    /// copy step.
    /// </summary>
    private NativeOrder() { }
    private static readonly NativeOrder defaultInstance = new NativeOrder().MakeReadOnly();
    public static NativeOrder DefaultInstance {
      get { return defaultInstance; }
    }
    public override NativeOrder DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NativeOrder ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_NativeOrder__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NativeOrder, NativeOrder.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_NativeOrder__FieldAccessorTable; }
    }
    /// <summary>
    /// Account id is field 1, an unsigned varint under tag (1 &lt;&lt; 3) | 0 = 8. Unset reads 0UL,
    /// and HasAccountId tells that apart from an explicit 0.
    /// </summary>
    public const int AccountIdFieldNumber = 1;
    private bool hasAccountId;
    private ulong accountId_ = 0UL;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public ulong AccountId {
      get { return accountId_; }
    }
    /// <summary>
    /// Broker id is field 2, tag 16, with the same 0UL default and its own presence flag.
    /// </summary>
    public const int BrokerIdFieldNumber = 2;
    private bool hasBrokerId;
    private ulong brokerId_ = 0UL;
    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    public ulong BrokerId {
      get { return brokerId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Only the two ids that are present and any unknown fields are written, in field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasAccountId) {
          output.WriteUInt64(1, "account_id", AccountId);
        }
        if (hasBrokerId) {
          output.WriteUInt64(2, "broker_id", BrokerId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasAccountId) {
              // ComputeUInt64Size counts the one-byte tag plus the varint: an AccountId of 300
              // needs two varint bytes, so the field costs 3 bytes, while an explicit 0 costs 2.
              size += pb::CodedOutputStream.ComputeUInt64Size(1, AccountId);
            }
            if (hasBrokerId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, BrokerId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NativeOrder MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NativeOrder prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NativeOrder, NativeOrder.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NativeOrder cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NativeOrder result;
        /// <summary>
        /// The same copy-on-write rule as the other builders: a shared NativeOrder is replaced by a
        /// fresh copy before any field changes.
        /// </summary>
        private NativeOrder PrepareBuilder() {
          if (resultIsReadOnly) {
            NativeOrder original = result;
            result = new NativeOrder();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NativeOrder MessageBeingBuilt {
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
        public override NativeOrder DefaultInstanceForType {
          get { return NativeOrder.DefaultInstance; }
        }
        public override NativeOrder BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// A set id in other replaces this builder's id; an unset one leaves it. Merging the shared
        /// default returns at once.
        /// </summary>
        public override Builder MergeFrom(NativeOrder other) {
          if (other == NativeOrder.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          if (other.HasBrokerId) {
            BrokerId = other.BrokerId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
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
            case 8: {
              // ReadUInt64 fills accountId_ and returns true once a value is read, which marks the
              // field present even when the value is 0.
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 16: {
              // Broker id follows the same rule under tag 16; reading it twice keeps the last
              // value.
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            }
          }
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
        /// ulong cannot be null, so the setter only makes sure the message is private and then
        /// stores the value.
        /// </summary>
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        /// <summary>
        /// Puts the id back to 0UL and drops the flag, so WriteTo skips it.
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
    }
  }
}
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AseOrder : pb::GeneratedMessage<AseOrder, AseOrder.Builder> {
    private AseOrder() { }
    private static readonly AseOrder defaultInstance = new AseOrder().MakeReadOnly();
    public static AseOrder DefaultInstance {
      get { return defaultInstance; }
    }
    public override AseOrder DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AseOrder ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AseOrder__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AseOrder, AseOrder.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AseOrder__FieldAccessorTable; }
    }
    /// <summary>
    /// Legs is repeated field 1. It has no presence flag: the list's count alone decides whether
    /// anything is written.
    /// </summary>
    public const int LegsFieldNumber = 1;
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built, so on a built AseOrder the list cannot be
    /// changed; changes go through a builder's own copy.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.autotools.AseOrderLeg> legs_ = new pbc::PopsicleList<global::galrotor.autotools.AseOrderLeg>();
    /// <summary>
    /// Exposes the list itself rather than a copy, typed as IList; on a built message it is the
    /// frozen list.
    /// </summary>
    public scg::IList<global::galrotor.autotools.AseOrderLeg> LegsList {
      get { return legs_; }
    }
    public int LegsCount {
      get { return legs_.Count; }
    }
    /// <summary>
    /// index must lie between 0 and LegsCount - 1; the list indexer rejects anything else.
    /// </summary>
    public global::galrotor.autotools.AseOrderLeg GetLegs(int index) {
      return legs_[index];
    }
    /// <summary>
    /// Enum field 2, tag 16; unset reads QUEUE_HOLDER_ENABLED_NO.
    /// </summary>
    public const int QueueHolderFlagFieldNumber = 2;
    private bool hasQueueHolderFlag;
    private global::galrotor.order.enums.QueueHolderEnabled queueHolderFlag_ = global::galrotor.order.enums.QueueHolderEnabled.QUEUE_HOLDER_ENABLED_NO;
    public bool HasQueueHolderFlag {
      get { return hasQueueHolderFlag; }
    }
    public global::galrotor.order.enums.QueueHolderEnabled QueueHolderFlag {
      get { return queueHolderFlag_; }
    }
    /// <summary>
    /// Enum field 3, tag (3 &lt;&lt; 3) | 0 = 24; unset reads SNIPER_ENABLED_NO.
    /// </summary>
    public const int SniperFlagFieldNumber = 3;
    private bool hasSniperFlag;
    private global::galrotor.order.enums.SniperEnabled sniperFlag_ = global::galrotor.order.enums.SniperEnabled.SNIPER_ENABLED_NO;
    public bool HasSniperFlag {
      get { return hasSniperFlag; }
    }
    public global::galrotor.order.enums.SniperEnabled SniperFlag {
      get { return sniperFlag_; }
    }
    /// <summary>
    /// String field 4, tag 34, defaulting to "" with its own presence flag.
    /// </summary>
    public const int AccountOverrideFieldNumber = 4;
    private bool hasAccountOverride;
    private string accountOverride_ = "";
    public bool HasAccountOverride {
      get { return hasAccountOverride; }
    }
    public string AccountOverride {
      get { return accountOverride_; }
    }
    /// <summary>
    /// Enum field 5, tag (5 &lt;&lt; 3) | 0 = 40; unset reads LEAVE_CHILD_ORDER_TYPE_NONE.
    /// </summary>
    public const int LeaveChildOrderTypeFieldNumber = 5;
    private bool hasLeaveChildOrderType;
    private global::galrotor.order.enums.LeaveChildOrderType leaveChildOrderType_ = global::galrotor.order.enums.LeaveChildOrderType.LEAVE_CHILD_ORDER_TYPE_NONE;
    public bool HasLeaveChildOrderType {
      get { return hasLeaveChildOrderType; }
    }
    public global::galrotor.order.enums.LeaveChildOrderType LeaveChildOrderType {
      get { return leaveChildOrderType_; }
    }
    /// <summary>
    /// Field 6 is a nested Uuid message, tag (6 &lt;&lt; 3) | 2 = 50; the getter returns the shared
    /// default Uuid while it is unset.
    /// </summary>
    public const int LeaveChildOrderIdFieldNumber = 6;
    private bool hasLeaveChildOrderId;
    private global::galrotor.order.Uuid leaveChildOrderId_;
    public bool HasLeaveChildOrderId {
      get { return hasLeaveChildOrderId; }
    }
    public global::galrotor.order.Uuid LeaveChildOrderId {
      get { return leaveChildOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        // Legs are written only when the list is not empty, each leg as its own length-delimited
        // field 1 entry in list order.
        if (legs_.Count > 0) {
          output.WriteMessageArray(1, "legs", legs_);
        }
        if (hasQueueHolderFlag) {
          output.WriteEnum(2, "queue_holder_flag", (int) QueueHolderFlag, QueueHolderFlag);
        }
        if (hasSniperFlag) {
          output.WriteEnum(3, "sniper_flag", (int) SniperFlag, SniperFlag);
        }
        if (hasAccountOverride) {
          output.WriteString(4, "account_override", AccountOverride);
        }
        if (hasLeaveChildOrderType) {
          output.WriteEnum(5, "leave_child_order_type", (int) LeaveChildOrderType, LeaveChildOrderType);
        }
        if (hasLeaveChildOrderId) {
          output.WriteMessage(6, "leave_child_order_id", LeaveChildOrderId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            // Each leg adds its own tag, length prefix and nested size; an empty list adds
            // nothing, which matches WriteTo skipping it. A leg holding an aggregator AseOrder is
            // sized by recursing into that order.
            foreach (global::galrotor.autotools.AseOrderLeg element in LegsList) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            if (hasQueueHolderFlag) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) QueueHolderFlag);
            }
            if (hasSniperFlag) {
              size += pb::CodedOutputStream.ComputeEnumSize(3, (int) SniperFlag);
            }
            if (hasAccountOverride) {
              size += pb::CodedOutputStream.ComputeStringSize(4, AccountOverride);
            }
            if (hasLeaveChildOrderType) {
              size += pb::CodedOutputStream.ComputeEnumSize(5, (int) LeaveChildOrderType);
            }
            if (hasLeaveChildOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(6, LeaveChildOrderId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Unlike the messages with only single fields, this one has a list to freeze; once frozen,
    /// legs_ on a built message cannot be changed, which is why builders copy before any write.
    /// </summary>
    private AseOrder MakeReadOnly() {
        // The list is frozen in place, so the message keeps referring to the same list object.
        legs_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AseOrder prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AseOrder, AseOrder.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AseOrder cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AseOrder result;
        /// <summary>
        /// A shared AseOrder is replaced by a fresh one and the old fields, legs included, are
        /// merged in; the fresh message's list is open to writes.
        /// </summary>
        private AseOrder PrepareBuilder() {
          if (resultIsReadOnly) {
            AseOrder original = result;
            result = new AseOrder();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AseOrder MessageBeingBuilt {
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
        public override AseOrder DefaultInstanceForType {
          get { return AseOrder.DefaultInstance; }
        }
        public override AseOrder BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Legs from other are appended to this builder's legs, not put in their place: merging a
        /// two-leg order into a builder holding one leg leaves three legs. Scalar fields follow the
        /// set-overwrites rule.
        /// </summary>
        public override Builder MergeFrom(AseOrder other) {
          if (other == AseOrder.DefaultInstance) return this;
          PrepareBuilder();
          if (other.legs_.Count != 0) {
            // Adds all of other's legs in their order after the existing ones.
            result.legs_.Add(other.legs_);
          }
          if (other.HasQueueHolderFlag) {
            QueueHolderFlag = other.QueueHolderFlag;
          }
          if (other.HasSniperFlag) {
            SniperFlag = other.SniperFlag;
          }
          if (other.HasAccountOverride) {
            AccountOverride = other.AccountOverride;
          }
          if (other.HasLeaveChildOrderType) {
            LeaveChildOrderType = other.LeaveChildOrderType;
          }
          if (other.HasLeaveChildOrderId) {
            // The leave-child id is merged field by field through MergeLeaveChildOrderId, not
            // replaced.
            MergeLeaveChildOrderId(other.LeaveChildOrderId);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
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
            case 10: {
              // Appends the leg or legs read here, each parsed against AseOrderLeg's default, so
              // legs that appear in several places in the stream are still all collected in order.
              input.ReadMessageArray(tag, field_name, result.legs_, global::galrotor.autotools.AseOrderLeg.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.queueHolderFlag_, out unknown)) {
                result.hasQueueHolderFlag = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // An unknown queue-holder number is kept as a raw varint under field 2, the field
                // this case reads.
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.sniperFlag_, out unknown)) {
                result.hasSniperFlag = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The field number given here must be the case's own field (3 for tag 24); a
                // different number would file the raw value under another field when the message
                // is written back.
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 34: {
              // An account override read from the stream is marked present even when it is an
              // empty string.
              result.hasAccountOverride = input.ReadString(ref result.accountOverride_);
              break;
            }
            case 40: {
              object unknown;
              if(input.ReadEnum(ref result.leaveChildOrderType_, out unknown)) {
                result.hasLeaveChildOrderType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Unknown leave-child type numbers are kept under field 5, the field behind tag
                // 40.
                unknownFields.MergeVarintField(5, (ulong)(int)unknown);
              }
              break;
            }
            case 50: {
              // A leave-child id already read is loaded into the sub-builder first, so repeated
              // occurrences of field 6 combine.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasLeaveChildOrderId) {
                subBuilder.MergeFrom(LeaveChildOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property runs SetLeaveChildOrderId, which marks the field
              // present.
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
        /// <summary>
        /// Asking the builder for its list runs PrepareBuilder, so the list returned belongs to the
        /// private copy and may be changed directly; BuildPartial freezes it again.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.autotools.AseOrderLeg> LegsList {
          get { return PrepareBuilder().legs_; }
        }
        public int LegsCount {
          // Count and GetLegs read result without copying, so they may look at a message that is
          // still shared.
          get { return result.LegsCount; }
        }
        public global::galrotor.autotools.AseOrderLeg GetLegs(int index) {
          return result.GetLegs(index);
        }
        /// <summary>
        /// Replaces the leg at index; the index must already be within the current legs, since
        /// assigning through the indexer does not grow the list.
        /// </summary>
        public Builder SetLegs(int index, global::galrotor.autotools.AseOrderLeg value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.legs_[index] = value;
          return this;
        }
        public Builder SetLegs(int index, global::galrotor.autotools.AseOrderLeg.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.legs_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends one leg after a null check; the legs keep the order in which they were added.
        /// </summary>
        public Builder AddLegs(global::galrotor.autotools.AseOrderLeg value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.legs_.Add(value);
          return this;
        }
        public Builder AddLegs(global::galrotor.autotools.AseOrderLeg.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.legs_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends values in enumeration order after the current legs.
        /// </summary>
        public Builder AddRangeLegs(scg::IEnumerable<global::galrotor.autotools.AseOrderLeg> values) {
          PrepareBuilder();
          result.legs_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties only the list; the other AseOrder fields stay as set.
        /// </summary>
        public Builder ClearLegs() {
          PrepareBuilder();
          result.legs_.Clear();
          return this;
        }
        public bool HasQueueHolderFlag {
          get { return result.hasQueueHolderFlag; }
        }
        public global::galrotor.order.enums.QueueHolderEnabled QueueHolderFlag {
          get { return result.QueueHolderFlag; }
          set { SetQueueHolderFlag(value); }
        }
        public Builder SetQueueHolderFlag(global::galrotor.order.enums.QueueHolderEnabled value) {
          PrepareBuilder();
          result.hasQueueHolderFlag = true;
          result.queueHolderFlag_ = value;
          return this;
        }
        /// <summary>
        /// Resets the flag to QUEUE_HOLDER_ENABLED_NO and marks it absent, so WriteTo skips field
        /// 2.
        /// </summary>
        public Builder ClearQueueHolderFlag() {
          PrepareBuilder();
          result.hasQueueHolderFlag = false;
          result.queueHolderFlag_ = global::galrotor.order.enums.QueueHolderEnabled.QUEUE_HOLDER_ENABLED_NO;
          return this;
        }
        public bool HasSniperFlag {
          get { return result.hasSniperFlag; }
        }
        public global::galrotor.order.enums.SniperEnabled SniperFlag {
          get { return result.SniperFlag; }
          set { SetSniperFlag(value); }
        }
        public Builder SetSniperFlag(global::galrotor.order.enums.SniperEnabled value) {
          PrepareBuilder();
          result.hasSniperFlag = true;
          result.sniperFlag_ = value;
          return this;
        }
        public Builder ClearSniperFlag() {
          PrepareBuilder();
          result.hasSniperFlag = false;
          result.sniperFlag_ = global::galrotor.order.enums.SniperEnabled.SNIPER_ENABLED_NO;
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
        /// Null is refused; an empty override string is still recorded as present and written.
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
        public bool HasLeaveChildOrderType {
          get { return result.hasLeaveChildOrderType; }
        }
        public global::galrotor.order.enums.LeaveChildOrderType LeaveChildOrderType {
          get { return result.LeaveChildOrderType; }
          set { SetLeaveChildOrderType(value); }
        }
        public Builder SetLeaveChildOrderType(global::galrotor.order.enums.LeaveChildOrderType value) {
          PrepareBuilder();
          result.hasLeaveChildOrderType = true;
          result.leaveChildOrderType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to LEAVE_CHILD_ORDER_TYPE_NONE, the value an unset field reads as.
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
        /// Combines the existing leave-child id with value when one is present and is not the
        /// default Uuid; otherwise value is stored as is. The field is present afterwards either
        /// way.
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
        /// Drops the id; LeaveChildOrderId then reads the default Uuid again.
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
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AseOrderLeg : pb::GeneratedMessage<AseOrderLeg, AseOrderLeg.Builder> {
    private AseOrderLeg() { }
    private static readonly AseOrderLeg defaultInstance = new AseOrderLeg().MakeReadOnly();
    public static AseOrderLeg DefaultInstance {
      get { return defaultInstance; }
    }
    public override AseOrderLeg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AseOrderLeg ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AseOrderLeg__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AseOrderLeg, AseOrderLeg.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AseOrderLeg__FieldAccessorTable; }
    }
    /// <summary>
    /// Leg type, enum field 1, tag 8; unset reads NATIVE, the same default AutotoolOrder uses for
    /// its type.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private global::galrotor.autotools.AutotoolOrderType type_ = global::galrotor.autotools.AutotoolOrderType.NATIVE;
    public bool HasType {
      get { return hasType; }
    }
    public global::galrotor.autotools.AutotoolOrderType Type {
      get { return type_; }
    }
    /// <summary>
    /// Native leg details, nested field 2, tag (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    public const int NativeFieldNumber = 2;
    private bool hasNative;
    private global::galrotor.autotools.NativeAseOrderLeg native_;
    public bool HasNative {
      get { return hasNative; }
    }
    public global::galrotor.autotools.NativeAseOrderLeg Native {
      get { return native_ ?? global::galrotor.autotools.NativeAseOrderLeg.DefaultInstance; }
    }
    /// <summary>
    /// Aggregator holds a whole AseOrder in field 3, tag 26, so a leg may itself be an ASE order
    /// with legs of its own; the nesting depth is bounded only by the data.
    /// </summary>
    public const int AggregatorFieldNumber = 3;
    private bool hasAggregator;
    private global::galrotor.autotools.AseOrder aggregator_;
    public bool HasAggregator {
      get { return hasAggregator; }
    }
    public global::galrotor.autotools.AseOrder Aggregator {
      // Returns AseOrder's shared default when unset, and that default has no legs.
      get { return aggregator_ ?? global::galrotor.autotools.AseOrder.DefaultInstance; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Writes type, native and aggregator parts in field order; a nested aggregator is written
    /// through AseOrder.WriteTo, which in turn writes its own legs.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasType) {
          output.WriteEnum(1, "type", (int) Type, Type);
        }
        if (hasNative) {
          output.WriteMessage(2, "native", Native);
        }
        if (hasAggregator) {
          output.WriteMessage(3, "aggregator", Aggregator);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasType) {
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
            }
            if (hasNative) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, Native);
            }
            if (hasAggregator) {
              // An aggregator's size includes every leg it holds, so deep nesting makes this sum
              // walk the whole tree.
              size += pb::CodedOutputStream.ComputeMessageSize(3, Aggregator);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private AseOrderLeg MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AseOrderLeg prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AseOrderLeg, AseOrderLeg.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AseOrderLeg cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AseOrderLeg result;
        /// <summary>
        /// A leg taken from a built AseOrder is shared until this builder's first write, when it is
        /// copied.
        /// </summary>
        private AseOrderLeg PrepareBuilder() {
          if (resultIsReadOnly) {
            AseOrderLeg original = result;
            result = new AseOrderLeg();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AseOrderLeg MessageBeingBuilt {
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
        public override AseOrderLeg DefaultInstanceForType {
          get { return AseOrderLeg.DefaultInstance; }
        }
        public override AseOrderLeg BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Type is overwritten when other sets it; Native and Aggregator are merged, so an
        /// aggregator's legs are appended to those already present.
        /// </summary>
        public override Builder MergeFrom(AseOrderLeg other) {
          if (other == AseOrderLeg.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasNative) {
            MergeNative(other.Native);
          }
          if (other.HasAggregator) {
            MergeAggregator(other.Aggregator);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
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
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Unknown leg type numbers are kept under field 1, the field behind tag 8.
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // Native leg details already read are loaded first so repeated occurrences of field
              // 2 combine.
              global::galrotor.autotools.NativeAseOrderLeg.Builder subBuilder = global::galrotor.autotools.NativeAseOrderLeg.CreateBuilder();
              if (result.hasNative) {
                subBuilder.MergeFrom(Native);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Native = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Reading the aggregator recurses into AseOrder's parser, which reads legs that may
              // hold aggregators again.
              global::galrotor.autotools.AseOrder.Builder subBuilder = global::galrotor.autotools.AseOrder.CreateBuilder();
              if (result.hasAggregator) {
                subBuilder.MergeFrom(Aggregator);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Aggregator = subBuilder.BuildPartial();
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasType {
          get { return result.hasType; }
        }
        public global::galrotor.autotools.AutotoolOrderType Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        public Builder SetType(global::galrotor.autotools.AutotoolOrderType value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::galrotor.autotools.AutotoolOrderType.NATIVE;
          return this;
        }
        public bool HasNative {
          get { return result.hasNative; }
        }
        public global::galrotor.autotools.NativeAseOrderLeg Native {
          get { return result.Native; }
          set { SetNative(value); }
        }
        /// <summary>
        /// Replaces the native leg outright; MergeNative is the call that combines fields.
        /// </summary>
        public Builder SetNative(global::galrotor.autotools.NativeAseOrderLeg value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasNative = true;
          result.native_ = value;
          return this;
        }
        public Builder SetNative(global::galrotor.autotools.NativeAseOrderLeg.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasNative = true;
          result.native_ = builderForValue.Build();
          return this;
        }
        public Builder MergeNative(global::galrotor.autotools.NativeAseOrderLeg value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasNative &&
              result.native_ != global::galrotor.autotools.NativeAseOrderLeg.DefaultInstance) {
            result.native_ = global::galrotor.autotools.NativeAseOrderLeg.CreateBuilder(result.native_).MergeFrom(value).BuildPartial();
          } else {
            result.native_ = value;
          }
          result.hasNative = true;
          return this;
        }
        public Builder ClearNative() {
          PrepareBuilder();
          result.hasNative = false;
          result.native_ = null;
          return this;
        }
        public bool HasAggregator {
          get { return result.hasAggregator; }
        }
        public global::galrotor.autotools.AseOrder Aggregator {
          get { return result.Aggregator; }
          set { SetAggregator(value); }
        }
        public Builder SetAggregator(global::galrotor.autotools.AseOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAggregator = true;
          result.aggregator_ = value;
          return this;
        }
        public Builder SetAggregator(global::galrotor.autotools.AseOrder.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAggregator = true;
          result.aggregator_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into the existing aggregator when a non-default one is present; AseOrder's
        /// MergeFrom then appends value's legs to the legs already there.
        /// </summary>
        public Builder MergeAggregator(global::galrotor.autotools.AseOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAggregator &&
              result.aggregator_ != global::galrotor.autotools.AseOrder.DefaultInstance) {
            result.aggregator_ = global::galrotor.autotools.AseOrder.CreateBuilder(result.aggregator_).MergeFrom(value).BuildPartial();
          } else {
            result.aggregator_ = value;
          }
          result.hasAggregator = true;
          return this;
        }
        /// <summary>
        /// Dropping the aggregator sets it to null; Aggregator then reads the empty AseOrder.
        /// </summary>
        public Builder ClearAggregator() {
          PrepareBuilder();
          result.hasAggregator = false;
          result.aggregator_ = null;
          return this;
        }
    }
  }
}
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NativeAseOrderLeg : pb::GeneratedMessage<NativeAseOrderLeg, NativeAseOrderLeg.Builder> {
    private NativeAseOrderLeg() { }
    private static readonly NativeAseOrderLeg defaultInstance = new NativeAseOrderLeg().MakeReadOnly();
    public static NativeAseOrderLeg DefaultInstance {
      get { return defaultInstance; }
    }
    public override NativeAseOrderLeg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NativeAseOrderLeg ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_NativeAseOrderLeg__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NativeAseOrderLeg, NativeAseOrderLeg.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_NativeAseOrderLeg__FieldAccessorTable; }
    }
    /// <summary>
    /// Leg-level account id, unsigned varint field 1 under tag 8, defaulting to 0UL.
    /// </summary>
    public const int AccountIdFieldNumber = 1;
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
    /// <summary>
    /// Profile id, field 3, tag 24, defaulting to 0UL with its own presence flag.
    /// </summary>
    public const int CustDefaultsProfileIdFieldNumber = 3;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_ = 0UL;
    public bool HasCustDefaultsProfileId {
      get { return hasCustDefaultsProfileId; }
    }
    public ulong CustDefaultsProfileId {
      get { return custDefaultsProfileId_; }
    }
    public const int AccountOverrideFieldNumber = 4;
    private bool hasAccountOverride;
    private string accountOverride_ = "";
    public bool HasAccountOverride {
      get { return hasAccountOverride; }
    }
    public string AccountOverride {
      get { return accountOverride_; }
    }
    /// <summary>
    /// QueueHolder is a signed int32, field 5, tag 40; unset reads 0.
    /// </summary>
    public const int QueueHolderFieldNumber = 5;
    private bool hasQueueHolder;
    private int queueHolder_ = 0;
    public bool HasQueueHolder {
      get { return hasQueueHolder; }
    }
    public int QueueHolder {
      get { return queueHolder_; }
    }
    /// <summary>
    /// Give-up is string field 6, tag 50.
    /// </summary>
    public const int GiveupFieldNumber = 6;
    private bool hasGiveup;
    private string giveup_ = "";
    public bool HasGiveup {
      get { return hasGiveup; }
    }
    public string Giveup {
      get { return giveup_; }
    }
    /// <summary>
    /// Enum field 7, tag 56; unset reads ORDER_ORIGINATION_FROM_CUSTOMER.
    /// </summary>
    public const int OrderOriginationFieldNumber = 7;
    private bool hasOrderOrigination;
    private global::galrotor.order.enums.OrderOrigination orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
    public bool HasOrderOrigination {
      get { return hasOrderOrigination; }
    }
    public global::galrotor.order.enums.OrderOrigination OrderOrigination {
      get { return orderOrigination_; }
    }
    /// <summary>
    /// Enum field 8, tag 64; unset reads ORDER_CAPACITY_AGENCY.
    /// </summary>
    public const int OrderCapacityFieldNumber = 8;
    private bool hasOrderCapacity;
    private global::galrotor.order.enums.OrderCapacity orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
    public bool HasOrderCapacity {
      get { return hasOrderCapacity; }
    }
    public global::galrotor.order.enums.OrderCapacity OrderCapacity {
      get { return orderCapacity_; }
    }
    /// <summary>
    /// Repeated message field 9, tag (9 &lt;&lt; 3) | 2 = 74. Like legs, it has no presence flag
    /// and is frozen when the message is built.
    /// </summary>
    public const int OrderAttributesFieldNumber = 9;
    private pbc::PopsicleList<global::galrotor.order.OrderAttributes> orderAttributes_ = new pbc::PopsicleList<global::galrotor.order.OrderAttributes>();
    public scg::IList<global::galrotor.order.OrderAttributes> OrderAttributesList {
      get { return orderAttributes_; }
    }
    public int OrderAttributesCount {
      get { return orderAttributes_.Count; }
    }
    public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
      return orderAttributes_[index];
    }
    /// <summary>
    /// Repeated message field 10, tag 82, with the same freezing rule as the order attributes.
    /// </summary>
    public const int PartiesFieldNumber = 10;
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();
    public scg::IList<global::galrotor.order.Parties> PartiesList {
      get { return parties_; }
    }
    public int PartiesCount {
      get { return parties_.Count; }
    }
    public global::galrotor.order.Parties GetParties(int index) {
      return parties_[index];
    }
    /// <summary>
    /// The four text fields are strings numbered 11 to 14, read under tags 90, 98, 106 and 114.
    /// </summary>
    public const int TextAFieldNumber = 11;
    private bool hasTextA;
    private string textA_ = "";
    public bool HasTextA {
      get { return hasTextA; }
    }
    public string TextA {
      get { return textA_; }
    }
    public const int TextBFieldNumber = 12;
    private bool hasTextB;
    private string textB_ = "";
    public bool HasTextB {
      get { return hasTextB; }
    }
    public string TextB {
      get { return textB_; }
    }
    public const int TextCFieldNumber = 13;
    private bool hasTextC;
    private string textC_ = "";
    public bool HasTextC {
      get { return hasTextC; }
    }
    public string TextC {
      get { return textC_; }
    }
    public const int TextTtFieldNumber = 14;
    private bool hasTextTt;
    private string textTt_ = "";
    public bool HasTextTt {
      get { return hasTextTt; }
    }
    public string TextTt {
      get { return textTt_; }
    }
    /// <summary>
    /// Enum field 15, tag 120; unset reads ORD_TYPE_MARKET.
    /// </summary>
    public const int OrdTypeFieldNumber = 15;
    private bool hasOrdType;
    private global::galrotor.order.enums.OrdType ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
    public bool HasOrdType {
      get { return hasOrdType; }
    }
    public global::galrotor.order.enums.OrdType OrdType {
      get { return ordType_; }
    }
    /// <summary>
    /// Field 16 has tag (16 &lt;&lt; 3) | 0 = 128, the first tag in this message that needs two
    /// varint bytes on the wire.
    /// </summary>
    public const int CustOrderCapacityFieldNumber = 16;
    private bool hasCustOrderCapacity;
    private global::galrotor.order.enums.CustOrderCapacity custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
    public bool HasCustOrderCapacity {
      get { return hasCustOrderCapacity; }
    }
    public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
      get { return custOrderCapacity_; }
    }
    /// <summary>
    /// Enum field 17, tag 136; unset reads POSITION_EFFECT_CLOSE.
    /// </summary>
    public const int PositionEffectFieldNumber = 17;
    private bool hasPositionEffect;
    private global::galrotor.order.enums.PositionEffect positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
    public bool HasPositionEffect {
      get { return hasPositionEffect; }
    }
    public global::galrotor.order.enums.PositionEffect PositionEffect {
      get { return positionEffect_; }
    }
    /// <summary>
    /// Enum field 18, tag 144; unset reads ARBITRAGE.
    /// </summary>
    public const int TradingStrategyFieldNumber = 18;
    private bool hasTradingStrategy;
    private global::galrotor.order.enums.TradingStrategy tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;
    public bool HasTradingStrategy {
      get { return hasTradingStrategy; }
    }
    public global::galrotor.order.enums.TradingStrategy TradingStrategy {
      get { return tradingStrategy_; }
    }
    /// <summary>
    /// Uses the same OrdType enum as field 15 but is a separate field 19, tag 152, with its own
    /// presence flag and the same ORD_TYPE_MARKET default.
    /// </summary>
    public const int HedgeOrdTypeFieldNumber = 19;
    private bool hasHedgeOrdType;
    private global::galrotor.order.enums.OrdType hedgeOrdType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
    public bool HasHedgeOrdType {
      get { return hasHedgeOrdType; }
    }
    public global::galrotor.order.enums.OrdType HedgeOrdType {
      get { return hedgeOrdType_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Writes the present fields among the nineteen in field-number order; the two lists come
    /// between fields 8 and 11 because their numbers are 9 and 10.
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
        if (hasQueueHolder) {
          output.WriteInt32(5, "queue_holder", QueueHolder);
        }
        if (hasGiveup) {
          output.WriteString(6, "giveup", Giveup);
        }
        if (hasOrderOrigination) {
          output.WriteEnum(7, "order_origination", (int) OrderOrigination, OrderOrigination);
        }
        if (hasOrderCapacity) {
          output.WriteEnum(8, "order_capacity", (int) OrderCapacity, OrderCapacity);
        }
        // Order attributes are written only when the list has entries, one length-delimited field
        // 9 entry per element.
        if (orderAttributes_.Count > 0) {
          output.WriteMessageArray(9, "order_attributes", orderAttributes_);
        }
        if (parties_.Count > 0) {
          output.WriteMessageArray(10, "parties", parties_);
        }
        if (hasTextA) {
          output.WriteString(11, "text_a", TextA);
        }
        if (hasTextB) {
          output.WriteString(12, "text_b", TextB);
        }
        if (hasTextC) {
          output.WriteString(13, "text_c", TextC);
        }
        if (hasTextTt) {
          output.WriteString(14, "text_tt", TextTt);
        }
        if (hasOrdType) {
          output.WriteEnum(15, "ord_type", (int) OrdType, OrdType);
        }
        if (hasCustOrderCapacity) {
          output.WriteEnum(16, "cust_order_capacity", (int) CustOrderCapacity, CustOrderCapacity);
        }
        if (hasPositionEffect) {
          output.WriteEnum(17, "position_effect", (int) PositionEffect, PositionEffect);
        }
        if (hasTradingStrategy) {
          output.WriteEnum(18, "trading_strategy", (int) TradingStrategy, TradingStrategy);
        }
        if (hasHedgeOrdType) {
          output.WriteEnum(19, "hedge_ord_type", (int) HedgeOrdType, HedgeOrdType);
        }
        UnknownFields.WriteTo(output);
    }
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
            if (hasQueueHolder) {
              // Int32 sizing uses the plain varint: a QueueHolder of 1 costs the tag byte plus one
              // byte, but a negative value is sign-extended and its varint takes ten bytes.
              size += pb::CodedOutputStream.ComputeInt32Size(5, QueueHolder);
            }
            if (hasGiveup) {
              size += pb::CodedOutputStream.ComputeStringSize(6, Giveup);
            }
            if (hasOrderOrigination) {
              size += pb::CodedOutputStream.ComputeEnumSize(7, (int) OrderOrigination);
            }
            if (hasOrderCapacity) {
              size += pb::CodedOutputStream.ComputeEnumSize(8, (int) OrderCapacity);
            }
            // Lists are summed element by element, each element counted with its own tag and
            // length prefix, matching how WriteTo writes them.
            foreach (global::galrotor.order.OrderAttributes element in OrderAttributesList) {
              size += pb::CodedOutputStream.ComputeMessageSize(9, element);
            }
            foreach (global::galrotor.order.Parties element in PartiesList) {
              size += pb::CodedOutputStream.ComputeMessageSize(10, element);
            }
            if (hasTextA) {
              size += pb::CodedOutputStream.ComputeStringSize(11, TextA);
            }
            if (hasTextB) {
              size += pb::CodedOutputStream.ComputeStringSize(12, TextB);
            }
            if (hasTextC) {
              size += pb::CodedOutputStream.ComputeStringSize(13, TextC);
            }
            if (hasTextTt) {
              size += pb::CodedOutputStream.ComputeStringSize(14, TextTt);
            }
            if (hasOrdType) {
              size += pb::CodedOutputStream.ComputeEnumSize(15, (int) OrdType);
            }
            if (hasCustOrderCapacity) {
              // Fields 16 and above cost two tag bytes, so a present CustOrderCapacity whose value
              // fits in one varint byte adds 3 bytes.
              size += pb::CodedOutputStream.ComputeEnumSize(16, (int) CustOrderCapacity);
            }
            if (hasPositionEffect) {
              size += pb::CodedOutputStream.ComputeEnumSize(17, (int) PositionEffect);
            }
            if (hasTradingStrategy) {
              size += pb::CodedOutputStream.ComputeEnumSize(18, (int) TradingStrategy);
            }
            if (hasHedgeOrdType) {
              size += pb::CodedOutputStream.ComputeEnumSize(19, (int) HedgeOrdType);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Both repeated lists are frozen here; the scalar fields need nothing more, as the built
    /// message offers only getters.
    /// </summary>
    private NativeAseOrderLeg MakeReadOnly() {
        orderAttributes_.MakeReadOnly();
        parties_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NativeAseOrderLeg prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NativeAseOrderLeg, NativeAseOrderLeg.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NativeAseOrderLeg cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NativeAseOrderLeg result;
        /// <summary>
        /// A shared leg detail message is replaced by a fresh copy, with both lists and all scalars
        /// merged in, before any write.
        /// </summary>
        private NativeAseOrderLeg PrepareBuilder() {
          if (resultIsReadOnly) {
            NativeAseOrderLeg original = result;
            result = new NativeAseOrderLeg();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NativeAseOrderLeg MessageBeingBuilt {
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
        public override NativeAseOrderLeg DefaultInstanceForType {
          get { return NativeAseOrderLeg.DefaultInstance; }
        }
        public override NativeAseOrderLeg BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Scalar and string fields that other has set overwrite this builder's values; order
        /// attributes and parties are appended after the existing entries.
        /// </summary>
        public override Builder MergeFrom(NativeAseOrderLeg other) {
          if (other == NativeAseOrderLeg.DefaultInstance) return this;
          PrepareBuilder();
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
          if (other.HasQueueHolder) {
            QueueHolder = other.QueueHolder;
          }
          if (other.HasGiveup) {
            Giveup = other.Giveup;
          }
          if (other.HasOrderOrigination) {
            OrderOrigination = other.OrderOrigination;
          }
          if (other.HasOrderCapacity) {
            OrderCapacity = other.OrderCapacity;
          }
          if (other.orderAttributes_.Count != 0) {
            // Other's attributes are added after the current ones, keeping their order.
            result.orderAttributes_.Add(other.orderAttributes_);
          }
          if (other.parties_.Count != 0) {
            result.parties_.Add(other.parties_);
          }
          if (other.HasTextA) {
            TextA = other.TextA;
          }
          if (other.HasTextB) {
            TextB = other.TextB;
          }
          if (other.HasTextC) {
            TextC = other.TextC;
          }
          if (other.HasTextTt) {
            TextTt = other.TextTt;
          }
          if (other.HasOrdType) {
            OrdType = other.OrdType;
          }
          if (other.HasCustOrderCapacity) {
            CustOrderCapacity = other.CustOrderCapacity;
          }
          if (other.HasPositionEffect) {
            PositionEffect = other.PositionEffect;
          }
          if (other.HasTradingStrategy) {
            TradingStrategy = other.TradingStrategy;
          }
          if (other.HasHedgeOrdType) {
            HedgeOrdType = other.HedgeOrdType;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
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
            case 8: {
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
            case 40: {
              // ReadInt32 fills queueHolder_ and marks it present even when the value read is 0.
              result.hasQueueHolder = input.ReadInt32(ref result.queueHolder_);
              break;
            }
            case 50: {
              result.hasGiveup = input.ReadString(ref result.giveup_);
              break;
            }
            case 56: {
              object unknown;
              if(input.ReadEnum(ref result.orderOrigination_, out unknown)) {
                result.hasOrderOrigination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Unknown origination numbers go under field 7; each enum case files its raw value
                // under its own field number.
                unknownFields.MergeVarintField(7, (ulong)(int)unknown);
              }
              break;
            }
            case 64: {
              object unknown;
              if(input.ReadEnum(ref result.orderCapacity_, out unknown)) {
                result.hasOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(8, (ulong)(int)unknown);
              }
              break;
            }
            case 74: {
              // Appends the order attributes read at this occurrence of tag 74 after those already
              // read.
              input.ReadMessageArray(tag, field_name, result.orderAttributes_, global::galrotor.order.OrderAttributes.DefaultInstance, extensionRegistry);
              break;
            }
            case 82: {
              // Appends parties read under tag 82 in the same way.
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            case 90: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 98: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 106: {
              result.hasTextC = input.ReadString(ref result.textC_);
              break;
            }
            case 114: {
              result.hasTextTt = input.ReadString(ref result.textTt_);
              break;
            }
            case 120: {
              object unknown;
              if(input.ReadEnum(ref result.ordType_, out unknown)) {
                result.hasOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(15, (ulong)(int)unknown);
              }
              break;
            }
            // The two-byte tag 128 still arrives as one uint value, since ReadTag decodes the
            // whole varint before the switch.
            case 128: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderCapacity_, out unknown)) {
                result.hasCustOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(16, (ulong)(int)unknown);
              }
              break;
            }
            case 136: {
              object unknown;
              if(input.ReadEnum(ref result.positionEffect_, out unknown)) {
                result.hasPositionEffect = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(17, (ulong)(int)unknown);
              }
              break;
            }
            case 144: {
              object unknown;
              if(input.ReadEnum(ref result.tradingStrategy_, out unknown)) {
                result.hasTradingStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(18, (ulong)(int)unknown);
              }
              break;
            }
            case 152: {
              object unknown;
              if(input.ReadEnum(ref result.hedgeOrdType_, out unknown)) {
                result.hasHedgeOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(19, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          // Unknown fields collected while reading replace UnknownFields only when at least one
          // was seen.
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
        public bool HasQueueHolder {
          get { return result.hasQueueHolder; }
        }
        public int QueueHolder {
          get { return result.QueueHolder; }
          set { SetQueueHolder(value); }
        }
        /// <summary>
        /// Any int is accepted, including negative numbers, which cost ten bytes on the wire.
        /// </summary>
        public Builder SetQueueHolder(int value) {
          PrepareBuilder();
          result.hasQueueHolder = true;
          result.queueHolder_ = value;
          return this;
        }
        public Builder ClearQueueHolder() {
          PrepareBuilder();
          result.hasQueueHolder = false;
          result.queueHolder_ = 0;
          return this;
        }
        public bool HasGiveup {
          get { return result.hasGiveup; }
        }
        public string Giveup {
          get { return result.Giveup; }
          set { SetGiveup(value); }
        }
        public Builder SetGiveup(string value) {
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
        public bool HasOrderOrigination {
          get { return result.hasOrderOrigination; }
        }
        public global::galrotor.order.enums.OrderOrigination OrderOrigination {
          get { return result.OrderOrigination; }
          set { SetOrderOrigination(value); }
        }
        public Builder SetOrderOrigination(global::galrotor.order.enums.OrderOrigination value) {
          PrepareBuilder();
          result.hasOrderOrigination = true;
          result.orderOrigination_ = value;
          return this;
        }
        public Builder ClearOrderOrigination() {
          PrepareBuilder();
          result.hasOrderOrigination = false;
          result.orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
          return this;
        }
        public bool HasOrderCapacity {
          get { return result.hasOrderCapacity; }
        }
        public global::galrotor.order.enums.OrderCapacity OrderCapacity {
          get { return result.OrderCapacity; }
          set { SetOrderCapacity(value); }
        }
        public Builder SetOrderCapacity(global::galrotor.order.enums.OrderCapacity value) {
          PrepareBuilder();
          result.hasOrderCapacity = true;
          result.orderCapacity_ = value;
          return this;
        }
        public Builder ClearOrderCapacity() {
          PrepareBuilder();
          result.hasOrderCapacity = false;
          result.orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
          return this;
        }
        /// <summary>
        /// Returns the builder's writable list through PrepareBuilder; changes made to it go
        /// straight into the message being built.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.order.OrderAttributes> OrderAttributesList {
          get { return PrepareBuilder().orderAttributes_; }
        }
        public int OrderAttributesCount {
          get { return result.OrderAttributesCount; }
        }
        public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
          return result.GetOrderAttributes(index);
        }
        /// <summary>
        /// The index must already exist in the list; this replaces an entry and does not add one.
        /// </summary>
        public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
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
        /// <summary>
        /// Appends values in enumeration order after the current attributes.
        /// </summary>
        public Builder AddRangeOrderAttributes(scg::IEnumerable<global::galrotor.order.OrderAttributes> values) {
          PrepareBuilder();
          result.orderAttributes_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties the attribute list only; parties and every other field stay as set.
        /// </summary>
        public Builder ClearOrderAttributes() {
          PrepareBuilder();
          result.orderAttributes_.Clear();
          return this;
        }
        public pbc::IPopsicleList<global::galrotor.order.Parties> PartiesList {
          get { return PrepareBuilder().parties_; }
        }
        public int PartiesCount {
          get { return result.PartiesCount; }
        }
        public global::galrotor.order.Parties GetParties(int index) {
          return result.GetParties(index);
        }
        public Builder SetParties(int index, global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.parties_[index] = value;
          return this;
        }
        public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.parties_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddParties(global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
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
        /// Appends values in enumeration order after the current parties.
        /// </summary>
        public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
          PrepareBuilder();
          result.parties_.Add(values);
          return this;
        }
        public Builder ClearParties() {
          PrepareBuilder();
          result.parties_.Clear();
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
        /// Null is refused; an empty string is stored and marked present, so it is written.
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
        public bool HasTextC {
          get { return result.hasTextC; }
        }
        public string TextC {
          get { return result.TextC; }
          set { SetTextC(value); }
        }
        public Builder SetTextC(string value) {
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
        public bool HasTextTt {
          get { return result.hasTextTt; }
        }
        public string TextTt {
          get { return result.TextTt; }
          set { SetTextTt(value); }
        }
        public Builder SetTextTt(string value) {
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
        public bool HasOrdType {
          get { return result.hasOrdType; }
        }
        public global::galrotor.order.enums.OrdType OrdType {
          get { return result.OrdType; }
          set { SetOrdType(value); }
        }
        public Builder SetOrdType(global::galrotor.order.enums.OrdType value) {
          PrepareBuilder();
          result.hasOrdType = true;
          result.ordType_ = value;
          return this;
        }
        public Builder ClearOrdType() {
          PrepareBuilder();
          result.hasOrdType = false;
          result.ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
          return this;
        }
        public bool HasCustOrderCapacity {
          get { return result.hasCustOrderCapacity; }
        }
        public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
          get { return result.CustOrderCapacity; }
          set { SetCustOrderCapacity(value); }
        }
        public Builder SetCustOrderCapacity(global::galrotor.order.enums.CustOrderCapacity value) {
          PrepareBuilder();
          result.hasCustOrderCapacity = true;
          result.custOrderCapacity_ = value;
          return this;
        }
        public Builder ClearCustOrderCapacity() {
          PrepareBuilder();
          result.hasCustOrderCapacity = false;
          result.custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
          return this;
        }
        public bool HasPositionEffect {
          get { return result.hasPositionEffect; }
        }
        public global::galrotor.order.enums.PositionEffect PositionEffect {
          get { return result.PositionEffect; }
          set { SetPositionEffect(value); }
        }
        public Builder SetPositionEffect(global::galrotor.order.enums.PositionEffect value) {
          PrepareBuilder();
          result.hasPositionEffect = true;
          result.positionEffect_ = value;
          return this;
        }
        public Builder ClearPositionEffect() {
          PrepareBuilder();
          result.hasPositionEffect = false;
          result.positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
          return this;
        }
        public bool HasTradingStrategy {
          get { return result.hasTradingStrategy; }
        }
        public global::galrotor.order.enums.TradingStrategy TradingStrategy {
          get { return result.TradingStrategy; }
          set { SetTradingStrategy(value); }
        }
        public Builder SetTradingStrategy(global::galrotor.order.enums.TradingStrategy value) {
          PrepareBuilder();
          result.hasTradingStrategy = true;
          result.tradingStrategy_ = value;
          return this;
        }
        public Builder ClearTradingStrategy() {
          PrepareBuilder();
          result.hasTradingStrategy = false;
          result.tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;
          return this;
        }
        public bool HasHedgeOrdType {
          get { return result.hasHedgeOrdType; }
        }
        public global::galrotor.order.enums.OrdType HedgeOrdType {
          get { return result.HedgeOrdType; }
          set { SetHedgeOrdType(value); }
        }
        /// <summary>
        /// Separate from SetOrdType: setting the hedge type leaves OrdType as it was.
        /// </summary>
        public Builder SetHedgeOrdType(global::galrotor.order.enums.OrdType value) {
          PrepareBuilder();
          result.hasHedgeOrdType = true;
          result.hedgeOrdType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to ORD_TYPE_MARKET and marks the field absent, so WriteTo skips field 19.
        /// </summary>
        public Builder ClearHedgeOrdType() {
          PrepareBuilder();
          result.hasHedgeOrdType = false;
          result.hedgeOrdType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
          return this;
        }
    }
  }
}
#endregion Designer generated code
