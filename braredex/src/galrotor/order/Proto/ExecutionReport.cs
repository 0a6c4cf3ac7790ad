/*
 * Builds the protocol buffer file descriptor for an execution report message from an embedded
 * serialized schema. It publishes that descriptor, the message's descriptor and a reflection
 * accessor table in static fields. The static constructor decodes the Base64 bytes and reads each
 * dependency's Descriptor property, which initializes those classes first. It then passes
 * everything to the library, which calls the assigner delegate. The assigner must set the file
 * descriptor before the message descriptor at index 0, and that before the accessor table. It
 * returns a registry filled from this file and its seven dependencies. All of this state is
 * written only during type initialization and is read through Descriptor or the internal fields
 * afterwards.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace galrotor.order.Proto {
  /// <summary>
  /// The debugger treats everything in this class as non-user code and steps over it. Stepping into
  /// the static constructor or the assigner therefore needs that option turned off in the debugger.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ExecutionReport {
    #region Static variables
    /// <summary>
    /// Set only inside the assigner during static construction and never changed afterwards. It
    /// holds the descriptor of the single message type declared in this file.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExecutionReport__Descriptor;
    /// <summary>
    /// Built together with the message descriptor and tied to it. Its name list decides which
    /// generated property each field is read from and written to through reflection.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExecutionReport, global::galrotor.order.ExecutionReport.Builder> internal__static_galrotor_order_ExecutionReport__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file-level descriptor. Because reading this property triggers the static
    /// constructor, callers never see the unset value unless initialization threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the backing field with no lock or null check. The runtime blocks other threads
      // until the static constructor has finished, so they see the final value. The only code that
      // reads this mid-construction is the assigner, which sets the field before its first read.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the assigner. Stays null if the build fails partway.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// This file declares no extensions of its own, so there is nothing to add. The method still
    /// exists so that any file depending on this one can call it the same way it calls every other
    /// dependency's registration.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// The runtime runs this once, before the first access to any static member, so Descriptor and
    /// the two internal fields are set before any caller can read them. If building fails, all
    /// three stay unusable for the life of the AppDomain.
    /// </summary>
    static ExecutionReport() {
      // The whole serialized schema for this file is held in one Base64 literal. If the text is
      // corrupted, FromBase64String throws FormatException. Because that happens in a static
      // constructor, the runtime wraps it in TypeInitializationException, and every later use of
      // this class in the same AppDomain throws again without retrying.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cil0dC9tZXNzYWdpbmcvb3JkZXIvZXhlY3V0aW9uX3JlcG9ydC5wcm90bxIS" +
          "dHQubWVzc2FnaW5nLm9yZGVyGhd0dC9tZXNzYWdpbmcvdXVpZC5wcm90bxog" +
          "dHQvbWVzc2FnaW5nL2ZpZWxkX29wdGlvbnMucHJvdG8aHnR0L21lc3NhZ2lu" +
          "Zy9vcmRlci9lbnVtcy5wcm90bxojdHQvbWVzc2FnaW5nL29yZGVyL2NvbXBv" +
          "bmVudHMucHJvdG8aJnR0L21lc3NhZ2luZy9vcmRlci9yZWplY3RfcmVhc29u" +
          "LnByb3RvGiF0dC9tZXNzYWdpbmcvdHR1cy9yZXNvdXJjZXMucHJvdG8aJ3R0" +
          "L21lc3NhZ2luZy9hdXRvdG9vbHMvY29tcG9uZW50cy5wcm90byKlagoPRXhl" +
          "Y3V0aW9uUmVwb3J0EiUKDXNlbmRlcl9zdWJfaWQYASABKAlCDpK1GAZwdWJs" +
          "aWOYtRgyEjQKCG9yZGVyX2lkGAIgASgLMhIudHQubWVzc2FnaW5nLlV1aWRC" +
          "DpK1GAZwdWJsaWOYtRglEjcKD3BhcmVudF9vcmRlcl9pZBgDIAEoCzISLnR0" +
          "Lm1lc3NhZ2luZy5VdWlkQgqStRgGcHVibGljEi8KB2FwcGxfaWQYBCABKAsy" +
          "Ei50dC5tZXNzYWdpbmcuVXVpZEIKkrUYBnB1YmxpYxIdCgljbF9vcmRfaWQY" +
          "BSABKARCCpK1GAZwdWJsaWMSHwoHYWNjb3VudBgGIAEoCUIOkrUYBnB1Ymxp" +
          "Y5i1GAESQwoIb3JkX3R5cGUYByABKA4yIS50dC5tZXNzYWdpbmcub3JkZXIu" +
          "ZW51bXMuT3JkVHlwZUIOkrUYBnB1YmxpY5i1GCgSHQoFcHJpY2UYCCABKAFC" +
          "DpK1GAZwdWJsaWOYtRgsEh8KB2xhc3RfcHgYCSABKAFCDpK1GAZwdWJsaWOY" +
          "tRgfEiEKCW9yZGVyX3F0eRgKIAEoAUIOkrUYBnB1YmxpY5i1GCYSIwoKbGVh" +
          "dmVzX3F0eRgLIAEoAUIPkrUYBnB1YmxpY5i1GJcBEh8KB2N1bV9xdHkYDCAB" +
          "KAFCDpK1GAZwdWJsaWOYtRgOEkwKDXRpbWVfaW5fZm9yY2UYOyABKA4yJS50" +
          "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVGltZUluRm9yY2VCDpK1GAZwdWJs" +
          "aWOYtRg7Eh8KB3N0b3BfcHgYDSABKAFCDpK1GAZwdWJsaWOYtRhjEh8KB21p" +
          "bl9xdHkYDiABKAFCDpK1GAZwdWJsaWOYtRhuEicKE2RlcHJlY2F0ZWRfbWF4" +
          "X3Nob3cYDyABKAFCCpK1GAZwdWJsaWMSUQoPcG9zaXRpb25fZWZmZWN0GBAg" +
          "ASgOMigudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlBvc2l0aW9uRWZmZWN0" +
          "Qg6StRgGcHVibGljmLUYTRIkCgtleHBpcmVfZGF0ZRgRIAEoBkIPkrUYBnB1" +
          "YmxpY5i1GLADEi8KFm1hbnVhbF9vcmRlcl9pbmRpY2F0b3IYEiABKAhCD5K1" +
          "GAZwdWJsaWOYtRiECBJZChNjdXN0X29yZGVyX2NhcGFjaXR5GBMgASgOMisu" +
          "dHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkN1c3RPcmRlckNhcGFjaXR5Qg+S" +
          "tRgGcHVibGljmLUYxgQSUAoOb3JkZXJfY2FwYWNpdHkYFCABKA4yJy50dC5t" +
          "ZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkZXJDYXBhY2l0eUIPkrUYBnB1Ymxp" +
          "Y5i1GJAEEjwKBHNpZGUYFSABKA4yHi50dC5tZXNzYWdpbmcub3JkZXIuZW51" +
          "bXMuU2lkZUIOkrUYBnB1YmxpY5i1GDYSYwoYbXVsdGlfbGVnX3JlcG9ydGlu" +
          "Z190eXBlGLoDIAEoDjIvLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5NdWx0" +
          "aUxlZ1JlcG9ydGluZ1R5cGVCD5K1GAZwdWJsaWOYtRi6AxIcCgR0ZXh0GBYg" +
          "ASgJQg6StRgGcHVibGljmLUYOhJGCglleGVjX3R5cGUYFyABKA4yIi50dC5t" +
          "ZXNzYWdpbmcub3JkZXIuZW51bXMuRXhlY1R5cGVCD5K1GAZwdWJsaWOYtRiW" +
          "ARJHCgpvcmRfc3RhdHVzGBggASgOMiMudHQubWVzc2FnaW5nLm9yZGVyLmVu" +
          "dW1zLk9yZFN0YXR1c0IOkrUYBnB1YmxpY5i1GCcSTgoOb3JkX3Jlal9yZWFz" +
          "b24YGSABKA4yJi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkUmVqUmVh" +
          "c29uQg6StRgGcHVibGljmLUYZxIdCgl0aW1lX3NlbnQYGiABKAZCCpK1GAZw" +
          "dWJsaWMSYQoXZXhlY19yZXN0YXRlbWVudF9yZWFzb24YGyABKA4yLy50dC5t" +
          "ZXNzYWdpbmcub3JkZXIuZW51bXMuRXhlY1Jlc3RhdGVtZW50UmVhc29uQg+S" +
          "tRgGcHVibGljmLUY+gISJQoNdHJhbnNhY3RfdGltZRgcIAEoBkIOkrUYBnB1" +
          "YmxpY5i1GDwSHwoLc2VjdXJpdHlfaWQYHSABKAlCCpK1GAZwdWJsaWMSHwoH" +
          "ZXhlY19pZBgeIAEoCUIOkrUYBnB1YmxpY5i1GBESIgoKdHJhZGVfZGF0ZRgf" +
          "IAEoBkIOkrUYBnB1YmxpY5i1GEsSIAoIbGFzdF9xdHkYICABKAFCDpK1GAZw" +
          "dWJsaWOYtRggEisKEnNlY29uZGFyeV9vcmRlcl9pZBghIAEoCUIPkrUYBnB1" +
          "YmxpY5i1GMYBEiwKE3NlY29uZGFyeV9jbF9vcmRfaWQYIiABKAlCD5K1GAZw" +
          "dWJsaWOYtRiOBBJKChxPQlNPTEVURV90cmRfcmVnX3RpbWVzdGFtcHNfGCMg" +
          "AygLMiQudHQubWVzc2FnaW5nLm9yZGVyLlRyZFJlZ1RpbWVzdGFtcHMSIQoN" +
          "aW5zdHJ1bWVudF9pZBgkIAEoBEIKkrUYBnB1YmxpYxIhCg1zZWN1cml0eV9k" +
          "ZXNjGCUgASgJQgqStRgGcHVibGljEhsKB3VzZXJfaWQYJiABKARCCpK1GAZw" +
          "dWJsaWMSHgoKYWNjb3VudF9pZBgnIAEoBEIKkrUYBnB1YmxpYxIhCg1jb25u" +
          "ZWN0aW9uX2lkGCggASgEQgqStRgGcHVibGljEiIKDm9yZGVyX3NlcXVlbmNl" +
          "GCkgASgEQgqStRgGcHVibGljEiUKEWxlZ19maWxsX3NlcXVlbmNlGCogASgE" +
          "QgqStRgGcHVibGljEh0KCWRlbHRhX3F0eRgrIAEoAUIKkrUYBnB1YmxpYxIo" +
          "ChRwYXJlbnRfaW5zdHJ1bWVudF9pZBgsIAEoBEIKkrUYBnB1YmxpYxIqChBl" +
          "eGNoX29yZGVyX2Fzc29jGC0gASgJQhCStRgGcHVibGljmLUYqI4BEkcKD3Vz" +
          "ZXJfcGFyYW1ldGVycxguIAEoCzIiLnR0Lm1lc3NhZ2luZy5vcmRlci5Vc2Vy" +
          "UGFyYW1ldGVyc0IKkrUYBnB1YmxpYxIwChZyZWNlaXZlZF9mcm9tX2V4Y2hh" +
          "bmdlGC8gASgGQhCStRgGcHVibGljmLUYsYEBEi4KGm9yZGVyX3N0aW11bHVz" +
          "X3JlY2VpdmVkX29jGDAgASgGQgqStRgGcHVibGljEjMKH29yZGVyX3N0aW11" +
          "bHVzX3Jlc3BvbnNlX3NlbnRfb2MYMSABKAZCCpK1GAZwdWJsaWMSMAocb3Jk" +
          "ZXJfc3RpbXVsdXNfcmVjZWl2ZWRfYWxnbxgyIAEoBkIKkrUYBnB1YmxpYxI1" +
          "CiFvcmRlcl9zdGltdWx1c19yZXNwb25zZV9zZW50X2FsZ28YMyABKAZCCpK1" +
          "GAZwdWJsaWMSQQoGc291cmNlGDQgASgOMiAudHQubWVzc2FnaW5nLm9yZGVy" +
          "LmVudW1zLlNvdXJjZUIPkrUYBnB1YmxpY5i1GPV9EikKFWNvcnJlbGF0aW9u" +
          "X2NsX29yZF9pZBg1IAEoCUIKkrUYBnB1YmxpYxIgCgxjdXJyX3VzZXJfaWQY" +
          "NiABKARCCpK1GAZwdWJsaWMSHwoLbWFudWFsX2ZpbGwYNyABKAhCCpK1GAZw" +
          "dWJsaWMSJgoSYWxnb19pbnN0cnVtZW50X2lkGDggASgEQgqStRgGcHVibGlj" +
          "EkkKDXJlamVjdF9zb3VyY2UYOSABKA4yJi50dC5tZXNzYWdpbmcub3JkZXIu" +
          "ZW51bXMuUmVqZWN0U291cmNlQgqStRgGcHVibGljEkwKFmV4dGVuZGVkX3Jl" +
          "amVjdF9yZWFzb24YOiABKAsyIC50dC5tZXNzYWdpbmcub3JkZXIuUmVqZWN0" +
          "UmVhc29uQgqStRgGcHVibGljEhkKEW9yZGVyX3JlY2VpdmVkX29jGD0gASgG" +
          "EiYKEnRpbWVfc2VudF9leGNoYW5nZRg+IAEoBkIKkrUYBnB1YmxpYxIkCgtk" +
          "aXNwbGF5X3F0eRg/IAEoAUIPkrUYBnB1YmxpY5i1GPIIEiQKC3JlZnJlc2hf" +
          "cXR5GEAgASgBQg+StRgGcHVibGljmLUYwAgSRwoMc3ludGhfc3RhdHVzGEEg" +
          "ASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlN5bnRoU3RhdHVzQgqS" +
          "tRgGcHVibGljEiAKDHNpbV9wYXJ0eV9pZBhCIAEoBEIKkrUYBnB1YmxpYxJD" +
          "CgltYXJrZXRfaWQYQyABKA4yJC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMu" +
          "VFRNYXJrZXRJREIKkrUYBnB1YmxpYxJUCgdwYXJ0aWVzGEUgAygLMhsudHQu" +
          "bWVzc2FnaW5nLm9yZGVyLlBhcnRpZXNCJpK1GAZwdWJsaWPatRgKcGFydHlf" +
          "cm9sZfK1GApOb1BhcnR5SURzEhMKC29yZGVyX3N0YXRlGEYgASgNElYKDnN5" +
          "bnRoZXRpY190eXBlGEcgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z" +
          "LlN5bnRoZXRpY09yZGVyVHlwZUIQkrUYBnB1YmxpY5i1GLKOARIjCgtleGVj" +
          "X3JlZl9pZBhIIAEoCUIOkrUYBnB1YmxpY5i1GBMSKgoRc2Vjb25kYXJ5X2V4" +
          "ZWNfaWQYSSABKAlCD5K1GAZwdWJsaWOYtRiPBBIiCg5leGNoX29yZGVyX3F0" +
          "eRhKIAEoAUIKkrUYBnB1YmxpYxIjCg9leGNoX2xlYXZlc19xdHkYSyABKAFC" +
          "CpK1GAZwdWJsaWMSIAoMZXhjaF9jdW1fcXR5GEwgASgBQgqStRgGcHVibGlj" +
          "EjEKGHNlbGZfbWF0Y2hfcHJldmVudGlvbl9pZBhNIAEoCUIPkrUYBnB1Ymxp" +
          "Y5i1GPg9ElYKCWZpbGxzX2dycBhOIAMoCzIcLnR0Lm1lc3NhZ2luZy5vcmRl" +
          "ci5GaWxsc0dycEIlkrUYBnB1YmxpY9q1GAxmaWxsX2V4ZWNfaWTytRgHTm9G" +
          "aWxscxJBCglhbGdvX3R5cGUYTyABKA4yIi50dC5tZXNzYWdpbmcub3JkZXIu" +
          "ZW51bXMuQWxnb1R5cGVCCpK1GAZwdWJsaWMSRQoJZXhlY19pbnN0GFAgASgO" +
          "MiIudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkV4ZWNJbnN0Qg6StRgGcHVi" +
          "bGljmLUYEhJUChBjb250aW5nZW5jeV90eXBlGFMgASgOMikudHQubWVzc2Fn" +
          "aW5nLm9yZGVyLmVudW1zLkNvbnRpbmdlbmN5VHlwZUIPkrUYBnB1YmxpY5i1" +
          "GOkKEjUKCGNyb3NzX2lkGFEgASgLMhIudHQubWVzc2FnaW5nLlV1aWRCD5K1" +
          "GAZwdWJsaWOYtRikBBJICgpjcm9zc190eXBlGFIgASgOMiMudHQubWVzc2Fn" +
          "aW5nLm9yZGVyLmVudW1zLkNyb3NzVHlwZUIPkrUYBnB1YmxpY5i1GKUEEhMK" +
          "C3JldmlzaW9uX25vGFQgASgEEksKEXByaW1hcnlfbWFya2V0X2lkGFUgASgO" +
          "MiQudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlRUTWFya2V0SURCCpK1GAZw" +
          "dWJsaWMSPAoPdHJhZGVfcmVwb3J0X2lkGFYgASgLMhIudHQubWVzc2FnaW5n" +
          "LlV1aWRCD5K1GAZwdWJsaWOYtRi7BBIhCg1vdGNfaW5kaWNhdG9yGFcgASgI" +
          "QgqStRgGcHVibGljEhMKC2FwcGxfbXNnX2lkGFggASgMEicKE3NlY29uZGFy" +
          "eV9yZXBvcnRfaWQYWSABKAlCCpK1GAZwdWJsaWMSJAoQb3JkZXJfcHJvcGVy" +
          "dGllcxhaIAEoBEIKkrUYBnB1YmxpYxJGCgp0cmFkZV90eXBlGFsgASgOMiEu" +
          "dHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlRyZFR5cGVCD5K1GAZwdWJsaWOY" +
          "tRi8BhIVCg1jb21wbGlhbmNlX2lkGFwgASgEEh4KCnBlcnNpc3RlbnQYXSAB" +
          "KAhCCpK1GAZwdWJsaWMSIQoNY3JlYXRpb25fZGF0ZRheIAEoCUIKkrUYBnB1" +
          "YmxpYxJ2CiVjcm9zc2luZ19vcmRlcl9wcmV2ZW50aW9uX2FjdGlvbl90eXBl" +
          "GF8gASgOMjsudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkNyb3NzaW5nT3Jk" +
          "ZXJQcmV2ZW50aW9uQWN0aW9uVHlwZUIKkrUYBnB1YmxpYxIkChBjbGllbnRf" +
          "dGltZV9zZW50GGAgASgGQgqStRgGcHVibGljEiQKC2xhc3RfcGFyX3B4GGEg" +
          "ASgBQg+StRgGcHVibGljmLUYnQUSHgoGYXZnX3B4GGIgASgBQg6StRgGcHVi" +
          "bGljmLUYBhIhCg1leGNoX3NlcXVlbmNlGGMgASgEQgqStRgGcHVibGljEiYK" +
          "DHRyZF9tYXRjaF9pZBjIASABKAlCD5K1GAZwdWJsaWOYtRjwBhI0Ch9yZWxl" +
          "YXNlX3dvcmtpbmdfcXR5X3RvX3Jlc2VydmVkGMkBIAEoCEIKkrUYBnB1Ymxp" +
          "YxIcChNzdXBwcmVzc19xdHlfY2hhbmdlGMoBIAEoCBIeCglicm9rZXJfaWQY" +
          "ywEgASgEQgqStRgGcHVibGljEhkKEGludGVybmFsX29jX2RhdGEYzAEgASgE" +
          "EjwKE29tYV9wYXJlbnRfb3JkZXJfaWQYzQEgASgLMhIudHQubWVzc2FnaW5n" +
          "LlV1aWRCCpK1GAZwdWJsaWMSLQoTYWdncmVzc29yX2luZGljYXRvchjOASAB" +
          "KAhCD5K1GAZwdWJsaWOYtRihCBIgCgt3b3JraW5nX3F0eRjPASABKAFCCpK1" +
          "GAZwdWJsaWMSJQoQY2xhaW1pbmdfdXNlcl9pZBjQASABKARCCpK1GAZwdWJs" +
          "aWMSKwoWc3RhZ2VkX29yZGVyX2luZGljYXRvchjRASABKAhCCpK1GAZwdWJs" +
          "aWMSIwoObWRyY19yZWN2X3RpbWUY0gEgASgGQgqStRgGcHVibGljEjkKDWV4" +
          "Y2hfb3JkX3R5cGUY0wEgASgOMiEudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z" +
          "Lk9yZFR5cGUSSwoPaW5zdHJ1bWVudF9sZWdzGNQBIAMoCzIlLnR0Lm1lc3Nh" +
          "Z2luZy5vcmRlci5JbnN0cnVtZW50TGVnRXhlY0IKkrUYBnB1YmxpYxI4Cg9z" +
          "dGFnZWRfb3JkZXJfaWQY1QEgASgLMhIudHQubWVzc2FnaW5nLlV1aWRCCpK1" +
          "GAZwdWJsaWMSJQoQc3RhZ2VkX29yZGVyX21zZxjWASABKAlCCpK1GAZwdWJs" +
          "aWMSSwoUc3RhZ2VkX3JvdXRpbmdfbGV2ZWwY1wEgASgOMiwudHQubWVzc2Fn" +
          "aW5nLm9yZGVyLmVudW1zLlN0YWdlZFJvdXRpbmdMZXZlbBJICgpoYW5kbF9p" +
          "bnN0GNgBIAEoDjIjLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5IYW5kbElu" +
          "c3RCDpK1GAZwdWJsaWOYtRgVEloKE3N0YWdlZF9vcmRlcl9zdGF0dXMY2QEg" +
          "ASgOMisudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlN0YWdlZE9yZGVyU3Rh" +
          "dHVzQg+StRgGcHVibGljmLUY7X0SLAoSc2VuZGVyX2xvY2F0aW9uX2lkGNoB" +
          "IAEoCUIPkrUYBnB1YmxpY5i1GI4BEkYKCGJlaGF2aW9yGNsBIAEoDjInLnR0" +
          "Lm1lc3NhZ2luZy50dHVzLkFjY291bnQuQW90Y0JlaGF2aW9yQgqStRgGcHVi" +
          "bGljEj8KFmZpbGxfdXBkYXRlX3JlcXVlc3RfaWQY3AEgASgLMhIudHQubWVz" +
          "c2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSIQoMcXVldWVkX29yZGVyGN0BIAEo" +
          "CEIKkrUYBnB1YmxpYxIlChBwYXNzX3RvX2dyb3VwX2lkGN4BIAEoBEIKkrUY" +
          "BnB1YmxpYxIuChlwcmV2aW91c19wYXNzX3RvX2dyb3VwX2lkGN8BIAEoBEIK" +
          "krUYBnB1YmxpYxJVChNvcmRlcl91cGRhdGVfcmVhc29uGOABIAEoDjIrLnR0" +
          "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5PcmRlclVwZGF0ZVJlYXNvbkIKkrUY" +
          "BnB1YmxpYxISCglmaWx0ZXJfaWQY4QEgASgEEhcKDmNhbGN1bGF0ZV9lcGlx" +
          "GOIBIAEoCBJpCiFzZWxmX21hdGNoX3ByZXZlbnRpb25faW5zdHJ1Y3Rpb24Y" +
          "4wEgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNNUEluc3RydWN0" +
          "aW9uVHlwZUIPkrUYBnB1YmxpY5i1GMA+EiYKEW9yaWdpbmFsX2dyb3VwX2lk" +
          "GOYBIAEoBEIKkrUYBnB1YmxpYxIbChJleHRlcm5hbGx5X2NyZWF0ZWQY5wEg" +
          "ASgIElMKEnNlY3VyaXR5X2lkX3NvdXJjZRjoASABKA4yKi50dC5tZXNzYWdp" +
          "bmcub3JkZXIuZW51bXMuU2VjdXJpdHlJRFNvdXJjZUIKkrUYBnB1YmxpYxIi" +
          "Cgd0ZXh0X3R0GOkBIAEoCUIQkrUYBnB1YmxpY5i1GK6BARIhCgxleGNoX2N4" +
          "bF9xdHkY6gEgASgBQgqStRgGcHVibGljEikKFGxpbmtlZF9pbnN0cnVtZW50" +
          "X2lkGOsBIAEoBEIKkrUYBnB1YmxpYxJfChh0cmFkaW5nX3Byb3RlY3Rpb25f" +
          "bGltaXQY7AEgASgOMjAudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlRyYWRp" +
          "bmdQcm90ZWN0aW9uTGltaXRCCpK1GAZwdWJsaWMSJwoSY3Vycl91c2VyX2dy" +
          "b3VwX2lkGO0BIAEoBEIKkrUYBnB1YmxpYxJaChZ0cmFkaW5nX3Nlc3Npb25f" +
          "c3ViX2lkGO4BIAEoDjItLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmFk" +
          "aW5nU2Vzc2lvblN1YklEQgqStRgGcHVibGljEh8KBG1vY2sY7wEgASgIQhCS" +
          "tRgGcHVibGljmLUY0YwBEh4KCWNvbmZpcm1lZBjwASABKAhCCpK1GAZwdWJs" +
          "aWMSTgoScmV0cnlfaW5zdHJ1Y3Rpb25zGPEBIAEoCzIlLnR0Lm1lc3NhZ2lu" +
          "Zy5vcmRlci5SZXRyeUluc3RydWN0aW9uc0IKkrUYBnB1YmxpYxIaChF0cmFk" +
          "ZV9yZXZpc2lvbl9ubxjyASABKAQSIQoIYWxsb2NfaWQY8wEgASgJQg6StRgG" +
          "cHVibGljmLUYRhIdCghkZWx0YV9lchj0ASABKAhCCpK1GAZwdWJsaWMSIgoN" +
          "Zml4X2NsX29yZF9pZBj1ASABKAlCCpK1GAZwdWJsaWMSJwoSZml4X29yaWdf" +
          "Y2xfb3JkX2lkGPYBIAEoCUIKkrUYBnB1YmxpYxIjCg5tYXJrZXRfc3VidHlw" +
          "ZRj3ASABKAlCCpK1GAZwdWJsaWMSKgoVZXhjaF9yZWNlaXZlZF9mcm9tX29j" +
          "GPgBIAEoBEIKkrUYBnB1YmxpYxIkCg9yZWxhdGVkX2V4ZWNfaWQY+QEgASgJ" +
          "QgqStRgGcHVibGljEjkKHGNhbmNlbF9yZXBsYWNlX3ByZXZfb3JkZXJfaWQY" +
          "+gEgASgLMhIudHQubWVzc2FnaW5nLlV1aWQSHgoVYWNrX2ZvbGxvd2luZ190" +
          "aW1lb3V0GPsBIAEoCBJXChFvcmRlcl9vcmlnaW5hdGlvbhj8ASABKA4yKi50" +
          "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkZXJPcmlnaW5hdGlvbkIPkrUY" +
          "BnB1YmxpY5i1GLwNEmcKGnRyZF9yZWdfcHVibGljYXRpb25fcmVhc29uGP0B" +
          "IAEoDjIxLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmRSZWdQdWJsaWNh" +
          "dGlvblJlYXNvbkIPkrUYBnB1YmxpY5i1GM0+El4KGGxhc3RfbGlxdWlkaXR5" +
          "X2luZGljYXRvchj+ASABKA4yKi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMu" +
          "TGFzdExpcXVpZGl0eUluZEIPkrUYBnB1YmxpY5i1GNMGEncKEG9yZGVyX2F0" +
          "dHJpYnV0ZXMY/wEgAygLMiMudHQubWVzc2FnaW5nLm9yZGVyLk9yZGVyQXR0" +
          "cmlidXRlc0I3krUYBnB1YmxpY9q1GBRvcmRlcl9hdHRyaWJ1dGVfdHlwZfK1" +
          "GBFOb09yZGVyQXR0cmlidXRlcxI1Cht0cmFkaW5nX3ZlbnVlX3RyYWRlX2lk" +
          "X2NvZGUYgAIgASgJQg+StRgGcHVibGljmLUY0D4SDwoGZ2l2ZXVwGIECIAEo" +
          "CRJXChFvcmRlcl9yZXN0cmljdGlvbhiCAiABKA4yKi50dC5tZXNzYWdpbmcu" +
          "b3JkZXIuZW51bXMuT3JkZXJSZXN0cmljdGlvbkIPkrUYBnB1YmxpY5i1GJEE" +
          "EicKEm9yaWdpbmFsX3RpbWVfc2VudBiDAiABKAZCCpK1GAZwdWJsaWMSGwoS" +
          "Zml4YWRhcHRlcl9jb21wX2lkGIQCIAEoCRIqChVwcmV2X2V4Y2hfb3JkZXJf" +
          "YXNzb2MYhQIgASgJQgqStRgGcHVibGljEhUKDG5vbl9tYXRjaGluZxiGAiAB" +
          "KAgSIQoGdGV4dF9hGIcCIAEoCUIQkrUYBnB1YmxpY5i1GKyBARIhCgZ0ZXh0" +
          "X2IYiAIgASgJQhCStRgGcHVibGljmLUYrYEBEiEKBnRleHRfYxiJAiABKAlC" +
          "EJK1GAZwdWJsaWOYtRivgQESJAoJZWNob19kY18xGIoCIAEoCUIQkrUYBnB1" +
          "YmxpY5i1GNmBARIkCgllY2hvX2RjXzIYiwIgASgJQhCStRgGcHVibGljmLUY" +
          "2oEBEiQKCWVjaG9fZGNfMxiMAiABKAlCEJK1GAZwdWJsaWOYtRjbgQESJAoJ" +
          "ZWNob19kY180GI0CIAEoCUIQkrUYBnB1YmxpY5i1GNyBARIkCgllY2hvX2Rj" +
          "XzUYjgIgASgJQhCStRgGcHVibGljmLUY3YEBEiQKCWVjaG9fZGNfNhiPAiAB" +
          "KAlCEJK1GAZwdWJsaWOYtRjegQESJAoJZWNob19kY183GJACIAEoCUIQkrUY" +
          "BnB1YmxpY5i1GN+BARIkCgllY2hvX2RjXzgYkQIgASgJQhCStRgGcHVibGlj" +
          "mLUY4IEBEiQKCWVjaG9fZGNfORiSAiABKAlCEJK1GAZwdWJsaWOYtRjhgQES" +
          "JQoKZWNob19kY18xMBiTAiABKAlCEJK1GAZwdWJsaWOYtRjigQESHAoHYWxn" +
          "b19pZBiUAiABKARCCpK1GAZwdWJsaWMSKQoUY2FuY2VsX29uX2Rpc2Nvbm5l" +
          "Y3QYlQIgASgIQgqStRgGcHVibGljElIKEG9yZGVyX3Bhc3Nfc3RhdGUYlgIg" +
          "ASgOMisudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLk9yZGVyVXBkYXRlUmVh" +
          "c29uQgqStRgGcHVibGljEiIKDXJlY3ZfZXhjaF9zZXEYlwIgASgEQgqStRgG" +
          "cHVibGljEiEKDGV4Y2hfc2VxX2tleRiYAiABKAlCCpK1GAZwdWJsaWMSSQoP" +
          "ZXhjaF9vcmRfc3RhdHVzGJkCIAEoDjIjLnR0Lm1lc3NhZ2luZy5vcmRlci5l" +
          "bnVtcy5PcmRTdGF0dXNCCpK1GAZwdWJsaWMSKQoOdW5pcXVlX2V4ZWNfaWQY" +
          "mgIgASgJQhCStRgGcHVibGljmLUY5IEBElAKFGF1dG90b29sX29yZGVyX2lu" +
          "Zm9zGJsCIAMoCzIlLnR0Lm1lc3NhZ2luZy5hdXRvdG9vbHMuQXV0b3Rvb2xP" +
          "cmRlckIKkrUYBnB1YmxpYxIsCg9saW5rZWRfb3JkZXJfaWQYnAIgASgLMhIu" +
          "dHQubWVzc2FnaW5nLlV1aWQSMAobdHJhbnNhY3Rpb25fZGVsYXlfaW5kaWNh" +
          "dG9yGJ0CIAEoCEIKkrUYBnB1YmxpYxItChhjdXN0X2RlZmF1bHRzX3Byb2Zp" +
          "bGVfaWQYngIgASgEQgqStRgGcHVibGljEhkKEGFjY291bnRfb3ZlcnJpZGUY" +
          "nwIgASgJEiAKC2xlZ19jdW1fcXR5GKACIAEoAUIKkrUYBnB1YmxpYxJmChxl" +
          "eHRlbmRlZF9zdGFnZWRfb3JkZXJfc3RhdHVzGKECIAEoDjIzLnR0Lm1lc3Nh" +
          "Z2luZy5vcmRlci5lbnVtcy5FeHRlbmRlZFN0YWdlZE9yZGVyU3RhdHVzQgqS" +
          "tRgGcHVibGljEicKEnBlbmRpbmdfY2hhbmdlX3F0eRiiAiABKAFCCpK1GAZw" +
          "dWJsaWMSKQoUcGVuZGluZ19jaGFuZ2VfcHJpY2UYowIgASgBQgqStRgGcHVi" +
          "bGljEiYKEXBlbmRpbmdfY2xfb3JkX2lkGKQCIAEoBEIKkrUYBnB1YmxpYxIt" +
          "ChJvcmRlcl9wcm9maWxlX25hbWUYpQIgASgJQhCStRgGcHVibGljmLUYqo4B" +
          "EjsKEmJ1bGtlZF90b19vcmRlcl9pZBimAiABKAsyEi50dC5tZXNzYWdpbmcu" +
          "VXVpZEIKkrUYBnB1YmxpYxJHChVidWxrZWRfZnJvbV9vcmRlcl9pZHMYpwIg" +
          "AygLMhIudHQubWVzc2FnaW5nLlV1aWRCE5K1GAZwdWJsaWPatRgFbG8saGkS" +
          "HwoKb2NfdmVyc2lvbhiqAiABKARCCpK1GAZwdWJsaWMSHgoJY2xpZW50X2lw" +
          "GKsCIAEoDUIKkrUYBnB1YmxpYxJYCh1hbGdvX3NlcnZlcl9pbnRlcmZhY2Vf" +
          "dmVyc2lvbhisAiABKA4yMC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQWxn" +
          "b1ZlcnNpb25EZXNjcmlwdGlvbhJfChhwZW5kaW5nX2V4ZWN1dGlvbl9yZWFz" +
          "b24YrQIgASgOMjAudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlBlbmRpbmdF" +
          "eGVjdXRpb25SZWFzb25CCpK1GAZwdWJsaWMSKwoWcG9zdF90cmFkZV9zZXR0" +
          "bGVfaW5mbxiuAiABKAhCCpK1GAZwdWJsaWMSTgoSZXhjaF90aW1lX2luX2Zv" +
          "cmNlGK8CIAEoDjIlLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UaW1lSW5G" +
          "b3JjZUIKkrUYBnB1YmxpYxIzCh5zeW50aGV0aWNfcGFyZW50X2luc3RydW1l" +
          "bnRfaWQYsAIgASgEQgqStRgGcHVibGljEjEKFnZlbmRvcl9kZWZpbmVkX2Zp" +
          "ZWxkXzEYsQIgASgJQhCStRgGcHVibGljmLUY6YQBEjEKFnZlbmRvcl9kZWZp" +
          "bmVkX2ZpZWxkXzIYsgIgASgJQhCStRgGcHVibGljmLUY6oQBEjEKFnZlbmRv" +
          "cl9kZWZpbmVkX2ZpZWxkXzMYswIgASgJQhCStRgGcHVibGljmLUY64QBEjEK" +
          "FnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzQYtAIgASgJQhCStRgGcHVibGljmLUY" +
          "7IQBEjEKFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzUYtQIgASgJQhCStRgGcHVi" +
          "bGljmLUY7YQBEmMKGGN1c3Rfb3JkZXJfaGFuZGxpbmdfaW5zdBi2AiABKA4y" +
          "Ly50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VzdE9yZGVySGFuZGxpbmdJ" +
          "bnN0Qg+StRgGcHVibGljmLUYhwgSGgoRZXhjaGFuZ2Vfb3JkZXJfaWQYtwIg" +
          "ASgJEikKFHVuc29saWNpdGVkX3JlY292ZXJ5GLgCIAEoCEIKkrUYBnB1Ymxp" +
          "YxIjCg5vcmlnX2NsX29yZF9pZBi5AiABKARCCpK1GAZwdWJsaWMSJwoMb3Jn" +
          "YW5pemF0aW9uGLoCIAEoCUIQkrUYBnB1YmxpY5i1GLOOARIuChl0aW1lX3Jl" +
          "Y2VpdmVkX2J5X2V4Y2hhbmdlGLsCIAEoBEIKkrUYBnB1YmxpYxIxChxpbnRl" +
          "cm5hbF9zdGFnZWRfb3JkZXJfdXBkYXRlGLwCIAEoCEIKkrUYBnB1YmxpYxIq" +
          "ChVwb3NpdGlvbl90cmFuc2Zlcl9xdHkYvQIgASgBQgqStRgGcHVibGljEigK" +
          "E3N0YWdlZF9vcmRlcl9sb2NrZWQYvgIgASgIQgqStRgGcHVibGljEkgKD2Fs" +
          "bG9jYXRpb25faW5mbxi/AiADKAsyIi50dC5tZXNzYWdpbmcub3JkZXIuQWxs" +
          "b2NhdGlvbkluZm9CCpK1GAZwdWJsaWMSPQoUc3RpdGNoZWRfdG9fb3JkZXJf" +
          "aWQYwAIgASgLMhIudHQubWVzc2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSSQoX" +
          "c3RpdGNoZWRfZnJvbV9vcmRlcl9pZHMYwQIgAygLMhIudHQubWVzc2FnaW5n" +
          "LlV1aWRCE5K1GAZwdWJsaWPatRgFbG8saGkSRAoSc3BsaXRfdG9fb3JkZXJf" +
          "aWRzGMICIAMoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQhOStRgGcHVibGlj2rUY" +
          "BWxvLGhpEjwKE3NwbGl0X2Zyb21fb3JkZXJfaWQYwwIgASgLMhIudHQubWVz" +
          "c2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSIQoMcmVsZWFzZWRfcXR5GMQCIAEo" +
          "AUIKkrUYBnB1YmxpYxJJChBlY2hvX2NsaWVudF9kYXRhGMUCIAEoCzIiLnR0" +
          "Lm1lc3NhZ2luZy5vcmRlci5FY2hvQ2xpZW50RGF0YUIKkrUYBnB1YmxpYxIw" +
          "Cht1bmNvbmZpcm1lZF9leGNoYW5nZV9zdGF0dXMYxgIgASgIQgqStRgGcHVi" +
          "bGljEmIKGnZvbGF0aWxpdHlfcXVvdGVkX2xlZ190eXBlGMcCIAEoDjIxLnR0" +
          "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Wb2xhdGlsaXR5UXVvdGVkTGVnVHlw" +
          "ZUIKkrUYBnB1YmxpYxIoChNvcmlnaW5hdGluZ191c2VyX2lkGMgCIAEoBEIK" +
          "krUYBnB1YmxpYxIfCgpsZWdfYXZnX3B4GMkCIAEoAUIKkrUYBnB1YmxpYxJQ" +
          "Cg1yZXZpZXdfc3RhdHVzGMoCIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5l" +
          "bnVtcy5SZXZpZXdTdGF0dXNCEJK1GAZwdWJsaWOYtRi2jgESKQoOcmV2aWV3" +
          "X3VzZXJfaWQYywIgASgEQhCStRgGcHVibGljmLUYtY4BEhcKDnBlcmZfYXR0" +
          "cmlidXRlGM0CIAEoBBInCg1zaWRlX3RyYWRlX2lkGM4CIAEoCUIPkrUYBnB1" +
          "YmxpY5i1GOILEicKEnNlY29uZGFyeV9jcm9zc19pZBjPAiABKAlCCpK1GAZw" +
          "dWJsaWMSVgoQdHJhZGluZ19zdHJhdGVneRjQAiABKA4yKS50dC5tZXNzYWdp" +
          "bmcub3JkZXIuZW51bXMuVHJhZGluZ1N0cmF0ZWd5QhCStRgGcHVibGljmLUY" +
          "2YwBElIKDnJldmVyc2Vfc3ByZWFkGNECIAEoDjInLnR0Lm1lc3NhZ2luZy5v" +
          "cmRlci5lbnVtcy5SZXZlcnNlU3ByZWFkQhCStRgGcHVibGljmLUY2owBEhsK" +
          "Emluc3RydW1lbnRfdmVyc2lvbhjSAiABKAQSGwoKZWNob19kY18xMRjTAiAB" +
          "KAlCBpi1GPeBARIbCgplY2hvX2RjXzEyGNQCIAEoCUIGmLUY+IEBEhsKCmVj" +
          "aG9fZGNfMTMY1QIgASgJQgaYtRj5gQESGwoKZWNob19kY18xNBjWAiABKAlC" +
          "Bpi1GPqBARIbCgplY2hvX2RjXzE1GNcCIAEoCUIGmLUY+4EBEhsKCmVjaG9f" +
          "ZGNfMTYY2AIgASgJQgaYtRj8gQESGwoKZWNob19kY18xNxjZAiABKAlCBpi1" +
          "GP2BARIbCgplY2hvX2RjXzE4GNoCIAEoCUIGmLUY/oEBEhsKCmVjaG9fZGNf" +
          "MTkY2wIgASgJQgaYtRj/gQESGwoKZWNob19kY18yMBjcAiABKAlCBpi1GICC" +
          "ARIgChdvZnVfdGV4dF90dF9tb2RpZmllcl9pZBjdAiABKAQSKgoMYWNjb3Vu" +
          "dF90eXBlGN8CIAEoCUITkrUYBnB1YmxpY9q1GAVmaWVsZBIvChpvdGRfcmVx" +
          "dWVzdF9vdmVycmlkZXNfbWFzaxjgAiABKARCCpK1GAZwdWJsaWMSKQoPY29t" +
          "cGxpYW5jZV90ZXh0GOECIAEoCUIPkrUYBnB1YmxpY5i1GOQSElEKKHRyYWRl" +
          "X2FsbG9jYXRlZF90b19hY2NvdW50X2Zyb21fb3JkZXJfaWQY4gIgASgLMhIu" +
          "dHQubWVzc2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSOwoScm9vdF9hbGdvX29y" +
          "ZGVyX2lkGOMCIAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQgqStRgGcHVibGlj" +
          "EigKE2RlcXVldWVfdG9fZXhjaGFuZ2UY5AIgASgGQgqStRgGcHVibGljEioK" +
          "FWRlcXVldWVfZnJvbV9leGNoYW5nZRjlAiABKAZCCpK1GAZwdWJsaWMSPgoV" +
          "YWNjb3VudF9hbGxvY2F0aW9uX2lkGOYCIAEoCzISLnR0Lm1lc3NhZ2luZy5V" +
          "dWlkQgqStRgGcHVibGljElsKKXRyYWRlX2FsbG9jYXRlZF90b19hY2NvdW50" +
          "X2Zyb21fb3JkZXJfaWRzGOcCIAMoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQhOS" +
          "tRgGcHVibGlj2rUYBWxvLGhpEkcKDmV4Y2hfZXhlY190eXBlGOgCIAEoDjIi" +
          "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5FeGVjVHlwZUIKkrUYBnB1Ymxp" +
          "YxJKChBzY29yZV9wYXJhbWV0ZXJzGOkCIAEoCzIjLnR0Lm1lc3NhZ2luZy5v" +
          "cmRlci5TY29yZVBhcmFtZXRlcnNCCpK1GAZwdWJsaWMSKAoTb3JpZ191bmlx" +
          "dWVfZXhlY19pZBjtAiABKAlCCpK1GAZwdWJsaWMSKAoTbGFzdF9hbWVuZG1l" +
          "bnRfdGltZRjuAiABKAZCCpK1GAZwdWJsaWMSWQoVZmlsbF9yZWxlYXNlX3N0" +
          "cmF0ZWd5GO8CIAEoDjItLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5GaWxs" +
          "UmVsZWFzZVN0cmF0ZWd5QgqStRgGcHVibGljEiYKEWlzX2Z1bGx5X3JlbGVh" +
          "c2VkGPACIAEoCEIKkrUYBnB1YmxpYxIpChR0b3RhbF9udW1fc2VjdXJpdGll" +
          "cxjxAiABKARCCpK1GAZwdWJsaWMSJAoJdHRfc21wX2lkGPICIAEoCUIQkrUY" +
          "BnB1YmxpY5i1GNmDARIfCgRudmRyGPMCIAEoCEIQkrUYBnB1YmxpY5i1GPKB" +
          "ARIeCgN0dGYY9AIgASgIQhCStRgGcHVibGljmLUY84EBEkgKCXVzZXJfdHlw" +
          "ZRj1AiABKA4yIi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVXNlclR5cGVC" +
          "EJK1GAZwdWJsaWOYtRj0gQESUAoSdHRfc21wX2luc3RydWN0aW9uGPYCIAEo" +
          "DjInLnR0Lm1lc3NhZ2luZy50dHVzLkFjY291bnQuQW90Y0JlaGF2aW9yQgqS" +
          "tRgGcHVibGljEikKD2ludGVudF90b19jcm9zcxj3AiABKAhCD5K1GAZwdWJs" +
          "aWOYtRiCfhJQChN0cmF5cG9ydF9wYXJhbWV0ZXJzGPgCIAEoCzImLnR0Lm1l" +
          "c3NhZ2luZy5vcmRlci5UcmF5cG9ydFBhcmFtZXRlcnNCCpK1GAZwdWJsaWMS" +
          "IQoMZXhjaF9zdG9wX3B4GPkCIAEoAUIKkrUYBnB1YmxpYxInChJ1c2VzX3N5" +
          "bnRoX3NlcnZlcnMY+gIgASgIQgqStRgGcHVibGljKgUIZBDIAToQiLIZBJKy" +
          "GQhvcmRlcl9pZEI/Cidjb20udHJhZGluZ3RlY2hub2xvZ2llcy5tZXNzYWdp" +
          "bmcub3JkZXJCFEV4ZWN1dGlvblJlcG9ydFByb3Rv")
        ;
      // The builder calls this delegate only after the descriptor and all of its dependencies are
      // resolved. It publishes the results to the static fields and supplies the extension
      // registry.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Assigned first because every later step reads it through the Descriptor property. Until
        // this runs, Descriptor returns null.
        descriptor = root;
        // Index 0 is the only message type this file declares. The Descriptor property used here
        // reads the field set on the line above, so these two assignments can't be swapped.
        internal__static_galrotor_order_ExecutionReport__Descriptor = Descriptor.MessageTypes[0];
        // The name array is paired with the message descriptor's fields by position: the first
        // declared field goes with SenderSubId, the second with OrderId, and so on to
        // UsesSynthServers at the end. Each name tells the table which generated member to find by
        // reflection for that field. Inserting, removing or reordering a name without the same
        // change in the schema bytes would tie a field to another field's property, or make
        // building the table fail inside type initialization. That failure would leave every
        // static member of this class unusable.
        internal__static_galrotor_order_ExecutionReport__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExecutionReport, global::galrotor.order.ExecutionReport.Builder>(internal__static_galrotor_order_ExecutionReport__Descriptor,
                new string[] { "SenderSubId", "OrderId", "ParentOrderId", "ApplId", "ClOrdId", "Account", "OrdType", "Price", "LastPx", "OrderQty", "LeavesQty", "CumQty", "TimeInForce", "StopPx", "MinQty", "DeprecatedMaxShow", "PositionEffect", "ExpireDate", "ManualOrderIndicator", "CustOrderCapacity", "OrderCapacity", "Side", "MultiLegReportingType", "Text", "ExecType", "OrdStatus", "OrdRejReason", "TimeSent", "ExecRestatementReason", "TransactTime", "SecurityId", "ExecId", "TradeDate", "LastQty", "SecondaryOrderId", "SecondaryClOrdId", "OBSOLETETrdRegTimestamps", "InstrumentId", "SecurityDesc", "UserId", "AccountId", "ConnectionId", "OrderSequence", "LegFillSequence", "DeltaQty", "ParentInstrumentId", "ExchOrderAssoc", "UserParameters", "ReceivedFromExchange", "OrderStimulusReceivedOc", "OrderStimulusResponseSentOc", "OrderStimulusReceivedAlgo", "OrderStimulusResponseSentAlgo", "Source", "CorrelationClOrdId", "CurrUserId", "ManualFill", "AlgoInstrumentId", "RejectSource", "ExtendedRejectReason", "OrderReceivedOc", "TimeSentExchange", "DisplayQty", "RefreshQty", "SynthStatus", "SimPartyId", "MarketId", "Parties", "OrderState", "SyntheticType", "ExecRefId", "SecondaryExecId", "ExchOrderQty", "ExchLeavesQty", "ExchCumQty", "SelfMatchPreventionId", "FillsGrp", "AlgoType", "ExecInst", "ContingencyType", "CrossId", "CrossType", "RevisionNo", "PrimaryMarketId", "TradeReportId", "OtcIndicator", "ApplMsgId", "SecondaryReportId", "OrderProperties", "TradeType", "ComplianceId", "Persistent", "CreationDate", "CrossingOrderPreventionActionType", "ClientTimeSent", "LastParPx", "AvgPx", "ExchSequence", "TrdMatchId", "ReleaseWorkingQtyToReserved", "SuppressQtyChange", "BrokerId", "InternalOcData", "OmaParentOrderId", "AggressorIndicator", "WorkingQty", "ClaimingUserId", "StagedOrderIndicator", "MdrcRecvTime", "ExchOrdType", "InstrumentLegs", "StagedOrderId", "StagedOrderMsg", "StagedRoutingLevel", "HandlInst", "StagedOrderStatus", "SenderLocationId", "Behavior", "FillUpdateRequestId", "QueuedOrder", "PassToGroupId", "PreviousPassToGroupId", "OrderUpdateReason", "FilterId", "CalculateEpiq", "SelfMatchPreventionInstruction", "OriginalGroupId", "ExternallyCreated", "SecurityIdSource", "TextTt", "ExchCxlQty", "LinkedInstrumentId", "TradingProtectionLimit", "CurrUserGroupId", "TradingSessionSubId", "Mock", "Confirmed", "RetryInstructions", "TradeRevisionNo", "AllocId", "DeltaEr", "FixClOrdId", "FixOrigClOrdId", "MarketSubtype", "ExchReceivedFromOc", "RelatedExecId", "CancelReplacePrevOrderId", "AckFollowingTimeout", "OrderOrigination", "TrdRegPublicationReason", "LastLiquidityIndicator", "OrderAttributes", "TradingVenueTradeIdCode", "Giveup", "OrderRestriction", "OriginalTimeSent", "FixadapterCompId", "PrevExchOrderAssoc", "NonMatching", "TextA", "TextB", "TextC", "EchoDc1", "EchoDc2", "EchoDc3", "EchoDc4", "EchoDc5", "EchoDc6", "EchoDc7", "EchoDc8", "EchoDc9", "EchoDc10", "AlgoId", "CancelOnDisconnect", "OrderPassState", "RecvExchSeq", "ExchSeqKey", "ExchOrdStatus", "UniqueExecId", "AutotoolOrderInfos", "LinkedOrderId", "TransactionDelayIndicator", "CustDefaultsProfileId", "AccountOverride", "LegCumQty", "ExtendedStagedOrderStatus", "PendingChangeQty", "PendingChangePrice", "PendingClOrdId", "OrderProfileName", "BulkedToOrderId", "BulkedFromOrderIds", "OcVersion", "ClientIp", "AlgoServerInterfaceVersion", "PendingExecutionReason", "PostTradeSettleInfo", "ExchTimeInForce", "SyntheticParentInstrumentId", "VendorDefinedField1", "VendorDefinedField2", "VendorDefinedField3", "VendorDefinedField4", "VendorDefinedField5", "CustOrderHandlingInst", "ExchangeOrderId", "UnsolicitedRecovery", "OrigClOrdId", "Organization", "TimeReceivedByExchange", "InternalStagedOrderUpdate", "PositionTransferQty", "StagedOrderLocked", "AllocationInfo", "StitchedToOrderId", "StitchedFromOrderIds", "SplitToOrderIds", "SplitFromOrderId", "ReleasedQty", "EchoClientData", "UnconfirmedExchangeStatus", "VolatilityQuotedLegType", "OriginatingUserId", "LegAvgPx", "ReviewStatus", "ReviewUserId", "PerfAttribute", "SideTradeId", "SecondaryCrossId", "TradingStrategy", "ReverseSpread", "InstrumentVersion", "EchoDc11", "EchoDc12", "EchoDc13", "EchoDc14", "EchoDc15", "EchoDc16", "EchoDc17", "EchoDc18", "EchoDc19", "EchoDc20", "OfuTextTtModifierId", "AccountType", "OtdRequestOverridesMask", "ComplianceText", "TradeAllocatedToAccountFromOrderId", "RootAlgoOrderId", "DequeueToExchange", "DequeueFromExchange", "AccountAllocationId", "TradeAllocatedToAccountFromOrderIds", "ExchExecType", "ScoreParameters", "OrigUniqueExecId", "LastAmendmentTime", "FillReleaseStrategy", "IsFullyReleased", "TotalNumSecurities", "TtSmpId", "Nvdr", "Ttf", "UserType", "TtSmpInstruction", "IntentToCross", "TrayportParameters", "ExchStopPx", "UsesSynthServers" });
        // The library uses the registry returned here to parse the custom options attached to each
        // field. Registering this file's extensions and those of every dependency means options
        // defined in any of those files are recognized instead of being kept as unknown fields.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's own registration adds nothing, but the call keeps the registry complete if
        // extensions are ever declared here.
        RegisterAllExtensions(registry);
        // The dependency registrations below follow the same order as the dependency array passed
        // to the build call. Each call only adds to the shared registry, so their order among
        // themselves does not change the result.
        global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
        // This dependency has no namespace of its own, hence the bare global qualifier.
        global::galrotor.order.Proto.FieldOptions.RegisterAllExtensions(registry);
        // By the time the assigner runs, each dependency class has already been initialized,
        // because the dependency array at the end of the constructor reads its Descriptor property
        // first. These registration calls therefore start no new static construction. A dependency
        // whose initialization had failed would have stopped this constructor before the build
        // call, so execution never reaches here in that case.
        global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
        // Components and RejectReason are resolved relative to this namespace. The autotools
        // Components class below is a different class and is written with its full path for that
        // reason.
        Components.RegisterAllExtensions(registry);
        // Components and RejectReason resolve to classes in this namespace. Adding a class with
        // either name to an enclosing scope would not change which class is called here, because
        // names in the current namespace are found first.
        RejectReason.RegisterAllExtensions(registry);
        global::galrotor.solmedex.Resources.RegisterAllExtensions(registry);
        // This is the last of the seven dependency registrations. The seven match, one for one,
        // the classes in the dependency array passed to the build call below. A dependency added
        // to that array but left out here would still build. However, any custom options it
        // defines would not be in the registry, so they would not be recognized when this file's
        // options are read again.
        global::galrotor.autotools.Components.RegisterAllExtensions(registry);
        // Returning the registry tells the builder to re-read option data with these extensions
        // known. Returning null would skip that step.
        return registry;
      };
      // This call turns the bytes into the file descriptor, links it to the dependency descriptors
      // passed here and then runs the assigner. Reading each dependency's Descriptor property runs
      // that class's static constructor first, so every dependency is fully built before this file
      // is. The array must list the same dependencies, in the same order, as the bytes declare
      // them; if it doesn't, the library rejects the build and this type fails to initialize.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::galrotor.Proto.Uuid.Descriptor, global::galrotor.order.Proto.FieldOptions.Descriptor, global::galrotor.order.enums.Enums.Descriptor, Components.Descriptor, RejectReason.Descriptor, global::galrotor.solmedex.Resources.Descriptor, global::galrotor.autotools.Components.Descriptor, }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
