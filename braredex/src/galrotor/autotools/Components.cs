/*
 * Holds the runtime description of five message types and sets it up once, in the static
 * constructor, from a serialized descriptor embedded as Base64 text. The constructor decodes those
 * bytes and hands them, with three descriptors this one depends on, to the protocol buffer
 * library. The library builds the file descriptor and calls back into the assigner delegate. The
 * assigner stores the root and, for each message type, its descriptor and a field accessor table
 * that the message classes use for reflection-style access. No member is filled until that
 * callback has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace galrotor.autotools {
  /// <summary>
  /// File holder for autotools/components.proto, which is not among the project's files. The schema
  /// below is written from the SDK's autotools wrappers: each message has the fields they read and
  /// write, numbered in the order the wrappers declare them. Fields a peer sends beyond these are kept
  /// as unknown fields and written back unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Components {
    /// <summary>
    /// Each descriptor field pairs with the accessor table after it and is set only inside the
    /// assigner, so both stay null until the static constructor has finished.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_AutotoolOrder__Descriptor;
    /// <summary>
    /// Accessor tables tie each field of the descriptor, by position, to the property names listed
    /// in the assigner, which are looked up on the message and builder types.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AutotoolOrder, global::galrotor.autotools.AutotoolOrder.Builder> internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_NativeOrder__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.NativeOrder, global::galrotor.autotools.NativeOrder.Builder> internal__static_galrotor_autotools_NativeOrder__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_AseOrder__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AseOrder, global::galrotor.autotools.AseOrder.Builder> internal__static_galrotor_autotools_AseOrder__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_AseOrderLeg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AseOrderLeg, global::galrotor.autotools.AseOrderLeg.Builder> internal__static_galrotor_autotools_AseOrderLeg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_autotools_NativeAseOrderLeg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.NativeAseOrderLeg, global::galrotor.autotools.NativeAseOrderLeg.Builder> internal__static_galrotor_autotools_NativeAseOrderLeg__FieldAccessorTable;
    /// <summary>
    /// Left empty because no extensions are registered here, so calling it with any registry leaves
    /// that registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Reading this property runs the static constructor first if it has not yet run, so a caller
    /// always sees the built descriptor rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain, before the first use of any static member, which makes the
    /// assignments below happen exactly once.
    /// </summary>
    static Components() {
      // The Base64 text is a serialized file descriptor, and a malformed string would make this
      // conversion throw a FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cid0dC9tZXNzYWdpbmcvYXV0b3Rvb2xzL2NvbXBvbmVudHMucHJvdG8SFnR0" +
          "Lm1lc3NhZ2luZy5hdXRvdG9vbHMaHnR0L21lc3NhZ2luZy9vcmRlci9lbnVt" +
          "cy5wcm90bxojdHQvbWVzc2FnaW5nL29yZGVyL2NvbXBvbmVudHMucHJvdG8a" +
          "F3R0L21lc3NhZ2luZy91dWlkLnByb3RvIrkBCg1BdXRvdG9vbE9yZGVyEgsK" +
          "A2tleRgBIAEoCRI3CgR0eXBlGAIgASgOMikudHQubWVzc2FnaW5nLmF1dG90" +
          "b29scy5BdXRvdG9vbE9yZGVyVHlwZRIzCgZuYXRpdmUYAyABKAsyIy50dC5t" +
          "ZXNzYWdpbmcuYXV0b3Rvb2xzLk5hdGl2ZU9yZGVyEi0KA2FzZRgEIAEoCzIg" +
          "LnR0Lm1lc3NhZ2luZy5hdXRvdG9vbHMuQXNlT3JkZXIiNAoLTmF0aXZlT3Jk" +
          "ZXISEgoKYWNjb3VudF9pZBgBIAEoBBIRCglicm9rZXJfaWQYAiABKAQi3wIK" +
          "CEFzZU9yZGVyEjEKBGxlZ3MYASADKAsyIy50dC5tZXNzYWdpbmcuYXV0b3Rv" +
          "b2xzLkFzZU9yZGVyTGVnEkcKEXF1ZXVlX2hvbGRlcl9mbGFnGAIgASgOMiwu" +
          "dHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlF1ZXVlSG9sZGVyRW5hYmxlZBI8" +
          "CgtzbmlwZXJfZmxhZxgDIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVt" +
          "cy5TbmlwZXJFbmFibGVkEhgKEGFjY291bnRfb3ZlcnJpZGUYBCABKAkSTQoW" +
          "bGVhdmVfY2hpbGRfb3JkZXJfdHlwZRgFIAEoDjItLnR0Lm1lc3NhZ2luZy5v" +
          "cmRlci5lbnVtcy5MZWF2ZUNoaWxkT3JkZXJUeXBlEjAKFGxlYXZlX2NoaWxk" +
          "X29yZGVyX2lkGAYgASgLMhIudHQubWVzc2FnaW5nLlV1aWQitwEKC0FzZU9y" +
          "ZGVyTGVnEjcKBHR5cGUYASABKA4yKS50dC5tZXNzYWdpbmcuYXV0b3Rvb2xz" +
          "LkF1dG90b29sT3JkZXJUeXBlEjkKBm5hdGl2ZRgCIAEoCzIpLnR0Lm1lc3Nh" +
          "Z2luZy5hdXRvdG9vbHMuTmF0aXZlQXNlT3JkZXJMZWcSNAoKYWdncmVnYXRv" +
          "chgDIAEoCzIgLnR0Lm1lc3NhZ2luZy5hdXRvdG9vbHMuQXNlT3JkZXIilAYK" +
          "EU5hdGl2ZUFzZU9yZGVyTGVnEhIKCmFjY291bnRfaWQYASABKAQSEQoJYnJv" +
          "a2VyX2lkGAIgASgEEiAKGGN1c3RfZGVmYXVsdHNfcHJvZmlsZV9pZBgDIAEo" +
          "BBIYChBhY2NvdW50X292ZXJyaWRlGAQgASgJEhQKDHF1ZXVlX2hvbGRlchgF" +
          "IAEoBRIOCgZnaXZldXAYBiABKAkSRQoRb3JkZXJfb3JpZ2luYXRpb24YByAB" +
          "KA4yKi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkZXJPcmlnaW5hdGlv" +
          "bhI/Cg5vcmRlcl9jYXBhY2l0eRgIIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRl" +
          "ci5lbnVtcy5PcmRlckNhcGFjaXR5Ej0KEG9yZGVyX2F0dHJpYnV0ZXMYCSAD" +
          "KAsyIy50dC5tZXNzYWdpbmcub3JkZXIuT3JkZXJBdHRyaWJ1dGVzEiwKB3Bh" +
          "cnRpZXMYCiADKAsyGy50dC5tZXNzYWdpbmcub3JkZXIuUGFydGllcxIOCgZ0" +
          "ZXh0X2EYCyABKAkSDgoGdGV4dF9iGAwgASgJEg4KBnRleHRfYxgNIAEoCRIP" +
          "Cgd0ZXh0X3R0GA4gASgJEjMKCG9yZF90eXBlGA8gASgOMiEudHQubWVzc2Fn" +
          "aW5nLm9yZGVyLmVudW1zLk9yZFR5cGUSSAoTY3VzdF9vcmRlcl9jYXBhY2l0" +
          "eRgQIAEoDjIrLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5DdXN0T3JkZXJD" +
          "YXBhY2l0eRJBCg9wb3NpdGlvbl9lZmZlY3QYESABKA4yKC50dC5tZXNzYWdp" +
          "bmcub3JkZXIuZW51bXMuUG9zaXRpb25FZmZlY3QSQwoQdHJhZGluZ19zdHJh" +
          "dGVneRgSIAEoDjIpLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmFkaW5n" +
          "U3RyYXRlZ3kSOQoOaGVkZ2Vfb3JkX3R5cGUYEyABKA4yIS50dC5tZXNzYWdp" +
          "bmcub3JkZXIuZW51bXMuT3JkVHlwZQ==");
      // The library calls this delegate once, after it has built the root descriptor, so every
      // assignment below sees a complete set of message types.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes is indexed by declaration order in the serialized descriptor, so indices 0
        // to 4 must match the order of the messages encoded in descriptorData.
        internal__static_galrotor_autotools_AutotoolOrder__Descriptor = Descriptor.MessageTypes[0];
        // The four names are matched in order to the message's four fields, so reordering them
        // would bind a field to the wrong property.
        internal__static_galrotor_autotools_AutotoolOrder__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AutotoolOrder, global::galrotor.autotools.AutotoolOrder.Builder>(internal__static_galrotor_autotools_AutotoolOrder__Descriptor,
                new string[] { "Key", "Type", "Native", "Ase", });
        internal__static_galrotor_autotools_NativeOrder__Descriptor = Descriptor.MessageTypes[1];
        internal__static_galrotor_autotools_NativeOrder__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.NativeOrder, global::galrotor.autotools.NativeOrder.Builder>(internal__static_galrotor_autotools_NativeOrder__Descriptor,
                new string[] { "AccountId", "BrokerId", });
        // The AseOrder table lists six property names, one for each of its fields in declaration
        // order.
        internal__static_galrotor_autotools_AseOrder__Descriptor = Descriptor.MessageTypes[2];
        internal__static_galrotor_autotools_AseOrder__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AseOrder, global::galrotor.autotools.AseOrder.Builder>(internal__static_galrotor_autotools_AseOrder__Descriptor,
                new string[] { "Legs", "QueueHolderFlag", "SniperFlag", "AccountOverride", "LeaveChildOrderType", "LeaveChildOrderId", });
        // The AseOrderLeg table binds three names, one for each field of that message.
        internal__static_galrotor_autotools_AseOrderLeg__Descriptor = Descriptor.MessageTypes[3];
        internal__static_galrotor_autotools_AseOrderLeg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.AseOrderLeg, global::galrotor.autotools.AseOrderLeg.Builder>(internal__static_galrotor_autotools_AseOrderLeg__Descriptor,
                new string[] { "Type", "Native", "Aggregator", });
        // The last message type has the longest table, with nineteen property names bound to its
        // fields in the order given.
        internal__static_galrotor_autotools_NativeAseOrderLeg__Descriptor = Descriptor.MessageTypes[4];
        internal__static_galrotor_autotools_NativeAseOrderLeg__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.autotools.NativeAseOrderLeg, global::galrotor.autotools.NativeAseOrderLeg.Builder>(internal__static_galrotor_autotools_NativeAseOrderLeg__Descriptor,
                new string[] { "AccountId", "BrokerId", "CustDefaultsProfileId", "AccountOverride", "QueueHolder", "Giveup", "OrderOrigination", "OrderCapacity", "OrderAttributes", "Parties", "TextA", "TextB", "TextC", "TextTt", "OrdType", "CustOrderCapacity", "PositionEffect", "TradingStrategy", "HedgeOrdType", });
        // Returning null tells the library that no extension registry is needed to re-parse the
        // descriptor.
        return null;
      };
      // Reading the three dependency Descriptor properties runs their static constructors first,
      // so the enum, order and uuid types this file refers to can be resolved while it is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.order.enums.Enums.Descriptor, global::galrotor.order.Components.Descriptor, global::galrotor.Proto.Uuid.Descriptor,
          }, assigner);
    }
  }
}
#endregion Designer generated code
