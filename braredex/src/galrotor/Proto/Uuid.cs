/*
 * Builds the protobuf file descriptor for uuid.proto once, together with the accessor table that
 * maps its message's fields to the Hi and Lo properties of galrotor.order.Uuid. The static
 * constructor runs before any member of this class is first used, so Descriptor and the internal
 * fields are ready whenever they are read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace galrotor.Proto {
  /// <summary>
  /// File holder for uuid.proto, which is not among the project's files: the schema bytes below
  /// describe its one message, Uuid { fixed64 hi = 1; fixed64 lo = 2; }, the two halves the callers set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Uuid {
    internal static pbd::MessageDescriptor internal__static_galrotor_Uuid__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Uuid, global::galrotor.order.Uuid.Builder> internal__static_galrotor_Uuid__FieldAccessorTable;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static Uuid() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Chd0dC9tZXNzYWdpbmcvdXVpZC5wcm90bxIMdHQubWVzc2FnaW5nIh4KBFV1aWQSCgoCaGkYASABKAYSCgoCbG8YAiABKAY=");
      // The build calls this back with the finished root descriptor. The message is taken as
      // MessageTypes[0], and the accessor table's names must match the message class's property
      // names. Returning null supplies no extension registry.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_galrotor_Uuid__Descriptor = Descriptor.MessageTypes[0];
        internal__static_galrotor_Uuid__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Uuid, global::galrotor.order.Uuid.Builder>(internal__static_galrotor_Uuid__Descriptor,
                new string[] { "Hi", "Lo", });
        return null;
      };
      // The empty array means this descriptor depends on no other proto file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
#endregion Designer generated code
