/*
 * Builds, once per process, the protocol buffer file descriptor that describes the
 * OrderCancelRequest message, and exposes it with the message descriptor and field accessor table
 * that reflection over that message relies on. The static constructor decodes a base64 descriptor
 * blob and hands it to the protocol buffers library with the descriptors of the files it depends
 * on. The library then calls the assigner delegate with the built root, and the delegate fills the
 * static fields and returns an extension registry. Every static member is unset until that
 * constructor has finished.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order.Proto {
  /// <summary>
  /// Marks the class as non-user code, so debuggers step over it rather than into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class OrderCancelRequest {
    #region Static variables
    /// <summary>
    /// Descriptor of the first message type in the built file, set inside the assigner and
    /// otherwise left null.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_OrderCancelRequest__Descriptor;
    /// <summary>
    /// Maps each field of the message to a property on the message and its Builder, for
    /// reflection-based get and set; created in the assigner right after the message descriptor it
    /// is built from.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderCancelRequest, global::galrotor.order.OrderCancelRequest.Builder> internal__static_galrotor_order_OrderCancelRequest__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Adds nothing, since this file registers no extensions of its own; the assigner still calls
    /// it so the registry covers this file together with its dependencies.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Holds the built root descriptor; it is assigned only by the assigner delegate in the static
    /// constructor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Reading this triggers the static constructor first, so callers outside the class see the
    /// finished descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    /// <summary>
    /// Runs once, on first use of the class, and does all descriptor setup; a failure here leaves
    /// the type unusable for the rest of the process.
    /// </summary>
    static OrderCancelRequest() {
      // The base64 text is split into chunks and joined back together before decoding; the
      // resulting bytes are the serialized descriptor the library parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Ci10dC9tZXNzYWdpbmcvb3JkZXIvb3JkZXJfY2FuY2VsX3JlcXVlc3QucHJv",
            "dG8SEnR0Lm1lc3NhZ2luZy5vcmRlchoXdHQvbWVzc2FnaW5nL3V1aWQucHJv", "dG8aIHR0L21lc3NhZ2luZy9maWVsZF9vcHRpb25zLnByb3RvGh50dC9tZXNz",
            "YWdpbmcvb3JkZXIvZW51bXMucHJvdG8aI3R0L21lc3NhZ2luZy9vcmRlci9j", "b21wb25lbnRzLnByb3RvGiV0dC9tZXNzYWdpbmcvYXNlL2FzZV9vcmRlcl9p",
            "bmZvLnByb3RvGid0dC9tZXNzYWdpbmcvYXV0b3Rvb2xzL2NvbXBvbmVudHMu", "cHJvdG8i9hgKEk9yZGVyQ2FuY2VsUmVxdWVzdBIbCg1zZW5kZXJfc3ViX2lk",
            "GAEgASgJQgSYtRgyEhoKEnNlbmRlcl9sb2NhdGlvbl9pZBgCIAEoCRIkCghv", "cmRlcl9pZBgDIAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkEiMKB2FwcGxfaWQY",
            "BCABKAsyEi50dC5tZXNzYWdpbmcuVXVpZBIRCgljbF9vcmRfaWQYBSABKAQS", "EgoKYWNjb3VudF9pZBgGIAEoBBIlChZtYW51YWxfb3JkZXJfaW5kaWNhdG9y",
            "GAcgASgIQgWYtRiECBIRCgl0aW1lX3NlbnQYCCABKAYSOwoPdXNlcl9wYXJh", "bWV0ZXJzGAkgASgLMiIudHQubWVzc2FnaW5nLm9yZGVyLlVzZXJQYXJhbWV0",
            "ZXJzEjYKDmFzZV9vcmRlcl9pbmZvGAogASgLMh4udHQubWVzc2FnaW5nLmFz", "ZS5Bc2VPcmRlckluZm8SDQoFZm9yY2UYCyABKAgSLAoEc2lkZRgOIAEoDjIe",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TaWRlEhUKDWluc3RydW1lbnRf", "aWQYDyABKAQSDwoHdXNlcl9pZBgQIAEoBBIUCgxjdXJyX3VzZXJfaWQYESAB",
            "KAQSNwoGc291cmNlGBIgASgOMiAudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z", "LlNvdXJjZUIFmLUY9X0SFQoNc2VjdXJpdHlfZGVzYxgTIAEoCRIUCgxzaW1f",
            "cGFydHlfaWQYFCABKAQSNwoJbWFya2V0X2lkGBUgASgOMiQudHQubWVzc2Fn", "aW5nLm9yZGVyLmVudW1zLlRUTWFya2V0SUQSDAoEdGV4dBgWIAEoCRIVCg1j",
            "b21wbGlhbmNlX2lkGBcgASgEEmoKJWNyb3NzaW5nX29yZGVyX3ByZXZlbnRp", "b25fYWN0aW9uX3R5cGUYGCABKA4yOy50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuQ3Jvc3NpbmdPcmRlclByZXZlbnRpb25BY3Rpb25UeXBlEhcKBXByaWNl", "GBkgASgBQgiYtRgs6LUYARISCgpsZWF2ZXNfcXR5GBogASgBEhYKDnByaWNl",
            "X3NlcXVlbmNlGE0gASgEEicKH3JlbGVhc2Vfd29ya2luZ19xdHlfdG9fcmVz", "ZXJ2ZWQYTiABKAgSHQoJYnJva2VyX2lkGE8gASgEQgqStRgGcHVibGljEiQK",
            "HG9yZGVyX3N0aW11bHVzX3JlY2VpdmVkX2FsZ28YUCABKAYSKwoPc3RhZ2Vk", "X29yZGVyX2lkGFEgASgLMhIudHQubWVzc2FnaW5nLlV1aWQSLAoHcGFydGll",
            "cxhSIAMoCzIbLnR0Lm1lc3NhZ2luZy5vcmRlci5QYXJ0aWVzEhYKDm1kcmNf", "cmVjdl90aW1lGFMgASgGEhQKDHF1ZXVlZF9vcmRlchhUIAEoCBIXCgd0ZXh0",
            "X3R0GFUgASgJQgaYtRiugQESHgoEbW9jaxhWIAEoCEIQkrUYBnB1YmxpY5i1", "GNGMARIVCg1maXhfY2xfb3JkX2lkGFcgASgJEhoKEmZpeF9vcmlnX2NsX29y",
            "ZF9pZBhYIAEoCRIbCg10cmFuc2FjdF90aW1lGFkgASgGQgSYtRg8EiwKGGN1", "c3RfZGVmYXVsdHNfcHJvZmlsZV9pZBhaIAEoBEIKkrUYBnB1YmxpYxJMChFv",
            "cmRlcl9vcmlnaW5hdGlvbhhbIAEoDjIqLnR0Lm1lc3NhZ2luZy5vcmRlci5l", "bnVtcy5PcmRlck9yaWdpbmF0aW9uQgWYtRi8DRJeChBvcmRlcl9hdHRyaWJ1",
            "dGVzGFwgAygLMiMudHQubWVzc2FnaW5nLm9yZGVyLk9yZGVyQXR0cmlidXRl", "c0IfkrUYBnB1YmxpY/K1GBFOb09yZGVyQXR0cmlidXRlcxI1CglhbGdvX3R5",
            "cGUYXSABKA4yIi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQWxnb1R5cGUS", "QwoVYXNlX29yZGVyX2NhbmNlbF9pbmZvGF4gASgLMiQudHQubWVzc2FnaW5n",
            "LmFzZS5Bc2VPcmRlckNhbmNlbEluZm8SGgoSZml4YWRhcHRlcl9jb21wX2lk", "GF8gASgJEg4KBnRleHRfYRhgIAEoCRIOCgZ0ZXh0X2IYYSABKAkSFgoGdGV4",
            "dF9jGGIgASgJQgaYtRivgQESGgoJZWNob19kY18xGMgBIAEoCUIGmLUY2YEB", "EhoKCWVjaG9fZGNfMhjJASABKAlCBpi1GNqBARIaCgllY2hvX2RjXzMYygEg",
            "ASgJQgaYtRjbgQESGgoJZWNob19kY180GMsBIAEoCUIGmLUY3IEBEhoKCWVj", "aG9fZGNfNRjMASABKAlCBpi1GN2BARIaCgllY2hvX2RjXzYYzQEgASgJQgaY",
            "tRjegQESGgoJZWNob19kY183GM4BIAEoCUIGmLUY34EBEhoKCWVjaG9fZGNf", "OBjPASABKAlCBpi1GOCBARIaCgllY2hvX2RjXzkY0AEgASgJQgaYtRjhgQES",
            "GwoKZWNob19kY18xMBjRASABKAlCBpi1GOKBARIcCgdhbGdvX2lkGNIBIAEo", "BEIKkrUYBnB1YmxpYxI2CglleGVjX2luc3QY0wEgASgOMiIudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLkV4ZWNJbnN0EiIKDWZhc3RfY3Jvc3NfaWQY1AEg", "ASgEQgqStRgGcHVibGljEiwKD3BhcmVudF9vcmRlcl9pZBjVASABKAsyEi50",
            "dC5tZXNzYWdpbmcuVXVpZBIeCgljbGllbnRfaXAY1gEgASgNQgqStRgGcHVi", "bGljEjMKHnN5bnRoZXRpY19wYXJlbnRfaW5zdHJ1bWVudF9pZBjXASABKARC",
            "CpK1GAZwdWJsaWMSUAoUYXV0b3Rvb2xfb3JkZXJfaW5mb3MY2AEgAygLMiUu", "dHQubWVzc2FnaW5nLmF1dG90b29scy5BdXRvdG9vbE9yZGVyQgqStRgGcHVi",
            "bGljEk0KDnN5bnRoZXRpY190eXBlGNoBIAEoDjIsLnR0Lm1lc3NhZ2luZy5v", "cmRlci5lbnVtcy5TeW50aGV0aWNPcmRlclR5cGVCBpi1GLKOARJjChhjdXN0",
            "X29yZGVyX2hhbmRsaW5nX2luc3QY2wEgASgOMi8udHQubWVzc2FnaW5nLm9y", "ZGVyLmVudW1zLkN1c3RPcmRlckhhbmRsaW5nSW5zdEIPkrUYBnB1YmxpY5i1",
            "GIcIEh8KFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzEY3AEgASgJEh8KFnZlbmRv", "cl9kZWZpbmVkX2ZpZWxkXzIY3QEgASgJEh8KFnZlbmRvcl9kZWZpbmVkX2Zp",
            "ZWxkXzMY3gEgASgJEh8KFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzQY3wEgASgJ", "Eh8KFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzUY4AEgASgJEicKDG9yZ2FuaXph",
            "dGlvbhjhASABKAlCEJK1GAZwdWJsaWOYtRizjgESKQoUbGlua2VkX2luc3Ry", "dW1lbnRfaWQY4gEgASgEQgqStRgGcHVibGljEhsKCmVjaG9fZGNfMTEY4wEg",
            "ASgJQgaYtRj3gQESGwoKZWNob19kY18xMhjkASABKAlCBpi1GPiBARIbCgpl", "Y2hvX2RjXzEzGOUBIAEoCUIGmLUY+YEBEhsKCmVjaG9fZGNfMTQY5gEgASgJ",
            "QgaYtRj6gQESGwoKZWNob19kY18xNRjnASABKAlCBpi1GPuBARIbCgplY2hv", "X2RjXzE2GOgBIAEoCUIGmLUY/IEBEhsKCmVjaG9fZGNfMTcY6QEgASgJQgaY",
            "tRj9gQESGwoKZWNob19kY18xOBjqASABKAlCBpi1GP6BARIbCgplY2hvX2Rj", "XzE5GOsBIAEoCUIGmLUY/4EBEhsKCmVjaG9fZGNfMjAY7AEgASgJQgaYtRiA",
            "ggESFgoHYWNjb3VudBjtASABKAlCBJi1GAESVwoRb3JkZXJfcmVzdHJpY3Rp", "b24Y7gEgASgOMioudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLk9yZGVyUmVz",
            "dHJpY3Rpb25CD5K1GAZwdWJsaWOYtRiRBBIpCg9jb21wbGlhbmNlX3RleHQY", "7wEgASgJQg+StRgGcHVibGljmLUY5BIqBQhkEMgBOhCIshkHkrIZCG9yZGVy",
            "X2lkQkIKJ2NvbS50cmFkaW5ndGVjaG5vbG9naWVzLm1lc3NhZ2luZy5vcmRl", "ckIXT3JkZXJDYW5jZWxSZXF1ZXN0UHJvdG8="));
      // Called by the library once the root descriptor is built, so that the static fields are
      // filled before any other code can read them.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This has to come first, because the next line reads the Descriptor property, which
        // returns this field.
        descriptor = root;
        // Index 0 is taken because the descriptor is expected to declare this message as its first
        // message type.
        internal__static_galrotor_order_OrderCancelRequest__Descriptor = Descriptor.MessageTypes[0];
        // The property names are paired by position with the message's fields in descriptor order,
        // so adding, removing or reordering a name without the matching descriptor change pairs
        // fields with the wrong accessors.
        internal__static_galrotor_order_OrderCancelRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderCancelRequest, global::galrotor.order.OrderCancelRequest.Builder>(internal__static_galrotor_order_OrderCancelRequest__Descriptor,
                new string[] { "SenderSubId", "SenderLocationId", "OrderId", "ApplId", "ClOrdId", "AccountId", "ManualOrderIndicator", "TimeSent", "UserParameters", "AseOrderInfo", "Force", "Side", "InstrumentId", "UserId", "CurrUserId", "Source", "SecurityDesc", "SimPartyId", "MarketId", "Text", "ComplianceId", "CrossingOrderPreventionActionType", "Price", "LeavesQty", "PriceSequence", "ReleaseWorkingQtyToReserved", "BrokerId", "OrderStimulusReceivedAlgo", "StagedOrderId", "Parties", "MdrcRecvTime", "QueuedOrder", "TextTt", "Mock", "FixClOrdId", "FixOrigClOrdId", "TransactTime", "CustDefaultsProfileId", "OrderOrigination", "OrderAttributes", "AlgoType", "AseOrderCancelInfo", "FixadapterCompId", "TextA", "TextB", "TextC", "EchoDc1", "EchoDc2", "EchoDc3", "EchoDc4", "EchoDc5", "EchoDc6", "EchoDc7", "EchoDc8", "EchoDc9", "EchoDc10", "AlgoId", "ExecInst", "FastCrossId", "ParentOrderId", "ClientIp", "SyntheticParentInstrumentId", "AutotoolOrderInfos", "SyntheticType", "CustOrderHandlingInst", "VendorDefinedField1", "VendorDefinedField2", "VendorDefinedField3", "VendorDefinedField4", "VendorDefinedField5", "Organization", "LinkedInstrumentId", "EchoDc11", "EchoDc12", "EchoDc13", "EchoDc14", "EchoDc15", "EchoDc16", "EchoDc17", "EchoDc18", "EchoDc19", "EchoDc20", "Account", "OrderRestriction", "ComplianceText" });
        // A fresh registry is made on each assigner call and handed back to the library.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Extensions from this file are registered before those of its dependencies, although this
        // file adds none.
        RegisterAllExtensions(registry);
        // Each dependency contributes its extensions so that every extension the descriptor can
        // refer to is known to the returned registry.
        global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
        FieldOptions.RegisterAllExtensions(registry);
        global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
        global::galrotor.order.Components.RegisterAllExtensions(registry);
        global::galrotor.ase.Proto.AseOrderInfo.RegisterAllExtensions(registry);
        global::galrotor.autotools.Components.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading each dependency's Descriptor property here runs that class's static constructor
      // first, so the imported files are built before this one refers to their types.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.Proto.Uuid.Descriptor, 
          FieldOptions.Descriptor, 
          global::galrotor.order.enums.Enums.Descriptor, 
          global::galrotor.order.Components.Descriptor, 
          global::galrotor.ase.Proto.AseOrderInfo.Descriptor, 
          global::galrotor.autotools.Components.Descriptor, 
          }, assigner);
    }
  }
}
