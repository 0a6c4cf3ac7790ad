/*
 * Defines two protocol-buffer message types, UserSetting and Environment, each with a nested
 * Builder. Each type can parse itself from bytes, streams or coded input, compute and cache its
 * encoded size, and write its set fields. The Builder holds one message in `result` and copies it
 * on write: it shares an existing instance until the first change, then works on a private copy.
 * Building hands that copy out and flags it read-only again, so a later change starts a new copy
 * instead of altering a message already returned. Parsing reads fields by numeric tag, or by name
 * through two parallel sorted arrays, and keeps anything it does not recognise as unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  public sealed partial class Common : pb::GeneratedMessage<Common, Common.Builder> {
    public static partial class Types {
      public sealed partial class UserSetting : pb::GeneratedMessage<UserSetting, UserSetting.Builder> {
        #region Parsing helpers
        /// <summary>
        /// Each ParseFrom overload starts from a fresh Builder, merges the whole input into it and
        /// finishes with BuildParsed. The overloads differ only in the source type and in whether
        /// an extension registry is passed.
        /// </summary>
        public static UserSetting ParseFrom(pb::ByteString data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
        public static UserSetting ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
        public static UserSetting ParseFrom(byte[] data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
        public static UserSetting ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
        public static UserSetting ParseFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
        public static UserSetting ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
        /// <summary>
        /// The delimited variants first read a varint length prefix and then consume only that many
        /// bytes. Several messages can therefore sit one after another in a single stream.
        /// </summary>
        public static UserSetting ParseDelimitedFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed(); }
        public static UserSetting ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed(); }
        public static UserSetting ParseFrom(pb::ICodedInputStream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
        public static UserSetting ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
        #endregion

        /// <summary>
        /// Writes each field whose has-flag is set, in ascending field-number order (1 to 8), then
        /// the preserved unknown fields. A field whose flag is unset is skipped even if its value
        /// is non-default.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Computing the size first fills the memoized size. The output stream can then use it
          // for length-prefixed nesting without recomputing it.
          CalcSerializedSize();
          // The names array is sorted alphabetically, so indices do not follow field numbers. For
          // example, index 3 is "id" (field 1) and index 0 is "deleted" (field 8).
          string[] field_names = _userSettingFieldNames;
          if (hasId) {
            // Field 1 with the varint wire type gives tag 8 (1 << 3 | 0). This matches the tag the
            // parser expects for Id.
            output.WriteUInt64(1, field_names[3], Id);
          }
          if (hasName) {
            output.WriteString(2, field_names[4], Name);
          }
          if (hasTypeId) {
            output.WriteUInt64(3, field_names[6], TypeId);
          }
          if (hasValueTypeId) {
            output.WriteUInt64(4, field_names[7], ValueTypeId);
          }
          if (hasDisplayString) {
            output.WriteString(5, field_names[2], DisplayString);
          }
          if (hasDisplayOrder) {
            output.WriteUInt32(6, field_names[1], DisplayOrder);
          }
          if (hasRev) {
            output.WriteUInt32(7, field_names[5], Rev);
          }
          if (hasDeleted) {
            output.WriteBool(8, field_names[0], Deleted);
          }
          // Unknown fields go last so that data kept from an earlier parse is re-emitted
          // unchanged.
          UnknownFields.WriteTo(output);
        }
        /// <summary>
        /// Returns the cached size when the cache is not -1, and otherwise computes it and stores
        /// it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            return CalcSerializedSize();
          }
        }

        /// <summary>
        /// Sums the encoded size of each present field, tag included, plus the unknown fields, then
        /// stores the total in memoizedSerializedSize. The -1 check makes later calls return the
        /// cached number without walking the fields again.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasId) {
            // Worked example: Id = 300 costs one tag byte plus a two-byte varint, so it adds 3. A
            // set Deleted flag adds 2: one tag byte and one value byte.
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Id);
          }
          if (hasName) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Name);
          }
          if (hasTypeId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(3, TypeId);
          }
          if (hasValueTypeId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(4, ValueTypeId);
          }
          if (hasDisplayString) {
            size += pb::CodedOutputStream.ComputeStringSize(5, DisplayString);
          }
          if (hasDisplayOrder) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, DisplayOrder);
          }
          if (hasRev) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, Rev);
          }
          if (hasDeleted) {
            size += pb::CodedOutputStream.ComputeBoolSize(8, Deleted);
          }
          // Unknown fields count too, since WriteTo re-emits them.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Nothing is frozen here. Read-only status lives only in the Builder's resultIsReadOnly
        /// flag.
        /// </summary>
        private UserSetting MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance and copies it only when it is first modified, so
        /// calling ToBuilder alone allocates no new message.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(UserSetting prototype) {
          return new Builder(prototype);
        }

        /// <summary>
        /// The static constructor builds the shared empty instance and the two lookup arrays the
        /// parser uses for name-based input.
        /// </summary>
        static UserSetting() {
          defaultInstance = new UserSetting().MakeReadOnly();
          // Must stay sorted in ordinal order, because MergeFrom looks names up with
          // Array.BinarySearch and StringComparer.Ordinal.
          _userSettingFieldNames = new string[] { "deleted", "display_order", "display_string", "id", "name", "rev", "type_id", "value_type_id" };
          // Parallel to the names array: each tag is the field number shifted left by 3, with the
          // wire type in the low bits. For example, "name" is field 2, length-delimited, so its
          // tag is 2 << 3 | 2 = 18, and "deleted" is field 8, varint, so its tag is 64.
          _userSettingFieldTags = new uint[] { 64, 48, 42, 8, 18, 56, 24, 32 };
          // The value is discarded. Reading it makes sure the shared descriptor data in Resources
          // is initialized once this type is first used.
          _ = Resources.Descriptor;
        }
        
        #region Nested types
        /// <summary>
        /// Mutable builder for UserSetting. It works on the message in `result` and uses
        /// resultIsReadOnly to decide whether that message must be copied before a change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class Builder : pb::GeneratedBuilder<UserSetting, Builder> {
          /// <summary>
          /// True while `result` is shared: the default instance, a prototype, or a message already
          /// returned by BuildPartial. In that state it must not be written to.
          /// </summary>
          private bool resultIsReadOnly;
          private global::galrotor.solmedex.Common.Types.UserSetting result;

          protected override Builder ThisBuilder {
            get { return this; }
          }

          /// <summary>
          /// Starts by sharing the empty default instance, so no message is allocated until a
          /// setter or merge runs.
          /// </summary>
          public Builder() {
            result = global::galrotor.solmedex.Common.Types.UserSetting.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the prototype without copying it. PrepareBuilder makes the copy on the first
          /// change, so the prototype itself is never altered.
          /// </summary>
          internal Builder(global::galrotor.solmedex.Common.Types.UserSetting cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// Copy-on-write step that every mutating member calls before touching `result`. When the
          /// current message is shared, it replaces it with a new empty instance and merges the old
          /// field values into it.
          /// </summary>
          private global::galrotor.solmedex.Common.Types.UserSetting PrepareBuilder() {
            if (resultIsReadOnly) {
              global::galrotor.solmedex.Common.Types.UserSetting original = result;
              result = new global::galrotor.solmedex.Common.Types.UserSetting();
              // The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder
              // again. With the flag still true, that nested call would copy again and recurse
              // without end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          /// <summary>
          /// Delegates to the message under construction.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Base-class code reaches the message through this property, so it also triggers the
          /// copy-on-write step.
          /// </summary>
          protected override global::galrotor.solmedex.Common.Types.UserSetting MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Returns to sharing the default instance rather than clearing fields one by one. Any
          /// earlier private copy is simply dropped.
          /// </summary>
          public override Builder Clear() {
            result = global::galrotor.solmedex.Common.Types.UserSetting.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A shared result can be shared again by the clone. A private result is copied by
          /// merging it into a new Builder, so the two builders never write to the same message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::galrotor.solmedex.Common.Types.UserSetting.Descriptor; }
          }
          
          public override global::galrotor.solmedex.Common.Types.UserSetting DefaultInstanceForType {
            get { return global::galrotor.solmedex.Common.Types.UserSetting.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the current message without checking IsInitialized.
          /// </summary>
          public override global::galrotor.solmedex.Common.Types.UserSetting BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            // Marking the result shared again means the next setter on this builder copies it
            // first. The message just returned is therefore never changed afterwards.
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Takes the typed fast path when the other message is a UserSetting. Any other message
          /// type is handed to the base class, which copies fields generically.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is global::galrotor.solmedex.Common.Types.UserSetting) {
              return MergeFrom((global::galrotor.solmedex.Common.Types.UserSetting) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Copies only the fields whose has-flag is set on the other message. Unset fields leave
          /// this builder's values as they are, so merging works as an overlay.
          /// </summary>
          public override Builder MergeFrom(global::galrotor.solmedex.Common.Types.UserSetting other) {
            // Reference check: merging the shared empty instance changes nothing, so it returns
            // before PrepareBuilder and avoids the copy.
            if (other == global::galrotor.solmedex.Common.Types.UserSetting.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasName) {
              Name = other.Name;
            }
            if (other.HasTypeId) {
              TypeId = other.TypeId;
            }
            if (other.HasValueTypeId) {
              ValueTypeId = other.ValueTypeId;
            }
            if (other.HasDisplayString) {
              DisplayString = other.DisplayString;
            }
            if (other.HasDisplayOrder) {
              DisplayOrder = other.DisplayOrder;
            }
            if (other.HasRev) {
              Rev = other.Rev;
            }
            if (other.HasDeleted) {
              Deleted = other.Deleted;
            }
            // Unknown fields from the other message are merged in too, so they are not lost when
            // messages are combined.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears. Each tag is dispatched to
          /// a field or kept as an unknown field. An unknown-field builder is created lazily, and
          /// only stored back if something was actually added to it.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag together with a name means the input identifies fields by name. The
              // name is mapped to its numeric tag through the sorted arrays. For example, "rev" is
              // found at index 5 and becomes tag 56.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_userSettingFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _userSettingFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name that is not in the table is stored as an unknown field. `continue`
                  // skips the switch, because the tag is still 0 and would otherwise throw.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag with no name cannot belong to any field, so parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is nested as a group. Unknown
                  // fields gathered so far are saved before returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Tags for fields this type does not define are kept rather than dropped, so
                  // WriteTo can emit them again later.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Each read overwrites the value, so if a field appears more than once the last
                  // occurrence wins. The has-flag comes from the read call's result.
                  result.hasId = input.ReadUInt64(ref result.id_);
                  break;
                }
                case 18: {
                  // Tag 18 is field 2 with the length-delimited wire type, as for any string.
                  result.hasName = input.ReadString(ref result.name_);
                  break;
                }
                case 24: {
                  result.hasTypeId = input.ReadUInt64(ref result.typeId_);
                  break;
                }
                case 32: {
                  result.hasValueTypeId = input.ReadUInt64(ref result.valueTypeId_);
                  break;
                }
                case 42: {
                  result.hasDisplayString = input.ReadString(ref result.displayString_);
                  break;
                }
                case 48: {
                  result.hasDisplayOrder = input.ReadUInt32(ref result.displayOrder_);
                  break;
                }
                case 56: {
                  result.hasRev = input.ReadUInt32(ref result.rev_);
                  break;
                }
                case 64: {
                  result.hasDeleted = input.ReadBool(ref result.deleted_);
                  break;
                }
              }
            }
            
            // Normal end of input: the unknown fields collected are stored on the builder.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region Properties
          /// <summary>
          /// Each field follows the same pattern: a Has getter, a property whose setter calls the
          /// Set method, a Set method that marks the field present, and a Clear method that resets
          /// it.
          /// </summary>
          public bool HasId {
            get { return result.hasId; }
          }
          /// <summary>
          /// Unsigned types are not CLS-compliant, hence the attribute on each ulong or uint
          /// member.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public ulong Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(ulong value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// Resets both the flag and the value. The getter then returns 0 again and WriteTo skips
          /// the field.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0UL;
            return this;
          }
          
          public bool HasName {
            get { return result.hasName; }
          }
          public string Name {
            get { return result.Name; }
            set { SetName(value); }
          }
          public Builder SetName(string value) {
            // The null check runs before PrepareBuilder, so a null argument does not cause the
            // shared message to be copied.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasName = true;
            result.name_ = value;
            return this;
          }
          public Builder ClearName() {
            PrepareBuilder();
            result.hasName = false;
            // A cleared string goes back to the empty string rather than null, so the Name getter
            // never returns null after ClearName.
            result.name_ = "";
            return this;
          }
          
          public bool HasTypeId {
            get { return result.hasTypeId; }
          }
          [global::System.CLSCompliant(false)]
          public ulong TypeId {
            get { return result.TypeId; }
            set { SetTypeId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetTypeId(ulong value) {
            PrepareBuilder();
            result.hasTypeId = true;
            result.typeId_ = value;
            return this;
          }
          public Builder ClearTypeId() {
            PrepareBuilder();
            result.hasTypeId = false;
            result.typeId_ = 0UL;
            return this;
          }
          
          public bool HasValueTypeId {
            get { return result.hasValueTypeId; }
          }
          [global::System.CLSCompliant(false)]
          public ulong ValueTypeId {
            get { return result.ValueTypeId; }
            set { SetValueTypeId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetValueTypeId(ulong value) {
            PrepareBuilder();
            result.hasValueTypeId = true;
            result.valueTypeId_ = value;
            return this;
          }
          public Builder ClearValueTypeId() {
            PrepareBuilder();
            result.hasValueTypeId = false;
            result.valueTypeId_ = 0UL;
            return this;
          }
          
          public bool HasDisplayString {
            get { return result.hasDisplayString; }
          }
          public string DisplayString {
            get { return result.DisplayString; }
            set { SetDisplayString(value); }
          }
          /// <summary>
          /// Same null rule as SetName: the check comes before the copy-on-write step.
          /// </summary>
          public Builder SetDisplayString(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasDisplayString = true;
            result.displayString_ = value;
            return this;
          }
          public Builder ClearDisplayString() {
            PrepareBuilder();
            result.hasDisplayString = false;
            result.displayString_ = "";
            return this;
          }
          
          public bool HasDisplayOrder {
            get { return result.hasDisplayOrder; }
          }
          [global::System.CLSCompliant(false)]
          public uint DisplayOrder {
            get { return result.DisplayOrder; }
            set { SetDisplayOrder(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDisplayOrder(uint value) {
            PrepareBuilder();
            result.hasDisplayOrder = true;
            result.displayOrder_ = value;
            return this;
          }
          public Builder ClearDisplayOrder() {
            PrepareBuilder();
            result.hasDisplayOrder = false;
            result.displayOrder_ = 0U;
            return this;
          }
          
          public bool HasRev {
            get { return result.hasRev; }
          }
          [global::System.CLSCompliant(false)]
          public uint Rev {
            get { return result.Rev; }
            set { SetRev(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetRev(uint value) {
            PrepareBuilder();
            result.hasRev = true;
            result.rev_ = value;
            return this;
          }
          public Builder ClearRev() {
            PrepareBuilder();
            result.hasRev = false;
            result.rev_ = 0U;
            return this;
          }
          
          public bool HasDeleted {
            get { return result.hasDeleted; }
          }
          public bool Deleted {
            get { return result.Deleted; }
            set { SetDeleted(value); }
          }
          /// <summary>
          /// SetDeleted(false) still marks the field present, so it is written as an explicit false
          /// rather than being omitted.
          /// </summary>
          public Builder SetDeleted(bool value) {
            PrepareBuilder();
            result.hasDeleted = true;
            result.deleted_ = value;
            return this;
          }
          /// <summary>
          /// Clearing removes the field from output entirely, unlike SetDeleted(false).
          /// </summary>
          public Builder ClearDeleted() {
            PrepareBuilder();
            result.hasDeleted = false;
            result.deleted_ = false;
            return this;
          }
          #endregion
        }
        #endregion
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed partial class Environment : pb::GeneratedMessage<Environment, Environment.Builder> {
        #region Parsing helpers
        /// <summary>
        /// Same parse helpers as UserSetting: each starts from a fresh Environment builder, merges
        /// the input, and calls BuildParsed.
        /// </summary>
        public static Environment ParseFrom(pb::ByteString data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
        public static Environment ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
        public static Environment ParseFrom(byte[] data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
        public static Environment ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
        public static Environment ParseFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
        public static Environment ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
        public static Environment ParseDelimitedFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed(); }
        public static Environment ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed(); }
        public static Environment ParseFrom(pb::ICodedInputStream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
        public static Environment ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
        #endregion
        /// <summary>
        /// The private constructor limits creation to the default instance and the Builder.
        /// </summary>
        private Environment() { }
        /// <summary>
        /// A shared empty instance. Builders start from it, and the typed MergeFrom may skip it by
        /// reference.
        /// </summary>
        private static readonly Environment defaultInstance = new Environment().MakeReadOnly();
        /// <summary>
        /// Sorted ordinally for binary search, like the UserSetting table. Index 0 is "color" even
        /// though its field number is 6.
        /// </summary>
        private static readonly string[] _environmentFieldNames = new string[] { "color", "deleted", "display_name", "id", "name", "rev" };
        /// <summary>
        /// Parallel tags. For example, "color" is field 6, length-delimited, so its tag is 6
        /// &lt;&lt; 3 | 2 = 50, and "rev" is field 4, varint, so its tag is 32.
        /// </summary>
        private static readonly uint[] _environmentFieldTags = new uint[] { 50, 56, 42, 8, 18, 32 };
        public static Environment DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override Environment DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override Environment ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// The descriptor and accessor table come from Resources, which holds the reflection data
        /// for this message.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_Common_Environment__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<Environment, Builder> InternalFieldAccessors {
          get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_Common_Environment__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Field numbers are 1, 2, 4, 5, 6 and 7, and they do not follow declaration order. WriteTo
        /// orders its output by these numbers.
        /// </summary>
        public const int IdFieldNumber = 1;
        private bool hasId;
        private ulong id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Id {
          get { return id_; }
        }
        
        public const int NameFieldNumber = 2;
        private bool hasName;
        private string name_ = "";
        public bool HasName {
          get { return hasName; }
        }
        public string Name {
          get { return name_; }
        }
        
        public const int DisplayNameFieldNumber = 5;
        private bool hasDisplayName;
        private string displayName_ = "";
        public bool HasDisplayName {
          get { return hasDisplayName; }
        }
        public string DisplayName {
          get { return displayName_; }
        }
        
        public const int ColorFieldNumber = 6;
        private bool hasColor;
        private string color_ = "";
        public bool HasColor {
          get { return hasColor; }
        }
        public string Color {
          get { return color_; }
        }
        
        /// <summary>
        /// Rev is field 4, so WriteTo emits it between Name (2) and DisplayName (5), even though it
        /// is declared after Color.
        /// </summary>
        public const int RevFieldNumber = 4;
        private bool hasRev;
        private uint rev_;
        public bool HasRev {
          get { return hasRev; }
        }
        [global::System.CLSCompliant(false)]
        public uint Rev {
          get { return rev_; }
        }
        
        public const int DeletedFieldNumber = 7;
        private bool hasDeleted;
        private bool deleted_;
        public bool HasDeleted {
          get { return hasDeleted; }
        }
        public bool Deleted {
          get { return deleted_; }
        }
        
        /// <summary>
        /// No field is required, so every instance, including an empty one, counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Emits present fields in field-number order 1, 2, 4, 5, 6, 7, then the unknown fields,
        /// after caching the size first.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _environmentFieldNames;
          if (hasId) {
            output.WriteUInt64(1, field_names[3], Id);
          }
          if (hasName) {
            output.WriteString(2, field_names[4], Name);
          }
          if (hasRev) {
            output.WriteUInt32(4, field_names[5], Rev);
          }
          if (hasDisplayName) {
            output.WriteString(5, field_names[2], DisplayName);
          }
          if (hasColor) {
            // field_names[0] is "color", because the names array is alphabetical.
            output.WriteString(6, field_names[0], Color);
          }
          if (hasDeleted) {
            output.WriteBool(7, field_names[1], Deleted);
          }
          UnknownFields.WriteTo(output);
        }
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds the same per-field sizes as WriteTo, though in declaration order. The order of the
        /// sum does not change the total.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Id);
          }
          if (hasName) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Name);
          }
          if (hasDisplayName) {
            size += pb::CodedOutputStream.ComputeStringSize(5, DisplayName);
          }
          if (hasColor) {
            size += pb::CodedOutputStream.ComputeStringSize(6, Color);
          }
          if (hasRev) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, Rev);
          }
          if (hasDeleted) {
            size += pb::CodedOutputStream.ComputeBoolSize(7, Deleted);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// -1 marks the size as not yet computed. Any real size is 0 or more, so the two can never
        /// be confused.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private Environment MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Environment prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// C# runs the static field initializers above before this body, so the default instance
        /// and arrays exist before the descriptor data is touched.
        /// </summary>
        static Environment() {
          _ = Resources.Descriptor;
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed partial class Builder : pb::GeneratedBuilder<Environment, Builder> {
          /// <summary>
          /// Same copy-on-write flag as in the UserSetting builder: true while `result` is a shared
          /// instance.
          /// </summary>
          private bool resultIsReadOnly;
          private global::galrotor.solmedex.Common.Types.Environment result;

          protected override Builder ThisBuilder {
            get { return this; }
          }

          public Builder() {
            result = global::galrotor.solmedex.Common.Types.Environment.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the prototype until the first change, just like the UserSetting builder.
          /// </summary>
          internal Builder(global::galrotor.solmedex.Common.Types.Environment cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// Copies a shared message before its first change. The flag is cleared before the merge
          /// so that the nested PrepareBuilder call inside MergeFrom does not copy again.
          /// </summary>
          private global::galrotor.solmedex.Common.Types.Environment PrepareBuilder() {
            if (resultIsReadOnly) {
              global::galrotor.solmedex.Common.Types.Environment original = result;
              result = new global::galrotor.solmedex.Common.Types.Environment();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override global::galrotor.solmedex.Common.Types.Environment MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Drops any private copy and goes back to sharing the default instance.
          /// </summary>
          public override Builder Clear() {
            result = global::galrotor.solmedex.Common.Types.Environment.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A shared result is passed on as is. A private one is copied by merging it into a new
          /// builder, so the two builders stay independent.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::galrotor.solmedex.Common.Types.Environment.Descriptor; }
          }
          
          public override global::galrotor.solmedex.Common.Types.Environment DefaultInstanceForType {
            get { return global::galrotor.solmedex.Common.Types.Environment.DefaultInstance; }
          }
        }
        #endregion
      }
    }
  }
}
