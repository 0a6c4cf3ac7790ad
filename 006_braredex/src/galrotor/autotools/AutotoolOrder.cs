#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.autotools {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AutotoolOrder : pb::GeneratedMessage<AutotoolOrder, AutotoolOrder.Builder> {
    private AutotoolOrder() { }
    private static readonly AutotoolOrder defaultInstance = new AutotoolOrder().MakeReadOnly();
    public static AutotoolOrder DefaultInstance {
      get { return defaultInstance; }
    }
    public override AutotoolOrder DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AutotoolOrder ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AutotoolOrder__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AutotoolOrder, AutotoolOrder.Builder> InternalFieldAccessors {
      get { return global::galrotor.autotools.Components.internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    public static AutotoolOrder ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AutotoolOrder ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AutotoolOrder ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AutotoolOrder ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    private AutotoolOrder MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AutotoolOrder prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AutotoolOrder, AutotoolOrder.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AutotoolOrder cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AutotoolOrder result;
        private AutotoolOrder PrepareBuilder() {
          if (resultIsReadOnly) {
            AutotoolOrder original = result;
            result = new AutotoolOrder();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AutotoolOrder MessageBeingBuilt {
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
        public override pbd::MessageDescriptor DescriptorForType {
          get { return AutotoolOrder.Descriptor; }
        }
        public override AutotoolOrder DefaultInstanceForType {
          get { return AutotoolOrder.DefaultInstance; }
        }
        public override AutotoolOrder BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is AutotoolOrder) {
            return MergeFrom((AutotoolOrder) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        public override Builder MergeFrom(AutotoolOrder other) {
          if (other == AutotoolOrder.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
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

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
#endregion Designer generated code
