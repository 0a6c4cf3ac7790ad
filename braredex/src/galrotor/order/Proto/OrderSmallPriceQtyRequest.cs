/*
 * Builds, once per process, the protocol buffer file descriptor for the OrderSmallPriceQtyRequest
 * message, following the same steps as the other descriptor holder in the package. The static
 * constructor decodes a base64 blob and builds it against four dependency descriptors. An assigner
 * delegate then stores the root, picks the message descriptor and builds the field accessor table.
 * Its static fields stay unset until that constructor finishes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class OrderSmallPriceQtyRequest {
    #region Static variables
    /// <summary>
    /// Set inside the assigner to the first message type of the built file.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_OrderSmallPriceQtyRequest__Descriptor;
    /// <summary>
    /// Ties the message's fields by position to properties on the message and its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderSmallPriceQtyRequest, global::galrotor.order.OrderSmallPriceQtyRequest.Builder> internal__static_galrotor_order_OrderSmallPriceQtyRequest__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Registers nothing, because this file declares no extensions of its own.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    /// <summary>
    /// Runs on first use of the class; the dependency Descriptor reads below build those files
    /// before this one.
    /// </summary>
    static OrderSmallPriceQtyRequest() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("CjZ0dC9tZXNzYWdpbmcvb3JkZXIvb3JkZXJfc21hbGxfcHJpY2VfcXR5X3Jl", "cXVlc3QucHJvdG8SEnR0Lm1lc3NhZ2luZy5vcmRlchoXdHQvbWVzc2FnaW5n",
            "L3V1aWQucHJvdG8aIHR0L21lc3NhZ2luZy9maWVsZF9vcHRpb25zLnByb3Rv", "Gh50dC9tZXNzYWdpbmcvb3JkZXIvZW51bXMucHJvdG8aI3R0L21lc3NhZ2lu",
            "Zy9vcmRlci9jb21wb25lbnRzLnByb3RvIr8FChlPcmRlclNtYWxsUHJpY2VR", "dHlSZXF1ZXN0EiQKCG9yZGVyX2lkGAEgASgLMhIudHQubWVzc2FnaW5nLlV1",
            "aWQSEQoJY2xfb3JkX2lkGAIgASgEEhMKBXByaWNlGAMgASgBQgSYtRgsEhcK", "CW9yZGVyX3F0eRgEIAEoAUIEmLUYJhIRCgl0aW1lX3NlbnQYBSABKAYSFgoO",
            "bWRyY19yZWN2X3RpbWUYBiABKAYSFAoMcXVldWVkX29yZGVyGAcgASgIEhcK", "D3ByaWNlX2RldmlhdGlvbhgIIAEoBRIRCglub19tYXJrZXQYCSABKAgSFAoM",
            "bm9uX21hdGNoaW5nGAogASgIEhIKCmFjY291bnRfaWQYCyABKAQSJAocb3Jk", "ZXJfc3RpbXVsdXNfcmVjZWl2ZWRfYWxnbxgMIAEoBhIVCg1maXhfY2xfb3Jk",
            "X2lkGA0gASgJEhoKEmZpeF9vcmlnX2NsX29yZF9pZBgOIAEoCRIjCgdhcHBs", "X2lkGA8gASgLMhIudHQubWVzc2FnaW5nLlV1aWQSGgoSZml4YWRhcHRlcl9j",
            "b21wX2lkGBAgASgJEg4KBnRleHRfYRgRIAEoCRIOCgZ0ZXh0X2IYEiABKAkS", "RAoOc3ludGhldGljX3R5cGUYEyABKA4yLC50dC5tZXNzYWdpbmcub3JkZXIu",
            "ZW51bXMuU3ludGhldGljT3JkZXJUeXBlEhkKEWJlc3RfbWFya2V0X3ByaWNl", "GBQgASgBEiIKGnByaWNlX2RldmlhdGlvbl9iYXNlX3ByaWNlGBUgASgBEkwK",
            "GHByaWNlX3JlYXNvbmFiaWxpdHlfaW5mbxgWIAEoCzIqLnR0Lm1lc3NhZ2lu", "Zy5vcmRlci5QcmljZVJlYXNvbmFiaWxpdHlJbmZvKgUIZBDIAToQiLIZQJKy",
            "GQhvcmRlcl9pZEJJCidjb20udHJhZGluZ3RlY2hub2xvZ2llcy5tZXNzYWdp", "bmcub3JkZXJCHk9yZGVyU21hbGxQcmljZVF0eVJlcXVlc3RQcm90bw=="));
      // Stores the root before reading Descriptor.MessageTypes, because that getter returns the
      // field assigned on the next line.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_galrotor_order_OrderSmallPriceQtyRequest__Descriptor = Descriptor.MessageTypes[0];
        // The order of the names must follow the field order in the descriptor, or values are read
        // and written through the wrong properties.
        internal__static_galrotor_order_OrderSmallPriceQtyRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderSmallPriceQtyRequest, global::galrotor.order.OrderSmallPriceQtyRequest.Builder>(internal__static_galrotor_order_OrderSmallPriceQtyRequest__Descriptor,
                new string[] { "OrderId", "ClOrdId", "Price", "OrderQty", "TimeSent", "MdrcRecvTime", "QueuedOrder", "PriceDeviation", "NoMarket", "NonMatching", "AccountId", "OrderStimulusReceivedAlgo", "FixClOrdId", "FixOrigClOrdId", "ApplId", "FixadapterCompId", "TextA", "TextB", "SyntheticType", "BestMarketPrice", "PriceDeviationBasePrice", "PriceReasonabilityInfo" });
        // The returned registry gathers the extensions of this file and its four dependencies.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
        FieldOptions.RegisterAllExtensions(registry);
        global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
        global::galrotor.order.Components.RegisterAllExtensions(registry);
        return registry;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.Proto.Uuid.Descriptor, 
          FieldOptions.Descriptor, 
          global::galrotor.order.enums.Enums.Descriptor, 
          global::galrotor.order.Components.Descriptor, 
          }, assigner);
    }
  }
}
