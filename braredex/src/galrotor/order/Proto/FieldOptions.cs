#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace galrotor.order.Proto {
  /// <summary>
  /// File holder for field_options.proto, which is not among the project's files. It declares only
  /// custom field options; none are registered, so the options in the other schemas stay unread.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class FieldOptions {
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static FieldOptions() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CiB0dC9tZXNzYWdpbmcvZmllbGRfb3B0aW9ucy5wcm90bxIMdHQubWVzc2FnaW5n");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
#endregion Designer generated code
