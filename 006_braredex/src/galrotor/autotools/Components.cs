#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace galrotor.autotools {
  /// <summary>
  /// File holder for autotools/components.proto, which is not among the project's files. Its
  /// AutotoolOrder is carried by the order messages as a whole; no field of it is read here, so
  /// every field it brings is kept as an unknown field and written back unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Components {
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_AutotoolOrder__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AutotoolOrder, global::galrotor.autotools.AutotoolOrder.Builder> internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static Components() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cid0dC9tZXNzYWdpbmcvYXV0b3Rvb2xzL2NvbXBvbmVudHMucHJvdG8SFnR0Lm1lc3NhZ2luZy5hdXRvdG9vbHMiDwoNQXV0b3Rvb2xPcmRlcg==");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_galrotor_autotools_AutotoolOrder__Descriptor = Descriptor.MessageTypes[0];
        internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AutotoolOrder, global::galrotor.autotools.AutotoolOrder.Builder>(internal__static_galrotor_autotools_AutotoolOrder__Descriptor,
                new string[] { });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
#endregion Designer generated code
