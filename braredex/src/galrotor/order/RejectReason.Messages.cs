/*
 * Defines nine protocol buffer messages. RejectReason carries three enums, three ulong identifiers
 * and eight optional nested detail messages. Seven of those detail types hold only double fields,
 * such as Size beside MaxSize, while NoConnection holds an enum code and a text. Each message is
 * fixed once built and changes only through its nested Builder, which shares its source until the
 * first write and then copies it in PrepareBuilder. Builder.MergeFrom parses a coded stream by
 * switching on wire tags, while WriteTo and SerializedSize emit present fields by ascending number
 * and then any preserved unknown fields. Descriptors come from galrotor.order.Proto.RejectReason.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsMaxOrderSize : pb::GeneratedMessage<ExceedsMaxOrderSize, ExceedsMaxOrderSize.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the shared default or from a
    /// Builder. Outside code cannot create one with fields set except by building.
    /// </summary>
    private ExceedsMaxOrderSize() { }
    /// <summary>
    /// The shared empty instance has every has flag false and every double at 0. Builders start
    /// from this reference. MergeFrom and RejectReason's MergeExceedsMaxOrderSize compare against
    /// it by reference to recognise an empty message.
    /// </summary>
    private static readonly ExceedsMaxOrderSize defaultInstance = new ExceedsMaxOrderSize().MakeReadOnly();
    public static ExceedsMaxOrderSize DefaultInstance {
      get { return defaultInstance; }
    }
    /// <summary>
    /// Lets the generic GeneratedMessage base reach the same shared empty message through an
    /// instance, without knowing the concrete type.
    /// </summary>
    public override ExceedsMaxOrderSize DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    /// <summary>
    /// Gives the base class a typed reference to this object, so its shared logic can return the
    /// concrete type without casts.
    /// </summary>
    protected override ExceedsMaxOrderSize ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Read from a static field of galrotor.order.Proto.RejectReason, which is a different type
    /// from the RejectReason message further down despite the shared name. That class also supplies
    /// the accessor table below.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxOrderSize__Descriptor; }
    }
    /// <summary>
    /// The base class uses this table to reach fields by descriptor rather than through the typed
    /// properties, as in reflection-style access.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsMaxOrderSize, ExceedsMaxOrderSize.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxOrderSize__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1 uses the 64-bit wire type 1, which gives the tag 1 &lt;&lt; 3 | 1 = 9. That is the
    /// value the Builder's stream parser switches on.
    /// </summary>
    public const int SizeFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value. With hasSize false the field is absent and is not
    /// written, even though size_ reads 0. SetSize(0) makes it present and costs 9 bytes on the
    /// wire.
    /// </summary>
    private bool hasSize;
    private double size_ = 0D;
    public bool HasSize {
      get { return hasSize; }
    }
    /// <summary>
    /// Returns 0 when unset, so use HasSize to tell an absent value from an explicit zero.
    /// </summary>
    public double Size {
      get { return size_; }
    }
    /// <summary>
    /// Field 2, tag 2 &lt;&lt; 3 | 1 = 17.
    /// </summary>
    public const int MaxSizeFieldNumber = 2;
    private bool hasMaxSize;
    private double maxSize_ = 0D;
    public bool HasMaxSize {
      get { return hasMaxSize; }
    }
    public double MaxSize {
      get { return maxSize_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int RawSizeFieldNumber = 3;
    private bool hasRawSize;
    private double rawSize_ = 0D;
    public bool HasRawSize {
      get { return hasRawSize; }
    }
    public double RawSize {
      get { return rawSize_; }
    }
    /// <summary>
    /// Field 4, tag 33. Each present double costs 9 bytes: one tag byte (field numbers up to 15 fit
    /// in one byte) plus 8 data bytes. All four set with no unknown fields makes 36 bytes.
    /// </summary>
    public const int MaxRawSizeFieldNumber = 4;
    private bool hasMaxRawSize;
    private double maxRawSize_ = 0D;
    public bool HasMaxRawSize {
      get { return hasMaxRawSize; }
    }
    public double MaxRawSize {
      get { return maxRawSize_; }
    }
    /// <summary>
    /// With no required fields, any mix of present and absent fields counts as complete, so
    /// building and parsing never fail for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Emits only present fields, in ascending field number, then the unknown fields kept from
    /// parsing, so data this type does not recognise survives a read and rewrite. The numbers used
    /// here have to agree with the tags the Builder's parser accepts.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasSize) {
          // The stream receives both the number and the name; the number is what forms the binary
          // tag, here 9.
          output.WriteDouble(1, "size", Size);
        }
        if (hasMaxSize) {
          output.WriteDouble(2, "max_size", MaxSize);
        }
        if (hasRawSize) {
          output.WriteDouble(3, "raw_size", RawSize);
        }
        if (hasMaxRawSize) {
          output.WriteDouble(4, "max_raw_size", MaxRawSize);
        }
        // Unknown fields always come after the known ones, whatever their numbers. An unrecognised
        // field 7 read before Size is therefore written after MaxRawSize.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Must equal the byte count WriteTo produces. When this message is nested in RejectReason,
    /// ComputeMessageSize takes this value for the length prefix, so any branch added to WriteTo
    /// needs the same branch here. Example: Size and MaxSize present and nothing else gives 9 + 9 =
    /// 18.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasSize) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Size);
            }
            if (hasMaxSize) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxSize);
            }
            if (hasRawSize) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, RawSize);
            }
            if (hasMaxRawSize) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxRawSize);
            }
            // Adds the encoded length of the preserved unknown fields, which is 0 when none were
            // kept.
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// With only scalar fields there is nothing to freeze, so it returns the same object. What
    /// keeps a built message unchanged is the Builder's resultIsReadOnly flag, which forces a copy
    /// before any later write.
    /// </summary>
    private ExceedsMaxOrderSize MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// A fresh builder points at the shared default and allocates no message until its first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this message without copying. The first setter on the returned builder makes a private
    /// copy, so this message never changes through it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Used by the generic base; the builder is always empty, not a copy of this message.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Shares the prototype read-only; PrepareBuilder copies it on the first change.
    /// </summary>
    public static Builder CreateBuilder(ExceedsMaxOrderSize prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsMaxOrderSize, ExceedsMaxOrderSize.Builder> {
        /// <summary>
        /// Typed self-reference for the generic GeneratedBuilder base, so chained calls return this
        /// Builder type.
        /// </summary>
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts shared and read-only on the default. Every mutator passes through PrepareBuilder
        /// before it writes.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom and marks it read-only, so the first write copies it instead of
        /// altering the caller's message.
        /// </summary>
        internal Builder(ExceedsMaxOrderSize cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result may be shared with a built message, the default or another builder,
        /// and so must not be written. False once result is this builder's private copy.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message under construction. Setters and the stream parser write its private fields
        /// directly, bypassing the read-only properties.
        /// </summary>
        private ExceedsMaxOrderSize result;
        /// <summary>
        /// Copy-on-write step: when result is shared, it makes a new empty message, clears the
        /// flag, then merges the old values in. The flag must be cleared before
        /// MergeFrom(original), because MergeFrom calls PrepareBuilder itself and would otherwise
        /// start another copy and recurse without end. When original is the default, MergeFrom
        /// returns at once and the copy stays empty.
        /// </summary>
        private ExceedsMaxOrderSize PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsMaxOrderSize original = result;
            result = new ExceedsMaxOrderSize();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Always true here, since the message has no required fields.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Goes through PrepareBuilder, so base-class code that writes via this property never
        /// touches a shared instance.
        /// </summary>
        protected override ExceedsMaxOrderSize MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Points back at the shared default instead of resetting the four fields one by one. The
        /// previous result is left as it was for anyone still holding it.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A shared result can stay shared by both builders, and each copies on its own first
        /// write. A private result is live and may still change, so the clone starts empty and
        /// merges in a snapshot of the current values.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsMaxOrderSize DefaultInstanceForType {
          get { return ExceedsMaxOrderSize.DefaultInstance; }
        }
        /// <summary>
        /// Returns the current result and marks it read-only, so a later setter on this builder
        /// copies first and the returned message keeps its values. Two calls with no write between
        /// return the same object. Example: SetSize(5) then BuildPartial gives message A. A
        /// following SetSize(6) copies A into B, and A.Size stays 5.
        /// </summary>
        public override ExceedsMaxOrderSize BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Each field present in other overwrites the same field here, and fields absent in other
        /// keep their values. Example: this has Size 5 and MaxSize 10, other has only MaxSize 12,
        /// giving Size 5 and MaxSize 12. The unknown fields of both are combined.
        /// </summary>
        public override Builder MergeFrom(ExceedsMaxOrderSize other) {
          // The reference check against the shared default skips all work. It comes before
          // PrepareBuilder, so merging an empty message never forces a copy, and it also ends
          // PrepareBuilder's copy from the default at once.
          if (other == ExceedsMaxOrderSize.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasSize) {
            // Uses the property setter, whose own PrepareBuilder call is now a no-op because the
            // flag is already false.
            Size = other.Size;
          }
          if (other.HasMaxSize) {
            MaxSize = other.MaxSize;
          }
          if (other.HasRawSize) {
            RawSize = other.RawSize;
          }
          if (other.HasMaxRawSize) {
            MaxRawSize = other.MaxRawSize;
          }
          // Adds other's preserved unknown fields to this builder's set.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads tags until the stream reports no more and writes known fields straight into
        /// result's private fields. That is allowed because PrepareBuilder has just made result
        /// private. A field that appears twice keeps the last value read. Unrecognised fields go
        /// into an unknown-field builder created on first need and stored back when the loop ends.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // Stays null until the first unknown field, so input holding only known fields creates
          // no unknown-field builder.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // The default arm is listed first, but C# still matches the case labels. It runs only
            // for tags other than 0, 9, 17, 25 and 33.
            switch (tag) {
              // Tag 0 is never valid, because field numbers start at 1.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is being read as a group. The method
                // returns to the enclosing reader after saving any unknown fields already
                // gathered.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Seeded from the current UnknownFields, so unknowns from earlier merges are kept
                // and new ones are added after them.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Consumes the whole field, of whatever wire type, into the unknown set, so
                // WriteTo can emit it again.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // 9 is field 1 with the 64-bit wire type, and the bool returned by ReadDouble becomes
            // the has flag. A field 1 sent with another wire type has a different tag and goes to
            // the unknown set instead.
            case 9: {
              result.hasSize = input.ReadDouble(ref result.size_);
              break;
            }
            // 17 is field 2, MaxSize, with the 64-bit wire type.
            case 17: {
              result.hasMaxSize = input.ReadDouble(ref result.maxSize_);
              break;
            }
            // 25 is field 3, RawSize.
            case 25: {
              result.hasRawSize = input.ReadDouble(ref result.rawSize_);
              break;
            }
            // 33 is field 4, MaxRawSize.
            case 33: {
              result.hasMaxRawSize = input.ReadDouble(ref result.maxRawSize_);
              break;
            }
            }
          }
          // Stored once after the loop rather than after each unknown field.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Reads the flag of the current result without calling PrepareBuilder, so inspecting a
        /// builder never triggers a copy.
        /// </summary>
        public bool HasSize {
          get { return result.hasSize; }
        }
        /// <summary>
        /// Reading does not copy; assigning goes through SetSize.
        /// </summary>
        public double Size {
          get { return result.Size; }
          set { SetSize(value); }
        }
        /// <summary>
        /// Marks the field present for any double, including 0, NaN or infinity; no range is
        /// checked.
        /// </summary>
        public Builder SetSize(double value) {
          PrepareBuilder();
          result.hasSize = true;
          result.size_ = value;
          return this;
        }
        /// <summary>
        /// Resets both flag and value, so a cleared field reads 0 and is left out by WriteTo, as on
        /// a fresh message.
        /// </summary>
        public Builder ClearSize() {
          PrepareBuilder();
          result.hasSize = false;
          result.size_ = 0D;
          return this;
        }
        public bool HasMaxSize {
          get { return result.hasMaxSize; }
        }
        public double MaxSize {
          get { return result.MaxSize; }
          set { SetMaxSize(value); }
        }
        /// <summary>
        /// Same pattern for field 2. Returning this allows chained calls such as
        /// SetSize(5).SetMaxSize(10).
        /// </summary>
        public Builder SetMaxSize(double value) {
          PrepareBuilder();
          result.hasMaxSize = true;
          result.maxSize_ = value;
          return this;
        }
        /// <summary>
        /// Once cleared, merging this message into another no longer overwrites MaxSize there,
        /// because MergeFrom copies only present fields.
        /// </summary>
        public Builder ClearMaxSize() {
          PrepareBuilder();
          result.hasMaxSize = false;
          result.maxSize_ = 0D;
          return this;
        }
        public bool HasRawSize {
          get { return result.hasRawSize; }
        }
        public double RawSize {
          get { return result.RawSize; }
          set { SetRawSize(value); }
        }
        /// <summary>
        /// Field 3 is stored as given; nothing ties it to Size.
        /// </summary>
        public Builder SetRawSize(double value) {
          PrepareBuilder();
          result.hasRawSize = true;
          result.rawSize_ = value;
          return this;
        }
        /// <summary>
        /// Clearing still copies first when result is shared, so a built message that holds RawSize
        /// keeps it.
        /// </summary>
        public Builder ClearRawSize() {
          PrepareBuilder();
          result.hasRawSize = false;
          result.rawSize_ = 0D;
          return this;
        }
        public bool HasMaxRawSize {
          get { return result.hasMaxRawSize; }
        }
        public double MaxRawSize {
          get { return result.MaxRawSize; }
          set { SetMaxRawSize(value); }
        }
        /// <summary>
        /// Field 4 setter. Like the others, it does not compare the value against MaxSize or any
        /// other field.
        /// </summary>
        public Builder SetMaxRawSize(double value) {
          PrepareBuilder();
          result.hasMaxRawSize = true;
          result.maxRawSize_ = value;
          return this;
        }
        /// <summary>
        /// Clears field 4. On a builder from ToBuilder, the source message's MaxRawSize stays as it
        /// was.
        /// </summary>
        public Builder ClearMaxRawSize() {
          PrepareBuilder();
          result.hasMaxRawSize = false;
          result.maxRawSize_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsMaxFamilyPosition : pb::GeneratedMessage<ExceedsMaxFamilyPosition, ExceedsMaxFamilyPosition.Builder> {
    /// <summary>
    /// Same layout and Builder mechanics as ExceedsMaxOrderSize, with four double fields named for
    /// positions instead of sizes. Field numbers, tags and byte costs match one for one.
    /// </summary>
    private ExceedsMaxFamilyPosition() { }
    /// <summary>
    /// Shared empty instance. Its reference is the marker that MergeFrom and RejectReason's
    /// MergeExceedsMaxFamilyPosition test against.
    /// </summary>
    private static readonly ExceedsMaxFamilyPosition defaultInstance = new ExceedsMaxFamilyPosition().MakeReadOnly();
    public static ExceedsMaxFamilyPosition DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsMaxFamilyPosition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsMaxFamilyPosition ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Read from galrotor.order.Proto.RejectReason on every access rather than held in this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxFamilyPosition__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsMaxFamilyPosition, ExceedsMaxFamilyPosition.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxFamilyPosition__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9. Position reads 0 and HasPosition false until a value is set.
    /// </summary>
    public const int PositionFieldNumber = 1;
    private bool hasPosition;
    private double position_ = 0D;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public double Position {
      get { return position_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int MaxPositionFieldNumber = 2;
    private bool hasMaxPosition;
    private double maxPosition_ = 0D;
    public bool HasMaxPosition {
      get { return hasMaxPosition; }
    }
    public double MaxPosition {
      get { return maxPosition_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int RawPositionFieldNumber = 3;
    private bool hasRawPosition;
    private double rawPosition_ = 0D;
    public bool HasRawPosition {
      get { return hasRawPosition; }
    }
    public double RawPosition {
      get { return rawPosition_; }
    }
    /// <summary>
    /// Field 4, tag 33.
    /// </summary>
    public const int MaxRawPositionFieldNumber = 4;
    private bool hasMaxRawPosition;
    private double maxRawPosition_ = 0D;
    public bool HasMaxRawPosition {
      get { return hasMaxRawPosition; }
    }
    public double MaxRawPosition {
      get { return maxRawPosition_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Writes only present fields, in number order, then unknown fields. A Position set explicitly
    /// to 0 is still written, because presence, not value, decides.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasPosition) {
          output.WriteDouble(1, "position", Position);
        }
        if (hasMaxPosition) {
          output.WriteDouble(2, "max_position", MaxPosition);
        }
        if (hasRawPosition) {
          output.WriteDouble(3, "raw_position", RawPosition);
        }
        if (hasMaxRawPosition) {
          output.WriteDouble(4, "max_raw_position", MaxRawPosition);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: only Position and MaxRawPosition set gives 9 + 9 = 18 bytes. That is the length
    /// RejectReason prefixes when it nests this message as field 13.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Position);
            }
            if (hasMaxPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxPosition);
            }
            if (hasRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, RawPosition);
            }
            if (hasMaxRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxRawPosition);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Returns itself, since there is nothing mutable to lock down.
    /// </summary>
    private ExceedsMaxFamilyPosition MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsMaxFamilyPosition prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsMaxFamilyPosition, ExceedsMaxFamilyPosition.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// A new builder shares the default, and HasPosition and the other flags read false until a
        /// setter runs.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ExceedsMaxFamilyPosition cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsMaxFamilyPosition result;
        /// <summary>
        /// Copies only when shared. Clearing resultIsReadOnly before the merge keeps the nested
        /// PrepareBuilder calls from copying again.
        /// </summary>
        private ExceedsMaxFamilyPosition PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsMaxFamilyPosition original = result;
            result = new ExceedsMaxFamilyPosition();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsMaxFamilyPosition MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Swaps in the shared default rather than zeroing four fields.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Cloning a private result copies its values into a new builder, so later setters on
        /// either builder do not affect the other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsMaxFamilyPosition DefaultInstanceForType {
          get { return ExceedsMaxFamilyPosition.DefaultInstance; }
        }
        /// <summary>
        /// After this, result is read-only. The next change on this builder copies it, so the
        /// returned message stays fixed.
        /// </summary>
        public override ExceedsMaxFamilyPosition BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Present fields of other overwrite and absent ones leave the builder unchanged. Passing
        /// the default instance returns immediately without copying.
        /// </summary>
        public override Builder MergeFrom(ExceedsMaxFamilyPosition other) {
          if (other == ExceedsMaxFamilyPosition.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasPosition) {
            Position = other.Position;
          }
          if (other.HasMaxPosition) {
            MaxPosition = other.MaxPosition;
          }
          if (other.HasRawPosition) {
            RawPosition = other.RawPosition;
          }
          if (other.HasMaxRawPosition) {
            MaxRawPosition = other.MaxRawPosition;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses field by field. The order of fields in the input does not matter, and a repeated
        /// field keeps its last value.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at the end of the input, which ends the loop normally.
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
            // Tag 9 is Position.
            case 9: {
              result.hasPosition = input.ReadDouble(ref result.position_);
              break;
            }
            // Tag 17 is MaxPosition.
            case 17: {
              result.hasMaxPosition = input.ReadDouble(ref result.maxPosition_);
              break;
            }
            // Tag 25 is RawPosition.
            case 25: {
              result.hasRawPosition = input.ReadDouble(ref result.rawPosition_);
              break;
            }
            // Tag 33 is MaxRawPosition.
            case 33: {
              result.hasMaxRawPosition = input.ReadDouble(ref result.maxRawPosition_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasPosition {
          get { return result.hasPosition; }
        }
        public double Position {
          get { return result.Position; }
          set { SetPosition(value); }
        }
        /// <summary>
        /// No check against MaxPosition; the value is stored as given.
        /// </summary>
        public Builder SetPosition(double value) {
          PrepareBuilder();
          result.hasPosition = true;
          result.position_ = value;
          return this;
        }
        /// <summary>
        /// Restores the unset state: flag false and value 0.
        /// </summary>
        public Builder ClearPosition() {
          PrepareBuilder();
          result.hasPosition = false;
          result.position_ = 0D;
          return this;
        }
        public bool HasMaxPosition {
          get { return result.hasMaxPosition; }
        }
        public double MaxPosition {
          get { return result.MaxPosition; }
          set { SetMaxPosition(value); }
        }
        /// <summary>
        /// Field 2 setter. Like every setter here, it copies a shared result before writing.
        /// </summary>
        public Builder SetMaxPosition(double value) {
          PrepareBuilder();
          result.hasMaxPosition = true;
          result.maxPosition_ = value;
          return this;
        }
        public Builder ClearMaxPosition() {
          PrepareBuilder();
          result.hasMaxPosition = false;
          result.maxPosition_ = 0D;
          return this;
        }
        public bool HasRawPosition {
          get { return result.hasRawPosition; }
        }
        public double RawPosition {
          get { return result.RawPosition; }
          set { SetRawPosition(value); }
        }
        /// <summary>
        /// Field 3 setter; the value is not derived from Position.
        /// </summary>
        public Builder SetRawPosition(double value) {
          PrepareBuilder();
          result.hasRawPosition = true;
          result.rawPosition_ = value;
          return this;
        }
        public Builder ClearRawPosition() {
          PrepareBuilder();
          result.hasRawPosition = false;
          result.rawPosition_ = 0D;
          return this;
        }
        public bool HasMaxRawPosition {
          get { return result.hasMaxRawPosition; }
        }
        public double MaxRawPosition {
          get { return result.MaxRawPosition; }
          set { SetMaxRawPosition(value); }
        }
        /// <summary>
        /// Field 4 setter, chained like the others.
        /// </summary>
        public Builder SetMaxRawPosition(double value) {
          PrepareBuilder();
          result.hasMaxRawPosition = true;
          result.maxRawPosition_ = value;
          return this;
        }
        public Builder ClearMaxRawPosition() {
          PrepareBuilder();
          result.hasMaxRawPosition = false;
          result.maxRawPosition_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsMaxProductPosition : pb::GeneratedMessage<ExceedsMaxProductPosition, ExceedsMaxProductPosition.Builder> {
    /// <summary>
    /// Same shape as ExceedsMaxFamilyPosition, with identical field names and numbers. The two
    /// differ only in type and descriptor, which is why RejectReason keeps them apart by field
    /// number: 5 for this type and 13 for that one.
    /// </summary>
    private ExceedsMaxProductPosition() { }
    /// <summary>
    /// Empty shared instance, built once when the type is first used.
    /// </summary>
    private static readonly ExceedsMaxProductPosition defaultInstance = new ExceedsMaxProductPosition().MakeReadOnly();
    public static ExceedsMaxProductPosition DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsMaxProductPosition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsMaxProductPosition ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lookup is the one place this type is tied to its own schema entry rather
      // than to ExceedsMaxFamilyPosition's.
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxProductPosition__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsMaxProductPosition, ExceedsMaxProductPosition.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxProductPosition__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9.
    /// </summary>
    public const int PositionFieldNumber = 1;
    private bool hasPosition;
    private double position_ = 0D;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public double Position {
      get { return position_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int MaxPositionFieldNumber = 2;
    private bool hasMaxPosition;
    private double maxPosition_ = 0D;
    public bool HasMaxPosition {
      get { return hasMaxPosition; }
    }
    public double MaxPosition {
      get { return maxPosition_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int RawPositionFieldNumber = 3;
    private bool hasRawPosition;
    private double rawPosition_ = 0D;
    public bool HasRawPosition {
      get { return hasRawPosition; }
    }
    public double RawPosition {
      get { return rawPosition_; }
    }
    /// <summary>
    /// Field 4, tag 33.
    /// </summary>
    public const int MaxRawPositionFieldNumber = 4;
    private bool hasMaxRawPosition;
    private double maxRawPosition_ = 0D;
    public bool HasMaxRawPosition {
      get { return hasMaxRawPosition; }
    }
    public double MaxRawPosition {
      get { return maxRawPosition_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Present fields in ascending order, then unknown fields; absent fields add no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasPosition) {
          output.WriteDouble(1, "position", Position);
        }
        if (hasMaxPosition) {
          output.WriteDouble(2, "max_position", MaxPosition);
        }
        if (hasRawPosition) {
          output.WriteDouble(3, "raw_position", RawPosition);
        }
        if (hasMaxRawPosition) {
          output.WriteDouble(4, "max_raw_position", MaxRawPosition);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: all four present gives 36 bytes. Nested as RejectReason field 5, that costs 1 tag
    /// byte + 1 length byte + 36 = 38.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Position);
            }
            if (hasMaxPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxPosition);
            }
            if (hasRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, RawPosition);
            }
            if (hasMaxRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxRawPosition);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// No repeated or nested fields, so nothing to freeze.
    /// </summary>
    private ExceedsMaxProductPosition MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first setter runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsMaxProductPosition prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsMaxProductPosition, ExceedsMaxProductPosition.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts on the shared default, read-only.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Used by ToBuilder and CreateBuilder(prototype) to share an existing message without
        /// copying.
        /// </summary>
        internal Builder(ExceedsMaxProductPosition cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsMaxProductPosition result;
        /// <summary>
        /// Copy-on-write for this type. Reading through the builder's properties never calls it;
        /// only writes and MessageBeingBuilt do.
        /// </summary>
        private ExceedsMaxProductPosition PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsMaxProductPosition original = result;
            result = new ExceedsMaxProductPosition();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsMaxProductPosition MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Drops all values by pointing at the default again; the next write then starts a new
        /// copy.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Keeps both builders independent: shared results stay shared, and a private result is
        /// copied by merging.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsMaxProductPosition DefaultInstanceForType {
          get { return ExceedsMaxProductPosition.DefaultInstance; }
        }
        /// <summary>
        /// Freezes the current result for the caller. A builder can be built, changed and built
        /// again, and each earlier result keeps its values.
        /// </summary>
        public override ExceedsMaxProductPosition BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Field-by-field overwrite of present values, plus combined unknown fields.
        /// </summary>
        public override Builder MergeFrom(ExceedsMaxProductPosition other) {
          // Identity test against the default, not a value comparison: a separately built message
          // with no fields set still goes through the full merge, which changes nothing.
          if (other == ExceedsMaxProductPosition.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasPosition) {
            Position = other.Position;
          }
          if (other.HasMaxPosition) {
            MaxPosition = other.MaxPosition;
          }
          if (other.HasRawPosition) {
            RawPosition = other.RawPosition;
          }
          if (other.HasMaxRawPosition) {
            MaxRawPosition = other.MaxRawPosition;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Stream parser. PrepareBuilder runs first so the direct field writes below never land in
        /// a shared message.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Loops until ReadTag reports the end of this message's input.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Zero is rejected as a malformed tag.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // Returns at an end-group tag, keeping any unknowns gathered so far.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Created lazily from the current unknown fields, so earlier ones are preserved.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Any tag not listed below lands here and is kept, not dropped.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Position, field 1, 64-bit.
            case 9: {
              result.hasPosition = input.ReadDouble(ref result.position_);
              break;
            }
            // MaxPosition, field 2.
            case 17: {
              result.hasMaxPosition = input.ReadDouble(ref result.maxPosition_);
              break;
            }
            // RawPosition, field 3.
            case 25: {
              result.hasRawPosition = input.ReadDouble(ref result.rawPosition_);
              break;
            }
            // MaxRawPosition, field 4.
            case 33: {
              result.hasMaxRawPosition = input.ReadDouble(ref result.maxRawPosition_);
              break;
            }
            }
          }
          // Replaces UnknownFields with the combined set only if something new was read.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Reads without copying.
        /// </summary>
        public bool HasPosition {
          get { return result.hasPosition; }
        }
        public double Position {
          get { return result.Position; }
          set { SetPosition(value); }
        }
        /// <summary>
        /// Any double is stored; setting makes the field present even at 0.
        /// </summary>
        public Builder SetPosition(double value) {
          PrepareBuilder();
          result.hasPosition = true;
          result.position_ = value;
          return this;
        }
        /// <summary>
        /// Back to absent with value 0.
        /// </summary>
        public Builder ClearPosition() {
          PrepareBuilder();
          result.hasPosition = false;
          result.position_ = 0D;
          return this;
        }
        public bool HasMaxPosition {
          get { return result.hasMaxPosition; }
        }
        public double MaxPosition {
          get { return result.MaxPosition; }
          set { SetMaxPosition(value); }
        }
        /// <summary>
        /// Stored as given; nothing checks it against Position.
        /// </summary>
        public Builder SetMaxPosition(double value) {
          PrepareBuilder();
          result.hasMaxPosition = true;
          result.maxPosition_ = value;
          return this;
        }
        /// <summary>
        /// Absent again, so it is no longer written.
        /// </summary>
        public Builder ClearMaxPosition() {
          PrepareBuilder();
          result.hasMaxPosition = false;
          result.maxPosition_ = 0D;
          return this;
        }
        public bool HasRawPosition {
          get { return result.hasRawPosition; }
        }
        public double RawPosition {
          get { return result.RawPosition; }
          set { SetRawPosition(value); }
        }
        /// <summary>
        /// Sets field 3.
        /// </summary>
        public Builder SetRawPosition(double value) {
          PrepareBuilder();
          result.hasRawPosition = true;
          result.rawPosition_ = value;
          return this;
        }
        /// <summary>
        /// Clears field 3.
        /// </summary>
        public Builder ClearRawPosition() {
          PrepareBuilder();
          result.hasRawPosition = false;
          result.rawPosition_ = 0D;
          return this;
        }
        public bool HasMaxRawPosition {
          get { return result.hasMaxRawPosition; }
        }
        public double MaxRawPosition {
          get { return result.MaxRawPosition; }
          set { SetMaxRawPosition(value); }
        }
        /// <summary>
        /// Sets field 4.
        /// </summary>
        public Builder SetMaxRawPosition(double value) {
          PrepareBuilder();
          result.hasMaxRawPosition = true;
          result.maxRawPosition_ = value;
          return this;
        }
        /// <summary>
        /// Clears field 4.
        /// </summary>
        public Builder ClearMaxRawPosition() {
          PrepareBuilder();
          result.hasMaxRawPosition = false;
          result.maxRawPosition_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsMaxInstrumentPosition : pb::GeneratedMessage<ExceedsMaxInstrumentPosition, ExceedsMaxInstrumentPosition.Builder> {
    /// <summary>
    /// Third message with the position-style layout, nested in RejectReason as field 6. Apart from
    /// type and descriptor, its encoding is byte for byte the same as ExceedsMaxProductPosition for
    /// equal values.
    /// </summary>
    private ExceedsMaxInstrumentPosition() { }
    /// <summary>
    /// Shared empty instance used as the builder starting point and the merge marker.
    /// </summary>
    private static readonly ExceedsMaxInstrumentPosition defaultInstance = new ExceedsMaxInstrumentPosition().MakeReadOnly();
    public static ExceedsMaxInstrumentPosition DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsMaxInstrumentPosition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsMaxInstrumentPosition ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Looked up on galrotor.order.Proto.RejectReason like every descriptor in this file.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxInstrumentPosition__Descriptor; }
    }
    /// <summary>
    /// Accessor table for descriptor-based field access by the base class.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsMaxInstrumentPosition, ExceedsMaxInstrumentPosition.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxInstrumentPosition__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9.
    /// </summary>
    public const int PositionFieldNumber = 1;
    private bool hasPosition;
    private double position_ = 0D;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public double Position {
      get { return position_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int MaxPositionFieldNumber = 2;
    private bool hasMaxPosition;
    private double maxPosition_ = 0D;
    public bool HasMaxPosition {
      get { return hasMaxPosition; }
    }
    public double MaxPosition {
      get { return maxPosition_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int RawPositionFieldNumber = 3;
    private bool hasRawPosition;
    private double rawPosition_ = 0D;
    public bool HasRawPosition {
      get { return hasRawPosition; }
    }
    public double RawPosition {
      get { return rawPosition_; }
    }
    /// <summary>
    /// Field 4, tag 33.
    /// </summary>
    public const int MaxRawPositionFieldNumber = 4;
    private bool hasMaxRawPosition;
    private double maxRawPosition_ = 0D;
    public bool HasMaxRawPosition {
      get { return hasMaxRawPosition; }
    }
    public double MaxRawPosition {
      get { return maxRawPosition_; }
    }
    /// <summary>
    /// Always complete; an instance with no field set is valid and encodes to zero bytes plus
    /// unknowns.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Only fields whose has flag is true are written, in number order, followed by unknowns.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasPosition) {
          output.WriteDouble(1, "position", Position);
        }
        if (hasMaxPosition) {
          output.WriteDouble(2, "max_position", MaxPosition);
        }
        if (hasRawPosition) {
          output.WriteDouble(3, "raw_position", RawPosition);
        }
        if (hasMaxRawPosition) {
          output.WriteDouble(4, "max_raw_position", MaxRawPosition);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Sum of 9 bytes per present double plus unknown fields. Example: three present gives 27.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Position);
            }
            if (hasMaxPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxPosition);
            }
            if (hasRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, RawPosition);
            }
            if (hasMaxRawPosition) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxRawPosition);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private ExceedsMaxInstrumentPosition MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message until the first write on the builder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsMaxInstrumentPosition prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsMaxInstrumentPosition, ExceedsMaxInstrumentPosition.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Begins on the default with the read-only flag set.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares the given message; the first setter copies it.
        /// </summary>
        internal Builder(ExceedsMaxInstrumentPosition cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsMaxInstrumentPosition result;
        /// <summary>
        /// Copies a shared result into a new private message before any write.
        /// </summary>
        private ExceedsMaxInstrumentPosition PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsMaxInstrumentPosition original = result;
            result = new ExceedsMaxInstrumentPosition();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsMaxInstrumentPosition MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Resets by reference to the default.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Keeps the clone independent of this builder's later writes.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsMaxInstrumentPosition DefaultInstanceForType {
          get { return ExceedsMaxInstrumentPosition.DefaultInstance; }
        }
        /// <summary>
        /// Marks result read-only and returns it; later setters copy first.
        /// </summary>
        public override ExceedsMaxInstrumentPosition BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Overwrites only fields present in other.
        /// </summary>
        public override Builder MergeFrom(ExceedsMaxInstrumentPosition other) {
          // An empty default source returns at once, without copying a shared result.
          if (other == ExceedsMaxInstrumentPosition.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasPosition) {
            Position = other.Position;
          }
          if (other.HasMaxPosition) {
            MaxPosition = other.MaxPosition;
          }
          if (other.HasRawPosition) {
            RawPosition = other.RawPosition;
          }
          if (other.HasMaxRawPosition) {
            MaxRawPosition = other.MaxRawPosition;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads fields until the end of input or an end-group tag.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag also yields a field name, which this parser does not use beyond passing it to
          // ParseUnknownField.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Tag 0 is malformed input.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // End of a group-encoded message: save unknowns and stop.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Lazily created unknown-field builder, seeded from existing unknowns.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 9, Position.
            case 9: {
              result.hasPosition = input.ReadDouble(ref result.position_);
              break;
            }
            // Tag 17, MaxPosition.
            case 17: {
              result.hasMaxPosition = input.ReadDouble(ref result.maxPosition_);
              break;
            }
            // Tag 25, RawPosition.
            case 25: {
              result.hasRawPosition = input.ReadDouble(ref result.rawPosition_);
              break;
            }
            // Tag 33, MaxRawPosition.
            case 33: {
              result.hasMaxRawPosition = input.ReadDouble(ref result.maxRawPosition_);
              break;
            }
            }
          }
          // Applies collected unknown fields only when there were any.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Presence check with no copying.
        /// </summary>
        public bool HasPosition {
          get { return result.hasPosition; }
        }
        public double Position {
          get { return result.Position; }
          set { SetPosition(value); }
        }
        /// <summary>
        /// Stores any double and marks it present.
        /// </summary>
        public Builder SetPosition(double value) {
          PrepareBuilder();
          result.hasPosition = true;
          result.position_ = value;
          return this;
        }
        /// <summary>
        /// Clears to absent and 0.
        /// </summary>
        public Builder ClearPosition() {
          PrepareBuilder();
          result.hasPosition = false;
          result.position_ = 0D;
          return this;
        }
        public bool HasMaxPosition {
          get { return result.hasMaxPosition; }
        }
        public double MaxPosition {
          get { return result.MaxPosition; }
          set { SetMaxPosition(value); }
        }
        /// <summary>
        /// Field 2 setter.
        /// </summary>
        public Builder SetMaxPosition(double value) {
          PrepareBuilder();
          result.hasMaxPosition = true;
          result.maxPosition_ = value;
          return this;
        }
        /// <summary>
        /// Field 2 clear.
        /// </summary>
        public Builder ClearMaxPosition() {
          PrepareBuilder();
          result.hasMaxPosition = false;
          result.maxPosition_ = 0D;
          return this;
        }
        public bool HasRawPosition {
          get { return result.hasRawPosition; }
        }
        public double RawPosition {
          get { return result.RawPosition; }
          set { SetRawPosition(value); }
        }
        /// <summary>
        /// Field 3 setter.
        /// </summary>
        public Builder SetRawPosition(double value) {
          PrepareBuilder();
          result.hasRawPosition = true;
          result.rawPosition_ = value;
          return this;
        }
        /// <summary>
        /// Field 3 clear.
        /// </summary>
        public Builder ClearRawPosition() {
          PrepareBuilder();
          result.hasRawPosition = false;
          result.rawPosition_ = 0D;
          return this;
        }
        public bool HasMaxRawPosition {
          get { return result.hasMaxRawPosition; }
        }
        public double MaxRawPosition {
          get { return result.MaxRawPosition; }
          set { SetMaxRawPosition(value); }
        }
        /// <summary>
        /// Field 4 setter.
        /// </summary>
        public Builder SetMaxRawPosition(double value) {
          PrepareBuilder();
          result.hasMaxRawPosition = true;
          result.maxRawPosition_ = value;
          return this;
        }
        /// <summary>
        /// Field 4 clear.
        /// </summary>
        public Builder ClearMaxRawPosition() {
          PrepareBuilder();
          result.hasMaxRawPosition = false;
          result.maxRawPosition_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsLongShort : pb::GeneratedMessage<ExceedsLongShort, ExceedsLongShort.Builder> {
    /// <summary>
    /// Same four-double layout, with fields named LongShort, MaxLongShort, RawLongShort and
    /// MaxRawLongShort, nested in RejectReason as field 8. The values may be negative; the fixed
    /// 8-byte encoding costs the same for any double.
    /// </summary>
    private ExceedsLongShort() { }
    /// <summary>
    /// Shared empty instance; RejectReason's getter falls back to it when field 8 is absent.
    /// </summary>
    private static readonly ExceedsLongShort defaultInstance = new ExceedsLongShort().MakeReadOnly();
    public static ExceedsLongShort DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsLongShort DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsLongShort ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Descriptor from galrotor.order.Proto.RejectReason.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsLongShort__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsLongShort, ExceedsLongShort.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsLongShort__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9.
    /// </summary>
    public const int LongShortFieldNumber = 1;
    private bool hasLongShort;
    /// <summary>
    /// Unset reads 0, the same as an explicit zero; HasLongShort distinguishes them.
    /// </summary>
    private double longShort_ = 0D;
    public bool HasLongShort {
      get { return hasLongShort; }
    }
    public double LongShort {
      get { return longShort_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int MaxLongShortFieldNumber = 2;
    private bool hasMaxLongShort;
    private double maxLongShort_ = 0D;
    public bool HasMaxLongShort {
      get { return hasMaxLongShort; }
    }
    public double MaxLongShort {
      get { return maxLongShort_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int RawLongShortFieldNumber = 3;
    private bool hasRawLongShort;
    private double rawLongShort_ = 0D;
    public bool HasRawLongShort {
      get { return hasRawLongShort; }
    }
    public double RawLongShort {
      get { return rawLongShort_; }
    }
    /// <summary>
    /// Field 4, tag 33.
    /// </summary>
    public const int MaxRawLongShortFieldNumber = 4;
    private bool hasMaxRawLongShort;
    private double maxRawLongShort_ = 0D;
    public bool HasMaxRawLongShort {
      get { return hasMaxRawLongShort; }
    }
    public double MaxRawLongShort {
      get { return maxRawLongShort_; }
    }
    /// <summary>
    /// No required fields, so any subset may be present.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Number order on output, then preserved unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasLongShort) {
          output.WriteDouble(1, "long_short", LongShort);
        }
        if (hasMaxLongShort) {
          output.WriteDouble(2, "max_long_short", MaxLongShort);
        }
        if (hasRawLongShort) {
          output.WriteDouble(3, "raw_long_short", RawLongShort);
        }
        if (hasMaxRawLongShort) {
          output.WriteDouble(4, "max_raw_long_short", MaxRawLongShort);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: LongShort and MaxLongShort present gives 18 bytes, so field 8 in RejectReason costs
    /// 1 + 1 + 18 = 20.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasLongShort) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, LongShort);
            }
            if (hasMaxLongShort) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxLongShort);
            }
            if (hasRawLongShort) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, RawLongShort);
            }
            if (hasMaxRawLongShort) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxRawLongShort);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Returns itself; no collections to freeze.
    /// </summary>
    private ExceedsLongShort MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// Starts a builder from the shared default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message; a write through the builder copies it first.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsLongShort prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsLongShort, ExceedsLongShort.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Default, read-only start state.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares an existing message read-only.
        /// </summary>
        internal Builder(ExceedsLongShort cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsLongShort result;
        /// <summary>
        /// Copy-on-write. The flag is cleared before merging to avoid re-entering the copy.
        /// </summary>
        private ExceedsLongShort PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsLongShort original = result;
            result = new ExceedsLongShort();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsLongShort MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Back to the default by reference.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// The clone never shares a private, still-changing result.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsLongShort DefaultInstanceForType {
          get { return ExceedsLongShort.DefaultInstance; }
        }
        /// <summary>
        /// Returns result and freezes it for this builder.
        /// </summary>
        public override ExceedsLongShort BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Present fields of other win and absent ones are kept.
        /// </summary>
        public override Builder MergeFrom(ExceedsLongShort other) {
          // Returns at once for the shared default.
          if (other == ExceedsLongShort.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasLongShort) {
            LongShort = other.LongShort;
          }
          if (other.HasMaxLongShort) {
            MaxLongShort = other.MaxLongShort;
          }
          if (other.HasRawLongShort) {
            RawLongShort = other.RawLongShort;
          }
          if (other.HasMaxRawLongShort) {
            MaxRawLongShort = other.MaxRawLongShort;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Stream parser; result has been made private before the direct field writes.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Ends when ReadTag returns false.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // Group end: stop here, after saving unknowns.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Unknown-field builder created on first use.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 9, LongShort.
            case 9: {
              result.hasLongShort = input.ReadDouble(ref result.longShort_);
              break;
            }
            // Tag 17, MaxLongShort.
            case 17: {
              result.hasMaxLongShort = input.ReadDouble(ref result.maxLongShort_);
              break;
            }
            // Tag 25, RawLongShort.
            case 25: {
              result.hasRawLongShort = input.ReadDouble(ref result.rawLongShort_);
              break;
            }
            // Tag 33, MaxRawLongShort.
            case 33: {
              result.hasMaxRawLongShort = input.ReadDouble(ref result.maxRawLongShort_);
              break;
            }
            }
          }
          // Store unknowns gathered during the loop.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Reads presence without copying.
        /// </summary>
        public bool HasLongShort {
          get { return result.hasLongShort; }
        }
        public double LongShort {
          get { return result.LongShort; }
          set { SetLongShort(value); }
        }
        /// <summary>
        /// Any sign or magnitude is stored as given.
        /// </summary>
        public Builder SetLongShort(double value) {
          PrepareBuilder();
          result.hasLongShort = true;
          result.longShort_ = value;
          return this;
        }
        /// <summary>
        /// Absent, value 0.
        /// </summary>
        public Builder ClearLongShort() {
          PrepareBuilder();
          result.hasLongShort = false;
          result.longShort_ = 0D;
          return this;
        }
        public bool HasMaxLongShort {
          get { return result.hasMaxLongShort; }
        }
        public double MaxLongShort {
          get { return result.MaxLongShort; }
          set { SetMaxLongShort(value); }
        }
        /// <summary>
        /// Field 2 setter; not compared with LongShort.
        /// </summary>
        public Builder SetMaxLongShort(double value) {
          PrepareBuilder();
          result.hasMaxLongShort = true;
          result.maxLongShort_ = value;
          return this;
        }
        /// <summary>
        /// Field 2 clear.
        /// </summary>
        public Builder ClearMaxLongShort() {
          PrepareBuilder();
          result.hasMaxLongShort = false;
          result.maxLongShort_ = 0D;
          return this;
        }
        public bool HasRawLongShort {
          get { return result.hasRawLongShort; }
        }
        public double RawLongShort {
          get { return result.RawLongShort; }
          set { SetRawLongShort(value); }
        }
        /// <summary>
        /// Field 3 setter.
        /// </summary>
        public Builder SetRawLongShort(double value) {
          PrepareBuilder();
          result.hasRawLongShort = true;
          result.rawLongShort_ = value;
          return this;
        }
        /// <summary>
        /// Field 3 clear.
        /// </summary>
        public Builder ClearRawLongShort() {
          PrepareBuilder();
          result.hasRawLongShort = false;
          result.rawLongShort_ = 0D;
          return this;
        }
        public bool HasMaxRawLongShort {
          get { return result.hasMaxRawLongShort; }
        }
        public double MaxRawLongShort {
          get { return result.MaxRawLongShort; }
          set { SetMaxRawLongShort(value); }
        }
        /// <summary>
        /// Field 4 setter.
        /// </summary>
        public Builder SetMaxRawLongShort(double value) {
          PrepareBuilder();
          result.hasMaxRawLongShort = true;
          result.maxRawLongShort_ = value;
          return this;
        }
        /// <summary>
        /// Field 4 clear.
        /// </summary>
        public Builder ClearMaxRawLongShort() {
          PrepareBuilder();
          result.hasMaxRawLongShort = false;
          result.maxRawLongShort_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsMaxCredit : pb::GeneratedMessage<ExceedsMaxCredit, ExceedsMaxCredit.Builder> {
    /// <summary>
    /// Two-double message nested in RejectReason as field 7. MaxCredit is field 1 and Cost is field
    /// 2, the reverse of the other detail types, where the field named with Max comes second. All
    /// other mechanics match ExceedsMaxOrderSize.
    /// </summary>
    private ExceedsMaxCredit() { }
    /// <summary>
    /// Shared empty instance.
    /// </summary>
    private static readonly ExceedsMaxCredit defaultInstance = new ExceedsMaxCredit().MakeReadOnly();
    public static ExceedsMaxCredit DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsMaxCredit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsMaxCredit ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Descriptor from the same static holder as the other messages.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxCredit__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsMaxCredit, ExceedsMaxCredit.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsMaxCredit__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9.
    /// </summary>
    public const int MaxCreditFieldNumber = 1;
    private bool hasMaxCredit;
    /// <summary>
    /// Unset reads 0.
    /// </summary>
    private double maxCredit_ = 0D;
    public bool HasMaxCredit {
      get { return hasMaxCredit; }
    }
    public double MaxCredit {
      get { return maxCredit_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int CostFieldNumber = 2;
    private bool hasCost;
    private double cost_ = 0D;
    public bool HasCost {
      get { return hasCost; }
    }
    public double Cost {
      get { return cost_; }
    }
    /// <summary>
    /// Nothing required.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// MaxCredit is written first because it has the lower field number, then Cost, then unknowns.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasMaxCredit) {
          output.WriteDouble(1, "max_credit", MaxCredit);
        }
        if (hasCost) {
          output.WriteDouble(2, "cost", Cost);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// At most 9 + 9 = 18 bytes plus unknowns; both present and nested as field 7 costs 1 + 1 + 18
    /// = 20 in RejectReason.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasMaxCredit) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, MaxCredit);
            }
            if (hasCost) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, Cost);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private ExceedsMaxCredit MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// Empty builder on the shared default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsMaxCredit prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsMaxCredit, ExceedsMaxCredit.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Read-only start on the default.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares a given message until the first write.
        /// </summary>
        internal Builder(ExceedsMaxCredit cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsMaxCredit result;
        /// <summary>
        /// Copy-on-write before any change.
        /// </summary>
        private ExceedsMaxCredit PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsMaxCredit original = result;
            result = new ExceedsMaxCredit();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsMaxCredit MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Reset by reference.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Independent clone.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsMaxCredit DefaultInstanceForType {
          get { return ExceedsMaxCredit.DefaultInstance; }
        }
        /// <summary>
        /// Freeze and return the current result.
        /// </summary>
        public override ExceedsMaxCredit BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Overwrites MaxCredit and Cost only when present in other.
        /// </summary>
        public override Builder MergeFrom(ExceedsMaxCredit other) {
          // Reference test against the shared default.
          if (other == ExceedsMaxCredit.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasMaxCredit) {
            MaxCredit = other.MaxCredit;
          }
          if (other.HasCost) {
            Cost = other.Cost;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses tags 9 and 17; every other valid tag is kept as unknown.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Reads until the end of input.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Tag 0 is invalid.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // End-group handling, as in the other messages.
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
            // Tag 9 is MaxCredit, not Cost.
            case 9: {
              result.hasMaxCredit = input.ReadDouble(ref result.maxCredit_);
              break;
            }
            // Tag 17 is Cost.
            case 17: {
              result.hasCost = input.ReadDouble(ref result.cost_);
              break;
            }
            }
          }
          // Save collected unknowns.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Presence without copying.
        /// </summary>
        public bool HasMaxCredit {
          get { return result.hasMaxCredit; }
        }
        public double MaxCredit {
          get { return result.MaxCredit; }
          set { SetMaxCredit(value); }
        }
        /// <summary>
        /// Stores the limit as given.
        /// </summary>
        public Builder SetMaxCredit(double value) {
          PrepareBuilder();
          result.hasMaxCredit = true;
          result.maxCredit_ = value;
          return this;
        }
        /// <summary>
        /// Clears MaxCredit.
        /// </summary>
        public Builder ClearMaxCredit() {
          PrepareBuilder();
          result.hasMaxCredit = false;
          result.maxCredit_ = 0D;
          return this;
        }
        public bool HasCost {
          get { return result.hasCost; }
        }
        public double Cost {
          get { return result.Cost; }
          set { SetCost(value); }
        }
        /// <summary>
        /// Stores Cost as given; nothing compares it with MaxCredit.
        /// </summary>
        public Builder SetCost(double value) {
          PrepareBuilder();
          result.hasCost = true;
          result.cost_ = value;
          return this;
        }
        /// <summary>
        /// Clears Cost.
        /// </summary>
        public Builder ClearCost() {
          PrepareBuilder();
          result.hasCost = false;
          result.cost_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExceedsPriceReasonability : pb::GeneratedMessage<ExceedsPriceReasonability, ExceedsPriceReasonability.Builder> {
    /// <summary>
    /// Four-double message nested in RejectReason as field 10, holding Deviation, MaxDeviation,
    /// PercentDeviation and MaxPercentDeviation. Nothing here computes PercentDeviation from
    /// Deviation; each is stored exactly as set.
    /// </summary>
    private ExceedsPriceReasonability() { }
    /// <summary>
    /// Shared empty instance.
    /// </summary>
    private static readonly ExceedsPriceReasonability defaultInstance = new ExceedsPriceReasonability().MakeReadOnly();
    public static ExceedsPriceReasonability DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExceedsPriceReasonability DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExceedsPriceReasonability ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Descriptor from galrotor.order.Proto.RejectReason.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsPriceReasonability__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ExceedsPriceReasonability, ExceedsPriceReasonability.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_ExceedsPriceReasonability__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, tag 9.
    /// </summary>
    public const int DeviationFieldNumber = 1;
    private bool hasDeviation;
    private double deviation_ = 0D;
    public bool HasDeviation {
      get { return hasDeviation; }
    }
    public double Deviation {
      get { return deviation_; }
    }
    /// <summary>
    /// Field 2, tag 17.
    /// </summary>
    public const int MaxDeviationFieldNumber = 2;
    private bool hasMaxDeviation;
    private double maxDeviation_ = 0D;
    public bool HasMaxDeviation {
      get { return hasMaxDeviation; }
    }
    public double MaxDeviation {
      get { return maxDeviation_; }
    }
    /// <summary>
    /// Field 3, tag 25.
    /// </summary>
    public const int PercentDeviationFieldNumber = 3;
    private bool hasPercentDeviation;
    private double percentDeviation_ = 0D;
    public bool HasPercentDeviation {
      get { return hasPercentDeviation; }
    }
    public double PercentDeviation {
      get { return percentDeviation_; }
    }
    /// <summary>
    /// Field 4, tag 33.
    /// </summary>
    public const int MaxPercentDeviationFieldNumber = 4;
    private bool hasMaxPercentDeviation;
    private double maxPercentDeviation_ = 0D;
    public bool HasMaxPercentDeviation {
      get { return hasMaxPercentDeviation; }
    }
    public double MaxPercentDeviation {
      get { return maxPercentDeviation_; }
    }
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Writes present fields in order 1 to 4, then unknowns.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasDeviation) {
          output.WriteDouble(1, "deviation", Deviation);
        }
        if (hasMaxDeviation) {
          output.WriteDouble(2, "max_deviation", MaxDeviation);
        }
        if (hasPercentDeviation) {
          output.WriteDouble(3, "percent_deviation", PercentDeviation);
        }
        if (hasMaxPercentDeviation) {
          output.WriteDouble(4, "max_percent_deviation", MaxPercentDeviation);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: Deviation and PercentDeviation present gives 18 bytes; nested as field 10 that is 1
    /// + 1 + 18 = 20.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasDeviation) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Deviation);
            }
            if (hasMaxDeviation) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, MaxDeviation);
            }
            if (hasPercentDeviation) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, PercentDeviation);
            }
            if (hasMaxPercentDeviation) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, MaxPercentDeviation);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private ExceedsPriceReasonability MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// New builder on the default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExceedsPriceReasonability prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ExceedsPriceReasonability, ExceedsPriceReasonability.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Read-only default start.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares the source message.
        /// </summary>
        internal Builder(ExceedsPriceReasonability cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ExceedsPriceReasonability result;
        /// <summary>
        /// Copy before the first write.
        /// </summary>
        private ExceedsPriceReasonability PrepareBuilder() {
          if (resultIsReadOnly) {
            ExceedsPriceReasonability original = result;
            result = new ExceedsPriceReasonability();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ExceedsPriceReasonability MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Reset by reference.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Clone that does not share a live result.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ExceedsPriceReasonability DefaultInstanceForType {
          get { return ExceedsPriceReasonability.DefaultInstance; }
        }
        /// <summary>
        /// Freeze and return.
        /// </summary>
        public override ExceedsPriceReasonability BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Present fields overwrite; unknowns combine.
        /// </summary>
        public override Builder MergeFrom(ExceedsPriceReasonability other) {
          // Default source is a no-op.
          if (other == ExceedsPriceReasonability.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasDeviation) {
            Deviation = other.Deviation;
          }
          if (other.HasMaxDeviation) {
            MaxDeviation = other.MaxDeviation;
          }
          if (other.HasPercentDeviation) {
            PercentDeviation = other.PercentDeviation;
          }
          if (other.HasMaxPercentDeviation) {
            MaxPercentDeviation = other.MaxPercentDeviation;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Stream parser for the four doubles.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Loop ends at the end of input.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Zero tag rejected.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // Group end handling.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Lazy unknown-field builder.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 9, Deviation.
            case 9: {
              result.hasDeviation = input.ReadDouble(ref result.deviation_);
              break;
            }
            // Tag 17, MaxDeviation.
            case 17: {
              result.hasMaxDeviation = input.ReadDouble(ref result.maxDeviation_);
              break;
            }
            // Tag 25, PercentDeviation.
            case 25: {
              result.hasPercentDeviation = input.ReadDouble(ref result.percentDeviation_);
              break;
            }
            // Tag 33, MaxPercentDeviation.
            case 33: {
              result.hasMaxPercentDeviation = input.ReadDouble(ref result.maxPercentDeviation_);
              break;
            }
            }
          }
          // Save unknowns.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Presence without copying.
        /// </summary>
        public bool HasDeviation {
          get { return result.hasDeviation; }
        }
        public double Deviation {
          get { return result.Deviation; }
          set { SetDeviation(value); }
        }
        /// <summary>
        /// Stored as given, with any sign.
        /// </summary>
        public Builder SetDeviation(double value) {
          PrepareBuilder();
          result.hasDeviation = true;
          result.deviation_ = value;
          return this;
        }
        /// <summary>
        /// Clears field 1.
        /// </summary>
        public Builder ClearDeviation() {
          PrepareBuilder();
          result.hasDeviation = false;
          result.deviation_ = 0D;
          return this;
        }
        public bool HasMaxDeviation {
          get { return result.hasMaxDeviation; }
        }
        public double MaxDeviation {
          get { return result.MaxDeviation; }
          set { SetMaxDeviation(value); }
        }
        /// <summary>
        /// Field 2 setter.
        /// </summary>
        public Builder SetMaxDeviation(double value) {
          PrepareBuilder();
          result.hasMaxDeviation = true;
          result.maxDeviation_ = value;
          return this;
        }
        /// <summary>
        /// Field 2 clear.
        /// </summary>
        public Builder ClearMaxDeviation() {
          PrepareBuilder();
          result.hasMaxDeviation = false;
          result.maxDeviation_ = 0D;
          return this;
        }
        public bool HasPercentDeviation {
          get { return result.hasPercentDeviation; }
        }
        public double PercentDeviation {
          get { return result.PercentDeviation; }
          set { SetPercentDeviation(value); }
        }
        /// <summary>
        /// Field 3 setter; not derived from Deviation.
        /// </summary>
        public Builder SetPercentDeviation(double value) {
          PrepareBuilder();
          result.hasPercentDeviation = true;
          result.percentDeviation_ = value;
          return this;
        }
        /// <summary>
        /// Field 3 clear.
        /// </summary>
        public Builder ClearPercentDeviation() {
          PrepareBuilder();
          result.hasPercentDeviation = false;
          result.percentDeviation_ = 0D;
          return this;
        }
        public bool HasMaxPercentDeviation {
          get { return result.hasMaxPercentDeviation; }
        }
        public double MaxPercentDeviation {
          get { return result.MaxPercentDeviation; }
          set { SetMaxPercentDeviation(value); }
        }
        /// <summary>
        /// Field 4 setter.
        /// </summary>
        public Builder SetMaxPercentDeviation(double value) {
          PrepareBuilder();
          result.hasMaxPercentDeviation = true;
          result.maxPercentDeviation_ = value;
          return this;
        }
        /// <summary>
        /// Field 4 clear.
        /// </summary>
        public Builder ClearMaxPercentDeviation() {
          PrepareBuilder();
          result.hasMaxPercentDeviation = false;
          result.maxPercentDeviation_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NoConnection : pb::GeneratedMessage<NoConnection, NoConnection.Builder> {
    /// <summary>
    /// Message with an enum code and a text, nested in RejectReason as field 11. Builder mechanics
    /// match the double messages, but parsing must also cope with enum numbers that Reason does not
    /// define.
    /// </summary>
    private NoConnection() { }
    /// <summary>
    /// Shared empty instance with no code and no text.
    /// </summary>
    private static readonly NoConnection defaultInstance = new NoConnection().MakeReadOnly();
    public static NoConnection DefaultInstance {
      get { return defaultInstance; }
    }
    public override NoConnection DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NoConnection ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor from the shared static holder.
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_NoConnection__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NoConnection, NoConnection.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_NoConnection__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1 is an enum sent as a varint (wire type 0), so its tag is 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    public const int ReasonCodeFieldNumber = 1;
    private bool hasReasonCode;
    /// <summary>
    /// Unset reads UNSUPPORTED_MARKET; only HasReasonCode tells it apart from that value being set
    /// explicitly.
    /// </summary>
    private global::galrotor.order.NoConnection.Types.Reason reasonCode_ = global::galrotor.order.NoConnection.Types.Reason.UNSUPPORTED_MARKET;
    public bool HasReasonCode {
      get { return hasReasonCode; }
    }
    public global::galrotor.order.NoConnection.Types.Reason ReasonCode {
      get { return reasonCode_; }
    }
    /// <summary>
    /// Field 2 is a length-delimited string (wire type 2), so its tag is 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    public const int ReasonTextFieldNumber = 2;
    private bool hasReasonText;
    /// <summary>
    /// Unset reads as an empty string; HasReasonText distinguishes that from text set explicitly to
    /// empty.
    /// </summary>
    private string reasonText_ = "";
    public bool HasReasonText {
      get { return hasReasonText; }
    }
    public string ReasonText {
      get { return reasonText_; }
    }
    /// <summary>
    /// No required fields; a code without text, or text without a code, is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Code first, then text, then unknown fields, including any unrecognised enum numbers kept
    /// from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasReasonCode) {
          // The enum goes out as its int value in varint form.
          output.WriteEnum(1, "reason_code", (int) ReasonCode, ReasonCode);
        }
        if (hasReasonText) {
          output.WriteString(2, "reason_text", ReasonText);
        }
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: ReasonCode UNAVAILABLE (3) and ReasonText "down" give 1 + 1 = 2 bytes for the enum
    /// and 1 + 1 + 4 = 6 for the string, 8 in all.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasReasonCode) {
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ReasonCode);
            }
            if (hasReasonText) {
              size += pb::CodedOutputStream.ComputeStringSize(2, ReasonText);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Strings are immutable, so there is nothing to freeze.
    /// </summary>
    private NoConnection MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// Builder starting on the shared default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NoConnection prototype) {
      return new Builder(prototype);
    }
    #region Nested types
    public static partial class Types {
      /// <summary>
      /// The wire numbers 1 to 4. A parsed number outside them is not stored in ReasonCode but kept
      /// among the unknown fields.
      /// </summary>
      public enum Reason {
        UNSUPPORTED_MARKET = 1,
        NO_MATCHING_TYPE = 2,
        UNAVAILABLE = 3,
        NO_RESPONSE_SOURCE = 4
      }
    }
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NoConnection, NoConnection.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Read-only start on the default.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares an existing message read-only.
        /// </summary>
        internal Builder(NoConnection cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NoConnection result;
        /// <summary>
        /// Copy-on-write before any change.
        /// </summary>
        private NoConnection PrepareBuilder() {
          if (resultIsReadOnly) {
            NoConnection original = result;
            result = new NoConnection();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NoConnection MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Reset by reference to the default.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Clone without sharing a live result.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NoConnection DefaultInstanceForType {
          get { return NoConnection.DefaultInstance; }
        }
        /// <summary>
        /// Freeze and return.
        /// </summary>
        public override NoConnection BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// A present code or text in other overwrites the one here.
        /// </summary>
        public override Builder MergeFrom(NoConnection other) {
          // Empty default source is skipped.
          if (other == NoConnection.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasReasonCode) {
            ReasonCode = other.ReasonCode;
          }
          if (other.HasReasonText) {
            ReasonText = other.ReasonText;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses tag 8 and tag 18; anything else valid is kept as unknown.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Reads until the end of input.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Tag 0 is rejected.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // Group end handling.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Lazy unknown-field builder.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 8 is field 1. ReadEnum returns true only for a number that Reason defines.
            // Otherwise the raw int is added to the unknown set under field 1, so it is written
            // back unchanged while HasReasonCode stays as it was. Example: a 7 on the wire leaves
            // ReasonCode unset and reappears after the known fields on output.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.reasonCode_, out unknown)) {
                result.hasReasonCode = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 18 is field 2, a length-prefixed UTF-8 string.
            case 18: {
              result.hasReasonText = input.ReadString(ref result.reasonText_);
              break;
            }
            }
          }
          // Save unknowns, including any unrecognised enum numbers.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Presence without copying.
        /// </summary>
        public bool HasReasonCode {
          get { return result.hasReasonCode; }
        }
        public global::galrotor.order.NoConnection.Types.Reason ReasonCode {
          get { return result.ReasonCode; }
          set { SetReasonCode(value); }
        }
        /// <summary>
        /// An enum is a value type, so there is no null check. Any int cast to Reason is stored and
        /// written, including numbers the enum does not name.
        /// </summary>
        public Builder SetReasonCode(global::galrotor.order.NoConnection.Types.Reason value) {
          PrepareBuilder();
          result.hasReasonCode = true;
          result.reasonCode_ = value;
          return this;
        }
        /// <summary>
        /// Restores absent and UNSUPPORTED_MARKET.
        /// </summary>
        public Builder ClearReasonCode() {
          PrepareBuilder();
          result.hasReasonCode = false;
          result.reasonCode_ = global::galrotor.order.NoConnection.Types.Reason.UNSUPPORTED_MARKET;
          return this;
        }
        public bool HasReasonText {
          get { return result.hasReasonText; }
        }
        public string ReasonText {
          get { return result.ReasonText; }
          set { SetReasonText(value); }
        }
        /// <summary>
        /// Throws for null before PrepareBuilder, so a rejected call leaves a shared result
        /// uncopied.
        /// </summary>
        public Builder SetReasonText(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasReasonText = true;
          result.reasonText_ = value;
          return this;
        }
        /// <summary>
        /// Back to absent with empty text.
        /// </summary>
        public Builder ClearReasonText() {
          PrepareBuilder();
          result.hasReasonText = false;
          result.reasonText_ = "";
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RejectReason : pb::GeneratedMessage<RejectReason, RejectReason.Builder> {
    /// <summary>
    /// The top-level message; its instances come only from its Builder or the default.
    /// </summary>
    private RejectReason() { }
    /// <summary>
    /// Empty instance with no code, identifiers or details.
    /// </summary>
    private static readonly RejectReason defaultInstance = new RejectReason().MakeReadOnly();
    public static RejectReason DefaultInstance {
      get { return defaultInstance; }
    }
    public override RejectReason DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RejectReason ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Descriptor from galrotor.order.Proto.RejectReason, a separate static type from this message.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_RejectReason__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RejectReason, RejectReason.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.RejectReason.internal__static_galrotor_order_RejectReason__FieldAccessorTable; }
    }
    /// <summary>
    /// Field 1, an enum as a varint, tag 8.
    /// </summary>
    public const int CodeFieldNumber = 1;
    private bool hasCode;
    /// <summary>
    /// Unset reads REJECT_CODE_INVALID; check HasCode to tell unset from set.
    /// </summary>
    private global::galrotor.order.RejectCode code_ = global::galrotor.order.RejectCode.REJECT_CODE_INVALID;
    public bool HasCode {
      get { return hasCode; }
    }
    public global::galrotor.order.RejectCode Code {
      get { return code_; }
    }
    /// <summary>
    /// Field 2, an enum, tag 16. Unset reads REJECT_ID_TYPE_ACCOUNT.
    /// </summary>
    public const int RejectIdTypeFieldNumber = 2;
    private bool hasRejectIdType;
    private global::galrotor.order.RejectIdType rejectIdType_ = global::galrotor.order.RejectIdType.REJECT_ID_TYPE_ACCOUNT;
    public bool HasRejectIdType {
      get { return hasRejectIdType; }
    }
    public global::galrotor.order.RejectIdType RejectIdType {
      get { return rejectIdType_; }
    }
    /// <summary>
    /// Field 3, a ulong varint, tag 24. It costs 1 tag byte plus 1 to 10 bytes: 300 takes 2 bytes
    /// (0xAC 0x02), 3 in all.
    /// </summary>
    public const int RejectIdFieldNumber = 3;
    private bool hasRejectId;
    private ulong rejectId_ = 0UL;
    public bool HasRejectId {
      get { return hasRejectId; }
    }
    public ulong RejectId {
      get { return rejectId_; }
    }
    /// <summary>
    /// Field 4, a nested message with wire type 2, tag 34. The reference starts null, but the
    /// getter never returns null.
    /// </summary>
    public const int ExceedsMaxOrderSizeFieldNumber = 4;
    private bool hasExceedsMaxOrderSize;
    private global::galrotor.order.ExceedsMaxOrderSize exceedsMaxOrderSize_;
    public bool HasExceedsMaxOrderSize {
      get { return hasExceedsMaxOrderSize; }
    }
    public global::galrotor.order.ExceedsMaxOrderSize ExceedsMaxOrderSize {
      // Falls back to the shared default when no detail is stored, so callers can read
      // ExceedsMaxOrderSize.Size without a null check; it reads 0 with HasExceedsMaxOrderSize
      // false.
      get { return exceedsMaxOrderSize_ ?? global::galrotor.order.ExceedsMaxOrderSize.DefaultInstance; }
    }
    /// <summary>
    /// Field 5, tag 42.
    /// </summary>
    public const int ExceedsMaxProductPositionFieldNumber = 5;
    private bool hasExceedsMaxProductPosition;
    private global::galrotor.order.ExceedsMaxProductPosition exceedsMaxProductPosition_;
    public bool HasExceedsMaxProductPosition {
      get { return hasExceedsMaxProductPosition; }
    }
    public global::galrotor.order.ExceedsMaxProductPosition ExceedsMaxProductPosition {
      get { return exceedsMaxProductPosition_ ?? global::galrotor.order.ExceedsMaxProductPosition.DefaultInstance; }
    }
    /// <summary>
    /// Field 6, tag 50.
    /// </summary>
    public const int ExceedsMaxInstrumentPositionFieldNumber = 6;
    private bool hasExceedsMaxInstrumentPosition;
    private global::galrotor.order.ExceedsMaxInstrumentPosition exceedsMaxInstrumentPosition_;
    public bool HasExceedsMaxInstrumentPosition {
      get { return hasExceedsMaxInstrumentPosition; }
    }
    public global::galrotor.order.ExceedsMaxInstrumentPosition ExceedsMaxInstrumentPosition {
      get { return exceedsMaxInstrumentPosition_ ?? global::galrotor.order.ExceedsMaxInstrumentPosition.DefaultInstance; }
    }
    /// <summary>
    /// Field 7, tag 58.
    /// </summary>
    public const int ExceedsMaxCreditFieldNumber = 7;
    private bool hasExceedsMaxCredit;
    private global::galrotor.order.ExceedsMaxCredit exceedsMaxCredit_;
    public bool HasExceedsMaxCredit {
      get { return hasExceedsMaxCredit; }
    }
    public global::galrotor.order.ExceedsMaxCredit ExceedsMaxCredit {
      get { return exceedsMaxCredit_ ?? global::galrotor.order.ExceedsMaxCredit.DefaultInstance; }
    }
    /// <summary>
    /// Field 8, tag 66.
    /// </summary>
    public const int ExceedsLongShortFieldNumber = 8;
    private bool hasExceedsLongShort;
    private global::galrotor.order.ExceedsLongShort exceedsLongShort_;
    public bool HasExceedsLongShort {
      get { return hasExceedsLongShort; }
    }
    public global::galrotor.order.ExceedsLongShort ExceedsLongShort {
      get { return exceedsLongShort_ ?? global::galrotor.order.ExceedsLongShort.DefaultInstance; }
    }
    /// <summary>
    /// Field 9, a ulong varint, tag 72.
    /// </summary>
    public const int SecondaryRejectIdFieldNumber = 9;
    private bool hasSecondaryRejectId;
    private ulong secondaryRejectId_ = 0UL;
    public bool HasSecondaryRejectId {
      get { return hasSecondaryRejectId; }
    }
    public ulong SecondaryRejectId {
      get { return secondaryRejectId_; }
    }
    /// <summary>
    /// Field 10, tag 82.
    /// </summary>
    public const int ExceedsPriceReasonabilityFieldNumber = 10;
    private bool hasExceedsPriceReasonability;
    private global::galrotor.order.ExceedsPriceReasonability exceedsPriceReasonability_;
    public bool HasExceedsPriceReasonability {
      get { return hasExceedsPriceReasonability; }
    }
    public global::galrotor.order.ExceedsPriceReasonability ExceedsPriceReasonability {
      get { return exceedsPriceReasonability_ ?? global::galrotor.order.ExceedsPriceReasonability.DefaultInstance; }
    }
    /// <summary>
    /// Field 11, tag 90.
    /// </summary>
    public const int NoConnectionFieldNumber = 11;
    private bool hasNoConnection;
    private global::galrotor.order.NoConnection noConnection_;
    public bool HasNoConnection {
      get { return hasNoConnection; }
    }
    public global::galrotor.order.NoConnection NoConnection {
      get { return noConnection_ ?? global::galrotor.order.NoConnection.DefaultInstance; }
    }
    /// <summary>
    /// Field 12, a ulong varint, tag 96.
    /// </summary>
    public const int LegInstrumentIdFieldNumber = 12;
    private bool hasLegInstrumentId;
    private ulong legInstrumentId_ = 0UL;
    public bool HasLegInstrumentId {
      get { return hasLegInstrumentId; }
    }
    public ulong LegInstrumentId {
      get { return legInstrumentId_; }
    }
    /// <summary>
    /// Field 13, tag 106. It is declared after field 12, and WriteTo follows field numbers, not the
    /// grouping of similar detail types.
    /// </summary>
    public const int ExceedsMaxFamilyPositionFieldNumber = 13;
    private bool hasExceedsMaxFamilyPosition;
    private global::galrotor.order.ExceedsMaxFamilyPosition exceedsMaxFamilyPosition_;
    public bool HasExceedsMaxFamilyPosition {
      get { return hasExceedsMaxFamilyPosition; }
    }
    public global::galrotor.order.ExceedsMaxFamilyPosition ExceedsMaxFamilyPosition {
      get { return exceedsMaxFamilyPosition_ ?? global::galrotor.order.ExceedsMaxFamilyPosition.DefaultInstance; }
    }
    /// <summary>
    /// Field 14, an enum, tag 112. Unset reads REJECT_CODE_STAGED_ORDER_NONE.
    /// </summary>
    public const int StagedOrderRejectReasonFieldNumber = 14;
    private bool hasStagedOrderRejectReason;
    private global::galrotor.order.StagedOrderRejectReason stagedOrderRejectReason_ = global::galrotor.order.StagedOrderRejectReason.REJECT_CODE_STAGED_ORDER_NONE;
    public bool HasStagedOrderRejectReason {
      get { return hasStagedOrderRejectReason; }
    }
    public global::galrotor.order.StagedOrderRejectReason StagedOrderRejectReason {
      get { return stagedOrderRejectReason_; }
    }
    /// <summary>
    /// A RejectReason with no Code, or with several detail messages at once, is still complete.
    /// Nothing here links Code to which detail is present.
    /// </summary>
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    /// <summary>
    /// Writes present fields in number order 1 to 14, then unknown fields. Each nested detail is
    /// written as a length-prefixed message through its own WriteTo.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasCode) {
          output.WriteEnum(1, "code", (int) Code, Code);
        }
        if (hasRejectIdType) {
          output.WriteEnum(2, "reject_id_type", (int) RejectIdType, RejectIdType);
        }
        if (hasRejectId) {
          output.WriteUInt64(3, "reject_id", RejectId);
        }
        if (hasExceedsMaxOrderSize) {
          // WriteMessage writes tag 34, then the nested SerializedSize as a varint length, then
          // the nested bytes. That property must therefore be exact.
          output.WriteMessage(4, "exceeds_max_order_size", ExceedsMaxOrderSize);
        }
        if (hasExceedsMaxProductPosition) {
          output.WriteMessage(5, "exceeds_max_product_position", ExceedsMaxProductPosition);
        }
        if (hasExceedsMaxInstrumentPosition) {
          output.WriteMessage(6, "exceeds_max_instrument_position", ExceedsMaxInstrumentPosition);
        }
        if (hasExceedsMaxCredit) {
          output.WriteMessage(7, "exceeds_max_credit", ExceedsMaxCredit);
        }
        if (hasExceedsLongShort) {
          output.WriteMessage(8, "exceeds_long_short", ExceedsLongShort);
        }
        if (hasSecondaryRejectId) {
          output.WriteUInt64(9, "secondary_reject_id", SecondaryRejectId);
        }
        if (hasExceedsPriceReasonability) {
          output.WriteMessage(10, "exceeds_price_reasonability", ExceedsPriceReasonability);
        }
        if (hasNoConnection) {
          output.WriteMessage(11, "no_connection", NoConnection);
        }
        if (hasLegInstrumentId) {
          output.WriteUInt64(12, "leg_instrument_id", LegInstrumentId);
        }
        if (hasExceedsMaxFamilyPosition) {
          output.WriteMessage(13, "exceeds_max_family_position", ExceedsMaxFamilyPosition);
        }
        if (hasStagedOrderRejectReason) {
          output.WriteEnum(14, "staged_order_reject_reason", (int) StagedOrderRejectReason, StagedOrderRejectReason);
        }
        // Unknown fields from parsing, including unrecognised enum numbers for fields 1, 2 and 14,
        // go last.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Example: a Code with a number from 0 to 127 (2 bytes), RejectId 300 (3 bytes) and
    /// ExceedsMaxCredit with both doubles (1 + 1 + 18 = 20 bytes) total 25 bytes, plus any unknown
    /// fields.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasCode) {
              // ComputeEnumSize counts the tag and the int as a varint.
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Code);
            }
            if (hasRejectIdType) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) RejectIdType);
            }
            if (hasRejectId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(3, RejectId);
            }
            if (hasExceedsMaxOrderSize) {
              // ComputeMessageSize adds the tag, the length prefix and the nested SerializedSize.
              size += pb::CodedOutputStream.ComputeMessageSize(4, ExceedsMaxOrderSize);
            }
            if (hasExceedsMaxProductPosition) {
              size += pb::CodedOutputStream.ComputeMessageSize(5, ExceedsMaxProductPosition);
            }
            if (hasExceedsMaxInstrumentPosition) {
              size += pb::CodedOutputStream.ComputeMessageSize(6, ExceedsMaxInstrumentPosition);
            }
            if (hasExceedsMaxCredit) {
              size += pb::CodedOutputStream.ComputeMessageSize(7, ExceedsMaxCredit);
            }
            if (hasExceedsLongShort) {
              size += pb::CodedOutputStream.ComputeMessageSize(8, ExceedsLongShort);
            }
            if (hasSecondaryRejectId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(9, SecondaryRejectId);
            }
            if (hasExceedsPriceReasonability) {
              size += pb::CodedOutputStream.ComputeMessageSize(10, ExceedsPriceReasonability);
            }
            if (hasNoConnection) {
              size += pb::CodedOutputStream.ComputeMessageSize(11, NoConnection);
            }
            if (hasLegInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(12, LegInstrumentId);
            }
            if (hasExceedsMaxFamilyPosition) {
              size += pb::CodedOutputStream.ComputeMessageSize(13, ExceedsMaxFamilyPosition);
            }
            if (hasStagedOrderRejectReason) {
              size += pb::CodedOutputStream.ComputeEnumSize(14, (int) StagedOrderRejectReason);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// No repeated fields, and the nested details are held as references to built messages, so
    /// there is nothing to freeze.
    /// </summary>
    private RejectReason MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    /// <summary>
    /// Builder starting on the shared default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RejectReason prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RejectReason, RejectReason.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Read-only start on the default.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares an existing RejectReason read-only.
        /// </summary>
        internal Builder(RejectReason cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RejectReason result;
        /// <summary>
        /// The copy made here shares the nested detail messages by reference. MergeFrom finds the
        /// new copy's has flags false and stores the other message's detail objects directly.
        /// </summary>
        private RejectReason PrepareBuilder() {
          if (resultIsReadOnly) {
            RejectReason original = result;
            result = new RejectReason();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RejectReason MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Reset by reference to the default.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Clone without sharing a live result; nested details are shared by reference either way.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RejectReason DefaultInstanceForType {
          get { return RejectReason.DefaultInstance; }
        }
        /// <summary>
        /// Freeze and return; later writes on this builder copy first.
        /// </summary>
        public override RejectReason BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Scalars and enums present in other overwrite. Nested details present in other are merged
        /// field by field with any detail already here, through the Merge methods. Example: this
        /// holds ExceedsMaxCredit with MaxCredit 100 and Cost 80, and other holds one with only
        /// Cost 120; the result has MaxCredit 100 and Cost 120.
        /// </summary>
        public override Builder MergeFrom(RejectReason other) {
          // Empty default source is skipped.
          if (other == RejectReason.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasCode) {
            Code = other.Code;
          }
          if (other.HasRejectIdType) {
            RejectIdType = other.RejectIdType;
          }
          if (other.HasRejectId) {
            RejectId = other.RejectId;
          }
          if (other.HasExceedsMaxOrderSize) {
            // Uses MergeExceedsMaxOrderSize rather than the setter, so values already here that
            // other lacks survive.
            MergeExceedsMaxOrderSize(other.ExceedsMaxOrderSize);
          }
          if (other.HasExceedsMaxProductPosition) {
            MergeExceedsMaxProductPosition(other.ExceedsMaxProductPosition);
          }
          if (other.HasExceedsMaxInstrumentPosition) {
            MergeExceedsMaxInstrumentPosition(other.ExceedsMaxInstrumentPosition);
          }
          if (other.HasExceedsMaxCredit) {
            MergeExceedsMaxCredit(other.ExceedsMaxCredit);
          }
          if (other.HasExceedsLongShort) {
            MergeExceedsLongShort(other.ExceedsLongShort);
          }
          if (other.HasSecondaryRejectId) {
            SecondaryRejectId = other.SecondaryRejectId;
          }
          if (other.HasExceedsPriceReasonability) {
            MergeExceedsPriceReasonability(other.ExceedsPriceReasonability);
          }
          if (other.HasNoConnection) {
            MergeNoConnection(other.NoConnection);
          }
          if (other.HasLegInstrumentId) {
            LegInstrumentId = other.LegInstrumentId;
          }
          if (other.HasExceedsMaxFamilyPosition) {
            MergeExceedsMaxFamilyPosition(other.ExceedsMaxFamilyPosition);
          }
          if (other.HasStagedOrderRejectReason) {
            StagedOrderRejectReason = other.StagedOrderRejectReason;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses all fourteen fields. Nested details are merged as they arrive, and unrecognised
        /// enum numbers and unknown tags are kept.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Reads until the end of input.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Tag 0 is rejected.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // Group end handling.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Lazy unknown-field builder seeded from existing unknowns.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 8, Code. A number RejectCode does not define goes into the unknown set as varint
            // field 1, and HasCode is left as it was.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.code_, out unknown)) {
                result.hasCode = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 16, RejectIdType. Undefined numbers are kept under field 2 in the same way.
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.rejectIdType_, out unknown)) {
                result.hasRejectIdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 24, RejectId; a repeated occurrence overwrites the earlier value.
            case 24: {
              result.hasRejectId = input.ReadUInt64(ref result.rejectId_);
              break;
            }
            // Tag 34, field 4. A fresh sub-builder is seeded with any detail already present, so a
            // second occurrence merges into the first, as protobuf merges a singular message seen
            // twice. Example: a first occurrence with Size 5 and a second with MaxSize 10 give
            // both.
            case 34: {
              global::galrotor.order.ExceedsMaxOrderSize.Builder subBuilder = global::galrotor.order.ExceedsMaxOrderSize.CreateBuilder();
              if (result.hasExceedsMaxOrderSize) {
                subBuilder.MergeFrom(ExceedsMaxOrderSize);
              }
              // ReadMessage reads the length prefix and parses that many bytes into the
              // sub-builder, passing the extension registry down.
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigned through the property setter, which checks for null and sets the has flag.
              ExceedsMaxOrderSize = subBuilder.BuildPartial();
              break;
            }
            // Tag 42, field 5, merged the same way.
            case 42: {
              global::galrotor.order.ExceedsMaxProductPosition.Builder subBuilder = global::galrotor.order.ExceedsMaxProductPosition.CreateBuilder();
              if (result.hasExceedsMaxProductPosition) {
                subBuilder.MergeFrom(ExceedsMaxProductPosition);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsMaxProductPosition = subBuilder.BuildPartial();
              break;
            }
            // Tag 50, field 6.
            case 50: {
              global::galrotor.order.ExceedsMaxInstrumentPosition.Builder subBuilder = global::galrotor.order.ExceedsMaxInstrumentPosition.CreateBuilder();
              if (result.hasExceedsMaxInstrumentPosition) {
                subBuilder.MergeFrom(ExceedsMaxInstrumentPosition);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsMaxInstrumentPosition = subBuilder.BuildPartial();
              break;
            }
            // Tag 58, field 7.
            case 58: {
              global::galrotor.order.ExceedsMaxCredit.Builder subBuilder = global::galrotor.order.ExceedsMaxCredit.CreateBuilder();
              if (result.hasExceedsMaxCredit) {
                subBuilder.MergeFrom(ExceedsMaxCredit);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsMaxCredit = subBuilder.BuildPartial();
              break;
            }
            // Tag 66, field 8.
            case 66: {
              global::galrotor.order.ExceedsLongShort.Builder subBuilder = global::galrotor.order.ExceedsLongShort.CreateBuilder();
              if (result.hasExceedsLongShort) {
                subBuilder.MergeFrom(ExceedsLongShort);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsLongShort = subBuilder.BuildPartial();
              break;
            }
            // Tag 72, SecondaryRejectId; the last value wins.
            case 72: {
              result.hasSecondaryRejectId = input.ReadUInt64(ref result.secondaryRejectId_);
              break;
            }
            // Tag 82, field 10.
            case 82: {
              global::galrotor.order.ExceedsPriceReasonability.Builder subBuilder = global::galrotor.order.ExceedsPriceReasonability.CreateBuilder();
              if (result.hasExceedsPriceReasonability) {
                subBuilder.MergeFrom(ExceedsPriceReasonability);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsPriceReasonability = subBuilder.BuildPartial();
              break;
            }
            // Tag 90, field 11. The NoConnection sub-builder's own parser handles its unrecognised
            // enum numbers.
            case 90: {
              global::galrotor.order.NoConnection.Builder subBuilder = global::galrotor.order.NoConnection.CreateBuilder();
              if (result.hasNoConnection) {
                subBuilder.MergeFrom(NoConnection);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NoConnection = subBuilder.BuildPartial();
              break;
            }
            // Tag 96, LegInstrumentId; the last value wins.
            case 96: {
              result.hasLegInstrumentId = input.ReadUInt64(ref result.legInstrumentId_);
              break;
            }
            // Tag 106, field 13.
            case 106: {
              global::galrotor.order.ExceedsMaxFamilyPosition.Builder subBuilder = global::galrotor.order.ExceedsMaxFamilyPosition.CreateBuilder();
              if (result.hasExceedsMaxFamilyPosition) {
                subBuilder.MergeFrom(ExceedsMaxFamilyPosition);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExceedsMaxFamilyPosition = subBuilder.BuildPartial();
              break;
            }
            // Tag 112, field 14. Undefined numbers are kept under field 14.
            case 112: {
              object unknown;
              if(input.ReadEnum(ref result.stagedOrderRejectReason_, out unknown)) {
                result.hasStagedOrderRejectReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(14, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          // Save unknowns gathered during the loop.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Presence without copying.
        /// </summary>
        public bool HasCode {
          get { return result.hasCode; }
        }
        public global::galrotor.order.RejectCode Code {
          get { return result.Code; }
          set { SetCode(value); }
        }
        /// <summary>
        /// Enums are value types, so there is no null check; any int cast to RejectCode is stored.
        /// </summary>
        public Builder SetCode(global::galrotor.order.RejectCode value) {
          PrepareBuilder();
          result.hasCode = true;
          result.code_ = value;
          return this;
        }
        /// <summary>
        /// Restores REJECT_CODE_INVALID and absent.
        /// </summary>
        public Builder ClearCode() {
          PrepareBuilder();
          result.hasCode = false;
          result.code_ = global::galrotor.order.RejectCode.REJECT_CODE_INVALID;
          return this;
        }
        public bool HasRejectIdType {
          get { return result.hasRejectIdType; }
        }
        public global::galrotor.order.RejectIdType RejectIdType {
          get { return result.RejectIdType; }
          set { SetRejectIdType(value); }
        }
        /// <summary>
        /// Stores the id type as given.
        /// </summary>
        public Builder SetRejectIdType(global::galrotor.order.RejectIdType value) {
          PrepareBuilder();
          result.hasRejectIdType = true;
          result.rejectIdType_ = value;
          return this;
        }
        /// <summary>
        /// Restores REJECT_ID_TYPE_ACCOUNT and absent.
        /// </summary>
        public Builder ClearRejectIdType() {
          PrepareBuilder();
          result.hasRejectIdType = false;
          result.rejectIdType_ = global::galrotor.order.RejectIdType.REJECT_ID_TYPE_ACCOUNT;
          return this;
        }
        public bool HasRejectId {
          get { return result.hasRejectId; }
        }
        public ulong RejectId {
          get { return result.RejectId; }
          set { SetRejectId(value); }
        }
        /// <summary>
        /// Any ulong, including 0, counts as present once set.
        /// </summary>
        public Builder SetRejectId(ulong value) {
          PrepareBuilder();
          result.hasRejectId = true;
          result.rejectId_ = value;
          return this;
        }
        /// <summary>
        /// Absent with value 0.
        /// </summary>
        public Builder ClearRejectId() {
          PrepareBuilder();
          result.hasRejectId = false;
          result.rejectId_ = 0UL;
          return this;
        }
        /// <summary>
        /// Tells an absent detail apart from the default the getter returns.
        /// </summary>
        public bool HasExceedsMaxOrderSize {
          get { return result.hasExceedsMaxOrderSize; }
        }
        public global::galrotor.order.ExceedsMaxOrderSize ExceedsMaxOrderSize {
          get { return result.ExceedsMaxOrderSize; }
          set { SetExceedsMaxOrderSize(value); }
        }
        /// <summary>
        /// Rejects null, then stores the reference itself rather than a copy.
        /// </summary>
        public Builder SetExceedsMaxOrderSize(global::galrotor.order.ExceedsMaxOrderSize value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsMaxOrderSize = true;
          result.exceedsMaxOrderSize_ = value;
          return this;
        }
        /// <summary>
        /// Rejects a null builder and stores the message that Build returns at this call.
        /// </summary>
        public Builder SetExceedsMaxOrderSize(global::galrotor.order.ExceedsMaxOrderSize.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsMaxOrderSize = true;
          result.exceedsMaxOrderSize_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When a non-default detail is already present, a new message is built from it with value
        /// merged on top, so value's present fields win. Otherwise value is stored as is.
        /// CreateBuilder wraps the existing detail read-only, so it is copied rather than altered.
        /// Example: an existing detail with Size 5 and MaxSize 10, merged with a value holding
        /// MaxSize 12, gives Size 5 and MaxSize 12.
        /// </summary>
        public Builder MergeExceedsMaxOrderSize(global::galrotor.order.ExceedsMaxOrderSize value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsMaxOrderSize &&
              result.exceedsMaxOrderSize_ != global::galrotor.order.ExceedsMaxOrderSize.DefaultInstance) {
            result.exceedsMaxOrderSize_ = global::galrotor.order.ExceedsMaxOrderSize.CreateBuilder(result.exceedsMaxOrderSize_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsMaxOrderSize_ = value;
          }
          result.hasExceedsMaxOrderSize = true;
          return this;
        }
        /// <summary>
        /// Sets the field to null with the flag false; the getter then returns the shared default.
        /// </summary>
        public Builder ClearExceedsMaxOrderSize() {
          PrepareBuilder();
          result.hasExceedsMaxOrderSize = false;
          result.exceedsMaxOrderSize_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 5.
        /// </summary>
        public bool HasExceedsMaxProductPosition {
          get { return result.hasExceedsMaxProductPosition; }
        }
        public global::galrotor.order.ExceedsMaxProductPosition ExceedsMaxProductPosition {
          get { return result.ExceedsMaxProductPosition; }
          set { SetExceedsMaxProductPosition(value); }
        }
        /// <summary>
        /// Stores the given message by reference after a null check.
        /// </summary>
        public Builder SetExceedsMaxProductPosition(global::galrotor.order.ExceedsMaxProductPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsMaxProductPosition = true;
          result.exceedsMaxProductPosition_ = value;
          return this;
        }
        /// <summary>
        /// Stores the message built from the given builder.
        /// </summary>
        public Builder SetExceedsMaxProductPosition(global::galrotor.order.ExceedsMaxProductPosition.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsMaxProductPosition = true;
          result.exceedsMaxProductPosition_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into an existing non-default detail or stores value directly; present fields in
        /// value win.
        /// </summary>
        public Builder MergeExceedsMaxProductPosition(global::galrotor.order.ExceedsMaxProductPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsMaxProductPosition &&
              result.exceedsMaxProductPosition_ != global::galrotor.order.ExceedsMaxProductPosition.DefaultInstance) {
            result.exceedsMaxProductPosition_ = global::galrotor.order.ExceedsMaxProductPosition.CreateBuilder(result.exceedsMaxProductPosition_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsMaxProductPosition_ = value;
          }
          result.hasExceedsMaxProductPosition = true;
          return this;
        }
        /// <summary>
        /// Field 5 absent and null again.
        /// </summary>
        public Builder ClearExceedsMaxProductPosition() {
          PrepareBuilder();
          result.hasExceedsMaxProductPosition = false;
          result.exceedsMaxProductPosition_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 6.
        /// </summary>
        public bool HasExceedsMaxInstrumentPosition {
          get { return result.hasExceedsMaxInstrumentPosition; }
        }
        public global::galrotor.order.ExceedsMaxInstrumentPosition ExceedsMaxInstrumentPosition {
          get { return result.ExceedsMaxInstrumentPosition; }
          set { SetExceedsMaxInstrumentPosition(value); }
        }
        /// <summary>
        /// Null-checked store by reference.
        /// </summary>
        public Builder SetExceedsMaxInstrumentPosition(global::galrotor.order.ExceedsMaxInstrumentPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsMaxInstrumentPosition = true;
          result.exceedsMaxInstrumentPosition_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message from the builder.
        /// </summary>
        public Builder SetExceedsMaxInstrumentPosition(global::galrotor.order.ExceedsMaxInstrumentPosition.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsMaxInstrumentPosition = true;
          result.exceedsMaxInstrumentPosition_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 6 merge; the existing detail is copied, not changed.
        /// </summary>
        public Builder MergeExceedsMaxInstrumentPosition(global::galrotor.order.ExceedsMaxInstrumentPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsMaxInstrumentPosition &&
              result.exceedsMaxInstrumentPosition_ != global::galrotor.order.ExceedsMaxInstrumentPosition.DefaultInstance) {
            result.exceedsMaxInstrumentPosition_ = global::galrotor.order.ExceedsMaxInstrumentPosition.CreateBuilder(result.exceedsMaxInstrumentPosition_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsMaxInstrumentPosition_ = value;
          }
          result.hasExceedsMaxInstrumentPosition = true;
          return this;
        }
        /// <summary>
        /// Clears field 6.
        /// </summary>
        public Builder ClearExceedsMaxInstrumentPosition() {
          PrepareBuilder();
          result.hasExceedsMaxInstrumentPosition = false;
          result.exceedsMaxInstrumentPosition_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 7.
        /// </summary>
        public bool HasExceedsMaxCredit {
          get { return result.hasExceedsMaxCredit; }
        }
        public global::galrotor.order.ExceedsMaxCredit ExceedsMaxCredit {
          get { return result.ExceedsMaxCredit; }
          set { SetExceedsMaxCredit(value); }
        }
        /// <summary>
        /// Null-checked store.
        /// </summary>
        public Builder SetExceedsMaxCredit(global::galrotor.order.ExceedsMaxCredit value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsMaxCredit = true;
          result.exceedsMaxCredit_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message.
        /// </summary>
        public Builder SetExceedsMaxCredit(global::galrotor.order.ExceedsMaxCredit.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsMaxCredit = true;
          result.exceedsMaxCredit_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 7 merge. Example: existing MaxCredit 100 and Cost 80 merged with a value holding
        /// only Cost 120 gives MaxCredit 100 and Cost 120.
        /// </summary>
        public Builder MergeExceedsMaxCredit(global::galrotor.order.ExceedsMaxCredit value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsMaxCredit &&
              result.exceedsMaxCredit_ != global::galrotor.order.ExceedsMaxCredit.DefaultInstance) {
            result.exceedsMaxCredit_ = global::galrotor.order.ExceedsMaxCredit.CreateBuilder(result.exceedsMaxCredit_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsMaxCredit_ = value;
          }
          result.hasExceedsMaxCredit = true;
          return this;
        }
        /// <summary>
        /// Clears field 7.
        /// </summary>
        public Builder ClearExceedsMaxCredit() {
          PrepareBuilder();
          result.hasExceedsMaxCredit = false;
          result.exceedsMaxCredit_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 8.
        /// </summary>
        public bool HasExceedsLongShort {
          get { return result.hasExceedsLongShort; }
        }
        public global::galrotor.order.ExceedsLongShort ExceedsLongShort {
          get { return result.ExceedsLongShort; }
          set { SetExceedsLongShort(value); }
        }
        /// <summary>
        /// Null-checked store.
        /// </summary>
        public Builder SetExceedsLongShort(global::galrotor.order.ExceedsLongShort value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsLongShort = true;
          result.exceedsLongShort_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message.
        /// </summary>
        public Builder SetExceedsLongShort(global::galrotor.order.ExceedsLongShort.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsLongShort = true;
          result.exceedsLongShort_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 8 merge, following the same rule.
        /// </summary>
        public Builder MergeExceedsLongShort(global::galrotor.order.ExceedsLongShort value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsLongShort &&
              result.exceedsLongShort_ != global::galrotor.order.ExceedsLongShort.DefaultInstance) {
            result.exceedsLongShort_ = global::galrotor.order.ExceedsLongShort.CreateBuilder(result.exceedsLongShort_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsLongShort_ = value;
          }
          result.hasExceedsLongShort = true;
          return this;
        }
        /// <summary>
        /// Clears field 8.
        /// </summary>
        public Builder ClearExceedsLongShort() {
          PrepareBuilder();
          result.hasExceedsLongShort = false;
          result.exceedsLongShort_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 9.
        /// </summary>
        public bool HasSecondaryRejectId {
          get { return result.hasSecondaryRejectId; }
        }
        public ulong SecondaryRejectId {
          get { return result.SecondaryRejectId; }
          set { SetSecondaryRejectId(value); }
        }
        /// <summary>
        /// Any ulong is stored and marked present.
        /// </summary>
        public Builder SetSecondaryRejectId(ulong value) {
          PrepareBuilder();
          result.hasSecondaryRejectId = true;
          result.secondaryRejectId_ = value;
          return this;
        }
        /// <summary>
        /// Absent with 0.
        /// </summary>
        public Builder ClearSecondaryRejectId() {
          PrepareBuilder();
          result.hasSecondaryRejectId = false;
          result.secondaryRejectId_ = 0UL;
          return this;
        }
        /// <summary>
        /// Presence flag for field 10.
        /// </summary>
        public bool HasExceedsPriceReasonability {
          get { return result.hasExceedsPriceReasonability; }
        }
        public global::galrotor.order.ExceedsPriceReasonability ExceedsPriceReasonability {
          get { return result.ExceedsPriceReasonability; }
          set { SetExceedsPriceReasonability(value); }
        }
        /// <summary>
        /// Null-checked store.
        /// </summary>
        public Builder SetExceedsPriceReasonability(global::galrotor.order.ExceedsPriceReasonability value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsPriceReasonability = true;
          result.exceedsPriceReasonability_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message.
        /// </summary>
        public Builder SetExceedsPriceReasonability(global::galrotor.order.ExceedsPriceReasonability.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsPriceReasonability = true;
          result.exceedsPriceReasonability_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 10 merge. Deviation values present in value replace those already held; absent
        /// ones are kept.
        /// </summary>
        public Builder MergeExceedsPriceReasonability(global::galrotor.order.ExceedsPriceReasonability value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsPriceReasonability &&
              result.exceedsPriceReasonability_ != global::galrotor.order.ExceedsPriceReasonability.DefaultInstance) {
            result.exceedsPriceReasonability_ = global::galrotor.order.ExceedsPriceReasonability.CreateBuilder(result.exceedsPriceReasonability_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsPriceReasonability_ = value;
          }
          result.hasExceedsPriceReasonability = true;
          return this;
        }
        /// <summary>
        /// Clears field 10.
        /// </summary>
        public Builder ClearExceedsPriceReasonability() {
          PrepareBuilder();
          result.hasExceedsPriceReasonability = false;
          result.exceedsPriceReasonability_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 11.
        /// </summary>
        public bool HasNoConnection {
          get { return result.hasNoConnection; }
        }
        public global::galrotor.order.NoConnection NoConnection {
          get { return result.NoConnection; }
          set { SetNoConnection(value); }
        }
        /// <summary>
        /// Null-checked store.
        /// </summary>
        public Builder SetNoConnection(global::galrotor.order.NoConnection value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasNoConnection = true;
          result.noConnection_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message.
        /// </summary>
        public Builder SetNoConnection(global::galrotor.order.NoConnection.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasNoConnection = true;
          result.noConnection_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 11 merge. Example: an existing ReasonCode UNAVAILABLE merged with a value holding
        /// only ReasonText "down" keeps both.
        /// </summary>
        public Builder MergeNoConnection(global::galrotor.order.NoConnection value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasNoConnection &&
              result.noConnection_ != global::galrotor.order.NoConnection.DefaultInstance) {
            result.noConnection_ = global::galrotor.order.NoConnection.CreateBuilder(result.noConnection_).MergeFrom(value).BuildPartial();
          } else {
            result.noConnection_ = value;
          }
          result.hasNoConnection = true;
          return this;
        }
        /// <summary>
        /// Clears field 11.
        /// </summary>
        public Builder ClearNoConnection() {
          PrepareBuilder();
          result.hasNoConnection = false;
          result.noConnection_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 12.
        /// </summary>
        public bool HasLegInstrumentId {
          get { return result.hasLegInstrumentId; }
        }
        public ulong LegInstrumentId {
          get { return result.LegInstrumentId; }
          set { SetLegInstrumentId(value); }
        }
        /// <summary>
        /// Any ulong is stored and marked present.
        /// </summary>
        public Builder SetLegInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasLegInstrumentId = true;
          result.legInstrumentId_ = value;
          return this;
        }
        /// <summary>
        /// Absent with 0.
        /// </summary>
        public Builder ClearLegInstrumentId() {
          PrepareBuilder();
          result.hasLegInstrumentId = false;
          result.legInstrumentId_ = 0UL;
          return this;
        }
        /// <summary>
        /// Presence flag for field 13.
        /// </summary>
        public bool HasExceedsMaxFamilyPosition {
          get { return result.hasExceedsMaxFamilyPosition; }
        }
        public global::galrotor.order.ExceedsMaxFamilyPosition ExceedsMaxFamilyPosition {
          get { return result.ExceedsMaxFamilyPosition; }
          set { SetExceedsMaxFamilyPosition(value); }
        }
        /// <summary>
        /// Null-checked store.
        /// </summary>
        public Builder SetExceedsMaxFamilyPosition(global::galrotor.order.ExceedsMaxFamilyPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExceedsMaxFamilyPosition = true;
          result.exceedsMaxFamilyPosition_ = value;
          return this;
        }
        /// <summary>
        /// Stores the built message.
        /// </summary>
        public Builder SetExceedsMaxFamilyPosition(global::galrotor.order.ExceedsMaxFamilyPosition.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExceedsMaxFamilyPosition = true;
          result.exceedsMaxFamilyPosition_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 13 merge, following the same rule as the other details.
        /// </summary>
        public Builder MergeExceedsMaxFamilyPosition(global::galrotor.order.ExceedsMaxFamilyPosition value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExceedsMaxFamilyPosition &&
              result.exceedsMaxFamilyPosition_ != global::galrotor.order.ExceedsMaxFamilyPosition.DefaultInstance) {
            result.exceedsMaxFamilyPosition_ = global::galrotor.order.ExceedsMaxFamilyPosition.CreateBuilder(result.exceedsMaxFamilyPosition_).MergeFrom(value).BuildPartial();
          } else {
            result.exceedsMaxFamilyPosition_ = value;
          }
          result.hasExceedsMaxFamilyPosition = true;
          return this;
        }
        /// <summary>
        /// Clears field 13.
        /// </summary>
        public Builder ClearExceedsMaxFamilyPosition() {
          PrepareBuilder();
          result.hasExceedsMaxFamilyPosition = false;
          result.exceedsMaxFamilyPosition_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for field 14.
        /// </summary>
        public bool HasStagedOrderRejectReason {
          get { return result.hasStagedOrderRejectReason; }
        }
        public global::galrotor.order.StagedOrderRejectReason StagedOrderRejectReason {
          get { return result.StagedOrderRejectReason; }
          set { SetStagedOrderRejectReason(value); }
        }
        /// <summary>
        /// Stores any staged-order enum value; no null check is needed.
        /// </summary>
        public Builder SetStagedOrderRejectReason(global::galrotor.order.StagedOrderRejectReason value) {
          PrepareBuilder();
          result.hasStagedOrderRejectReason = true;
          result.stagedOrderRejectReason_ = value;
          return this;
        }
        /// <summary>
        /// Restores REJECT_CODE_STAGED_ORDER_NONE and absent.
        /// </summary>
        public Builder ClearStagedOrderRejectReason() {
          PrepareBuilder();
          result.hasStagedOrderRejectReason = false;
          result.stagedOrderRejectReason_ = global::galrotor.order.StagedOrderRejectReason.REJECT_CODE_STAGED_ORDER_NONE;
          return this;
        }
    }
  }
}
#endregion Designer generated code
