/*
 * Builds and holds the protocol buffer metadata for three message types, AseOrderLegInfo,
 * AseOrderCancelInfo and AseOrderInfo, using the Google.ProtocolBuffers runtime. The static
 * constructor turns an embedded serialized descriptor into a FileDescriptor and links it to the
 * Uuid and Enums descriptors it depends on. An assigner callback then stores each message
 * descriptor and a field accessor table, which the message classes use to reach their fields by
 * property name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.ase.Proto {
  namespace Proto {

  #region Messages
  #endregion

}

  #region Messages

  #endregion

  #region Services
  #endregion

}
namespace galrotor.ase.Proto {
  /// <summary>
  /// Reading Descriptor or any static field first runs the static constructor, so they return the
  /// built metadata rather than null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class AseOrderInfo {
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor table pair is filled once by the assigner below and is shared
    /// by every instance of its message class.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_ase_AseOrderLegInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderLegInfo, global::galrotor.ase.AseOrderLegInfo.Builder> internal__static_galrotor_ase_AseOrderLegInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_ase_AseOrderCancelInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderCancelInfo, global::galrotor.ase.AseOrderCancelInfo.Builder> internal__static_galrotor_ase_AseOrderCancelInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_ase_AseOrderInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderInfo, global::galrotor.ase.AseOrderInfo.Builder> internal__static_galrotor_ase_AseOrderInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Adds nothing to the registry, and the assigner below likewise returns no registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static AseOrderInfo() {
      // The Base64 text is the serialized file descriptor, and it is decoded to bytes before the
      // runtime parses it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiV0dC9tZXNzYWdpbmcvYXNlL2FzZV9vcmRlcl9pbmZvLnByb3RvEhB0dC5t", 
            "ZXNzYWdpbmcuYXNlGhd0dC9tZXNzYWdpbmcvdXVpZC5wcm90bxoedHQvbWVz", 
            "c2FnaW5nL29yZGVyL2VudW1zLnByb3RvInQKD0FzZU9yZGVyTGVnSW5mbxIS", 
            "CgphY2NvdW50X2lkGAEgAigEEhEKCWJyb2tlcl9pZBgCIAEoBBIgChhjdXN0", 
            "X2RlZmF1bHRzX3Byb2ZpbGVfaWQYAyABKAQSGAoQYWNjb3VudF9vdmVycmlk", 
            "ZRgEIAEoCSKVAQoSQXNlT3JkZXJDYW5jZWxJbmZvEk0KFmxlYXZlX2NoaWxk", 
            "X29yZGVyX3R5cGUYASACKA4yLS50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMu", 
            "TGVhdmVDaGlsZE9yZGVyVHlwZRIwChRsZWF2ZV9jaGlsZF9vcmRlcl9pZBgC", 
            "IAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkInYKDEFzZU9yZGVySW5mbxI0Cgls", 
            "ZWdfaW5mb3MYASADKAsyIS50dC5tZXNzYWdpbmcuYXNlLkFzZU9yZGVyTGVn", 
            "SW5mbxIwChRsZWF2ZV9jaGlsZF9vcmRlcl9pZBgCIAMoCzISLnR0Lm1lc3Nh", 
            "Z2luZy5VdWlkQjoKJWNvbS50cmFkaW5ndGVjaG5vbG9naWVzLm1lc3NhZ2lu", 
            "Zy5hc2VCEUFzZU9yZGVySW5mb1Byb3Rv"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The indexes 0, 1 and 2 follow the order of message types in the descriptor data, so each
        // class must get the descriptor at its own position.
        internal__static_galrotor_ase_AseOrderLegInfo__Descriptor = Descriptor.MessageTypes[0];
        // The property names map by position onto the descriptor's fields, so their order and
        // count must match the message definition.
        internal__static_galrotor_ase_AseOrderLegInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderLegInfo, global::galrotor.ase.AseOrderLegInfo.Builder>(internal__static_galrotor_ase_AseOrderLegInfo__Descriptor,
                new string[] { "AccountId", "BrokerId", "CustDefaultsProfileId", "AccountOverride", });
        internal__static_galrotor_ase_AseOrderCancelInfo__Descriptor = Descriptor.MessageTypes[1];
        internal__static_galrotor_ase_AseOrderCancelInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderCancelInfo, global::galrotor.ase.AseOrderCancelInfo.Builder>(internal__static_galrotor_ase_AseOrderCancelInfo__Descriptor,
                new string[] { "LeaveChildOrderType", "LeaveChildOrderId", });
        internal__static_galrotor_ase_AseOrderInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_galrotor_ase_AseOrderInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.ase.AseOrderInfo, global::galrotor.ase.AseOrderInfo.Builder>(internal__static_galrotor_ase_AseOrderInfo__Descriptor,
                new string[] { "LegInfos", "LeaveChildOrderId", });
        // Returning null supplies no extension registry, which fits the empty
        // RegisterAllExtensions above.
        return null;
      };
      // The Uuid and Enums descriptors are passed as dependencies so the field types that
      // reference them can be resolved; building them here first runs their own static
      // constructors.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.Proto.Uuid.Descriptor, 
          global::galrotor.order.enums.Enums.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
