/*
 * Builds, once per process, the protocol buffer file descriptor for the order message
 * galrotor.order.NewOrderSingle, and exposes it along with the field accessor table that the
 * message class uses for reflection. The static constructor decodes a base64 serialized descriptor
 * and passes it, with the descriptors of the files it imports, to the library's builder. The
 * builder hands the finished root back through a delegate. That delegate stores the root, takes
 * the first message type from it, builds the accessor table by pairing property names with fields,
 * and returns an extension registry filled by every imported file. C# runs the static constructor
 * before any static member is read, so callers of Descriptor or the internal fields see them
 * filled once construction succeeds; the imported files are initialized first, because their
 * Descriptor properties are read as arguments.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order.Proto {
    #region Messages
    /// <summary>
    /// The debugger attribute makes stepping skip this class's code. The class is static and only
    /// holds shared descriptor state, so it is never instantiated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class NewOrderSingle {
      #region Static variables
      /// <summary>
      /// Descriptor of the NewOrderSingle message itself, taken from the file descriptor inside the
      /// assigner delegate. It is internal so the message class in the same assembly can read it,
      /// and it stays null until the library has called the delegate.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_galrotor_order_NewOrderSingle__Descriptor;
      /// <summary>
      /// Reflection table that binds each descriptor field to a property on the message and on its
      /// Builder. It is set in the assigner right after the message descriptor, which it takes as
      /// input.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NewOrderSingle, global::galrotor.order.NewOrderSingle.Builder> internal__static_galrotor_order_NewOrderSingle__FieldAccessorTable;
      #endregion
      #region Extensions
      /// <summary>
      /// Adds nothing, because this file declares no extensions of its own. The assigner still
      /// calls it first, so callers can treat this file's registration method like any other
      /// file's.
      /// </summary>
      public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      }
      #endregion
      #region External type references
      #endregion

      #region Static fields
      /// <summary>
      /// Root file descriptor, written only by the assigner delegate inside the static constructor.
      /// </summary>
      private static pbd::FileDescriptor descriptor;

      /// <summary>
      /// Reading this property triggers the static constructor first, so it returns the built
      /// descriptor rather than null, unless construction threw.
      /// </summary>
      public static pbd::FileDescriptor Descriptor {
        get { return descriptor; }
      }
      #endregion
      /// <summary>
      /// Runs once, before the first use of any static member. If decoding or building throws here,
      /// the type stays unusable and later accesses raise TypeInitializationException.
      /// </summary>
      static NewOrderSingle() {
        // The string pieces are joined and base64 decoded into the serialized descriptor bytes.
        // The content must stay byte-exact, since any change alters the message definition the
        // library builds, including field numbers and types.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
                "Cil0dC9tZXNzYWdpbmcvb3JkZXIvbmV3X29yZGVyX3NpbmdsZS5wcm90bxIS",
                "dHQubWVzc2FnaW5nLm9yZGVyGhd0dC9tZXNzYWdpbmcvdXVpZC5wcm90bxog",
                "dHQvbWVzc2FnaW5nL2ZpZWxkX29wdGlvbnMucHJvdG8aHnR0L21lc3NhZ2lu",
                "Zy9vcmRlci9lbnVtcy5wcm90bxojdHQvbWVzc2FnaW5nL29yZGVyL2NvbXBv",
                "bmVudHMucHJvdG8aJXR0L21lc3NhZ2luZy9hc2UvYXNlX29yZGVyX2luZm8u",
                "cHJvdG8aJ3R0L21lc3NhZ2luZy9hdXRvdG9vbHMvY29tcG9uZW50cy5wcm90",
                "byK3LgoOTmV3T3JkZXJTaW5nbGUSGwoNc2VuZGVyX3N1Yl9pZBgBIAEoCUIE",
                "mLUYMhIaChJzZW5kZXJfbG9jYXRpb25faWQYAiABKAkSKgoIb3JkZXJfaWQY",
                "AyABKAsyEi50dC5tZXNzYWdpbmcuVXVpZEIEmLUYJRIrCg9wYXJlbnRfb3Jk",
                "ZXJfaWQYBCABKAsyEi50dC5tZXNzYWdpbmcuVXVpZBIjCgdhcHBsX2lkGAUg",
                "ASgLMhIudHQubWVzc2FnaW5nLlV1aWQSEQoJY2xfb3JkX2lkGAYgASgEEhUK",
                "B2FjY291bnQYByABKAlCBJi1GAESOQoIb3JkX3R5cGUYCCABKA4yIS50dC5t",
                "ZXNzYWdpbmcub3JkZXIuZW51bXMuT3JkVHlwZUIEmLUYKBITCgVwcmljZRgJ",
                "IAEoAUIEmLUYLBIXCglvcmRlcl9xdHkYCiABKAFCBJi1GCYSQgoNdGltZV9p",
                "bl9mb3JjZRg7IAEoDjIlLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UaW1l",
                "SW5Gb3JjZUIEmLUYOxIVCgdzdG9wX3B4GAsgASgBQgSYtRhjEhUKB21pbl9x",
                "dHkYDCABKAFCBJi1GG4SGwoTZGVwcmVjYXRlZF9tYXhfc2hvdxgNIAEoARJH",
                "Cg9wb3NpdGlvbl9lZmZlY3QYDiABKA4yKC50dC5tZXNzYWdpbmcub3JkZXIu",
                "ZW51bXMuUG9zaXRpb25FZmZlY3RCBJi1GE0SGgoLZXhwaXJlX2RhdGUYDyAB",
                "KAZCBZi1GLADEiUKFm1hbnVhbF9vcmRlcl9pbmRpY2F0b3IYECABKAhCBZi1",
                "GIQIElkKE2N1c3Rfb3JkZXJfY2FwYWNpdHkYESABKA4yKy50dC5tZXNzYWdp",
                "bmcub3JkZXIuZW51bXMuQ3VzdE9yZGVyQ2FwYWNpdHlCD5K1GAZwdWJsaWOY",
                "tRjGBBJQCg5vcmRlcl9jYXBhY2l0eRgSIAEoDjInLnR0Lm1lc3NhZ2luZy5v",
                "cmRlci5lbnVtcy5PcmRlckNhcGFjaXR5Qg+StRgGcHVibGljmLUYkAQSMgoE",
                "c2lkZRgTIAEoDjIeLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TaWRlQgSY",
                "tRg2EhUKDWluc3RydW1lbnRfaWQYFCABKAQSDwoHdXNlcl9pZBgVIAEoBBIS",
                "CgphY2NvdW50X2lkGBYgASgEEhUKDWNvbm5lY3Rpb25faWQYFyABKAQSEQoJ",
                "dGltZV9zZW50GBggASgGEjsKD3VzZXJfcGFyYW1ldGVycxgZIAEoCzIiLnR0",
                "Lm1lc3NhZ2luZy5vcmRlci5Vc2VyUGFyYW1ldGVycxIiChpvcmRlcl9zdGlt",
                "dWx1c19yZWNlaXZlZF9vYxgaIAEoBhIkChxvcmRlcl9zdGltdWx1c19yZWNl",
                "aXZlZF9hbGdvGBsgASgGEikKIW9yZGVyX3N0aW11bHVzX3Jlc3BvbnNlX3Nl",
                "bnRfYWxnbxgcIAEoBhISCgphdXRoX3Rva2VuGB8gASgJEjYKDmFzZV9vcmRl",
                "cl9pbmZvGB0gASgLMh4udHQubWVzc2FnaW5nLmFzZS5Bc2VPcmRlckluZm8S",
                "NwoGc291cmNlGCAgASgOMiAudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNv",
                "dXJjZUIFmLUY9X0SFQoNc2VjdXJpdHlfZGVzYxghIAEoCRIaChJhbGdvX2lu",
                "c3RydW1lbnRfaWQYIiABKAQSOwoJZXhlY19pbnN0GCMgASgOMiIudHQubWVz",
                "c2FnaW5nLm9yZGVyLmVudW1zLkV4ZWNJbnN0QgSYtRgSEjUKCWFsZ29fdHlw",
                "ZRgkIAEoDjIiLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5BbGdvVHlwZRI+",
                "Cg5hbGdvX2V4ZWNfZmxhZxgpIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
                "bnVtcy5BbGdvRXhlY0ZsYWcSGgoLZGlzcGxheV9xdHkYJSABKAFCBZi1GPII",
                "EhQKDHNpbV9wYXJ0eV9pZBgmIAEoBBI3CgltYXJrZXRfaWQYJyABKA4yJC50",
                "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVFRNYXJrZXRJRBIXCg9wcmljZV9k",
                "ZXZpYXRpb24YKCABKAUSPwoRcHJpbWFyeV9tYXJrZXRfaWQYKiABKA4yJC50",
                "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVFRNYXJrZXRJRBJKChBjb250aW5n",
                "ZW5jeV90eXBlGCsgASgOMikudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkNv",
                "bnRpbmdlbmN5VHlwZUIFmLUY6QoSEQoJbm9fbWFya2V0GCwgASgIEhQKDG5v",
                "bl9tYXRjaGluZxgtIAEoCBIYChBwcmVmZXJyZWRfc2VydmVyGEYgASgJEkwK",
                "DnN5bnRoZXRpY190eXBlGEcgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVu",
                "dW1zLlN5bnRoZXRpY09yZGVyVHlwZUIGmLUYso4BEiQKCGNyb3NzX2lkGEgg",
                "ASgLMhIudHQubWVzc2FnaW5nLlV1aWQSNwoKY3Jvc3NfdHlwZRhJIAEoDjIj",
                "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Dcm9zc1R5cGUSFQoNY29tcGxp",
                "YW5jZV9pZBhKIAEoBBJqCiVjcm9zc2luZ19vcmRlcl9wcmV2ZW50aW9uX2Fj",
                "dGlvbl90eXBlGEsgASgOMjsudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkNy",
                "b3NzaW5nT3JkZXJQcmV2ZW50aW9uQWN0aW9uVHlwZRISCgpsZWF2ZXNfcXR5",
                "GEwgASgBEhYKDnByaWNlX3NlcXVlbmNlGE0gASgEEhoKEmluc3RydW1lbnRf",
                "dmVyc2lvbhhOIAEoBBI8CgdwYXJ0aWVzGE8gAygLMhsudHQubWVzc2FnaW5n",
                "Lm9yZGVyLlBhcnRpZXNCDvK1GApOb1BhcnR5SURzEhYKDm9yZGVyX3NlcXVl",
                "bmNlGFAgASgEEhsKE3N1cHByZXNzX3F0eV9jaGFuZ2UYUSABKAgSEQoJYnJv",
                "a2VyX2lkGFIgASgEEhkKEWJlc3RfbWFya2V0X3ByaWNlGFMgASgBEhYKDm1k",
                "cmNfcmVjdl90aW1lGFQgASgGEhsKE2FnZ3Jlc3Nvcl9pbmRpY2F0b3IYVSAB",
                "KAgSOgoPaW5zdHJ1bWVudF9sZWdzGFYgAygLMiEudHQubWVzc2FnaW5nLm9y",
                "ZGVyLkluc3RydW1lbnRMZWcSKwoPc3RhZ2VkX29yZGVyX2lkGFcgASgLMhIu",
                "dHQubWVzc2FnaW5nLlV1aWQSQgoMcXVldWVfaG9sZGVyGFggASgOMiwudHQu",
                "bWVzc2FnaW5nLm9yZGVyLmVudW1zLlF1ZXVlSG9sZGVyRW5hYmxlZBIRCglm",
                "aWx0ZXJfaWQYWSABKAQSFgoOY2FsY3VsYXRlX2VwaXEYWiABKAgSDAoEdGV4",
                "dBhbIAEoCRIXCgd0ZXh0X3R0GFwgASgJQgaYtRiugQESDQoFcHJpbWUYXSAB",
                "KAgSTQoWdHJhZGluZ19zZXNzaW9uX3N1Yl9pZBheIAEoDjItLnR0Lm1lc3Nh",
                "Z2luZy5vcmRlci5lbnVtcy5UcmFkaW5nU2Vzc2lvblN1YklEEh4KBG1vY2sY",
                "XyABKAhCEJK1GAZwdWJsaWOYtRjRjAESQQoScmV0cnlfaW5zdHJ1Y3Rpb25z",
                "GGAgASgLMiUudHQubWVzc2FnaW5nLm9yZGVyLlJldHJ5SW5zdHJ1Y3Rpb25z",
                "EjcKBnNuaXBlchhhIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5T",
                "bmlwZXJFbmFibGVkEhUKDWZpeF9jbF9vcmRfaWQYYiABKAkSGgoSZml4X29y",
                "aWdfY2xfb3JkX2lkGGMgASgJEiEKEGFjY291bnRfb3ZlcnJpZGUYyAEgASgJ",
                "QgaYtRjnhAESOQocY2FuY2VsX3JlcGxhY2VfcHJldl9vcmRlcl9pZBjJASAB",
                "KAsyEi50dC5tZXNzYWdpbmcuVXVpZBIcCg10cmFuc2FjdF90aW1lGMoBIAEo",
                "BkIEmLUYPBJNChFvcmRlcl9vcmlnaW5hdGlvbhjLASABKA4yKi50dC5tZXNz",
                "YWdpbmcub3JkZXIuZW51bXMuT3JkZXJPcmlnaW5hdGlvbkIFmLUYvA0SXwoQ",
                "b3JkZXJfYXR0cmlidXRlcxjMASADKAsyIy50dC5tZXNzYWdpbmcub3JkZXIu",
                "T3JkZXJBdHRyaWJ1dGVzQh+StRgGcHVibGlj8rUYEU5vT3JkZXJBdHRyaWJ1",
                "dGVzEk8KFnVzZXJfZGlzY29ubmVjdF9hY3Rpb24YzQEgASgOMi4udHQubWVz",
                "c2FnaW5nLm9yZGVyLmVudW1zLlVzZXJEaXNjb25uZWN0QWN0aW9uEi0KGGN1",
                "c3RfZGVmYXVsdHNfcHJvZmlsZV9pZBjOASABKARCCpK1GAZwdWJsaWMSDwoG",
                "Z2l2ZXVwGM8BIAEoCRIbChJmaXhhZGFwdGVyX2NvbXBfaWQY0AEgASgJEhcK",
                "BnRleHRfYRjRASABKAlCBpi1GKyBARIXCgZ0ZXh0X2IY0gEgASgJQgaYtRit",
                "gQESFwoGdGV4dF9jGNMBIAEoCUIGmLUYr4EBEhoKCWVjaG9fZGNfMRjUASAB",
                "KAlCBpi1GNmBARIaCgllY2hvX2RjXzIY1QEgASgJQgaYtRjagQESGgoJZWNo",
                "b19kY18zGNYBIAEoCUIGmLUY24EBEhoKCWVjaG9fZGNfNBjXASABKAlCBpi1",
                "GNyBARIaCgllY2hvX2RjXzUY2AEgASgJQgaYtRjdgQESGgoJZWNob19kY182",
                "GNkBIAEoCUIGmLUY3oEBEhoKCWVjaG9fZGNfNxjaASABKAlCBpi1GN+BARIa",
                "CgllY2hvX2RjXzgY2wEgASgJQgaYtRjggQESGgoJZWNob19kY185GNwBIAEo",
                "CUIGmLUY4YEBEhsKCmVjaG9fZGNfMTAY3QEgASgJQgaYtRjigQESKAoYc2Vs",
                "Zl9tYXRjaF9wcmV2ZW50aW9uX2lkGN4BIAEoCUIFmLUY+D0SIwoaZGVwcmVj",
                "YXRlZF9zbXBfaW5zdHJ1Y3Rpb24Y3wEgASgJEiUKEHBhc3NfdG9fZ3JvdXBf",
                "aWQY4AEgASgEQgqStRgGcHVibGljEmkKIXNlbGZfbWF0Y2hfcHJldmVudGlv",
                "bl9pbnN0cnVjdGlvbhjhASABKA4yLC50dC5tZXNzYWdpbmcub3JkZXIuZW51",
                "bXMuU01QSW5zdHJ1Y3Rpb25UeXBlQg+StRgGcHVibGljmLUYwD4SHAoHYWxn",
                "b19pZBjiASABKARCCpK1GAZwdWJsaWMSUAoUYXV0b3Rvb2xfb3JkZXJfaW5m",
                "b3MY4wEgAygLMiUudHQubWVzc2FnaW5nLmF1dG90b29scy5BdXRvdG9vbE9y",
                "ZGVyQgqStRgGcHVibGljEiwKD2xpbmtlZF9vcmRlcl9pZBjkASABKAsyEi50",
                "dC5tZXNzYWdpbmcuVXVpZBIoChN0dGludF9kaXNjbG9zZWRfcXR5GOUBIAEo",
                "AUIKkrUYBnB1YmxpYxIiCg1mYXN0X2Nyb3NzX2lkGOYBIAEoBEIKkrUYBnB1",
                "YmxpYxI+CgpoYW5kbF9pbnN0GOcBIAEoDjIjLnR0Lm1lc3NhZ2luZy5vcmRl",
                "ci5lbnVtcy5IYW5kbEluc3RCBJi1GBUSKQoUcmVkdWNlZF9jaGFuZ2VfY291",
                "bnQY6AEgASgNQgqStRgGcHVibGljEiMKGnByaWNlX2RldmlhdGlvbl9iYXNl",
                "X3ByaWNlGOkBIAEoARIUCgtleHBpcmVfdGltZRjqASABKAYSTQoYcHJpY2Vf",
                "cmVhc29uYWJpbGl0eV9pbmZvGOsBIAEoCzIqLnR0Lm1lc3NhZ2luZy5vcmRl",
                "ci5QcmljZVJlYXNvbmFiaWxpdHlJbmZvEh4KCWNsaWVudF9pcBjsASABKA1C",
                "CpK1GAZwdWJsaWMSMwoec3ludGhldGljX3BhcmVudF9pbnN0cnVtZW50X2lk",
                "GO0BIAEoBEIKkrUYBnB1YmxpYxJjChhjdXN0X29yZGVyX2hhbmRsaW5nX2lu",
                "c3QY7gEgASgOMi8udHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkN1c3RPcmRl",
                "ckhhbmRsaW5nSW5zdEIPkrUYBnB1YmxpY5i1GIcIEh8KFnZlbmRvcl9kZWZp",
                "bmVkX2ZpZWxkXzEY7wEgASgJEh8KFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzIY",
                "8AEgASgJEh8KFnZlbmRvcl9kZWZpbmVkX2ZpZWxkXzMY8QEgASgJEh8KFnZl",
                "bmRvcl9kZWZpbmVkX2ZpZWxkXzQY8gEgASgJEh8KFnZlbmRvcl9kZWZpbmVk",
                "X2ZpZWxkXzUY8wEgASgJEi0KGHN5bnRoZXRpY19wYXJlbnRfdXNlcl9pZBj0",
                "ASABKARCCpK1GAZwdWJsaWMSJwoMb3JnYW5pemF0aW9uGPUBIAEoCUIQkrUY",
                "BnB1YmxpY5i1GLOOARImChFvcmlnaW5hbF9ncm91cF9pZBj2ASABKARCCpK1",
                "GAZwdWJsaWMSSQoQZWNob19jbGllbnRfZGF0YRj3ASABKAsyIi50dC5tZXNz",
                "YWdpbmcub3JkZXIuRWNob0NsaWVudERhdGFCCpK1GAZwdWJsaWMSKAoTb3Jp",
                "Z2luYXRpbmdfdXNlcl9pZBj4ASABKARCCpK1GAZwdWJsaWMSFQoMY3Vycl91",
                "c2VyX2lkGPkBIAEoBBIpChRsaW5rZWRfaW5zdHJ1bWVudF9pZBj6ASABKARC",
                "CpK1GAZwdWJsaWMSFwoOcGVyZl9hdHRyaWJ1dGUY/AEgASgEElYKEHRyYWRp",
                "bmdfc3RyYXRlZ3kY/QEgASgOMikudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
                "LlRyYWRpbmdTdHJhdGVneUIQkrUYBnB1YmxpY5i1GNmMARJSCg5yZXZlcnNl",
                "X3NwcmVhZBj+ASABKA4yJy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuUmV2",
                "ZXJzZVNwcmVhZEIQkrUYBnB1YmxpY5i1GNqMARIbCgplY2hvX2RjXzExGP8B",
                "IAEoCUIGmLUY94EBEhsKCmVjaG9fZGNfMTIYgAIgASgJQgaYtRj4gQESGwoK",
                "ZWNob19kY18xMxiBAiABKAlCBpi1GPmBARIbCgplY2hvX2RjXzE0GIICIAEo",
                "CUIGmLUY+oEBEhsKCmVjaG9fZGNfMTUYgwIgASgJQgaYtRj7gQESGwoKZWNo",
                "b19kY18xNhiEAiABKAlCBpi1GPyBARIbCgplY2hvX2RjXzE3GIUCIAEoCUIG",
                "mLUY/YEBEhsKCmVjaG9fZGNfMTgYhgIgASgJQgaYtRj+gQESGwoKZWNob19k",
                "Y18xORiHAiABKAlCBpi1GP+BARIbCgplY2hvX2RjXzIwGIgCIAEoCUIGmLUY",
                "gIIBElcKEW9yZGVyX3Jlc3RyaWN0aW9uGIkCIAEoDjIqLnR0Lm1lc3NhZ2lu",
                "Zy5vcmRlci5lbnVtcy5PcmRlclJlc3RyaWN0aW9uQg+StRgGcHVibGljmLUY",
                "kQQSKQoPY29tcGxpYW5jZV90ZXh0GIoCIAEoCUIPkrUYBnB1YmxpY5i1GOQS",
                "EikKD2ludGVudF90b19jcm9zcxiLAiABKAhCD5K1GAZwdWJsaWOYtRiCfhJI",
                "Cgl1c2VyX3R5cGUYjAIgASgOMiIudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
                "LlVzZXJUeXBlQhCStRgGcHVibGljmLUY9IEBKgUIZBDIAToQiLIZA5KyGQhv",
                "cmRlcl9pZEI+Cidjb20udHJhZGluZ3RlY2hub2xvZ2llcy5tZXNzYWdpbmcu",
                "b3JkZXJCE05ld09yZGVyU2luZ2xlUHJvdG8="));
        // Callback the library invokes with the finished root descriptor. Its body fills the
        // static fields and supplies the extension registry.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          // Stored first because the next line reads it back through the Descriptor property,
          // which would still return null otherwise.
          descriptor = root;
          // Index 0 picks the first message type declared in the serialized data, so this only
          // finds NewOrderSingle while that message comes first in the descriptor.
          internal__static_galrotor_order_NewOrderSingle__Descriptor = Descriptor.MessageTypes[0];
          // The library pairs these names with the descriptor's fields by position, so the list
          // must keep the same order and length as the fields in the serialized data. For example,
          // the first name, SenderSubId, binds to the first field; inserting a name out of place
          // would shift every later binding onto the wrong property.
          internal__static_galrotor_order_NewOrderSingle__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NewOrderSingle, global::galrotor.order.NewOrderSingle.Builder>(internal__static_galrotor_order_NewOrderSingle__Descriptor,
                  new string[] { "SenderSubId", "SenderLocationId", "OrderId", "ParentOrderId", "ApplId", "ClOrdId", "Account", "OrdType", "Price", "OrderQty", "TimeInForce", "StopPx", "MinQty", "DeprecatedMaxShow", "PositionEffect", "ExpireDate", "ManualOrderIndicator", "CustOrderCapacity", "OrderCapacity", "Side", "InstrumentId", "UserId", "AccountId", "ConnectionId", "TimeSent", "UserParameters", "OrderStimulusReceivedOc", "OrderStimulusReceivedAlgo", "OrderStimulusResponseSentAlgo", "AuthToken", "AseOrderInfo", "Source", "SecurityDesc", "AlgoInstrumentId", "ExecInst", "AlgoType", "AlgoExecFlag", "DisplayQty", "SimPartyId", "MarketId", "PriceDeviation", "PrimaryMarketId", "ContingencyType", "NoMarket", "NonMatching", "PreferredServer", "SyntheticType", "CrossId", "CrossType", "ComplianceId", "CrossingOrderPreventionActionType", "LeavesQty", "PriceSequence", "InstrumentVersion", "Parties", "OrderSequence", "SuppressQtyChange", "BrokerId", "BestMarketPrice", "MdrcRecvTime", "AggressorIndicator", "InstrumentLegs", "StagedOrderId", "QueueHolder", "FilterId", "CalculateEpiq", "Text", "TextTt", "Prime", "TradingSessionSubId", "Mock", "RetryInstructions", "Sniper", "FixClOrdId", "FixOrigClOrdId", "AccountOverride", "CancelReplacePrevOrderId", "TransactTime", "OrderOrigination", "OrderAttributes", "UserDisconnectAction", "CustDefaultsProfileId", "Giveup", "FixadapterCompId", "TextA", "TextB", "TextC", "EchoDc1", "EchoDc2", "EchoDc3", "EchoDc4", "EchoDc5", "EchoDc6", "EchoDc7", "EchoDc8", "EchoDc9", "EchoDc10", "SelfMatchPreventionId", "DeprecatedSmpInstruction", "PassToGroupId", "SelfMatchPreventionInstruction", "AlgoId", "AutotoolOrderInfos", "LinkedOrderId", "TtintDisclosedQty", "FastCrossId", "HandlInst", "ReducedChangeCount", "PriceDeviationBasePrice", "ExpireTime", "PriceReasonabilityInfo", "ClientIp", "SyntheticParentInstrumentId", "CustOrderHandlingInst", "VendorDefinedField1", "VendorDefinedField2", "VendorDefinedField3", "VendorDefinedField4", "VendorDefinedField5", "SyntheticParentUserId", "Organization", "OriginalGroupId", "EchoClientData", "OriginatingUserId", "CurrUserId", "LinkedInstrumentId", "PerfAttribute", "TradingStrategy", "ReverseSpread", "EchoDc11", "EchoDc12", "EchoDc13", "EchoDc14", "EchoDc15", "EchoDc16", "EchoDc17", "EchoDc18", "EchoDc19", "EchoDc20", "OrderRestriction", "ComplianceText", "IntentToCross", "UserType" });
          // A fresh registry is created for this build, so it holds only what this file and its
          // imports register below.
          pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
          RegisterAllExtensions(registry);
          // Each imported file registers its extensions so they are known when the library
          // resolves this descriptor. These six calls name the same six files as the dependency
          // array passed to the builder.
          global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
          global::galrotor.order.Proto.FieldOptions.RegisterAllExtensions(registry);
          global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
          global::galrotor.order.Components.RegisterAllExtensions(registry);
          global::galrotor.ase.Proto.AseOrderInfo.RegisterAllExtensions(registry);
          global::galrotor.autotools.Components.RegisterAllExtensions(registry);
          // Returning the registry hands it to the library for resolving extensions used by this
          // descriptor.
          return registry;
        };
        // Reading each dependency's Descriptor property runs that class's static constructor
        // first, so imported files are built before this one. The array must correspond to the
        // imports recorded in the serialized data, or the library rejects the build.
        pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
            new pbd::FileDescriptor[] { global::galrotor.Proto.Uuid.Descriptor, global::galrotor.order.Proto.FieldOptions.Descriptor, global::galrotor.order.enums.Enums.Descriptor, global::galrotor.order.Components.Descriptor, global::galrotor.ase.Proto.AseOrderInfo.Descriptor, global::galrotor.autotools.Components.Descriptor, }, assigner);
      }
      
    }
    #endregion
    
}

#endregion Designer generated code
