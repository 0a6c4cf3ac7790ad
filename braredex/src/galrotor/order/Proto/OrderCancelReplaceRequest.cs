/*
 * Builds the protocol buffer file descriptor for the order cancel/replace request message and
 * publishes the message descriptor and reflection accessor table that the message class relies on.
 * The static constructor decodes an embedded serialized descriptor and passes it, with the
 * descriptors of six dependency files, to FileDescriptor.InternalBuildGeneratedFileFrom. It gets
 * the built root back through an assigner callback, which fills the shared static fields and
 * returns an extension registry assembled from this file and each dependency. Because all of this
 * runs in the static constructor, the first touch of any static member triggers the whole build
 * before the value is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order.Proto {
  
  #region Static variables
  /// <summary>
  /// Static holder for descriptor state only; it creates no message instances. The attribute tells
  /// the debugger to treat the class as non-user code, so Just My Code stepping passes over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class OrderCancelReplaceRequest {
    #region Descriptor
    /// <summary>
    /// Adds nothing, because this class declares no extensions; the assigner still calls it
    /// alongside the dependencies' methods of the same shape.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Returns whatever the assigner stored. Reading it from outside first runs the static
    /// constructor, so callers never see the unbuilt state.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Stays null until the assigner runs; nothing else writes it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The CLR runs this once per application domain and serializes concurrent first access. An
    /// exception thrown here surfaces as TypeInitializationException, and every later use of the
    /// class throws again.
    /// </summary>
    static OrderCancelReplaceRequest() {
      // The literal pieces are joined and Base64-decoded into the serialized file descriptor.
      // Malformed text would throw FormatException, which then breaks type initialization as
      // described above.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjV0dC9tZXNzYWdpbmcvb3JkZXIvb3JkZXJfY2FuY2VsX3JlcGxhY2VfcmVx",
            "dWVzdC5wcm90bxISdHQubWVzc2FnaW5nLm9yZGVyGhd0dC9tZXNzYWdpbmcv",
            "dXVpZC5wcm90bxogdHQvbWVzc2FnaW5nL2ZpZWxkX29wdGlvbnMucHJvdG8a",
            "HnR0L21lc3NhZ2luZy9vcmRlci9lbnVtcy5wcm90bxojdHQvbWVzc2FnaW5n",
            "L29yZGVyL2NvbXBvbmVudHMucHJvdG8aJXR0L21lc3NhZ2luZy9hc2UvYXNl",
            "X29yZGVyX2luZm8ucHJvdG8aJ3R0L21lc3NhZ2luZy9hdXRvdG9vbHMvY29t",
            "cG9uZW50cy5wcm90byK1IwoZT3JkZXJDYW5jZWxSZXBsYWNlUmVxdWVzdBIb",
            "Cg1zZW5kZXJfc3ViX2lkGAEgASgJQgSYtRgyEhoKEnNlbmRlcl9sb2NhdGlv",
            "bl9pZBgCIAEoCRIkCghvcmRlcl9pZBgDIAEoCzISLnR0Lm1lc3NhZ2luZy5V",
            "dWlkEisKD3BhcmVudF9vcmRlcl9pZBgEIAEoCzISLnR0Lm1lc3NhZ2luZy5V",
            "dWlkEiMKB2FwcGxfaWQYBSABKAsyEi50dC5tZXNzYWdpbmcuVXVpZBIRCglj",
            "bF9vcmRfaWQYBiABKAQSEwoFcHJpY2UYByABKAFCBJi1GCwSFwoJb3JkZXJf",
            "cXR5GAggASgBQgSYtRgmEiUKFm1hbnVhbF9vcmRlcl9pbmRpY2F0b3IYCSAB",
            "KAhCBZi1GIQIElkKE2N1c3Rfb3JkZXJfY2FwYWNpdHkYCiABKA4yKy50dC5t",
            "ZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VzdE9yZGVyQ2FwYWNpdHlCD5K1GAZw",
            "dWJsaWOYtRjGBBJQCg5vcmRlcl9jYXBhY2l0eRgLIAEoDjInLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5PcmRlckNhcGFjaXR5Qg+StRgGcHVibGljmLUY",
            "kAQSEgoKYWNjb3VudF9pZBgMIAEoBBI7Cg91c2VyX3BhcmFtZXRlcnMYECAB",
            "KAsyIi50dC5tZXNzYWdpbmcub3JkZXIuVXNlclBhcmFtZXRlcnMSFQoHYWNj",
            "b3VudBgRIAEoCUIEmLUYARJCCg10aW1lX2luX2ZvcmNlGBIgASgOMiUudHQu",
            "bWVzc2FnaW5nLm9yZGVyLmVudW1zLlRpbWVJbkZvcmNlQgSYtRg7EhUKB3N0",
            "b3BfcHgYEyABKAFCBJi1GGMSFQoHbWluX3F0eRgUIAEoAUIEmLUYbhIbChNk",
            "ZXByZWNhdGVkX21heF9zaG93GBUgASgBEkcKD3Bvc2l0aW9uX2VmZmVjdBgY",
            "IAEoDjIoLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Qb3NpdGlvbkVmZmVj",
            "dEIEmLUYTRIaCgtleHBpcmVfZGF0ZRgZIAEoBkIFmLUYsAMSOQoIb3JkX3R5",
            "cGUYGiABKA4yIS50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkVHlwZUIE",
            "mLUYKBIRCgl0aW1lX3NlbnQYGyABKAYSNgoOYXNlX29yZGVyX2luZm8YHCAB",
            "KAsyHi50dC5tZXNzYWdpbmcuYXNlLkFzZU9yZGVySW5mbxIsCgRzaWRlGB4g",
            "ASgOMh4udHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNpZGUSFQoNaW5zdHJ1",
            "bWVudF9pZBgfIAEoBBIPCgd1c2VyX2lkGCAgASgEEhQKDGN1cnJfdXNlcl9p",
            "ZBghIAEoBBI3CgZzb3VyY2UYIiABKA4yIC50dC5tZXNzYWdpbmcub3JkZXIu",
            "ZW51bXMuU291cmNlQgWYtRj1fRIVCg1zZWN1cml0eV9kZXNjGCMgASgJEjsK",
            "CWV4ZWNfaW5zdBgkIAEoDjIiLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5F",
            "eGVjSW5zdEIEmLUYEhIaCgtkaXNwbGF5X3F0eRglIAEoAUIFmLUY8ggSFAoM",
            "c2ltX3BhcnR5X2lkGCYgASgEEjcKCW1hcmtldF9pZBgnIAEoDjIkLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5UVE1hcmtldElEEhcKD3ByaWNlX2Rldmlh",
            "dGlvbhgoIAEoBRIiChpwcmljZV9kZXZpYXRpb25fYmFzZV9wcmljZRgpIAEo",
            "ARIRCglub19tYXJrZXQYLCABKAgSFAoMbm9uX21hdGNoaW5nGC0gASgIEkwK",
            "DnN5bnRoZXRpY190eXBlGEcgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLlN5bnRoZXRpY09yZGVyVHlwZUIGmLUYso4BEhUKDWNvbXBsaWFuY2Vf",
            "aWQYSCABKAQSagolY3Jvc3Npbmdfb3JkZXJfcHJldmVudGlvbl9hY3Rpb25f",
            "dHlwZRhJIAEoDjI7LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Dcm9zc2lu",
            "Z09yZGVyUHJldmVudGlvbkFjdGlvblR5cGUSFgoOcHJpY2Vfc2VxdWVuY2UY",
            "TSABKAQSGgoScmVkdWNlX3RvX2ZpbGxfcXR5GE4gASgBEhEKCWJyb2tlcl9p",
            "ZBhPIAEoBBIkChxvcmRlcl9zdGltdWx1c19yZWNlaXZlZF9hbGdvGFAgASgG",
            "EhIKCmxlYXZlc19xdHkYUSABKAESOwoTb21hX3BhcmVudF9vcmRlcl9pZBhS",
            "IAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQgqStRgGcHVibGljEhYKDm1kcmNf",
            "cmVjdl90aW1lGFMgASgGEjoKD2luc3RydW1lbnRfbGVncxhUIAMoCzIhLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5JbnN0cnVtZW50TGVnEisKD3N0YWdlZF9vcmRl",
            "cl9pZBhVIAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkEiwKB3BhcnRpZXMYViAD",
            "KAsyGy50dC5tZXNzYWdpbmcub3JkZXIuUGFydGllcxIUCgxxdWV1ZWRfb3Jk",
            "ZXIYVyABKAgSFwoHdGV4dF90dBhYIAEoCUIGmLUYroEBEh4KBG1vY2sYWSAB",
            "KAhCEJK1GAZwdWJsaWOYtRjRjAESFQoNZml4X2NsX29yZF9pZBhaIAEoCRIa",
            "ChJmaXhfb3JpZ19jbF9vcmRfaWQYWyABKAkSIAoQYWNjb3VudF9vdmVycmlk",
            "ZRhcIAEoCUIGmLUY54QBEhkKEWJlc3RfbWFya2V0X3ByaWNlGF0gASgBEhsK",
            "DXRyYW5zYWN0X3RpbWUYXiABKAZCBJi1GDwSXgoQb3JkZXJfYXR0cmlidXRl",
            "cxhfIAMoCzIjLnR0Lm1lc3NhZ2luZy5vcmRlci5PcmRlckF0dHJpYnV0ZXNC",
            "H5K1GAZwdWJsaWPytRgRTm9PcmRlckF0dHJpYnV0ZXMSLAoYY3VzdF9kZWZh",
            "dWx0c19wcm9maWxlX2lkGGAgASgEQgqStRgGcHVibGljEg4KBmdpdmV1cBhh",
            "IAEoCRJMChFvcmRlcl9vcmlnaW5hdGlvbhhiIAEoDjIqLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5PcmRlck9yaWdpbmF0aW9uQgWYtRi8DRI1CglhbGdv",
            "X3R5cGUYYyABKA4yIi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQWxnb1R5",
            "cGUSGwoSZml4YWRhcHRlcl9jb21wX2lkGMgBIAEoCRIXCgZ0ZXh0X2EYyQEg",
            "ASgJQgaYtRisgQESFwoGdGV4dF9iGMoBIAEoCUIGmLUYrYEBEhcKBnRleHRf",
            "YxjLASABKAlCBpi1GK+BARIaCgllY2hvX2RjXzEYzAEgASgJQgaYtRjZgQES",
            "GgoJZWNob19kY18yGM0BIAEoCUIGmLUY2oEBEhoKCWVjaG9fZGNfMxjOASAB",
            "KAlCBpi1GNuBARIaCgllY2hvX2RjXzQYzwEgASgJQgaYtRjcgQESGgoJZWNo",
            "b19kY181GNABIAEoCUIGmLUY3YEBEhoKCWVjaG9fZGNfNhjRASABKAlCBpi1",
            "GN6BARIaCgllY2hvX2RjXzcY0gEgASgJQgaYtRjfgQESGgoJZWNob19kY184",
            "GNMBIAEoCUIGmLUY4IEBEhoKCWVjaG9fZGNfORjUASABKAlCBpi1GOGBARIb",
            "CgplY2hvX2RjXzEwGNUBIAEoCUIGmLUY4oEBEigKGHNlbGZfbWF0Y2hfcHJl",
            "dmVudGlvbl9pZBjWASABKAlCBZi1GPg9EiMKGmRlcHJlY2F0ZWRfc21wX2lu",
            "c3RydWN0aW9uGNcBIAEoCRJpCiFzZWxmX21hdGNoX3ByZXZlbnRpb25faW5z",
            "dHJ1Y3Rpb24Y2AEgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNN",
            "UEluc3RydWN0aW9uVHlwZUIPkrUYBnB1YmxpY5i1GMA+EhwKB2FsZ29faWQY",
            "2QEgASgEQgqStRgGcHVibGljEiIKDWZhc3RfY3Jvc3NfaWQY2gEgASgEQgqS",
            "tRgGcHVibGljEhQKC2V4cGlyZV90aW1lGNsBIAEoBhIpChRyZWR1Y2VkX2No",
            "YW5nZV9jb3VudBjcASABKA1CCpK1GAZwdWJsaWMSKAoTdHRpbnRfZGlzY2xv",
            "c2VkX3F0eRjdASABKAFCCpK1GAZwdWJsaWMSTQoYcHJpY2VfcmVhc29uYWJp",
            "bGl0eV9pbmZvGN4BIAEoCzIqLnR0Lm1lc3NhZ2luZy5vcmRlci5QcmljZVJl",
            "YXNvbmFiaWxpdHlJbmZvEh4KCWNsaWVudF9pcBjfASABKA1CCpK1GAZwdWJs",
            "aWMSMwoec3ludGhldGljX3BhcmVudF9pbnN0cnVtZW50X2lkGOABIAEoBEIK",
            "krUYBnB1YmxpYxJQChRhdXRvdG9vbF9vcmRlcl9pbmZvcxjhASADKAsyJS50",
            "dC5tZXNzYWdpbmcuYXV0b3Rvb2xzLkF1dG90b29sT3JkZXJCCpK1GAZwdWJs",
            "aWMSYwoYY3VzdF9vcmRlcl9oYW5kbGluZ19pbnN0GOIBIAEoDjIvLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5DdXN0T3JkZXJIYW5kbGluZ0luc3RCD5K1",
            "GAZwdWJsaWOYtRiHCBIfChZ2ZW5kb3JfZGVmaW5lZF9maWVsZF8xGOMBIAEo",
            "CRIfChZ2ZW5kb3JfZGVmaW5lZF9maWVsZF8yGOQBIAEoCRIfChZ2ZW5kb3Jf",
            "ZGVmaW5lZF9maWVsZF8zGOUBIAEoCRIfChZ2ZW5kb3JfZGVmaW5lZF9maWVs",
            "ZF80GOYBIAEoCRIfChZ2ZW5kb3JfZGVmaW5lZF9maWVsZF81GOcBIAEoCRIn",
            "Cgxvcmdhbml6YXRpb24Y6AEgASgJQhCStRgGcHVibGljmLUYs44BEikKFGxp",
            "bmtlZF9pbnN0cnVtZW50X2lkGOkBIAEoBEIKkrUYBnB1YmxpYxIXCg5wZXJm",
            "X2F0dHJpYnV0ZRjrASABKAQSVgoQdHJhZGluZ19zdHJhdGVneRjsASABKA4y",
            "KS50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVHJhZGluZ1N0cmF0ZWd5QhCS",
            "tRgGcHVibGljmLUY2YwBElIKDnJldmVyc2Vfc3ByZWFkGO0BIAEoDjInLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5SZXZlcnNlU3ByZWFkQhCStRgGcHVi",
            "bGljmLUY2owBEhsKCmVjaG9fZGNfMTEY7gEgASgJQgaYtRj3gQESGwoKZWNo",
            "b19kY18xMhjvASABKAlCBpi1GPiBARIbCgplY2hvX2RjXzEzGPABIAEoCUIG",
            "mLUY+YEBEhsKCmVjaG9fZGNfMTQY8QEgASgJQgaYtRj6gQESGwoKZWNob19k",
            "Y18xNRjyASABKAlCBpi1GPuBARIbCgplY2hvX2RjXzE2GPMBIAEoCUIGmLUY",
            "/IEBEhsKCmVjaG9fZGNfMTcY9AEgASgJQgaYtRj9gQESGwoKZWNob19kY18x",
            "OBj1ASABKAlCBpi1GP6BARIbCgplY2hvX2RjXzE5GPYBIAEoCUIGmLUY/4EB",
            "EhsKCmVjaG9fZGNfMjAY9wEgASgJQgaYtRiAggESVwoRb3JkZXJfcmVzdHJp",
            "Y3Rpb24Y+AEgASgOMioudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLk9yZGVy",
            "UmVzdHJpY3Rpb25CD5K1GAZwdWJsaWOYtRiRBBIpCg9jb21wbGlhbmNlX3Rl",
            "eHQY+QEgASgJQg+StRgGcHVibGljmLUY5BISKQoPaW50ZW50X3RvX2Nyb3Nz",
            "GPoBIAEoCEIPkrUYBnB1YmxpY5i1GIJ+KgUIZBDIAToQiLIZCJKyGQhvcmRl",
            "cl9pZEJJCidjb20udHJhZGluZ3RlY2hub2xvZ2llcy5tZXNzYWdpbmcub3Jk",
            "ZXJCHk9yZGVyQ2FuY2VsUmVwbGFjZVJlcXVlc3RQcm90bw=="));
      // The library invokes this with the fully built root once the dependencies have been linked.
      // The registry it returns is what the library uses to resolve extensions, such as custom
      // field options, in the descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run before the next line, which reads through the Descriptor property. Inside this
        // static constructor a re-entrant read does not rerun initialization, so without this
        // assignment it would get null and throw NullReferenceException.
        descriptor = root;
        // Index 0 picks the first message type declared in the descriptor. If another message were
        // declared ahead of it, this would bind the wrong type without any error.
        internal__static_galrotor_order_OrderCancelReplaceRequest__Descriptor = Descriptor.MessageTypes[0];
        // Pairs the property names, in array order, with the message's fields in declaration
        // order; for example "SenderSubId" goes with the first field. The names are looked up by
        // reflection on the message and Builder types, so a renamed property or a reordered entry
        // breaks initialization or misroutes field access.
        internal__static_galrotor_order_OrderCancelReplaceRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderCancelReplaceRequest, global::galrotor.order.OrderCancelReplaceRequest.Builder>(internal__static_galrotor_order_OrderCancelReplaceRequest__Descriptor,
                new string[] { "SenderSubId", "SenderLocationId", "OrderId", "ParentOrderId", "ApplId", "ClOrdId", "Price", "OrderQty", "ManualOrderIndicator", "CustOrderCapacity", "OrderCapacity", "AccountId", "UserParameters", "Account", "TimeInForce", "StopPx", "MinQty", "DeprecatedMaxShow", "PositionEffect", "ExpireDate", "OrdType", "TimeSent", "AseOrderInfo", "Side", "InstrumentId", "UserId", "CurrUserId", "Source", "SecurityDesc", "ExecInst", "DisplayQty", "SimPartyId", "MarketId", "PriceDeviation", "PriceDeviationBasePrice", "NoMarket", "NonMatching", "SyntheticType", "ComplianceId", "CrossingOrderPreventionActionType", "PriceSequence", "ReduceToFillQty", "BrokerId", "OrderStimulusReceivedAlgo", "LeavesQty", "OmaParentOrderId", "MdrcRecvTime", "InstrumentLegs", "StagedOrderId", "Parties", "QueuedOrder", "TextTt", "Mock", "FixClOrdId", "FixOrigClOrdId", "AccountOverride", "BestMarketPrice", "TransactTime", "OrderAttributes", "CustDefaultsProfileId", "Giveup", "OrderOrigination", "AlgoType", "FixadapterCompId", "TextA", "TextB", "TextC", "EchoDc1", "EchoDc2", "EchoDc3", "EchoDc4", "EchoDc5", "EchoDc6", "EchoDc7", "EchoDc8", "EchoDc9", "EchoDc10", "SelfMatchPreventionId", "DeprecatedSmpInstruction", "SelfMatchPreventionInstruction", "AlgoId", "FastCrossId", "ExpireTime", "ReducedChangeCount", "TtintDisclosedQty", "PriceReasonabilityInfo", "ClientIp", "SyntheticParentInstrumentId", "AutotoolOrderInfos", "CustOrderHandlingInst", "VendorDefinedField1", "VendorDefinedField2", "VendorDefinedField3", "VendorDefinedField4", "VendorDefinedField5", "Organization", "LinkedInstrumentId", "PerfAttribute", "TradingStrategy", "ReverseSpread", "EchoDc11", "EchoDc12", "EchoDc13", "EchoDc14", "EchoDc15", "EchoDc16", "EchoDc17", "EchoDc18", "EchoDc19", "EchoDc20", "OrderRestriction", "ComplianceText", "IntentToCross", });
        // A fresh registry is built for each call, so no extension state is shared across
        // descriptors.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's own extensions are added first, although there are none.
        RegisterAllExtensions(registry);
        // Each dependency contributes its extensions so that options its files define, and this
        // file uses, can be recognised. Their static constructors have already run, because their
        // descriptors were evaluated for the build call below.
        global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
        global::galrotor.order.Proto.FieldOptions.RegisterAllExtensions(registry);
        global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
        global::galrotor.order.Components.RegisterAllExtensions(registry);
        global::galrotor.ase.Proto.AseOrderInfo.RegisterAllExtensions(registry);
        global::galrotor.autotools.Components.RegisterAllExtensions(registry);
        // The populated registry goes back to the library instead of being stored anywhere in this
        // class.
        return registry;
      };
      // The array elements are evaluated before the call, so each dependency's Descriptor getter
      // runs that class's static constructor first. The list has to correspond to the imports
      // recorded in the embedded descriptor, because the library compares the two when linking and
      // rejects a mismatch.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.Proto.Uuid.Descriptor,
          global::galrotor.order.Proto.FieldOptions.Descriptor,
          global::galrotor.order.enums.Enums.Descriptor,
          global::galrotor.order.Components.Descriptor,
          global::galrotor.ase.Proto.AseOrderInfo.Descriptor,
          global::galrotor.autotools.Components.Descriptor,
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Descriptor of the request message; it is null until the assigner runs, and the message class
    /// reads it through this internal field.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_OrderCancelReplaceRequest__Descriptor;
    /// <summary>
    /// Accessor table the message type uses for reflection-style field get, set and clear. It is
    /// assigned only once, inside the assigner, after the message descriptor it wraps has been set.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderCancelReplaceRequest, global::galrotor.order.OrderCancelReplaceRequest.Builder> internal__static_galrotor_order_OrderCancelReplaceRequest__FieldAccessorTable;
  }
  #endregion
  
}

#endregion Designer generated code
