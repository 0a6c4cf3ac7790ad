/*
 * Holds an immutable protocol buffer message with two unsigned 64-bit halves, hi as field 1 and lo
 * as field 2, each with its own presence flag, and a Builder that creates, copies, merges and
 * parses it. The builder first shares a read-only message, either the default instance or a
 * prototype. PrepareBuilder copies it into a fresh writable instance only on the first change, so
 * a builder that is never changed hands back the shared object. WriteTo writes each field whose
 * flag is set as a fixed 64-bit value and then any unknown fields kept from parsing.
 * SerializedSize counts the same parts.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Uuid : pb::GeneratedMessage<Uuid, Uuid.Builder> {
    private Uuid() { }
    /// <summary>
    /// The empty message has neither flag set and both values 0; new and cleared builders point at
    /// it.
    /// </summary>
    private static readonly Uuid defaultInstance = new Uuid().MakeReadOnly();
    public static Uuid DefaultInstance {
      get { return defaultInstance; }
    }
    public override Uuid DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Uuid ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.Proto.Uuid.internal__static_galrotor_Uuid__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Uuid, Uuid.Builder> InternalFieldAccessors {
      get { return global::galrotor.Proto.Uuid.internal__static_galrotor_Uuid__FieldAccessorTable; }
    }
    public const int HiFieldNumber = 1;
    /// <summary>
    /// The flag is kept apart from the value so that an explicit 0 can be told from an absent
    /// field; Hi reads 0 in both cases.
    /// </summary>
    private bool hasHi;
    private ulong hi_ = 0UL;
    public bool HasHi {
      get { return hasHi; }
    }
    public ulong Hi {
      get { return hi_; }
    }
    public const int LoFieldNumber = 2;
    private bool hasLo;
    private ulong lo_ = 0UL;
    public bool HasLo {
      get { return hasLo; }
    }
    public ulong Lo {
      get { return lo_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasHi) {
          // Fixed64 always takes 8 bytes, so a set field costs its tag plus 8 bytes even when its
          // value is 0.
          output.WriteFixed64(1, "hi", Hi);
        }
        if (hasLo) {
          output.WriteFixed64(2, "lo", Lo);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasHi) {
              // Each set field adds a 1-byte tag plus 8 bytes, so a message with both fields and
              // no unknown fields is 18 bytes.
              size += pb::CodedOutputStream.ComputeFixed64Size(1, Hi);
            }
            if (hasLo) {
              size += pb::CodedOutputStream.ComputeFixed64Size(2, Lo);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Uuid MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Uuid prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Uuid, Uuid.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Uuid cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Uuid result;
        /// <summary>
        /// For example, new Builder() then SetHi(5) finds result read-only, makes a new Uuid and
        /// merges the default into it, which returns at once. Only then are hasHi and hi_ set. The
        /// flag is cleared before MergeFrom because MergeFrom and the setters call back into
        /// PrepareBuilder.
        /// </summary>
        private Uuid PrepareBuilder() {
          if (resultIsReadOnly) {
            Uuid original = result;
            result = new Uuid();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Uuid MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A read-only result can be shared by both builders, since each copies it before writing;
        /// a writable one is copied at once.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Uuid DefaultInstanceForType {
          get { return Uuid.DefaultInstance; }
        }
        /// <summary>
        /// Marking the result read-only means any later setter on this builder copies it first, so
        /// the returned message is not changed.
        /// </summary>
        public override Uuid BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Uuid other) {
          // The test compares references, so another empty instance still goes through
          // PrepareBuilder and merges nothing.
          if (other == Uuid.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasHi) {
            Hi = other.Hi;
          }
          if (other.HasLo) {
            Lo = other.Lo;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads tags until the input ends or an end-group tag arrives, which ends a message nested
        /// in a group. Tag 0 is rejected as invalid.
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
                // The unknown-field builder is made only when needed and starts from the current
                // unknown fields, so those are kept.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 9 is field 1 with wire type 1 (fixed64), and tag 17 is field 2 with the same
            // type. A known field sent with another wire type falls to default and is kept as
            // unknown.
            case 9: {
              // Parsing writes straight into result, which is writable because PrepareBuilder ran
              // first. If a field occurs twice, the last value wins.
              result.hasHi = input.ReadFixed64(ref result.hi_);
              break;
            }
            case 17: {
              result.hasLo = input.ReadFixed64(ref result.lo_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasHi {
          get { return result.hasHi; }
        }
        public ulong Hi {
          get { return result.Hi; }
          set { SetHi(value); }
        }
        public Builder SetHi(ulong value) {
          PrepareBuilder();
          result.hasHi = true;
          result.hi_ = value;
          return this;
        }
        /// <summary>
        /// Clearing resets both the flag and the value, so the field is neither written nor merged.
        /// </summary>
        public Builder ClearHi() {
          PrepareBuilder();
          result.hasHi = false;
          result.hi_ = 0UL;
          return this;
        }
        public bool HasLo {
          get { return result.hasLo; }
        }
        public ulong Lo {
          get { return result.Lo; }
          set { SetLo(value); }
        }
        public Builder SetLo(ulong value) {
          PrepareBuilder();
          result.hasLo = true;
          result.lo_ = value;
          return this;
        }
        public Builder ClearLo() {
          PrepareBuilder();
          result.hasLo = false;
          result.lo_ = 0UL;
          return this;
        }
    }
  }
}
#endregion Designer generated code
