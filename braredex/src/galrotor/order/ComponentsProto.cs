/*
 * Builds, once per process, the runtime schema for the order component messages and links each
 * generated message class in this namespace to it. The static constructor decodes an embedded
 * serialized file descriptor and passes it, with the descriptors of three imported files, to the
 * protocol buffers library. The library calls back once parsing is done. The callback caches the
 * root descriptor and takes the 81 message descriptors by position, 0 to 80. For each message it
 * builds a field accessor table from the generated class, its Builder and an ordered list of
 * property names. It then returns an extension registry holding this file's extensions and those
 * of the imports, so the library can reread the custom options as typed values. All later
 * reflection over these messages, such as generic field lookup, reads the static fields filled in
 * by this one run.
 */
namespace galrotor.order {
  #region Messages
  public static partial class Components {
    /// <summary>
    /// Static constructor that builds this file's schema once per AppDomain, before any member of
    /// Components is first touched. The runtime runs it on first access, so every message type's
    /// Descriptor and accessor table is ready before any order component is built or parsed. If
    /// anything in here throws, the type becomes unusable for the rest of the process and later
    /// accesses rethrow TypeInitializationException.
    /// </summary>
    static Components() {
      // Serialized schema, Base64 encoded and split across many literals only to keep lines short.
      // string.Concat rejoins the pieces before decoding, so no piece may be reordered, dropped or
      // edited by hand. A single changed character can make FromBase64String throw
      // FormatException, or produce bytes that fail to parse as a schema. Replace the whole block
      // together with the accessor tables below, never one piece on its own.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiN0dC9tZXNzYWdpbmcvb3JkZXIvY29tcG9uZW50cy5wcm90bxISdHQubWVz",
            "c2FnaW5nLm9yZGVyGhd0dC9tZXNzYWdpbmcvdXVpZC5wcm90bxoedHQvbWVz",
            "c2FnaW5nL29yZGVyL2VudW1zLnByb3RvGiB0dC9tZXNzYWdpbmcvZmllbGRf",
            "b3B0aW9ucy5wcm90byLCAQoRSW5zdHJ1bWVudFBhcnRpZXMSHAoTaW5zdHJ1",
            "bWVudF9wYXJ0eV9pZBj7ByABKAkSIwoaaW5zdHJ1bWVudF9wYXJ0eV9pZF9z",
            "b3VyY2UYmgggASgFEh4KFWluc3RydW1lbnRfcGFydHlfcm9sZRibCCABKAUS",
            "SgoXaW5zdHJ1bWVudF9wdHlzX3N1Yl9ncnAYnAggAygLMigudHQubWVzc2Fn",
            "aW5nLm9yZGVyLkluc3RydW1lbnRQdHlzU3ViR3JwItcCCghGaWxsc0dycBIm",
            "CgxmaWxsX2V4ZWNfaWQY0wogASgJQg+StRgGcHVibGljmLUY0woSIQoHZmls",
            "bF9weBjUCiABKAFCD5K1GAZwdWJsaWOYtRjUChIiCghmaWxsX3F0eRjVCiAB",
            "KAFCD5K1GAZwdWJsaWOYtRjVChJICg9uZXN0ZWRfcGFydGllczQYhgsgAygL",
            "MiIudHQubWVzc2FnaW5nLm9yZGVyLk5lc3RlZFBhcnRpZXM0QgqStRgGcHVi",
            "bGljEiwKEmZpbGxfbGlxdWlkaXR5X2luZBijCyABKAVCD5K1GAZwdWJsaWOY",
            "tRj3fRI6CiBmaWxsX3RyYWRpbmdfdmVudWVfdHJhZGVfaWRfY29kZRikCyAB",
            "KAlCD5K1GAZwdWJsaWOYtRj2fRIoChNmaWxsX3VuaXF1ZV9leGVjX2lkGKUL",
            "IAEoCUIKkrUYBnB1YmxpYyK7AQoNTmVzdGVkUGFydGllcxIfCg9uZXN0ZWRf",
            "cGFydHlfaWQYjAQgASgJQgWYtRiMBBImChZuZXN0ZWRfcGFydHlfaWRfc291",
            "cmNlGI0EIAEoBUIFmLUYjQQSIQoRbmVzdGVkX3BhcnR5X3JvbGUYmgQgASgF",
            "QgWYtRiaBBI+ChFuc3RkX3B0eXNfc3ViX2dycBikBiADKAsyIi50dC5tZXNz",
            "YWdpbmcub3JkZXIuTnN0ZFB0eXNTdWJHcnAiUAoPTGVnU3RpcHVsYXRpb25z",
            "Eh0KFGxlZ19zdGlwdWxhdGlvbl90eXBlGLAFIAEoCRIeChVsZWdfc3RpcHVs",
            "YXRpb25fdmFsdWUYsQUgASgJIsIVCg1VbmRJbnN0cm10R3JwEhoKEXVuZGVy",
            "bHlpbmdfc3ltYm9sGLcCIAEoCRIeChV1bmRlcmx5aW5nX3N5bWJvbF9zZngY",
            "uAIgASgJEh8KFnVuZGVybHlpbmdfc2VjdXJpdHlfaWQYtQIgASgJEiYKHXVu",
            "ZGVybHlpbmdfc2VjdXJpdHlfaWRfc291cmNlGLECIAEoCRI/ChJ1bmRfc2Vj",
            "X2FsdF9pZF9ncnAYyQMgAygLMiIudHQubWVzc2FnaW5nLm9yZGVyLlVuZFNl",
            "Y0FsdElER3JwEhsKEnVuZGVybHlpbmdfcHJvZHVjdBjOAyABKAUSHAoTdW5k",
            "ZXJseWluZ19jZmlfY29kZRjPAyABKAkSIQoYdW5kZXJseWluZ19zZWN1cml0",
            "eV90eXBlGLYCIAEoCRIlChx1bmRlcmx5aW5nX3NlY3VyaXR5X3N1Yl90eXBl",
            "GPsFIAEoCRInCh51bmRlcmx5aW5nX21hdHVyaXR5X21vbnRoX3llYXIYuQIg",
            "ASgGEiEKGHVuZGVybHlpbmdfbWF0dXJpdHlfZGF0ZRieBCABKAYSJwoedW5k",
            "ZXJseWluZ19jb3Vwb25fcGF5bWVudF9kYXRlGPEBIAEoBhIeChV1bmRlcmx5",
            "aW5nX2lzc3VlX2RhdGUY8gEgASgGEjEKKHVuZGVybHlpbmdfcmVwb19jb2xs",
            "YXRlcmFsX3NlY3VyaXR5X3R5cGUY8wEgASgFEiMKGnVuZGVybHlpbmdfcmVw",
            "dXJjaGFzZV90ZXJtGPQBIAEoBRIaChF1bmRlcmx5aW5nX2ZhY3Rvchj2ASAB",
            "KAESIQoYdW5kZXJseWluZ19jcmVkaXRfcmF0aW5nGIACIAEoCRIiChl1bmRl",
            "cmx5aW5nX2luc3RyX3JlZ2lzdHJ5GNMEIAEoCRJLCht1bmRlcmx5aW5nX2Nv",
            "dW50cnlfb2ZfaXNzdWUY0AQgASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLkNvdW50cnlDb2RlEi4KJXVuZGVybHlpbmdfc3RhdGVfb3JfcHJvdmlu",
            "Y2Vfb2ZfaXNzdWUY0QQgASgJEiMKGnVuZGVybHlpbmdfbG9jYWxlX29mX2lz",
            "c3VlGNIEIAEoCRIjChp1bmRlcmx5aW5nX3JlZGVtcHRpb25fZGF0ZRj3ASAB",
            "KAYSIAoXdW5kZXJseWluZ19zdHJpa2VfcHJpY2UYvAIgASgBEksKGnVuZGVy",
            "bHlpbmdfc3RyaWtlX2N1cnJlbmN5GK0HIAEoDjImLnR0Lm1lc3NhZ2luZy5v",
            "cmRlci5lbnVtcy5DdXJyZW5jeUNvZGUSIQoYdW5kZXJseWluZ19vcHRfYXR0",
            "cmlidXRlGL0CIAEoBRInCh51bmRlcmx5aW5nX2NvbnRyYWN0X211bHRpcGxp",
            "ZXIYtAMgASgBEk0KHHVuZGVybHlpbmdfc2VjdXJpdHlfZXhjaGFuZ2UYtAIg",
            "ASgOMiYudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkV4Y2hhbmdlQ29kZRIa",
            "ChF1bmRlcmx5aW5nX2lzc3VlchiyAiABKAkSJgodZW5jb2RlZF91bmRlcmx5",
            "aW5nX2lzc3Vlcl9sZW4Y6gIgASgNEiIKGWVuY29kZWRfdW5kZXJseWluZ19p",
            "c3N1ZXIY6wIgASgMEiEKGHVuZGVybHlpbmdfc2VjdXJpdHlfZGVzYxizAiAB",
            "KAkSLQokZW5jb2RlZF91bmRlcmx5aW5nX3NlY3VyaXR5X2Rlc2NfbGVuGOwC",
            "IAEoDRIpCiBlbmNvZGVkX3VuZGVybHlpbmdfc2VjdXJpdHlfZGVzYxjtAiAB",
            "KAwSHgoVdW5kZXJseWluZ19jcF9wcm9ncmFtGO0GIAEoCRIfChZ1bmRlcmx5",
            "aW5nX2NwX3JlZ190eXBlGO4GIAEoCRJEChN1bmRlcmx5aW5nX2N1cnJlbmN5",
            "GL4CIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5DdXJyZW5jeUNv",
            "ZGUSFwoOdW5kZXJseWluZ19xdHkY7wYgASgBEhYKDXVuZGVybHlpbmdfcHgY",
            "qgYgASgBEh8KFnVuZGVybHlpbmdfZGlydHlfcHJpY2UY8gYgASgBEh0KFHVu",
            "ZGVybHlpbmdfZW5kX3ByaWNlGPMGIAEoARIfChZ1bmRlcmx5aW5nX3N0YXJ0",
            "X3ZhbHVlGPQGIAEoARIhChh1bmRlcmx5aW5nX2N1cnJlbnRfdmFsdWUY9QYg",
            "ASgBEh0KFHVuZGVybHlpbmdfZW5kX3ZhbHVlGPYGIAEoARJMChd1bmRlcmx5",
            "aW5nX3N0aXB1bGF0aW9ucxj3BiADKAsyKi50dC5tZXNzYWdpbmcub3JkZXIu",
            "VW5kZXJseWluZ1N0aXB1bGF0aW9ucxJXChp1bmRlcmx5aW5nX3NldHRsZW1l",
            "bnRfdHlwZRjPByABKA4yMi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVW5k",
            "ZXJseWluZ1NldHRsZW1lbnRUeXBlEh8KFnVuZGVybHlpbmdfY2FzaF9hbW91",
            "bnQYzQcgASgBEksKFHVuZGVybHlpbmdfY2FzaF90eXBlGM4HIAEoDjIsLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5VbmRlcmx5aW5nQ2FzaFR5cGUSIwoa",
            "dW5kZXJseWluZ191bml0X29mX21lYXN1cmUY5gcgASgJEh0KFHVuZGVybHlp",
            "bmdfdGltZV91bml0GOgHIAEoCRIdChR1bmRlcmx5aW5nX2NhcF92YWx1ZRiO",
            "CCABKAESTQoYdW5kbHlfaW5zdHJ1bWVudF9wYXJ0aWVzGKIIIAMoCzIqLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5VbmRseUluc3RydW1lbnRQYXJ0aWVzEiAKF3Vu",
            "ZGVybHlpbmdfc2V0dGxfbWV0aG9kGI8IIAEoCRIlChx1bmRlcmx5aW5nX2Fk",
            "anVzdGVkX3F1YW50aXR5GJQIIAEoARIbChJ1bmRlcmx5aW5nX2Z4X3JhdGUY",
            "lQggASgBElAKF3VuZGVybHlpbmdfZnhfcmF0ZV9jYWxjGJYIIAEoDjIuLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5VbmRlcmx5aW5nRlhSYXRlQ2FsYxIh",
            "Chh1bmRlcmx5aW5nX21hdHVyaXR5X3RpbWUYvQkgASgGEh8KFnVuZGVybHlp",
            "bmdfcHV0X29yX2NhbGwYuwIgASgFEiIKGXVuZGVybHlpbmdfZXhlcmNpc2Vf",
            "c3R5bGUYiwsgASgFEicKHnVuZGVybHlpbmdfdW5pdF9vZl9tZWFzdXJlX3F0",
            "eRiPCyABKAESKQogdW5kZXJseWluZ19wcmljZV91bml0X29mX21lYXN1cmUY",
            "kAsgASgJEi0KJHVuZGVybHlpbmdfcHJpY2VfdW5pdF9vZl9tZWFzdXJlX3F0",
            "eRiRCyABKAESLAojdW5kZXJseWluZ19jb250cmFjdF9tdWx0aXBsaWVyX3Vu",
            "aXQYnQsgASgFEiYKHXVuZGVybHlpbmdfZmxvd19zY2hlZHVsZV90eXBlGKEL",
            "IAEoBRImCh11bmRlcmx5aW5nX3Jlc3RydWN0dXJpbmdfdHlwZRitCyABKAkS",
            "HQoUdW5kZXJseWluZ19zZW5pb3JpdHkYrgsgASgJImwKD05zdGRQdHlzNFN1",
            "YkdycBIpChRuZXN0ZWQ0X3BhcnR5X3N1Yl9pZBiECyABKAlCCpK1GAZwdWJs",
            "aWMSLgoZbmVzdGVkNF9wYXJ0eV9zdWJfaWRfdHlwZRiDCyABKAVCCpK1GAZw",
            "dWJsaWMinwQKD1BlZ0luc3RydWN0aW9ucxIZChBwZWdfb2Zmc2V0X3ZhbHVl",
            "GNMBIAEoARI9Cg1wZWdfbW92ZV90eXBlGMMGIAEoDjIlLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5QZWdNb3ZlVHlwZRJBCg9wZWdfb2Zmc2V0X3R5cGUY",
            "xAYgASgOMicudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlBlZ09mZnNldFR5",
            "cGUSPwoOcGVnX2xpbWl0X3R5cGUYxQYgASgOMiYudHQubWVzc2FnaW5nLm9y",
            "ZGVyLmVudW1zLlBlZ0xpbWl0VHlwZRJJChNwZWdfcm91bmRfZGlyZWN0aW9u",
            "GMYGIAEoDjIrLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5QZWdSb3VuZERp",
            "cmVjdGlvbhI2CglwZWdfc2NvcGUYyAYgASgOMiIudHQubWVzc2FnaW5nLm9y",
            "ZGVyLmVudW1zLlBlZ1Njb3BlEj8KDnBlZ19wcmljZV90eXBlGMYIIAEoDjIm",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5QZWdQcmljZVR5cGUSHwoWcGVn",
            "X3NlY3VyaXR5X2lkX3NvdXJjZRjICCABKAkSGAoPcGVnX3NlY3VyaXR5X2lk",
            "GMkIIAEoCRITCgpwZWdfc3ltYm9sGMoIIAEoCRIaChFwZWdfc2VjdXJpdHlf",
            "ZGVzYxjLCCABKAkiUQoOTnN0ZFB0eXNTdWJHcnASHAoTbmVzdGVkX3BhcnR5",
            "X3N1Yl9pZBihBCABKAkSIQoYbmVzdGVkX3BhcnR5X3N1Yl9pZF90eXBlGKUG",
            "IAEoBSKKBAoWRGlzY3JldGlvbkluc3RydWN0aW9ucxJCCg9kaXNjcmV0aW9u",
            "X2luc3QYhAMgASgOMigudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkRpc2Ny",
            "ZXRpb25JbnN0EiAKF2Rpc2NyZXRpb25fb2Zmc2V0X3ZhbHVlGIUDIAEoARJL",
            "ChRkaXNjcmV0aW9uX21vdmVfdHlwZRjJBiABKA4yLC50dC5tZXNzYWdpbmcu",
            "b3JkZXIuZW51bXMuRGlzY3JldGlvbk1vdmVUeXBlEk8KFmRpc2NyZXRpb25f",
            "b2Zmc2V0X3R5cGUYygYgASgOMi4udHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LkRpc2NyZXRpb25PZmZzZXRUeXBlEk0KFWRpc2NyZXRpb25fbGltaXRfdHlw",
            "ZRjLBiABKA4yLS50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRGlzY3JldGlv",
            "bkxpbWl0VHlwZRJXChpkaXNjcmV0aW9uX3JvdW5kX2RpcmVjdGlvbhjMBiAB",
            "KA4yMi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRGlzY3JldGlvblJvdW5k",
            "RGlyZWN0aW9uEkQKEGRpc2NyZXRpb25fc2NvcGUYzgYgASgOMikudHQubWVz",
            "c2FnaW5nLm9yZGVyLmVudW1zLkRpc2NyZXRpb25TY29wZSKwAgoSRGlzcGxh",
            "eUluc3RydWN0aW9uEh4KFXNlY29uZGFyeV9kaXNwbGF5X3F0eRi6CCABKAES",
            "PAoMZGlzcGxheV93aGVuGLsIIAEoDjIlLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5EaXNwbGF5V2hlbhJACg5kaXNwbGF5X21ldGhvZBi8CCABKA4yJy50",
            "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRGlzcGxheU1ldGhvZBIYCg9kaXNw",
            "bGF5X2xvd19xdHkYvQggASgBEhkKEGRpc3BsYXlfaGlnaF9xdHkYvgggASgB",
            "EhkKEGRpc3BsYXlfbWluX2luY3IYvwggASgBEhQKC3JlZnJlc2hfcXR5GMAI",
            "IAEoARIUCgtkaXNwbGF5X3F0eRjyCCABKAEi3gEKDkNvbW1pc3Npb25EYXRh",
            "EhIKCmNvbW1pc3Npb24YDCABKAESNQoJY29tbV90eXBlGA0gASgOMiIudHQu",
            "bWVzc2FnaW5nLm9yZGVyLmVudW1zLkNvbW1UeXBlEj4KDWNvbW1fY3VycmVu",
            "Y3kY3wMgASgOMiYudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkN1cnJlbmN5",
            "Q29kZRJBCg9mdW5kX3JlbmV3X3dhaXYY8QMgASgOMicudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLkZ1bmRSZW5ld1dhaXYipQEKClRyZGdTZXNHcnASRwoS",
            "dHJhZGluZ19zZXNzaW9uX2lkGNACIAEoDjIqLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5UcmFkaW5nU2Vzc2lvbklEEk4KFnRyYWRpbmdfc2Vzc2lvbl9z",
            "dWJfaWQY8QQgASgOMi0udHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlRyYWRp",
            "bmdTZXNzaW9uU3ViSUQi+AMKDUNvbXBsZXhFdmVudHMSRwoSY29tcGxleF9l",
            "dmVudF90eXBlGMwLIAEoDjIqLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5D",
            "b21wbGV4RXZlbnRUeXBlEiIKGWNvbXBsZXhfb3B0X3BheW91dF9hbW91bnQY",
            "zQsgASgBEhwKE2NvbXBsZXhfZXZlbnRfcHJpY2UYzgsgASgBEmcKI2NvbXBs",
            "ZXhfZXZlbnRfcHJpY2VfYm91bmRhcnlfbWV0aG9kGM8LIAEoDjI5LnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5Db21wbGV4RXZlbnRQcmljZUJvdW5kYXJ5",
            "TWV0aG9kElsKHWNvbXBsZXhfZXZlbnRfcHJpY2VfdGltZV90eXBlGNELIAEo",
            "DjIzLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Db21wbGV4RXZlbnRQcmlj",
            "ZVRpbWVUeXBlElEKF2NvbXBsZXhfZXZlbnRfY29uZGl0aW9uGNILIAEoDjIv",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Db21wbGV4RXZlbnRDb25kaXRp",
            "b24SQwoTY29tcGxleF9ldmVudF9kYXRlcxjTCyADKAsyJS50dC5tZXNzYWdp",
            "bmcub3JkZXIuQ29tcGxleEV2ZW50RGF0ZXMi5AEKC01pc2NGZWVzR3JwEhUK",
            "DG1pc2NfZmVlX2FtdBiJASABKAESPgoNbWlzY19mZWVfY3VychiKASABKA4y",
            "Ji50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VycmVuY3lDb2RlEj0KDW1p",
            "c2NfZmVlX3R5cGUYiwEgASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "Lk1pc2NGZWVUeXBlEj8KDm1pc2NfZmVlX2Jhc2lzGPsGIAEoDjImLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5NaXNjRmVlQmFzaXMibwoOVW5kU2VjQWx0",
            "SURHcnASKgoadW5kZXJseWluZ19zZWN1cml0eV9hbHRfaWQYygMgASgJQgWY",
            "tRjKAxIxCiF1bmRlcmx5aW5nX3NlY3VyaXR5X2FsdF9pZF9zb3VyY2UYywMg",
            "ASgJQgWYtRjLAyLzAQoWVW5kbHlJbnN0cnVtZW50UGFydGllcxInCh51bmRl",
            "cmx5aW5nX2luc3RydW1lbnRfcGFydHlfaWQYowggASgJEi4KJXVuZGVybHlp",
            "bmdfaW5zdHJ1bWVudF9wYXJ0eV9pZF9zb3VyY2UYpAggASgFEikKIHVuZGVy",
            "bHlpbmdfaW5zdHJ1bWVudF9wYXJ0eV9yb2xlGKUIIAEoBRJVCh11bmRseV9p",
            "bnN0cnVtZW50X3B0eXNfc3ViX2dycBimCCADKAsyLS50dC5tZXNzYWdpbmcu",
            "b3JkZXIuVW5kbHlJbnN0cnVtZW50UHR5c1N1YkdycCKcAQoRQ29tcGxleEV2",
            "ZW50RGF0ZXMSIQoYY29tcGxleF9ldmVudF9zdGFydF9kYXRlGNQLIAEoBhIf",
            "ChZjb21wbGV4X2V2ZW50X2VuZF9kYXRlGNULIAEoBhJDChNjb21wbGV4X2V2",
            "ZW50X3RpbWVzGNYLIAMoCzIlLnR0Lm1lc3NhZ2luZy5vcmRlci5Db21wbGV4",
            "RXZlbnRUaW1lcyLOAgoQRmluYW5jaW5nRGV0YWlscxIXCg5hZ3JlZW1lbnRf",
            "ZGVzYxiRByABKAkSFQoMYWdyZWVtZW50X2lkGJIHIAEoCRIXCg5hZ3JlZW1l",
            "bnRfZGF0ZRiTByABKAYSQwoSYWdyZWVtZW50X2N1cnJlbmN5GJYHIAEoDjIm",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5DdXJyZW5jeUNvZGUSRAoQdGVy",
            "bWluYXRpb25fdHlwZRiUBiABKA4yKS50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuVGVybWluYXRpb25UeXBlEhMKCnN0YXJ0X2RhdGUYlAcgASgGEhEKCGVu",
            "ZF9kYXRlGJUHIAEoBhI+Cg1kZWxpdmVyeV90eXBlGJcHIAEoDjImLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5EZWxpdmVyeVR5cGUi9wEKC1ByZUFsbG9j",
            "R3JwEhUKDWFsbG9jX2FjY291bnQYTyABKAkSHQoUYWxsb2NfYWNjdF9pZF9z",
            "b3VyY2UYlQUgASgFEkUKFGFsbG9jX3NldHRsX2N1cnJlbmN5GOAFIAEoDjIm",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5DdXJyZW5jeUNvZGUSHAoTaW5k",
            "aXZpZHVhbF9hbGxvY19pZBjTAyABKAkSOgoObmVzdGVkX3BhcnRpZXMYmwQg",
            "AygLMiEudHQubWVzc2FnaW5nLm9yZGVyLk5lc3RlZFBhcnRpZXMSEQoJYWxs",
            "b2NfcXR5GFAgASgBIuUCChpTcHJlYWRPckJlbmNobWFya0N1cnZlRGF0YRIP",
            "CgZzcHJlYWQY2gEgASgBEkkKGGJlbmNobWFya19jdXJ2ZV9jdXJyZW5jeRjc",
            "ASABKA4yJi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VycmVuY3lDb2Rl",
            "EksKFGJlbmNobWFya19jdXJ2ZV9uYW1lGN0BIAEoDjIsLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5CZW5jaG1hcmtDdXJ2ZU5hbWUSHgoVYmVuY2htYXJr",
            "X2N1cnZlX3BvaW50GN4BIAEoCRIYCg9iZW5jaG1hcmtfcHJpY2UYlgUgASgB",
            "Eh0KFGJlbmNobWFya19wcmljZV90eXBlGJcFIAEoBRIeChViZW5jaG1hcmtf",
            "c2VjdXJpdHlfaWQYuwUgASgJEiUKHGJlbmNobWFya19zZWN1cml0eV9pZF9z",
            "b3VyY2UY+QUgASgJIlQKD05zdGRQdHlzMlN1YkdycBIdChRuZXN0ZWQyX3Bh",
            "cnR5X3N1Yl9pZBj4BSABKAkSIgoZbmVzdGVkMl9wYXJ0eV9zdWJfaWRfdHlw",
            "ZRinBiABKAUiVAoPTnN0ZFB0eXMzU3ViR3JwEh0KFG5lc3RlZDNfcGFydHlf",
            "c3ViX2lkGLkHIAEoCRIiChluZXN0ZWQzX3BhcnR5X3N1Yl9pZF90eXBlGLoH",
            "IAEoBSKQAQoaQXBwbGljYXRpb25TZXF1ZW5jZUNvbnRyb2wSJAoHYXBwbF9p",
            "ZBicCSABKAsyEi50dC5tZXNzYWdpbmcuVXVpZBIVCgxhcHBsX3NlcV9udW0Y",
            "nQkgASgNEhoKEWFwcGxfbGFzdF9zZXFfbnVtGMYKIAEoDRIZChBhcHBsX3Jl",
            "c2VuZF9mbGFnGMgKIAEoCCJ6ChlVbmRseUluc3RydW1lbnRQdHlzU3ViR3Jw",
            "EisKInVuZGVybHlpbmdfaW5zdHJ1bWVudF9wYXJ0eV9zdWJfaWQYpwggASgJ",
            "EjAKJ3VuZGVybHlpbmdfaW5zdHJ1bWVudF9wYXJ0eV9zdWJfaWRfdHlwZRio",
            "CCABKAUirwEKE1JhdGVTb3VyY2VDb21wb25lbnQSOgoLcmF0ZV9zb3VyY2UY",
            "pgsgASgOMiQudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlJhdGVTb3VyY2US",
            "QwoQcmF0ZV9zb3VyY2VfdHlwZRinCyABKA4yKC50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuUmF0ZVNvdXJjZVR5cGUSFwoOcmVmZXJlbmNlX3BhZ2UYqAsg",
            "ASgJIrtKCgpMaXN0T3JkR3JwEhEKCWNsX29yZF9pZBgLIAEoBBIcChNzZWNv",
            "bmRhcnlfY2xfb3JkX2lkGI4EIAEoCRITCgtsaXN0X3NlcV9ubxhDIAEoBRIX",
            "Cg5jbF9vcmRfbGlua19pZBjHBCABKAkSQQoPc2V0dGxfaW5zdF9tb2RlGKAB",
            "IAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TZXR0bEluc3RNb2Rl",
            "Ei0KB3BhcnRpZXMYxQMgAygLMhsudHQubWVzc2FnaW5nLm9yZGVyLlBhcnRp",
            "ZXMSHwoWdHJhZGVfb3JpZ2luYXRpb25fZGF0ZRjlASABKAYSEgoKdHJhZGVf",
            "ZGF0ZRhLIAEoBhIPCgdhY2NvdW50GAEgASgJEj8KDmFjY3RfaWRfc291cmNl",
            "GJQFIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5BY2N0SURTb3Vy",
            "Y2USPAoMYWNjb3VudF90eXBlGMUEIAEoDjIlLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5BY2NvdW50VHlwZRJDChBkYXlfYm9va2luZ19pbnN0GM0EIAEo",
            "DjIoLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5EYXlCb29raW5nSW5zdBI8",
            "Cgxib29raW5nX3VuaXQYzgQgASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLkJvb2tpbmdVbml0EhAKCGFsbG9jX2lkGEYgASgJEkIKD3ByZWFsbG9j",
            "X21ldGhvZBjPBCABKA4yKC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuUHJl",
            "YWxsb2NNZXRob2QSOAoNcHJlX2FsbG9jX2dycBipnAEgAygLMh8udHQubWVz",
            "c2FnaW5nLm9yZGVyLlByZUFsbG9jR3JwEjcKCnNldHRsX3R5cGUYPyABKA4y",
            "Iy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuU2V0dGxUeXBlEhIKCnNldHRs",
            "X2RhdGUYQCABKAYSOgoLY2FzaF9tYXJnaW4YoAQgASgOMiQudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLkNhc2hNYXJnaW4STwoWY2xlYXJpbmdfZmVlX2lu",
            "ZGljYXRvchj7BCABKA4yLi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ2xl",
            "YXJpbmdGZWVJbmRpY2F0b3ISNwoKaGFuZGxfaW5zdBgVIAEoDjIjLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5IYW5kbEluc3QSDwoHbWluX3F0eRhuIAEo",
            "ARIRCgltYXhfZmxvb3IYbyABKAESPgoOZXhfZGVzdGluYXRpb24YZCABKA4y",
            "Ji50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRXhjaGFuZ2VDb2RlEjUKDHRy",
            "ZGdfc2VzX2dycBiCAyADKAsyHi50dC5tZXNzYWdpbmcub3JkZXIuVHJkZ1Nl",
            "c0dycBI7Cgxwcm9jZXNzX2NvZGUYUSABKA4yJS50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuUHJvY2Vzc0NvZGUSDgoGc3ltYm9sGDcgASgJEjcKCnN5bWJv",
            "bF9zZngYQSABKA4yIy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuU3ltYm9s",
            "U2Z4EhMKC3NlY3VyaXR5X2lkGDAgASgJEkYKEnNlY3VyaXR5X2lkX3NvdXJj",
            "ZRgWIAEoDjIqLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TZWN1cml0eUlE",
            "U291cmNlEjgKDnNlY19hbHRfaWRfZ3JwGMYDIAMoCzIfLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5TZWNBbHRJREdycBIzCgdwcm9kdWN0GMwDIAEoDjIhLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5Qcm9kdWN0EhEKCGNmaV9jb2RlGM0DIAEo",
            "CRI+Cg1zZWN1cml0eV90eXBlGKcBIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5TZWN1cml0eVR5cGUSGgoRc2VjdXJpdHlfc3ViX3R5cGUY+gUg",
            "ASgJEhwKE21hdHVyaXR5X21vbnRoX3llYXIYyAEgASgGEhYKDW1hdHVyaXR5",
            "X2RhdGUYnQQgASgGEhwKE2NvdXBvbl9wYXltZW50X2RhdGUY4AEgASgGEhMK",
            "Cmlzc3VlX2RhdGUY4QEgASgGEiYKHXJlcG9fY29sbGF0ZXJhbF9zZWN1cml0",
            "eV90eXBlGO8BIAEoBRIYCg9yZXB1cmNoYXNlX3Rlcm0Y4gEgASgFEg8KBmZh",
            "Y3RvchjkASABKAESFgoNY3JlZGl0X3JhdGluZxj/ASABKAkSFwoOaW5zdHJf",
            "cmVnaXN0cnkYnwQgASgJEkAKEGNvdW50cnlfb2ZfaXNzdWUY1gMgASgOMiUu",
            "dHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkNvdW50cnlDb2RlEiMKGnN0YXRl",
            "X29yX3Byb3ZpbmNlX29mX2lzc3VlGNcDIAEoCRIYCg9sb2NhbGVfb2ZfaXNz",
            "dWUY2AMgASgJEhgKD3JlZGVtcHRpb25fZGF0ZRjwASABKAYSFQoMc3RyaWtl",
            "X3ByaWNlGMoBIAEoARJACg9zdHJpa2VfY3VycmVuY3kYswcgASgOMiYudHQu",
            "bWVzc2FnaW5nLm9yZGVyLmVudW1zLkN1cnJlbmN5Q29kZRIWCg1vcHRfYXR0",
            "cmlidXRlGM4BIAEoBRIcChNjb250cmFjdF9tdWx0aXBsaWVyGOcBIAEoARJC",
            "ChFzZWN1cml0eV9leGNoYW5nZRjPASABKA4yJi50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuRXhjaGFuZ2VDb2RlEg4KBmlzc3VlchhqIAEoCRIbChJlbmNv",
            "ZGVkX2lzc3Vlcl9sZW4Y3AIgASgNEhcKDmVuY29kZWRfaXNzdWVyGN0CIAEo",
            "DBIVCg1zZWN1cml0eV9kZXNjGGsgASgJEiIKGWVuY29kZWRfc2VjdXJpdHlf",
            "ZGVzY19sZW4Y3gIgASgNEh4KFWVuY29kZWRfc2VjdXJpdHlfZGVzYxjfAiAB",
            "KAwSDQoEcG9vbBizBSABKAkSHQoUY29udHJhY3Rfc2V0dGxfbW9udGgYmwUg",
            "ASgGEjgKCmNwX3Byb2dyYW0Y6wYgASgOMiMudHQubWVzc2FnaW5nLm9yZGVy",
            "LmVudW1zLkNQUHJvZ3JhbRIUCgtjcF9yZWdfdHlwZRjsBiABKAkSLgoIZXZu",
            "dF9ncnAY4AYgAygLMhsudHQubWVzc2FnaW5nLm9yZGVyLkV2bnRHcnASEwoK",
            "ZGF0ZWRfZGF0ZRjpBiABKAYSHgoVaW50ZXJlc3RfYWNjcnVhbF9kYXRlGOoG",
            "IAEoBhJCCg9zZWN1cml0eV9zdGF0dXMYxQcgASgOMigudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLlNlY3VyaXR5U3RhdHVzEhwKE3NldHRsZV9vbl9vcGVu",
            "X2ZsYWcYxgcgASgJEiIKGWluc3RybXRfYXNzaWdubWVudF9tZXRob2QYmQgg",
            "ASgFEhoKEXN0cmlrZV9tdWx0aXBsaWVyGMcHIAEoARIVCgxzdHJpa2VfdmFs",
            "dWUYyAcgASgBEhwKE21pbl9wcmljZV9pbmNyZW1lbnQYyQcgASgBEhcKDnBv",
            "c2l0aW9uX2xpbWl0GMoHIAEoBRIaChFudF9wb3NpdGlvbl9saW1pdBjLByAB",
            "KAUSQgoSaW5zdHJ1bWVudF9wYXJ0aWVzGPoHIAMoCzIlLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5JbnN0cnVtZW50UGFydGllcxJBCg91bml0X29mX21lYXN1cmUY",
            "5AcgASgOMicudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlVuaXRPZk1lYXN1",
            "cmUSNgoJdGltZV91bml0GOUHIAEoDjIiLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5UaW1lVW5pdBIWCg1tYXR1cml0eV90aW1lGLcIIAEoBhIXCg5zZWN1",
            "cml0eV9ncm91cBj/CCABKAkSIwoabWluX3ByaWNlX2luY3JlbWVudF9hbW91",
            "bnQY+gggASgBEhwKE3VuaXRfb2ZfbWVhc3VyZV9xdHkY+wggASgBEhkKEHNl",
            "Y3VyaXR5X3htbF9sZW4YoAkgASgNEhUKDHNlY3VyaXR5X3htbBihCSABKAkS",
            "HAoTc2VjdXJpdHlfeG1sX3NjaGVtYRiiCSABKAkSGAoPcHJvZHVjdF9jb21w",
            "bGV4GMsJIAEoCRIeChVwcmljZV91bml0X29mX21lYXN1cmUYpwkgASgJEiIK",
            "GXByaWNlX3VuaXRfb2ZfbWVhc3VyZV9xdHkYqAkgASgBEjwKDHNldHRsX21l",
            "dGhvZBipCSABKA4yJS50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuU2V0dGxN",
            "ZXRob2QSQAoOZXhlcmNpc2Vfc3R5bGUYqgkgASgOMicudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLkV4ZXJjaXNlU3R5bGUSGgoRb3B0X3BheW91dF9hbW91",
            "bnQYqwkgASgBEkcKEnByaWNlX3F1b3RlX21ldGhvZBisCSABKA4yKi50dC5t",
            "ZXNzYWdpbmcub3JkZXIuZW51bXMuUHJpY2VRdW90ZU1ldGhvZBI6CgtsaXN0",
            "X21ldGhvZBiuCSABKA4yJC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuTGlz",
            "dE1ldGhvZBISCgljYXBfcHJpY2UYrwkgASgBEhQKC2Zsb29yX3ByaWNlGLAJ",
            "IAEoARI5CgtwdXRfb3JfY2FsbBjJASABKA4yIy50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuUHV0T3JDYWxsEhsKEmZsZXhpYmxlX2luZGljYXRvchjcCSAB",
            "KAgSKwoiZmxleF9wcm9kdWN0X2VsaWdpYmlsaXR5X2luZGljYXRvchjaCSAB",
            "KAgSRAoQdmFsdWF0aW9uX21ldGhvZBitCSABKA4yKS50dC5tZXNzYWdpbmcu",
            "b3JkZXIuZW51bXMuVmFsdWF0aW9uTWV0aG9kElMKGGNvbnRyYWN0X211bHRp",
            "cGxpZXJfdW5pdBibCyABKA4yMC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMu",
            "Q29udHJhY3RNdWx0aXBsaWVyVW5pdBJHChJmbG93X3NjaGVkdWxlX3R5cGUY",
            "nwsgASgOMioudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkZsb3dTY2hlZHVs",
            "ZVR5cGUSSAoScmVzdHJ1Y3R1cmluZ190eXBlGKkLIAEoDjIrLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5SZXN0cnVjdHVyaW5nVHlwZRI3CglzZW5pb3Jp",
            "dHkYqgsgASgOMiMudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNlbmlvcml0",
            "eRJkCiFzdHJpa2VfcHJpY2VfZGV0ZXJtaW5hdGlvbl9tZXRob2QYxgsgASgO",
            "MjgudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlN0cmlrZVByaWNlRGV0ZXJt",
            "aW5hdGlvbk1ldGhvZBJaChxzdHJpa2VfcHJpY2VfYm91bmRhcnlfbWV0aG9k",
            "GMcLIAEoDjIzLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TdHJpa2VQcmlj",
            "ZUJvdW5kYXJ5TWV0aG9kEmwKJXVuZGVybHlpbmdfcHJpY2VfZGV0ZXJtaW5h",
            "dGlvbl9tZXRob2QYyQsgASgOMjwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LlVuZGVybHlpbmdQcmljZURldGVybWluYXRpb25NZXRob2QSQQoPb3B0X3Bh",
            "eW91dF90eXBlGMoLIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5P",
            "cHRQYXlvdXRUeXBlEjoKDmNvbXBsZXhfZXZlbnRzGMsLIAMoCzIhLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5Db21wbGV4RXZlbnRzEjwKD3VuZF9pbnN0cm10X2dy",
            "cBi3nAEgAygLMiEudHQubWVzc2FnaW5nLm9yZGVyLlVuZEluc3RybXRHcnAS",
            "FgoNcHJldl9jbG9zZV9weBiMASABKAESLAoEc2lkZRg2IAEoDjIeLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5TaWRlEj8KDnNpZGVfdmFsdWVfaW5kGJED",
            "IAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TaWRlVmFsdWVJbmQS",
            "OQoLbG9jYXRlX3JlcWQYciABKA4yJC50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuTG9jYXRlUmVxZBIVCg10cmFuc2FjdF90aW1lGDwgASgGEjcKDHN0aXB1",
            "bGF0aW9ucxjoASADKAsyIC50dC5tZXNzYWdpbmcub3JkZXIuU3RpcHVsYXRp",
            "b25zEjQKCHF0eV90eXBlGNYGIAEoDjIhLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5RdHlUeXBlEhEKCW9yZGVyX3F0eRgmIAEoARIXCg5jYXNoX29yZGVy",
            "X3F0eRiYASABKAESSAoScm91bmRpbmdfZGlyZWN0aW9uGNQDIAEoDjIrLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Sb3VuZGluZ0RpcmVjdGlvbhIZChBy",
            "b3VuZGluZ19tb2R1bHVzGNUDIAEoARIzCghvcmRfdHlwZRgoIAEoDjIhLnR0",
            "Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5PcmRUeXBlEjgKCnByaWNlX3R5cGUY",
            "pwMgASgOMiMudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlByaWNlVHlwZRIN",
            "CgVwcmljZRgsIAEoARIPCgdzdG9wX3B4GGMgASgBEg8KBnNwcmVhZBjaASAB",
            "KAESSQoYYmVuY2htYXJrX2N1cnZlX2N1cnJlbmN5GNwBIAEoDjImLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5DdXJyZW5jeUNvZGUSSwoUYmVuY2htYXJr",
            "X2N1cnZlX25hbWUY3QEgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LkJlbmNobWFya0N1cnZlTmFtZRIeChViZW5jaG1hcmtfY3VydmVfcG9pbnQY",
            "3gEgASgJEhgKD2JlbmNobWFya19wcmljZRiWBSABKAESHQoUYmVuY2htYXJr",
            "X3ByaWNlX3R5cGUYlwUgASgFEh4KFWJlbmNobWFya19zZWN1cml0eV9pZBi7",
            "BSABKAkSJQocYmVuY2htYXJrX3NlY3VyaXR5X2lkX3NvdXJjZRj5BSABKAkS",
            "OAoKeWllbGRfdHlwZRjrASABKA4yIy50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuWWllbGRUeXBlEhgKD3lpZWxkX2NhbGNfZGF0ZRi9BSABKAYSHgoVeWll",
            "bGRfcmVkZW1wdGlvbl9kYXRlGLgFIAEoBhIfChZ5aWVsZF9yZWRlbXB0aW9u",
            "X3ByaWNlGLkFIAEoARIkCht5aWVsZF9yZWRlbXB0aW9uX3ByaWNlX3R5cGUY",
            "ugUgASgFEjgKCGN1cnJlbmN5GA8gASgOMiYudHQubWVzc2FnaW5nLm9yZGVy",
            "LmVudW1zLkN1cnJlbmN5Q29kZRIWCg1jb21wbGlhbmNlX2lkGPgCIAEoCRJA",
            "Cg5zb2xpY2l0ZWRfZmxhZxj5AiABKA4yJy50dC5tZXNzYWdpbmcub3JkZXIu",
            "ZW51bXMuU29saWNpdGVkRmxhZxINCgVpb2lpZBgXIAEoCRIQCghxdW90ZV9p",
            "ZBh1IAEoCRI8Cg10aW1lX2luX2ZvcmNlGDsgASgOMiUudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLlRpbWVJbkZvcmNlEhcKDmVmZmVjdGl2ZV90aW1lGKgB",
            "IAEoBhIUCgtleHBpcmVfZGF0ZRiwAyABKAYSEwoLZXhwaXJlX3RpbWUYfiAB",
            "KAYSQQoPZ3RfYm9va2luZ19pbnN0GKsDIAEoDjInLnR0Lm1lc3NhZ2luZy5v",
            "cmRlci5lbnVtcy5HVEJvb2tpbmdJbnN0EhIKCmNvbW1pc3Npb24YDCABKAES",
            "NQoJY29tbV90eXBlGA0gASgOMiIudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LkNvbW1UeXBlEj4KDWNvbW1fY3VycmVuY3kY3wMgASgOMiYudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLkN1cnJlbmN5Q29kZRJBCg9mdW5kX3JlbmV3X3dh",
            "aXYY8QMgASgOMicudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkZ1bmRSZW5l",
            "d1dhaXYSQAoOb3JkZXJfY2FwYWNpdHkYkAQgASgOMicudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLk9yZGVyQ2FwYWNpdHkSSQoTY3VzdF9vcmRlcl9jYXBh",
            "Y2l0eRjGBCABKA4yKy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VzdE9y",
            "ZGVyQ2FwYWNpdHkSNQoJZm9yZXhfcmVxGHkgASgOMiIudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLkZvcmV4UmVxEj4KDnNldHRsX2N1cnJlbmN5GHggASgO",
            "MiYudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkN1cnJlbmN5Q29kZRI8Cgxi",
            "b29raW5nX3R5cGUYhwYgASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LkJvb2tpbmdUeXBlEgwKBHRleHQYOiABKAkSGQoQZW5jb2RlZF90ZXh0X2xl",
            "bhjiAiABKA0SFQoMZW5jb2RlZF90ZXh0GOMCIAEoDBIUCgtzZXR0bF9kYXRl",
            "MhjBASABKAYSEwoKb3JkZXJfcXR5MhjAASABKAESDwoGcHJpY2UyGIAFIAEo",
            "ARJBCg9wb3NpdGlvbl9lZmZlY3QYTSABKA4yKC50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuUG9zaXRpb25FZmZlY3QSSwoUY292ZXJlZF9vcl91bmNvdmVy",
            "ZWQYywEgASgOMiwudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkNvdmVyZWRP",
            "clVuY292ZXJlZBIRCghtYXhfc2hvdxjSASABKAESGQoQcGVnX29mZnNldF92",
            "YWx1ZRjTASABKAESPQoNcGVnX21vdmVfdHlwZRjDBiABKA4yJS50dC5tZXNz",
            "YWdpbmcub3JkZXIuZW51bXMuUGVnTW92ZVR5cGUSQQoPcGVnX29mZnNldF90",
            "eXBlGMQGIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5QZWdPZmZz",
            "ZXRUeXBlEj8KDnBlZ19saW1pdF90eXBlGMUGIAEoDjImLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5QZWdMaW1pdFR5cGUSSQoTcGVnX3JvdW5kX2RpcmVj",
            "dGlvbhjGBiABKA4yKy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuUGVnUm91",
            "bmREaXJlY3Rpb24SNgoJcGVnX3Njb3BlGMgGIAEoDjIiLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5QZWdTY29wZRI/Cg5wZWdfcHJpY2VfdHlwZRjGCCAB",
            "KA4yJi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuUGVnUHJpY2VUeXBlEh8K",
            "FnBlZ19zZWN1cml0eV9pZF9zb3VyY2UYyAggASgJEhgKD3BlZ19zZWN1cml0",
            "eV9pZBjJCCABKAkSEwoKcGVnX3N5bWJvbBjKCCABKAkSGgoRcGVnX3NlY3Vy",
            "aXR5X2Rlc2MYywggASgJEkIKD2Rpc2NyZXRpb25faW5zdBiEAyABKA4yKC50",
            "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRGlzY3JldGlvbkluc3QSIAoXZGlz",
            "Y3JldGlvbl9vZmZzZXRfdmFsdWUYhQMgASgBEksKFGRpc2NyZXRpb25fbW92",
            "ZV90eXBlGMkGIAEoDjIsLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5EaXNj",
            "cmV0aW9uTW92ZVR5cGUSTwoWZGlzY3JldGlvbl9vZmZzZXRfdHlwZRjKBiAB",
            "KA4yLi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRGlzY3JldGlvbk9mZnNl",
            "dFR5cGUSTQoVZGlzY3JldGlvbl9saW1pdF90eXBlGMsGIAEoDjItLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5EaXNjcmV0aW9uTGltaXRUeXBlElcKGmRp",
            "c2NyZXRpb25fcm91bmRfZGlyZWN0aW9uGMwGIAEoDjIyLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5EaXNjcmV0aW9uUm91bmREaXJlY3Rpb24SRAoQZGlz",
            "Y3JldGlvbl9zY29wZRjOBiABKA4yKS50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuRGlzY3JldGlvblNjb3BlEkIKD3RhcmdldF9zdHJhdGVneRjPBiABKA4y",
            "KC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVGFyZ2V0U3RyYXRlZ3kSIwoa",
            "dGFyZ2V0X3N0cmF0ZWd5X3BhcmFtZXRlcnMY0AYgASgJEhQKC2Rlc2lnbmF0",
            "aW9uGO4DIAEoCRJLChdzdHJhdGVneV9wYXJhbWV0ZXJzX2dycBi9ByADKAsy",
            "KS50dC5tZXNzYWdpbmcub3JkZXIuU3RyYXRlZ3lQYXJhbWV0ZXJzR3JwEhgK",
            "D21hdGNoX2luY3JlbWVudBjBCCABKAESGQoQbWF4X3ByaWNlX2xldmVscxjC",
            "CCABKAUSHgoVc2Vjb25kYXJ5X2Rpc3BsYXlfcXR5GLoIIAEoARI8CgxkaXNw",
            "bGF5X3doZW4YuwggASgOMiUudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkRp",
            "c3BsYXlXaGVuEkAKDmRpc3BsYXlfbWV0aG9kGLwIIAEoDjInLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5EaXNwbGF5TWV0aG9kEhgKD2Rpc3BsYXlfbG93",
            "X3F0eRi9CCABKAESGQoQZGlzcGxheV9oaWdoX3F0eRi+CCABKAESGQoQZGlz",
            "cGxheV9taW5faW5jchi/CCABKAESFAoLcmVmcmVzaF9xdHkYwAggASgBEhQK",
            "C2Rpc3BsYXlfcXR5GPIIIAEoARJPChZwcmljZV9wcm90ZWN0aW9uX3Njb3Bl",
            "GMQIIAEoDjIuLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5QcmljZVByb3Rl",
            "Y3Rpb25TY29wZRI8Cgx0cmlnZ2VyX3R5cGUYzAggASgOMiUudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLlRyaWdnZXJUeXBlEkAKDnRyaWdnZXJfYWN0aW9u",
            "GM0IIAEoDjInLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmlnZ2VyQWN0",
            "aW9uEhYKDXRyaWdnZXJfcHJpY2UYzgggASgBEhcKDnRyaWdnZXJfc3ltYm9s",
            "GM8IIAEoCRIcChN0cmlnZ2VyX3NlY3VyaXR5X2lkGNAIIAEoCRIjChp0cmln",
            "Z2VyX3NlY3VyaXR5X2lkX3NvdXJjZRjRCCABKAkSHgoVdHJpZ2dlcl9zZWN1",
            "cml0eV9kZXNjGNIIIAEoCRJHChJ0cmlnZ2VyX3ByaWNlX3R5cGUY0wggASgO",
            "MioudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlRyaWdnZXJQcmljZVR5cGUS",
            "UgoYdHJpZ2dlcl9wcmljZV90eXBlX3Njb3BlGNQIIAEoDjIvLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5UcmlnZ2VyUHJpY2VUeXBlU2NvcGUSUQoXdHJp",
            "Z2dlcl9wcmljZV9kaXJlY3Rpb24Y1QggASgOMi8udHQubWVzc2FnaW5nLm9y",
            "ZGVyLmVudW1zLlRyaWdnZXJQcmljZURpcmVjdGlvbhIaChF0cmlnZ2VyX25l",
            "d19wcmljZRjWCCABKAESRwoSdHJpZ2dlcl9vcmRlcl90eXBlGNcIIAEoDjIq",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmlnZ2VyT3JkZXJUeXBlEhgK",
            "D3RyaWdnZXJfbmV3X3F0eRjYCCABKAESIwoadHJpZ2dlcl90cmFkaW5nX3Nl",
            "c3Npb25faWQY2QggASgJEicKHnRyaWdnZXJfdHJhZGluZ19zZXNzaW9uX3N1",
            "Yl9pZBjaCCABKAkSFQoMcmVmX29yZGVyX2lkGLgIIAEoCRJIChNyZWZfb3Jk",
            "ZXJfaWRfc291cmNlGLkIIAEoDjIqLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVt",
            "cy5SZWZPcmRlcklEU291cmNlEhwKE3ByZV90cmFkZV9hbm9ueW1pdHkYwwgg",
            "ASgIElIKGGV4X2Rlc3RpbmF0aW9uX2lkX3NvdXJjZRjtCCABKA4yLy50dC5t",
            "ZXNzYWdpbmcub3JkZXIuZW51bXMuRXhEZXN0aW5hdGlvbklEU291cmNlIrYB",
            "ChZJbnRlcm5hbEluc3RydW1lbnREYXRhEjoKCW1hcmtldF9pZBiVCiABKA4y",
            "Ji50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRXhjaGFuZ2VDb2RlEhMKCnBy",
            "b2R1Y3RfaWQYkk4gASgFEhgKD3Byb2R1Y3RfdHlwZV9pZBiTTiABKAUSFgoN",
            "aW5zdHJ1bWVudF9pZBiUTiABKAUSGQoQcHJvZHVjdF9ncm91cF9pZBiVTiAB",
            "KAUingIKEFRyZFJlZ1RpbWVzdGFtcHMSGgoRdHJkX3JlZ190aW1lc3RhbXAY",
            "gQYgASgGEk4KFnRyZF9yZWdfdGltZXN0YW1wX3R5cGUYggYgASgOMi0udHQu",
            "bWVzc2FnaW5nLm9yZGVyLmVudW1zLlRyZFJlZ1RpbWVzdGFtcFR5cGUSIQoY",
            "dHJkX3JlZ190aW1lc3RhbXBfb3JpZ2luGIMGIAEoCRI2CglkZXNrX3R5cGUY",
            "iQggASgOMiIudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLkRlc2tUeXBlEkMK",
            "EGRlc2tfdHlwZV9zb3VyY2UYigggASgOMigudHQubWVzc2FnaW5nLm9yZGVy",
            "LmVudW1zLkRlc2tUeXBlU291cmNlIk0KDlJvb3RTdWJQYXJ0aWVzEhoKEXJv",
            "b3RfcGFydHlfc3ViX2lkGOEIIAEoCRIfChZyb290X3BhcnR5X3N1Yl9pZF90",
            "eXBlGOIIIAEoBSKVAQoHRXZudEdycBI4CgpldmVudF90eXBlGOEGIAEoDjIj",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5FdmVudFR5cGUSEwoKZXZlbnRf",
            "ZGF0ZRjiBiABKAYSEQoIZXZlbnRfcHgY4wYgASgBEhMKCmV2ZW50X3RleHQY",
            "5AYgASgJEhMKCmV2ZW50X3RpbWUY+QggASgGIugFChVUcmlnZ2VyaW5nSW5z",
            "dHJ1Y3Rpb24SPAoMdHJpZ2dlcl90eXBlGMwIIAEoDjIlLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5lbnVtcy5UcmlnZ2VyVHlwZRJACg50cmlnZ2VyX2FjdGlvbhjN",
            "CCABKA4yJy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVHJpZ2dlckFjdGlv",
            "bhIWCg10cmlnZ2VyX3ByaWNlGM4IIAEoARIXCg50cmlnZ2VyX3N5bWJvbBjP",
            "CCABKAkSHAoTdHJpZ2dlcl9zZWN1cml0eV9pZBjQCCABKAkSIwoadHJpZ2dl",
            "cl9zZWN1cml0eV9pZF9zb3VyY2UY0QggASgJEh4KFXRyaWdnZXJfc2VjdXJp",
            "dHlfZGVzYxjSCCABKAkSRwoSdHJpZ2dlcl9wcmljZV90eXBlGNMIIAEoDjIq",
            "LnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5UcmlnZ2VyUHJpY2VUeXBlElIK",
            "GHRyaWdnZXJfcHJpY2VfdHlwZV9zY29wZRjUCCABKA4yLy50dC5tZXNzYWdp",
            "bmcub3JkZXIuZW51bXMuVHJpZ2dlclByaWNlVHlwZVNjb3BlElEKF3RyaWdn",
            "ZXJfcHJpY2VfZGlyZWN0aW9uGNUIIAEoDjIvLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5UcmlnZ2VyUHJpY2VEaXJlY3Rpb24SGgoRdHJpZ2dlcl9uZXdf",
            "cHJpY2UY1gggASgBEkcKEnRyaWdnZXJfb3JkZXJfdHlwZRjXCCABKA4yKi50",
            "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVHJpZ2dlck9yZGVyVHlwZRIYCg90",
            "cmlnZ2VyX25ld19xdHkY2AggASgBEiMKGnRyaWdnZXJfdHJhZGluZ19zZXNz",
            "aW9uX2lkGNkIIAEoCRInCh50cmlnZ2VyX3RyYWRpbmdfc2Vzc2lvbl9zdWJf",
            "aWQY2gggASgJIkgKC1NlY0FsdElER3JwEhgKD3NlY3VyaXR5X2FsdF9pZBjH",
            "AyABKAkSHwoWc2VjdXJpdHlfYWx0X2lkX3NvdXJjZRjIAyABKAkikgIKDkxl",
            "Z1ByZUFsbG9jR3JwEhoKEWxlZ19hbGxvY19hY2NvdW50GJ8FIAEoCRIgChds",
            "ZWdfaW5kaXZpZHVhbF9hbGxvY19pZBigBSABKAkSFgoNbGVnX2FsbG9jX3F0",
            "eRihBSABKAESIQoYbGVnX2FsbG9jX2FjY3RfaWRfc291cmNlGKIFIAEoCRJJ",
            "ChhsZWdfYWxsb2Nfc2V0dGxfY3VycmVuY3kY1wogASgOMiYudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLkN1cnJlbmN5Q29kZRI8Cg9uZXN0ZWRfcGFydGll",
            "czIY9AUgAygLMiIudHQubWVzc2FnaW5nLm9yZGVyLk5lc3RlZFBhcnRpZXMy",
            "Il0KC1NlY3VyaXR5WE1MEhkKEHNlY3VyaXR5X3htbF9sZW4YoAkgASgNEhUK",
            "DHNlY3VyaXR5X3htbBihCSABKAkSHAoTc2VjdXJpdHlfeG1sX3NjaGVtYRii",
            "CSABKAkicAoMU3RpcHVsYXRpb25zEkQKEHN0aXB1bGF0aW9uX3R5cGUY6QEg",
            "ASgOMikudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlN0aXB1bGF0aW9uVHlw",
            "ZRIaChFzdGlwdWxhdGlvbl92YWx1ZRjqASABKAkipAEKCkNvbnRBbXRHcnAS",
            "PQoNY29udF9hbXRfdHlwZRiHBCABKA4yJS50dC5tZXNzYWdpbmcub3JkZXIu",
            "ZW51bXMuQ29udEFtdFR5cGUSFwoOY29udF9hbXRfdmFsdWUYiAQgASgBEj4K",
            "DWNvbnRfYW10X2N1cnIYiQQgASgOMiYudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLkN1cnJlbmN5Q29kZSKLIAoUVW5kZXJseWluZ0luc3RydW1lbnQSKwoR",
            "dW5kZXJseWluZ19zeW1ib2wYtwIgASgJQg+StRgGcHVibGljmLUYtwISKgoV",
            "dW5kZXJseWluZ19zeW1ib2xfc2Z4GLgCIAEoCUIKkrUYBnB1YmxpYxIrChZ1",
            "bmRlcmx5aW5nX3NlY3VyaXR5X2lkGLUCIAEoCUIKkrUYBnB1YmxpYxIyCh11",
            "bmRlcmx5aW5nX3NlY3VyaXR5X2lkX3NvdXJjZRixAiABKAlCCpK1GAZwdWJs",
            "aWMSaAoSdW5kX3NlY19hbHRfaWRfZ3JwGMkDIAMoCzIiLnR0Lm1lc3NhZ2lu",
            "Zy5vcmRlci5VbmRTZWNBbHRJREdycEInkrUYBnB1YmxpY/K1GBlOb1VuZGVy",
            "bHlpbmdTZWN1cml0eUFsdElEEicKEnVuZGVybHlpbmdfcHJvZHVjdBjOAyAB",
            "KAVCCpK1GAZwdWJsaWMSKAoTdW5kZXJseWluZ19jZmlfY29kZRjPAyABKAlC",
            "CpK1GAZwdWJsaWMSVQoYdW5kZXJseWluZ19zZWN1cml0eV90eXBlGLYCIAEo",
            "DjImLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TZWN1cml0eVR5cGVCCpK1",
            "GAZwdWJsaWMSMQocdW5kZXJseWluZ19zZWN1cml0eV9zdWJfdHlwZRj7BSAB",
            "KAlCCpK1GAZwdWJsaWMSMwoedW5kZXJseWluZ19tYXR1cml0eV9tb250aF95",
            "ZWFyGLkCIAEoBkIKkrUYBnB1YmxpYxItChh1bmRlcmx5aW5nX21hdHVyaXR5",
            "X2RhdGUYngQgASgGQgqStRgGcHVibGljEjMKHnVuZGVybHlpbmdfY291cG9u",
            "X3BheW1lbnRfZGF0ZRjxASABKAZCCpK1GAZwdWJsaWMSKgoVdW5kZXJseWlu",
            "Z19pc3N1ZV9kYXRlGPIBIAEoBkIKkrUYBnB1YmxpYxI9Cih1bmRlcmx5aW5n",
            "X3JlcG9fY29sbGF0ZXJhbF9zZWN1cml0eV90eXBlGPMBIAEoBUIKkrUYBnB1",
            "YmxpYxIvChp1bmRlcmx5aW5nX3JlcHVyY2hhc2VfdGVybRj0ASABKAVCCpK1",
            "GAZwdWJsaWMSJgoRdW5kZXJseWluZ19mYWN0b3IY9gEgASgBQgqStRgGcHVi",
            "bGljEi0KGHVuZGVybHlpbmdfY3JlZGl0X3JhdGluZxiAAiABKAlCCpK1GAZw",
            "dWJsaWMSLgoZdW5kZXJseWluZ19pbnN0cl9yZWdpc3RyeRjTBCABKAlCCpK1",
            "GAZwdWJsaWMSVwobdW5kZXJseWluZ19jb3VudHJ5X29mX2lzc3VlGNAEIAEo",
            "DjIlLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Db3VudHJ5Q29kZUIKkrUY",
            "BnB1YmxpYxI6CiV1bmRlcmx5aW5nX3N0YXRlX29yX3Byb3ZpbmNlX29mX2lz",
            "c3VlGNEEIAEoCUIKkrUYBnB1YmxpYxIvChp1bmRlcmx5aW5nX2xvY2FsZV9v",
            "Zl9pc3N1ZRjSBCABKAlCCpK1GAZwdWJsaWMSLwoadW5kZXJseWluZ19yZWRl",
            "bXB0aW9uX2RhdGUY9wEgASgGQgqStRgGcHVibGljEiwKF3VuZGVybHlpbmdf",
            "c3RyaWtlX3ByaWNlGLwCIAEoAUIKkrUYBnB1YmxpYxJXChp1bmRlcmx5aW5n",
            "X3N0cmlrZV9jdXJyZW5jeRitByABKA4yJi50dC5tZXNzYWdpbmcub3JkZXIu",
            "ZW51bXMuQ3VycmVuY3lDb2RlQgqStRgGcHVibGljEi0KGHVuZGVybHlpbmdf",
            "b3B0X2F0dHJpYnV0ZRi9AiABKAVCCpK1GAZwdWJsaWMSMwoedW5kZXJseWlu",
            "Z19jb250cmFjdF9tdWx0aXBsaWVyGLQDIAEoAUIKkrUYBnB1YmxpYxJZChx1",
            "bmRlcmx5aW5nX3NlY3VyaXR5X2V4Y2hhbmdlGLQCIAEoDjImLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5FeGNoYW5nZUNvZGVCCpK1GAZwdWJsaWMSJgoR",
            "dW5kZXJseWluZ19pc3N1ZXIYsgIgASgJQgqStRgGcHVibGljEjIKHWVuY29k",
            "ZWRfdW5kZXJseWluZ19pc3N1ZXJfbGVuGOoCIAEoDUIKkrUYBnB1YmxpYxIu",
            "ChllbmNvZGVkX3VuZGVybHlpbmdfaXNzdWVyGOsCIAEoDEIKkrUYBnB1Ymxp",
            "YxItChh1bmRlcmx5aW5nX3NlY3VyaXR5X2Rlc2MYswIgASgJQgqStRgGcHVi",
            "bGljEjkKJGVuY29kZWRfdW5kZXJseWluZ19zZWN1cml0eV9kZXNjX2xlbhjs",
            "AiABKA1CCpK1GAZwdWJsaWMSNQogZW5jb2RlZF91bmRlcmx5aW5nX3NlY3Vy",
            "aXR5X2Rlc2MY7QIgASgMQgqStRgGcHVibGljEioKFXVuZGVybHlpbmdfY3Bf",
            "cHJvZ3JhbRjtBiABKAlCCpK1GAZwdWJsaWMSKwoWdW5kZXJseWluZ19jcF9y",
            "ZWdfdHlwZRjuBiABKAlCCpK1GAZwdWJsaWMSUAoTdW5kZXJseWluZ19jdXJy",
            "ZW5jeRi+AiABKA4yJi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuQ3VycmVu",
            "Y3lDb2RlQgqStRgGcHVibGljEiMKDnVuZGVybHlpbmdfcXR5GO8GIAEoAUIK",
            "krUYBnB1YmxpYxIiCg11bmRlcmx5aW5nX3B4GKoGIAEoAUIKkrUYBnB1Ymxp",
            "YxIrChZ1bmRlcmx5aW5nX2RpcnR5X3ByaWNlGPIGIAEoAUIKkrUYBnB1Ymxp",
            "YxIpChR1bmRlcmx5aW5nX2VuZF9wcmljZRjzBiABKAFCCpK1GAZwdWJsaWMS",
            "KwoWdW5kZXJseWluZ19zdGFydF92YWx1ZRj0BiABKAFCCpK1GAZwdWJsaWMS",
            "LQoYdW5kZXJseWluZ19jdXJyZW50X3ZhbHVlGPUGIAEoAUIKkrUYBnB1Ymxp",
            "YxIpChR1bmRlcmx5aW5nX2VuZF92YWx1ZRj2BiABKAFCCpK1GAZwdWJsaWMS",
            "WAoXdW5kZXJseWluZ19zdGlwdWxhdGlvbnMY9wYgAygLMioudHQubWVzc2Fn",
            "aW5nLm9yZGVyLlVuZGVybHlpbmdTdGlwdWxhdGlvbnNCCpK1GAZwdWJsaWMS",
            "YwoadW5kZXJseWluZ19zZXR0bGVtZW50X3R5cGUYzwcgASgOMjIudHQubWVz",
            "c2FnaW5nLm9yZGVyLmVudW1zLlVuZGVybHlpbmdTZXR0bGVtZW50VHlwZUIK",
            "krUYBnB1YmxpYxIrChZ1bmRlcmx5aW5nX2Nhc2hfYW1vdW50GM0HIAEoAUIK",
            "krUYBnB1YmxpYxJXChR1bmRlcmx5aW5nX2Nhc2hfdHlwZRjOByABKA4yLC50",
            "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVW5kZXJseWluZ0Nhc2hUeXBlQgqS",
            "tRgGcHVibGljEi8KGnVuZGVybHlpbmdfdW5pdF9vZl9tZWFzdXJlGOYHIAEo",
            "CUIKkrUYBnB1YmxpYxIpChR1bmRlcmx5aW5nX3RpbWVfdW5pdBjoByABKAlC",
            "CpK1GAZwdWJsaWMSKQoUdW5kZXJseWluZ19jYXBfdmFsdWUYjgggASgBQgqS",
            "tRgGcHVibGljElkKGHVuZGx5X2luc3RydW1lbnRfcGFydGllcxiiCCADKAsy",
            "Ki50dC5tZXNzYWdpbmcub3JkZXIuVW5kbHlJbnN0cnVtZW50UGFydGllc0IK",
            "krUYBnB1YmxpYxIsChd1bmRlcmx5aW5nX3NldHRsX21ldGhvZBiPCCABKAlC",
            "CpK1GAZwdWJsaWMSMQocdW5kZXJseWluZ19hZGp1c3RlZF9xdWFudGl0eRiU",
            "CCABKAFCCpK1GAZwdWJsaWMSJwoSdW5kZXJseWluZ19meF9yYXRlGJUIIAEo",
            "AUIKkrUYBnB1YmxpYxJcChd1bmRlcmx5aW5nX2Z4X3JhdGVfY2FsYxiWCCAB",
            "KA4yLi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVW5kZXJseWluZ0ZYUmF0",
            "ZUNhbGNCCpK1GAZwdWJsaWMSLQoYdW5kZXJseWluZ19tYXR1cml0eV90aW1l",
            "GL0JIAEoBkIKkrUYBnB1YmxpYxIrChZ1bmRlcmx5aW5nX3B1dF9vcl9jYWxs",
            "GLsCIAEoBUIKkrUYBnB1YmxpYxIuChl1bmRlcmx5aW5nX2V4ZXJjaXNlX3N0",
            "eWxlGIsLIAEoBUIKkrUYBnB1YmxpYxIzCh51bmRlcmx5aW5nX3VuaXRfb2Zf",
            "bWVhc3VyZV9xdHkYjwsgASgBQgqStRgGcHVibGljEjUKIHVuZGVybHlpbmdf",
            "cHJpY2VfdW5pdF9vZl9tZWFzdXJlGJALIAEoCUIKkrUYBnB1YmxpYxI5CiR1",
            "bmRlcmx5aW5nX3ByaWNlX3VuaXRfb2ZfbWVhc3VyZV9xdHkYkQsgASgBQgqS",
            "tRgGcHVibGljEjgKI3VuZGVybHlpbmdfY29udHJhY3RfbXVsdGlwbGllcl91",
            "bml0GJ0LIAEoBUIKkrUYBnB1YmxpYxIyCh11bmRlcmx5aW5nX2Zsb3dfc2No",
            "ZWR1bGVfdHlwZRihCyABKAVCCpK1GAZwdWJsaWMSMgoddW5kZXJseWluZ19y",
            "ZXN0cnVjdHVyaW5nX3R5cGUYrQsgASgJQgqStRgGcHVibGljEikKFHVuZGVy",
            "bHlpbmdfc2VuaW9yaXR5GK4LIAEoCUIKkrUYBnB1YmxpYxIsChd1bmRlcmx5",
            "aW5nX3JlZmVyZW5jZV9ubxivCyABKAlCCpK1GAZwdWJsaWMSGQoEbWVtbxiw",
            "CyABKAlCCpK1GAZwdWJsaWMSKwoWdW5kZXJseWluZ19zZXR0bGVfZGF0ZRix",
            "CyABKAZCCpK1GAZwdWJsaWMSJQoQdW5kZXJseWluZ195aWVsZBiyCyABKAFC",
            "CpK1GAZwdWJsaWMSKwoWdW5kZXJseWluZ19jb3Vwb25fcmF0ZRizCyABKAFC",
            "CpK1GAZwdWJsaWMSMAobdW5kZXJseWluZ19mcmVxdWVuY3lfcGVyaW9kGLQL",
            "IAEoCUIKkrUYBnB1YmxpYxItChh1bmRlcmx5aW5nX2Zsb2F0aW5nX3JhdGUY",
            "tQsgASgBQgqStRgGcHVibGljEioKFXVuZGVybHlpbmdfZml4ZWRfcmF0ZRi2",
            "CyABKAFCCpK1GAZwdWJsaWMSJQoQZXhjaGFuZ2VfY2xlYXJlZBi3CyABKAhC",
            "CpK1GAZwdWJsaWMSMAobdW5kZXJseWluZ19kZWx0YV9wZXJjZW50YWdlGLgL",
            "IAEoAUIKkrUYBnB1YmxpYxI6CiV1bmRlcmx5aW5nX2VmZmVjdGl2ZV9kZWx0",
            "YV9wZXJjZW50YWdlGLkLIAEoAUIKkrUYBnB1YmxpYyJXChFDb21wbGV4RXZl",
            "bnRUaW1lcxIhChhjb21wbGV4X2V2ZW50X3N0YXJ0X3RpbWUY1wsgASgGEh8K",
            "FmNvbXBsZXhfZXZlbnRfZW5kX3RpbWUY2AsgASgGIl8KFEluc3RydW1lbnRQ",
            "dHlzU3ViR3JwEiAKF2luc3RydW1lbnRfcGFydHlfc3ViX2lkGJ0IIAEoCRIl",
            "ChxpbnN0cnVtZW50X3BhcnR5X3N1Yl9pZF90eXBlGJ4IIAEoBSJTCg5MZWdT",
            "ZWNBbHRJREdycBIcChNsZWdfc2VjdXJpdHlfYWx0X2lkGN0EIAEoCRIjChps",
            "ZWdfc2VjdXJpdHlfYWx0X2lkX3NvdXJjZRjeBCABKAki3AEKDk5lc3RlZFBh",
            "cnRpZXM0EiUKEG5lc3RlZDRfcGFydHlfaWQYhwsgASgJQgqStRgGcHVibGlj",
            "EiwKF25lc3RlZDRfcGFydHlfaWRfc291cmNlGIgLIAEoBUIKkrUYBnB1Ymxp",
            "YxInChJuZXN0ZWQ0X3BhcnR5X3JvbGUYiQsgASgFQgqStRgGcHVibGljEkwK",
            "Em5zdGRfcHR5czRfc3ViX2dycBiFCyADKAsyIy50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuTnN0ZFB0eXM0U3ViR3JwQgqStRgGcHVibGljIqwBCg5OZXN0ZWRQYXJ0",
            "aWVzMxIZChBuZXN0ZWQzX3BhcnR5X2lkGLUHIAEoCRIgChduZXN0ZWQzX3Bh",
            "cnR5X2lkX3NvdXJjZRi2ByABKAUSGwoSbmVzdGVkM19wYXJ0eV9yb2xlGLcH",
            "IAEoBRJAChJuc3RkX3B0eXMzX3N1Yl9ncnAYuAcgAygLMiMudHQubWVzc2Fn",
            "aW5nLm9yZGVyLk5zdGRQdHlzM1N1YkdycCKsAQoOTmVzdGVkUGFydGllczIS",
            "GQoQbmVzdGVkMl9wYXJ0eV9pZBj1BSABKAkSIAoXbmVzdGVkMl9wYXJ0eV9p",
            "ZF9zb3VyY2UY9gUgASgFEhsKEm5lc3RlZDJfcGFydHlfcm9sZRj3BSABKAUS",
            "QAoSbnN0ZF9wdHlzMl9zdWJfZ3JwGKYGIAMoCzIjLnR0Lm1lc3NhZ2luZy5v",
            "cmRlci5Oc3RkUHR5czJTdWJHcnAiOwoSSW50ZXJuYWxDb25maWdEYXRhEhAK",
            "B3VzZXJfaWQYlk4gASgFEhMKCmFjY291bnRfaWQYl04gASgFIo4BCglDb250",
            "cmFHcnASFgoNY29udHJhX2Jyb2tlchj3AiABKAkSFgoNY29udHJhX3RyYWRl",
            "chjRAiABKAkSGQoQY29udHJhX3RyYWRlX3F0eRi1AyABKAESGgoRY29udHJh",
            "X3RyYWRlX3RpbWUYtgMgASgGEhoKEWNvbnRyYV9sZWdfcmVmX2lkGI8FIAEo",
            "CSLCGgoKSW5zdHJ1bWVudBIOCgZzeW1ib2wYNyABKAkSNwoKc3ltYm9sX3Nm",
            "eBhBIAEoDjIjLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TeW1ib2xTZngS",
            "EwoLc2VjdXJpdHlfaWQYMCABKAkSRgoSc2VjdXJpdHlfaWRfc291cmNlGBYg",
            "ASgOMioudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlNlY3VyaXR5SURTb3Vy",
            "Y2USOAoOc2VjX2FsdF9pZF9ncnAYxgMgAygLMh8udHQubWVzc2FnaW5nLm9y",
            "ZGVyLlNlY0FsdElER3JwEjMKB3Byb2R1Y3QYzAMgASgOMiEudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLlByb2R1Y3QSEQoIY2ZpX2NvZGUYzQMgASgJEj4K",
            "DXNlY3VyaXR5X3R5cGUYpwEgASgOMiYudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLlNlY3VyaXR5VHlwZRIaChFzZWN1cml0eV9zdWJfdHlwZRj6BSABKAkS",
            "HAoTbWF0dXJpdHlfbW9udGhfeWVhchjIASABKAYSFgoNbWF0dXJpdHlfZGF0",
            "ZRidBCABKAYSHAoTY291cG9uX3BheW1lbnRfZGF0ZRjgASABKAYSEwoKaXNz",
            "dWVfZGF0ZRjhASABKAYSJgodcmVwb19jb2xsYXRlcmFsX3NlY3VyaXR5X3R5",
            "cGUY7wEgASgFEhgKD3JlcHVyY2hhc2VfdGVybRjiASABKAUSDwoGZmFjdG9y",
            "GOQBIAEoARIWCg1jcmVkaXRfcmF0aW5nGP8BIAEoCRIXCg5pbnN0cl9yZWdp",
            "c3RyeRifBCABKAkSQAoQY291bnRyeV9vZl9pc3N1ZRjWAyABKA4yJS50dC5t",
            "ZXNzYWdpbmcub3JkZXIuZW51bXMuQ291bnRyeUNvZGUSIwoac3RhdGVfb3Jf",
            "cHJvdmluY2Vfb2ZfaXNzdWUY1wMgASgJEhgKD2xvY2FsZV9vZl9pc3N1ZRjY",
            "AyABKAkSGAoPcmVkZW1wdGlvbl9kYXRlGPABIAEoBhIVCgxzdHJpa2VfcHJp",
            "Y2UYygEgASgBEkAKD3N0cmlrZV9jdXJyZW5jeRizByABKA4yJi50dC5tZXNz",
            "YWdpbmcub3JkZXIuZW51bXMuQ3VycmVuY3lDb2RlEhYKDW9wdF9hdHRyaWJ1",
            "dGUYzgEgASgFEhwKE2NvbnRyYWN0X211bHRpcGxpZXIY5wEgASgBEkIKEXNl",
            "Y3VyaXR5X2V4Y2hhbmdlGM8BIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5FeGNoYW5nZUNvZGUSDgoGaXNzdWVyGGogASgJEhsKEmVuY29kZWRf",
            "aXNzdWVyX2xlbhjcAiABKA0SFwoOZW5jb2RlZF9pc3N1ZXIY3QIgASgMEhUK",
            "DXNlY3VyaXR5X2Rlc2MYayABKAkSIgoZZW5jb2RlZF9zZWN1cml0eV9kZXNj",
            "X2xlbhjeAiABKA0SHgoVZW5jb2RlZF9zZWN1cml0eV9kZXNjGN8CIAEoDBIN",
            "CgRwb29sGLMFIAEoCRIdChRjb250cmFjdF9zZXR0bF9tb250aBibBSABKAYS",
            "OAoKY3BfcHJvZ3JhbRjrBiABKA4yIy50dC5tZXNzYWdpbmcub3JkZXIuZW51",
            "bXMuQ1BQcm9ncmFtEhQKC2NwX3JlZ190eXBlGOwGIAEoCRIuCghldm50X2dy",
            "cBjgBiADKAsyGy50dC5tZXNzYWdpbmcub3JkZXIuRXZudEdycBITCgpkYXRl",
            "ZF9kYXRlGOkGIAEoBhIeChVpbnRlcmVzdF9hY2NydWFsX2RhdGUY6gYgASgG",
            "EkIKD3NlY3VyaXR5X3N0YXR1cxjFByABKA4yKC50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuU2VjdXJpdHlTdGF0dXMSHAoTc2V0dGxlX29uX29wZW5fZmxh",
            "ZxjGByABKAkSIgoZaW5zdHJtdF9hc3NpZ25tZW50X21ldGhvZBiZCCABKAUS",
            "GgoRc3RyaWtlX211bHRpcGxpZXIYxwcgASgBEhUKDHN0cmlrZV92YWx1ZRjI",
            "ByABKAESHAoTbWluX3ByaWNlX2luY3JlbWVudBjJByABKAESFwoOcG9zaXRp",
            "b25fbGltaXQYygcgASgFEhoKEW50X3Bvc2l0aW9uX2xpbWl0GMsHIAEoBRJC",
            "ChJpbnN0cnVtZW50X3BhcnRpZXMY+gcgAygLMiUudHQubWVzc2FnaW5nLm9y",
            "ZGVyLkluc3RydW1lbnRQYXJ0aWVzEkEKD3VuaXRfb2ZfbWVhc3VyZRjkByAB",
            "KA4yJy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVW5pdE9mTWVhc3VyZRI2",
            "Cgl0aW1lX3VuaXQY5QcgASgOMiIudHQubWVzc2FnaW5nLm9yZGVyLmVudW1z",
            "LlRpbWVVbml0EhYKDW1hdHVyaXR5X3RpbWUYtwggASgGEhcKDnNlY3VyaXR5",
            "X2dyb3VwGP8IIAEoCRIjChptaW5fcHJpY2VfaW5jcmVtZW50X2Ftb3VudBj6",
            "CCABKAESHAoTdW5pdF9vZl9tZWFzdXJlX3F0eRj7CCABKAESGQoQc2VjdXJp",
            "dHlfeG1sX2xlbhigCSABKA0SFQoMc2VjdXJpdHlfeG1sGKEJIAEoCRIcChNz",
            "ZWN1cml0eV94bWxfc2NoZW1hGKIJIAEoCRIYCg9wcm9kdWN0X2NvbXBsZXgY",
            "ywkgASgJEh4KFXByaWNlX3VuaXRfb2ZfbWVhc3VyZRinCSABKAkSIgoZcHJp",
            "Y2VfdW5pdF9vZl9tZWFzdXJlX3F0eRioCSABKAESPAoMc2V0dGxfbWV0aG9k",
            "GKkJIAEoDjIlLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TZXR0bE1ldGhv",
            "ZBJACg5leGVyY2lzZV9zdHlsZRiqCSABKA4yJy50dC5tZXNzYWdpbmcub3Jk",
            "ZXIuZW51bXMuRXhlcmNpc2VTdHlsZRIaChFvcHRfcGF5b3V0X2Ftb3VudBir",
            "CSABKAESRwoScHJpY2VfcXVvdGVfbWV0aG9kGKwJIAEoDjIqLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5QcmljZVF1b3RlTWV0aG9kEjoKC2xpc3RfbWV0",
            "aG9kGK4JIAEoDjIkLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5MaXN0TWV0",
            "aG9kEhIKCWNhcF9wcmljZRivCSABKAESFAoLZmxvb3JfcHJpY2UYsAkgASgB",
            "EjkKC3B1dF9vcl9jYWxsGMkBIAEoDjIjLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5QdXRPckNhbGwSGwoSZmxleGlibGVfaW5kaWNhdG9yGNwJIAEoCBIr",
            "CiJmbGV4X3Byb2R1Y3RfZWxpZ2liaWxpdHlfaW5kaWNhdG9yGNoJIAEoCBJE",
            "ChB2YWx1YXRpb25fbWV0aG9kGK0JIAEoDjIpLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5WYWx1YXRpb25NZXRob2QSUwoYY29udHJhY3RfbXVsdGlwbGll",
            "cl91bml0GJsLIAEoDjIwLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Db250",
            "cmFjdE11bHRpcGxpZXJVbml0EkcKEmZsb3dfc2NoZWR1bGVfdHlwZRifCyAB",
            "KA4yKi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRmxvd1NjaGVkdWxlVHlw",
            "ZRJIChJyZXN0cnVjdHVyaW5nX3R5cGUYqQsgASgOMisudHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLlJlc3RydWN0dXJpbmdUeXBlEjcKCXNlbmlvcml0eRiq",
            "CyABKA4yIy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuU2VuaW9yaXR5EmQK",
            "IXN0cmlrZV9wcmljZV9kZXRlcm1pbmF0aW9uX21ldGhvZBjGCyABKA4yOC50",
            "dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuU3RyaWtlUHJpY2VEZXRlcm1pbmF0",
            "aW9uTWV0aG9kEloKHHN0cmlrZV9wcmljZV9ib3VuZGFyeV9tZXRob2QYxwsg",
            "ASgOMjMudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlN0cmlrZVByaWNlQm91",
            "bmRhcnlNZXRob2QSbAoldW5kZXJseWluZ19wcmljZV9kZXRlcm1pbmF0aW9u",
            "X21ldGhvZBjJCyABKA4yPC50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuVW5k",
            "ZXJseWluZ1ByaWNlRGV0ZXJtaW5hdGlvbk1ldGhvZBJBCg9vcHRfcGF5b3V0",
            "X3R5cGUYygsgASgOMicudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLk9wdFBh",
            "eW91dFR5cGUSOgoOY29tcGxleF9ldmVudHMYywsgAygLMiEudHQubWVzc2Fn",
            "aW5nLm9yZGVyLkNvbXBsZXhFdmVudHMitgEKEUluc3RydW1lbnRMZWdFeGVj",
            "EiEKDWluc3RydW1lbnRfaWQYASABKARCCpK1GAZwdWJsaWMSHQoJbGVnX3By",
            "aWNlGAIgASgBQgqStRgGcHVibGljEiEKDWxlZ19yYXRpb19xdHkYAyABKARC",
            "CpK1GAZwdWJsaWMSPAoIbGVnX3NpZGUYBCABKA4yHi50dC5tZXNzYWdpbmcu",
            "b3JkZXIuZW51bXMuU2lkZUIKkrUYBnB1YmxpYyKfAQoMT3JkZXJRdHlEYXRh",
            "EhEKCW9yZGVyX3F0eRgmIAEoARIXCg5jYXNoX29yZGVyX3F0eRiYASABKAES",
            "SAoScm91bmRpbmdfZGlyZWN0aW9uGNQDIAEoDjIrLnR0Lm1lc3NhZ2luZy5v",
            "cmRlci5lbnVtcy5Sb3VuZGluZ0RpcmVjdGlvbhIZChByb3VuZGluZ19tb2R1",
            "bHVzGNUDIAEoASLGAQoJWWllbGREYXRhEjgKCnlpZWxkX3R5cGUY6wEgASgO",
            "MiMudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLllpZWxkVHlwZRIYCg95aWVs",
            "ZF9jYWxjX2RhdGUYvQUgASgGEh4KFXlpZWxkX3JlZGVtcHRpb25fZGF0ZRi4",
            "BSABKAYSHwoWeWllbGRfcmVkZW1wdGlvbl9wcmljZRi5BSABKAESJAobeWll",
            "bGRfcmVkZW1wdGlvbl9wcmljZV90eXBlGLoFIAEoBSJXChZVbmRlcmx5aW5n",
            "U3RpcHVsYXRpb25zEh0KFHVuZGVybHlpbmdfc3RpcF90eXBlGPgGIAEoCRIe",
            "ChV1bmRlcmx5aW5nX3N0aXBfdmFsdWUY+QYgASgJIp0BCgtSb290UGFydGll",
            "cxIWCg1yb290X3BhcnR5X2lkGN0IIAEoCRIdChRyb290X3BhcnR5X2lkX3Nv",
            "dXJjZRjeCCABKAUSGAoPcm9vdF9wYXJ0eV9yb2xlGN8IIAEoBRI9ChByb290",
            "X3N1Yl9wYXJ0aWVzGOAIIAMoCzIiLnR0Lm1lc3NhZ2luZy5vcmRlci5Sb290",
            "U3ViUGFydGllcyKVAwoHUGFydGllcxIiCghwYXJ0eV9pZBjAAyABKAlCD5K1",
            "GAZwdWJsaWOYtRjAAxJXCg9wYXJ0eV9pZF9zb3VyY2UYvwMgASgOMicudHQu",
            "bWVzc2FnaW5nLm9yZGVyLmVudW1zLlBhcnR5SURTb3VyY2VCFJK1GAZwdWJs",
            "aWOYtRi/A/q1GAFEEkkKCnBhcnR5X3JvbGUYxAMgASgOMiMudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLlBhcnR5Um9sZUIPkrUYBnB1YmxpY5i1GMQDElwK",
            "FHBhcnR5X3JvbGVfcXVhbGlmaWVyGMgSIAEoDjIsLnR0Lm1lc3NhZ2luZy5v",
            "cmRlci5lbnVtcy5QYXJ0eVJvbGVRdWFsaWZpZXJCD5K1GAZwdWJsaWOYtRjI",
            "EhJBCgxwdHlzX3N1Yl9ncnAYogYgAygLMh4udHQubWVzc2FnaW5nLm9yZGVy",
            "LlB0eXNTdWJHcnBCCpK1GAZwdWJsaWMSIQoLcGFydHlfdHRfaWQYsOoBIAEo",
            "BEIKkrUYBnB1YmxpYyKGAgoTUGVuZGluZ0FwcHJvdmFsRGF0YRJLCgdmaWVs",
            "ZF9uGAEgASgOMi4udHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlBlbmRpbmdB",
            "cHByb3ZhbEZpZWxkQgqStRgGcHVibGljElIKCmZpZWxkX3R5cGUYAiABKA4y",
            "Mi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuUGVuZGluZ0FwcHJvdmFsRmll",
            "bGRUeXBlQgqStRgGcHVibGljEk4KC2ZpZWxkX3ZhbHVlGAMgASgLMi0udHQu",
            "bWVzc2FnaW5nLm9yZGVyLlBlbmRpbmdBcHByb3ZhbEZpZWxkVmFsdWVCCpK1",
            "GAZwdWJsaWMifgoZUGVuZGluZ0FwcHJvdmFsRmllbGRWYWx1ZRIdCglpbnRf",
            "dmFsdWUYASABKARCCpK1GAZwdWJsaWMSIAoMZG91YmxlX3ZhbHVlGAIgASgB",
            "QgqStRgGcHVibGljEiAKDHN0cmluZ192YWx1ZRgDIAEoCUIKkrUYBnB1Ymxp",
            "YyJpCgpQdHlzU3ViR3JwEhUKDHBhcnR5X3N1Yl9pZBiLBCABKAkSRAoRcGFy",
            "dHlfc3ViX2lkX3R5cGUYowYgASgOMigudHQubWVzc2FnaW5nLm9yZGVyLmVu",
            "dW1zLlBhcnR5U3ViSURUeXBlIqwBCg1JbnN0cnVtZW50TGVnEiEKDWluc3Ry",
            "dW1lbnRfaWQYASABKARCCpK1GAZwdWJsaWMSHQoJbGVnX3ByaWNlGAIgASgB",
            "QgqStRgGcHVibGljEjwKCGxlZ19zaWRlGAMgASgOMh4udHQubWVzc2FnaW5n",
            "Lm9yZGVyLmVudW1zLlNpZGVCCpK1GAZwdWJsaWMSGwoHbGVnX3F0eRgEIAEo",
            "AUIKkrUYBnB1YmxpYyKvAQoVU3RyYXRlZ3lQYXJhbWV0ZXJzR3JwEiAKF3N0",
            "cmF0ZWd5X3BhcmFtZXRlcl9uYW1lGL4HIAEoCRJRChdzdHJhdGVneV9wYXJh",
            "bWV0ZXJfdHlwZRi/ByABKA4yLy50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMu",
            "U3RyYXRlZ3lQYXJhbWV0ZXJUeXBlEiEKGHN0cmF0ZWd5X3BhcmFtZXRlcl92",
            "YWx1ZRjAByABKAkiugYKDVVzZXJQYXJhbWV0ZXISGAoEbmFtZRgBIAIoCUIK",
            "krUYBnB1YmxpYxI6CgR0eXBlGAIgASgOMiAudHQubWVzc2FnaW5nLm9yZGVy",
            "LlVzZXJEYXRhVHlwZUIKkrUYBnB1YmxpYxIbCgdzdWJ0eXBlGAMgASgNQgqS",
            "tRgGcHVibGljEhwKCHZfZG91YmxlGAQgASgBQgqStRgGcHVibGljEhsKB3Zf",
            "ZmxvYXQYBSABKAJCCpK1GAZwdWJsaWMSGwoHdl9pbnQzMhgGIAEoBUIKkrUY",
            "BnB1YmxpYxIbCgd2X2ludDY0GAcgASgDQgqStRgGcHVibGljEhwKCHZfdWlu",
            "dDMyGAggASgNQgqStRgGcHVibGljEhwKCHZfdWludDY0GAkgASgEQgqStRgG",
            "cHVibGljEhoKBnZfYm9vbBgKIAEoCEIKkrUYBnB1YmxpYxIcCgh2X3N0cmlu",
            "ZxgLIAEoCUIKkrUYBnB1YmxpYxIbCgd2X2J5dGVzGAwgASgMQgqStRgGcHVi",
            "bGljEi4KBnZfdXVpZBgNIAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQgqStRgG",
            "cHVibGljEhwKCHZfc2ludDMyGA4gASgRQgqStRgGcHVibGljEhwKCHZfc2lu",
            "dDY0GA8gASgSQgqStRgGcHVibGljEh0KCXZfZml4ZWQzMhgQIAEoB0IKkrUY",
            "BnB1YmxpYxIdCgl2X2ZpeGVkNjQYESABKAZCCpK1GAZwdWJsaWMSHgoKdl9z",
            "Zml4ZWQzMhgSIAEoD0IKkrUYBnB1YmxpYxIeCgp2X3NmaXhlZDY0GBMgASgQ",
            "QgqStRgGcHVibGljEh8KC3ZfdGltZXN0YW1wGBQgASgEQgqStRgGcHVibGlj",
            "EhsKB3ZfcHJpY2UYFiABKAFCCpK1GAZwdWJsaWMSIAoMZml4X2ZpZWxkX2lk",
            "GBUgASgNQgqStRgGcHVibGljEiAKDGRpc3BsYXlfbmFtZRgXIAEoCUIKkrUY",
            "BnB1YmxpYxIcCghhX3N0cmluZxgYIAMoCUIKkrUYBnB1YmxpYyIkCghEZWZh",
            "dWx0cxIYChRJTlZBTElEX0ZJWF9GSUVMRF9JRBAAIlwKDlVzZXJQYXJhbWV0",
            "ZXJzEkoKE3VzZXJfcGFyYW1ldGVyX2xpc3QYASADKAsyIS50dC5tZXNzYWdp",
            "bmcub3JkZXIuVXNlclBhcmFtZXRlckIKkrUYBnB1YmxpYyKCAwoOU2NvcmVQ",
            "YXJhbWV0ZXISGAoEbmFtZRgBIAIoCUIKkrUYBnB1YmxpYxI7CgR0eXBlGAIg",
            "ASgOMiEudHQubWVzc2FnaW5nLm9yZGVyLlNjb3JlRGF0YVR5cGVCCpK1GAZw",
            "dWJsaWMSHAoIdl9kb3VibGUYAyABKAFCCpK1GAZwdWJsaWMSGwoHdl9mbG9h",
            "dBgEIAEoAkIKkrUYBnB1YmxpYxIbCgd2X2ludDMyGAUgASgFQgqStRgGcHVi",
            "bGljEhsKB3ZfaW50NjQYBiABKANCCpK1GAZwdWJsaWMSHAoIdl91aW50NjQY",
            "ByABKARCCpK1GAZwdWJsaWMSGgoGdl9ib29sGAggASgIQgqStRgGcHVibGlj",
            "EhwKCHZfc3RyaW5nGAkgASgJQgqStRgGcHVibGljEi4KBnZfdXVpZBgKIAEo",
            "CzISLnR0Lm1lc3NhZ2luZy5VdWlkQgqStRgGcHVibGljEhwKCGFfc3RyaW5n",
            "GAsgAygJQgqStRgGcHVibGljIl8KD1Njb3JlUGFyYW1ldGVycxJMChRzY29y",
            "ZV9wYXJhbWV0ZXJfbGlzdBgBIAMoCzIiLnR0Lm1lc3NhZ2luZy5vcmRlci5T",
            "Y29yZVBhcmFtZXRlckIKkrUYBnB1YmxpYyLUAgoRVHJheXBvcnRQYXJhbWV0",
            "ZXISGAoEbmFtZRgBIAIoCUIKkrUYBnB1YmxpYxI6CgR0eXBlGAIgASgOMiAu",
            "dHQubWVzc2FnaW5nLm9yZGVyLlVzZXJEYXRhVHlwZUIKkrUYBnB1YmxpYxIc",
            "Cgh2X2RvdWJsZRgDIAEoAUIKkrUYBnB1YmxpYxIbCgd2X2Zsb2F0GAQgASgC",
            "QgqStRgGcHVibGljEhsKB3ZfaW50MzIYBSABKAVCCpK1GAZwdWJsaWMSGwoH",
            "dl9pbnQ2NBgGIAEoA0IKkrUYBnB1YmxpYxIcCgh2X3VpbnQ2NBgHIAEoBEIK",
            "krUYBnB1YmxpYxIaCgZ2X2Jvb2wYCCABKAhCCpK1GAZwdWJsaWMSHAoIdl9z",
            "dHJpbmcYCSABKAlCCpK1GAZwdWJsaWMSHAoIYV9zdHJpbmcYCiADKAlCCpK1",
            "GAZwdWJsaWMiaAoSVHJheXBvcnRQYXJhbWV0ZXJzElIKF3RyYXlwb3J0X3Bh",
            "cmFtZXRlcl9saXN0GAEgAygLMiUudHQubWVzc2FnaW5nLm9yZGVyLlRyYXlw",
            "b3J0UGFyYW1ldGVyQgqStRgGcHVibGljIusBChxTZWN1cml0eURlZmluaXRp",
            "b25SZXF1ZXN0TGVnEiEKDWluc3RydW1lbnRfaWQYASABKARCCpK1GAZwdWJs",
            "aWMSPQoEc2lkZRgCIAEoDjIeLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5T",
            "aWRlQg+StRgGcHVibGljmLUY8AQSHgoFcHJpY2UYAyABKAFCD5K1GAZwdWJs",
            "aWOYtRi2BBIlCgxvcHRpb25fZGVsdGEYBCABKAFCD5K1GAZwdWJsaWOYtRir",
            "BhIiCglyYXRpb19xdHkYBSABKARCD5K1GAZwdWJsaWOYtRjvBCJOCgdNaXNj",
            "RmVlEiAKDG1pc2NfZmVlX2FtdBgBIAEoBUIKkrUYBnB1YmxpYxIhCg1taXNj",
            "X2ZlZV90eXBlGAIgASgFQgqStRgGcHVibGljIqgDCg9CYXNpc0luc3RydW1l",
            "bnQSTgoNc2VjdXJpdHlfdHlwZRgBIAEoDjImLnR0Lm1lc3NhZ2luZy5vcmRl",
            "ci5lbnVtcy5TZWN1cml0eVR5cGVCD5K1GAZwdWJsaWOYtRjhBBIfCgZzeW1i",
            "b2wYAiABKAlCD5K1GAZwdWJsaWOYtRjYBBIkCgtzZWN1cml0eV9pZBgDIAEo",
            "CUIPkrUYBnB1YmxpY5i1GNoEElcKEnNlY3VyaXR5X2lkX3NvdXJjZRgEIAEo",
            "DjIqLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5TZWN1cml0eUlEU291cmNl",
            "Qg+StRgGcHVibGljmLUY2wQSJgoNb3B0X2F0dHJpYnV0ZRgFIAEoBUIPkrUY",
            "BnB1YmxpY5i1GOUEEh4KBXByaWNlGAYgASgBQg+StRgGcHVibGljmLUYrwUS",
            "HAoDcXR5GAcgASgBQg+StRgGcHVibGljmLUYtgQSHQoEbWVtbxgIIAEoCUIP",
            "krUYBnB1YmxpY5i1GKJHEiAKDHJlZmVyZW5jZV9ubxgJIAEoCUIKkrUYBnB1",
            "YmxpYyLeAgoJUXVvdGVTaWRlEiwKBHNpZGUYASACKA4yHi50dC5tZXNzYWdp",
            "bmcub3JkZXIuZW51bXMuU2lkZRILCgNxdHkYAiABKAESEQoJdG90YWxfcXR5",
            "GAMgASgBEg0KBXByaWNlGAQgASgBEg8KB2N1bV9xdHkYBSABKAESEAoIbGFz",
            "dF9xdHkYBiABKAESDwoHbGFzdF9weBgHIAEoARI1CglleGVjX3R5cGUYCCAB",
            "KA4yIi50dC5tZXNzYWdpbmcub3JkZXIuZW51bXMuRXhlY1R5cGUSOQoMcXVv",
            "dGVfc3RhdHVzGAkgASgOMiMudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLk9y",
            "ZFN0YXR1cxIRCglkZWx0YV9xdHkYCiABKAESFwoPcHJpY2VfZGV2aWF0aW9u",
            "GAsgASgFEiIKGnByaWNlX2RldmlhdGlvbl9iYXNlX3ByaWNlGAwgASgBIsQB",
            "ChFSZXRyeUluc3RydWN0aW9ucxIfCgtyZXRyeV9jb3VudBgBIAEoDUIKkrUY",
            "BnB1YmxpYxIiCg5yZXRyeV9pbnRlcnZhbBgCIAEoDUIKkrUYBnB1YmxpYxIi",
            "Cg5yZXRyeV9hdHRlbXB0cxgDIAEoDUIKkrUYBnB1YmxpYxImChJyZXRyeV9h",
            "dmdfcm5kX3RpbWUYBCABKAZCCpK1GAZwdWJsaWMSHgoKc3RhcnRfdGltZRgF",
            "IAEoBkIKkrUYBnB1YmxpYyKZAQoTSW5zdHJ1bWVudEV4dGVuc2lvbhJVChFp",
            "bnN0cl9hdHRyaWJfdHlwZRgBIAEoDjIpLnR0Lm1lc3NhZ2luZy5vcmRlci5l",
            "bnVtcy5JbnN0ckF0dHJpYlR5cGVCD5K1GAZwdWJsaWOYtRjnBhIrChJpbnN0",
            "cl9hdHRyaWJfdmFsdWUYAiABKAlCD5K1GAZwdWJsaWOYtRjoBiK6AQoPUmVs",
            "YXRlZFRyYWRlR3JwEikKEHJlbGF0ZWRfdHJhZGVfaWQYASABKAlCD5K1GAZw",
            "dWJsaWOYtRjADhIqChFyZWxhdGVkX3RyYWRlX3F0eRgCIAEoAUIPkrUYBnB1",
            "YmxpY5i1GMQOEigKFHJlbGF0ZWRfcHJvZHVjdF9uYW1lGAMgASgJQgqStRgG",
            "cHVibGljEiYKEnJlbGF0ZWRfcHJvZHVjdF9pZBgEIAEoBEIKkrUYBnB1Ymxp",
            "YyKgAQoPT3JkZXJBdHRyaWJ1dGVzElwKFG9yZGVyX2F0dHJpYnV0ZV90eXBl",
            "GKIUIAEoDjIsLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5PcmRlckF0dHJp",
            "YnV0ZVR5cGVCD5K1GAZwdWJsaWOYtRiiFBIvChVvcmRlcl9hdHRyaWJ1dGVf",
            "dmFsdWUYoxQgASgJQg+StRgGcHVibGljmLUYoxQi9gEKFlByaWNlUmVhc29u",
            "YWJpbGl0eUluZm8SFwoDYmlkGAEgASgBQgqStRgGcHVibGljEhcKA2FzaxgC",
            "IAEoAUIKkrUYBnB1YmxpYxIjCg9jcm9zc2luZ19sZXZlbHMYAyABKAVCCpK1",
            "GAZwdWJsaWMSWgoPYmFzZV9wcmljZV90eXBlGAQgASgOMjUudHQubWVzc2Fn",
            "aW5nLm9yZGVyLmVudW1zLlByaWNlRGV2aWF0aW9uQmFzZVByaWNlVHlwZUIK",
            "krUYBnB1YmxpYxIpChVjcm9zc2luZ19kZXB0aF9sZXZlbHMYBSABKAVCCpK1",
            "GAZwdWJsaWMilwEKDkFsbG9jYXRpb25JbmZvEjAKCG9yZGVyX2lkGAEgASgL",
            "MhIudHQubWVzc2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSIgoOb3JkZXJfc2Vx",
            "dWVuY2UYAiABKARCCpK1GAZwdWJsaWMSFwoDcXR5GAMgASgBQgqStRgGcHVi",
            "bGljEhYKAnB4GAQgASgBQgqStRgGcHVibGljIrwBCgtSZWxlYXNlSW5mbxIw",
            "CghvcmRlcl9pZBgBIAEoCzISLnR0Lm1lc3NhZ2luZy5VdWlkQgqStRgGcHVi",
            "bGljEiIKDm9yZGVyX3NlcXVlbmNlGAIgASgEQgqStRgGcHVibGljEhcKA3F0",
            "eRgDIAEoAUIKkrUYBnB1YmxpYxIWCgJweBgEIAEoAUIKkrUYBnB1YmxpYxIV",
            "Cg1hbGxvY2F0aW9uX2lkGAUgASgJEg8KB2V4ZWNfaWQYBiABKAkikgEKEU1h",
            "bnVhbExlZ0ZpbGxJbmZvEhwKFHBhcmVudF9pbnN0cnVtZW50X2lkGAEgASgE",
            "EhUKDWluc3RydW1lbnRfaWQYAiABKAQSLAoEc2lkZRgDIAEoDjIeLnR0Lm1l",
            "c3NhZ2luZy5vcmRlci5lbnVtcy5TaWRlEgsKA3F0eRgEIAEoARINCgVwcmlj",
            "ZRgFIAEoASJ/Cg5FY2hvQ2xpZW50RGF0YRJJCg1yZXZpZXdfc3RhdHVzGAEg",
            "ASgOMiYudHQubWVzc2FnaW5nLm9yZGVyLmVudW1zLlJldmlld1N0YXR1c0IK",
            "krUYBnB1YmxpYxIiCg5yZXZpZXdfdXNlcl9pZBgCIAEoBEIKkrUYBnB1Ymxp",
            "YyKxAQoPRmlsbFJlbGVhc2VJbmZvEjAKCG9yZGVyX2lkGAEgASgLMhIudHQu",
            "bWVzc2FnaW5nLlV1aWRCCpK1GAZwdWJsaWMSFwoDcXR5GAIgASgBQgqStRgG",
            "cHVibGljEhYKAnB4GAMgASgBQgqStRgGcHVibGljEhsKB2FjY291bnQYBCAB",
            "KAlCCpK1GAZwdWJsaWMSHgoKYWNjb3VudF9pZBgFIAEoBEIKkrUYBnB1Ymxp",
            "YyJ0CgtBbGxvY09yZGVycxIXCgljbF9vcmRfaWQYASABKAlCBJi1GAsSFgoI",
            "b3JkZXJfaWQYAiABKAlCBJi1GCUSFwoJb3JkZXJfcXR5GAMgASgBQgSYtRgm",
            "EhsKDG9yZGVyX2F2Z19weBgEIAEoAUIFmLUYnwYiigEKCE1pc2NGZWVzEhsK",
            "DG1pc2NfZmVlX2FtdBgBIAEoAUIFmLUYiQESHAoNbWlzY19mZWVfY3VychgC",
            "IAEoCUIFmLUYigESQwoNbWlzY19mZWVfdHlwZRgDIAEoDjIlLnR0Lm1lc3Nh",
            "Z2luZy5vcmRlci5lbnVtcy5NaXNjRmVlVHlwZUIFmLUYiwEiggQKBkFsbG9j",
            "cxIYCgpjb21taXNzaW9uGAEgASgBQgSYtRgMEjsKCWNvbW1fdHlwZRgCIAEo",
            "DjIiLnR0Lm1lc3NhZ2luZy5vcmRlci5lbnVtcy5Db21tVHlwZUIEmLUYDRIb",
            "Cg1hbGxvY19hY2NvdW50GAMgASgJQgSYtRhPEhcKCWFsbG9jX3F0eRgEIAEo",
            "AUIEmLUYUBJBCgxwcm9jZXNzX2NvZGUYBSABKA4yJS50dC5tZXNzYWdpbmcu",
            "b3JkZXIuZW51bXMuUHJvY2Vzc0NvZGVCBJi1GFESPwoJbWlzY19mZWVzGAYg",
            "AygLMhwudHQubWVzc2FnaW5nLm9yZGVyLk1pc2NGZWVzQg7ytRgKTm9NaXNj",
            "RmVlcxIbCgxhbGxvY19hdmdfcHgYByABKAFCBZi1GJkBEh4KD2FsbG9jX25l",
            "dF9tb25leRgIIAEoAUIFmLUYmgESGQoKYWxsb2NfdGV4dBgJIAEoCUIFmLUY",
            "oQESGgoLYWxsb2NfcHJpY2UYCiABKAFCBZi1GO4CEiIKE2luZGl2aWR1YWxf",
            "YWxsb2NfaWQYCyABKAlCBZi1GNMDEk8KDm5lc3RlZF9wYXJ0aWVzGAwgAygL",
            "MiEudHQubWVzc2FnaW5nLm9yZGVyLk5lc3RlZFBhcnRpZXNCFPK1GBBOb05l",
            "c3RlZFBhcnR5SURzInIKBUV4ZWNzEhUKB2V4ZWNfaWQYASABKAlCBJi1GBES",
            "FQoHbGFzdF9weBgCIAEoAUIEmLUYHxIgChFzZWNvbmRhcnlfZXhlY19pZBgD",
            "IAEoCUIFmLUYjwQSGQoLbGFzdF9zaGFyZXMYBCABKAFCBJi1GCAqlQQKDFVz",
            "ZXJEYXRhVHlwZRIZChVVU0VSX0RBVEFfVFlQRV9ET1VCTEUQABIYChRVU0VS",
            "X0RBVEFfVFlQRV9GTE9BVBABEhgKFFVTRVJfREFUQV9UWVBFX0lOVDMyEAIS",
            "GAoUVVNFUl9EQVRBX1RZUEVfSU5UNjQQAxIZChVVU0VSX0RBVEFfVFlQRV9V",
            "SU5UMzIQBBIZChVVU0VSX0RBVEFfVFlQRV9VSU5UNjQQBRIXChNVU0VSX0RB",
            "VEFfVFlQRV9CT09MEAYSGQoVVVNFUl9EQVRBX1RZUEVfU1RSSU5HEAcSGAoU",
            "VVNFUl9EQVRBX1RZUEVfQllURVMQCBIXChNVU0VSX0RBVEFfVFlQRV9VVUlE",
            "EAkSGQoVVVNFUl9EQVRBX1RZUEVfU0lOVDMyEAoSGQoVVVNFUl9EQVRBX1RZ",
            "UEVfU0lOVDY0EAsSGgoWVVNFUl9EQVRBX1RZUEVfRklYRUQzMhAMEhoKFlVT",
            "RVJfREFUQV9UWVBFX0ZJWEVENjQQDRIbChdVU0VSX0RBVEFfVFlQRV9TRklY",
            "RUQzMhAOEhsKF1VTRVJfREFUQV9UWVBFX1NGSVhFRDY0EA8SHAoYVVNFUl9E",
            "QVRBX1RZUEVfVElNRVNUQU1QEBASGAoUVVNFUl9EQVRBX1RZUEVfRU1QVFkQ",
            "ERIfChtVU0VSX0RBVEFfVFlQRV9BUlJBWV9TVFJJTkcQEiqKAgoNU2NvcmVE",
            "YXRhVHlwZRIaChZTQ09SRV9EQVRBX1RZUEVfRE9VQkxFEAASGQoVU0NPUkVf",
            "REFUQV9UWVBFX0ZMT0FUEAESGQoVU0NPUkVfREFUQV9UWVBFX0lOVDMyEAIS",
            "GQoVU0NPUkVfREFUQV9UWVBFX0lOVDY0EAMSGgoWU0NPUkVfREFUQV9UWVBF",
            "X1VJTlQ2NBAEEhgKFFNDT1JFX0RBVEFfVFlQRV9CT09MEAUSGgoWU0NPUkVf",
            "REFUQV9UWVBFX1NUUklORxAGEhgKFFNDT1JFX0RBVEFfVFlQRV9VVUlEEAcS",
            "IAocU0NPUkVfREFUQV9UWVBFX0FSUkFZX1NUUklORxAIQjoKJ2NvbS50cmFk",
            "aW5ndGVjaG5vbG9naWVzLm1lc3NhZ2luZy5vcmRlckIPQ29tcG9uZW50c1By",
            "b3Rv"));
      // Callback the library invokes once the schema bytes have been parsed into a FileDescriptor.
      // Every static descriptor and accessor table in this class is assigned here, so no field may
      // be read before InternalBuildGeneratedFileFrom has returned.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        // Cache the root first, because every MessageTypes lookup below reads through Descriptor.
        descriptor = root;
        // MessageTypes is indexed by the order in which messages are declared in the schema bytes,
        // not by name. Index 0 must be InstrumentParties, 1 FillsGrp and so on up to 80 for Execs.
        // If a message is inserted or moved in the schema, every later index here has to shift
        // with it. Otherwise each descriptor is paired with the wrong generated class, and the
        // accessor tables below fail to find their fields.
        internal__static_galrotor_order_InstrumentParties__Descriptor = Descriptor.MessageTypes[0];
        // Each accessor table links a generated message/builder pair to its descriptor through the
        // property names listed next. The names are matched by position to the fields in
        // declaration order, and each must exist as a property on the generated class. For this
        // type that means four names for four fields, one of which is the repeated
        // InstrumentPtysSubGrp.
        internal__static_galrotor_order_InstrumentParties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentParties, global::galrotor.order.InstrumentParties.Builder>(internal__static_galrotor_order_InstrumentParties__Descriptor,
            new string[] { "InstrumentPartyId", "InstrumentPartyIdSource", "InstrumentPartyRole", "InstrumentPtysSubGrp", });
        // Index 1 directly follows InstrumentParties at index 0. Like every MessageTypes read in
        // this callback, it goes through the root descriptor cached at the top, so none of these
        // lines may be moved above that assignment. The descriptor stored here is passed to the
        // FillsGrp table in the next statement, which is why each descriptor assignment comes
        // before its table. If the two statements were swapped, the table would be built from the
        // static field's default null.
        internal__static_galrotor_order_FillsGrp__Descriptor = Descriptor.MessageTypes[1];
        // Seven names for FillsGrp's seven fields. NestedParties4 is a repeated sub-message whose
        // type is registered at index 40, so the order of registration here does not depend on the
        // order messages appear in.
        internal__static_galrotor_order_FillsGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.FillsGrp, global::galrotor.order.FillsGrp.Builder>(internal__static_galrotor_order_FillsGrp__Descriptor,
            new string[] { "FillExecId", "FillPx", "FillQty", "NestedParties4", "FillLiquidityInd", "FillTradingVenueTradeIdCode", "FillUniqueExecId", });
        // NestedParties takes index 2. A property of the same name appears in the PreAllocGrp
        // table (index 18) and in the Allocs table (index 79), so this slot is the descriptor
        // those names refer to. Reordering the schema so that another message lands at 2 would
        // hand this class a descriptor whose fields do not match the four names on the next
        // statement.
        internal__static_galrotor_order_NestedParties__Descriptor = Descriptor.MessageTypes[2];
        // NestedParties and NestedParties4 are separate messages with separate accessor tables.
        // Their repeated sub-groups are different types (NstdPtysSubGrp and NstdPtys4SubGrp), so
        // one cannot be used in place of the other.
        internal__static_galrotor_order_NestedParties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties, global::galrotor.order.NestedParties.Builder>(internal__static_galrotor_order_NestedParties__Descriptor,
            new string[] { "NestedPartyId", "NestedPartyIdSource", "NestedPartyRole", "NstdPtysSubGrp", });
        // LegStipulations is at index 3. It is distinct from Stipulations at 34 and
        // UnderlyingStipulations at 49, which have their own descriptors and their own two-name
        // lists.
        internal__static_galrotor_order_LegStipulations__Descriptor = Descriptor.MessageTypes[3];
        // A worked case of positional matching: LegStipulationType pairs with the first field of
        // the index 3 descriptor and LegStipulationValue with the second. If the two strings were
        // reversed, field 0 would be read and written through the LegStipulationValue property and
        // field 1 through LegStipulationType. Reflective access would then cross over, or fail
        // where the property types differ.
        internal__static_galrotor_order_LegStipulations__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.LegStipulations, global::galrotor.order.LegStipulations.Builder>(internal__static_galrotor_order_LegStipulations__Descriptor,
            new string[] { "LegStipulationType", "LegStipulationValue", });
        // UndInstrmtGrp sits at index 4. The ListOrdGrp table names an UndInstrmtGrp property
        // right after its instrument block, so this class must keep the descriptor taken from slot
        // 4 for that name to stay consistent with its message.
        internal__static_galrotor_order_UndInstrmtGrp__Descriptor = Descriptor.MessageTypes[4];
        // The same underlying field names also appear in the UnderlyingInstrument table at index
        // 36. The two lists are kept separately, and a change to one does not reach the other.
        // This list stops at UnderlyingSeniority, 65 names, while UnderlyingInstrument carries
        // eleven more after it.
        internal__static_galrotor_order_UndInstrmtGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UndInstrmtGrp, global::galrotor.order.UndInstrmtGrp.Builder>(internal__static_galrotor_order_UndInstrmtGrp__Descriptor,
            new string[] { "UnderlyingSymbol", "UnderlyingSymbolSfx", "UnderlyingSecurityId", "UnderlyingSecurityIdSource", "UndSecAltIdGrp", "UnderlyingProduct", "UnderlyingCfiCode", "UnderlyingSecurityType", "UnderlyingSecuritySubType", "UnderlyingMaturityMonthYear", "UnderlyingMaturityDate", "UnderlyingCouponPaymentDate", "UnderlyingIssueDate", "UnderlyingRepoCollateralSecurityType", "UnderlyingRepurchaseTerm", "UnderlyingFactor", "UnderlyingCreditRating", "UnderlyingInstrRegistry", "UnderlyingCountryOfIssue", "UnderlyingStateOrProvinceOfIssue", "UnderlyingLocaleOfIssue", "UnderlyingRedemptionDate", "UnderlyingStrikePrice", "UnderlyingStrikeCurrency", "UnderlyingOptAttribute", "UnderlyingContractMultiplier", "UnderlyingSecurityExchange", "UnderlyingIssuer", "EncodedUnderlyingIssuerLen", "EncodedUnderlyingIssuer", "UnderlyingSecurityDesc", "EncodedUnderlyingSecurityDescLen", "EncodedUnderlyingSecurityDesc", "UnderlyingCpProgram", "UnderlyingCpRegType", "UnderlyingCurrency", "UnderlyingQty", "UnderlyingPx", "UnderlyingDirtyPrice", "UnderlyingEndPrice", "UnderlyingStartValue", "UnderlyingCurrentValue", "UnderlyingEndValue", "UnderlyingStipulations", "UnderlyingSettlementType", "UnderlyingCashAmount", "UnderlyingCashType", "UnderlyingUnitOfMeasure", "UnderlyingTimeUnit", "UnderlyingCapValue", "UndlyInstrumentParties", "UnderlyingSettlMethod", "UnderlyingAdjustedQuantity", "UnderlyingFxRate", "UnderlyingFxRateCalc", "UnderlyingMaturityTime", "UnderlyingPutOrCall", "UnderlyingExerciseStyle", "UnderlyingUnitOfMeasureQty", "UnderlyingPriceUnitOfMeasure", "UnderlyingPriceUnitOfMeasureQty", "UnderlyingContractMultiplierUnit", "UnderlyingFlowScheduleType", "UnderlyingRestructuringType", "UnderlyingSeniority", });
        // NstdPtys4SubGrp is registered at index 5, long before NestedParties4 at 40, whose table
        // lists a property with this name. Because every descriptor is taken by position from an
        // already-parsed file, a sub-group does not need to be registered after the message that
        // contains it, or before it.
        internal__static_galrotor_order_NstdPtys4SubGrp__Descriptor = Descriptor.MessageTypes[5];
        // Two names for the two sub-id fields of the fourth nesting level. The Nested4 prefix
        // keeps these properties apart from the plain, 2 and 3 variants at indices 7, 20 and 21.
        internal__static_galrotor_order_NstdPtys4SubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys4SubGrp, global::galrotor.order.NstdPtys4SubGrp.Builder>(internal__static_galrotor_order_NstdPtys4SubGrp__Descriptor,
            new string[] { "Nested4PartySubId", "Nested4PartySubIdType", });
        // PegInstructions at index 6 carries eleven names, PegOffsetValue through PegSecurityDesc.
        // ListOrdGrp lists the same eleven strings, in the same order, from position 167 to 177 of
        // its own list.
        internal__static_galrotor_order_PegInstructions__Descriptor = Descriptor.MessageTypes[6];
        // PegInstructions lists the same peg names that ListOrdGrp repeats flat inside its own
        // table. Renaming a field here does not rename it there.
        internal__static_galrotor_order_PegInstructions__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PegInstructions, global::galrotor.order.PegInstructions.Builder>(internal__static_galrotor_order_PegInstructions__Descriptor,
            new string[] { "PegOffsetValue", "PegMoveType", "PegOffsetType", "PegLimitType", "PegRoundDirection", "PegScope", "PegPriceType", "PegSecurityIdSource", "PegSecurityId", "PegSymbol", "PegSecurityDesc", });
        // NstdPtysSubGrp at index 7 is the sub-group whose name appears as the fourth entry of the
        // NestedParties table at index 2.
        internal__static_galrotor_order_NstdPtysSubGrp__Descriptor = Descriptor.MessageTypes[7];
        // Two names, NestedPartySubId then NestedPartySubIdType. This order must follow the field
        // order of this message, not the order used by the numbered variants.
        internal__static_galrotor_order_NstdPtysSubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtysSubGrp, global::galrotor.order.NstdPtysSubGrp.Builder>(internal__static_galrotor_order_NstdPtysSubGrp__Descriptor,
            new string[] { "NestedPartySubId", "NestedPartySubIdType", });
        // DiscretionInstructions at index 8. Its seven names run from DiscretionInst to
        // DiscretionScope, and ListOrdGrp holds the same run directly after its peg names.
        internal__static_galrotor_order_DiscretionInstructions__Descriptor = Descriptor.MessageTypes[8];
        // Seven discretion fields. ListOrdGrp repeats these names flat as well, so the two stay in
        // step only by hand.
        internal__static_galrotor_order_DiscretionInstructions__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.DiscretionInstructions, global::galrotor.order.DiscretionInstructions.Builder>(internal__static_galrotor_order_DiscretionInstructions__Descriptor,
            new string[] { "DiscretionInst", "DiscretionOffsetValue", "DiscretionMoveType", "DiscretionOffsetType", "DiscretionLimitType", "DiscretionRoundDirection", "DiscretionScope", });
        // DisplayInstruction sits at index 9. Its list starts with SecondaryDisplayQty and ends
        // with DisplayQty, so DisplayQty is the last field of this message even though it reads
        // like the primary value.
        internal__static_galrotor_order_DisplayInstruction__Descriptor = Descriptor.MessageTypes[9];
        // Eight display fields. ListOrdGrp repeats these names flat as well.
        internal__static_galrotor_order_DisplayInstruction__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.DisplayInstruction, global::galrotor.order.DisplayInstruction.Builder>(internal__static_galrotor_order_DisplayInstruction__Descriptor,
            new string[] { "SecondaryDisplayQty", "DisplayWhen", "DisplayMethod", "DisplayLowQty", "DisplayHighQty", "DisplayMinIncr", "RefreshQty", "DisplayQty", });
        // CommissionData at index 10 takes four names: Commission, CommType, CommCurrency and
        // FundRenewWaiv. The Allocs table at index 79 also has Commission and CommType as its
        // first two names, but without the last two.
        internal__static_galrotor_order_CommissionData__Descriptor = Descriptor.MessageTypes[10];
        // Same four names as the commission fields inside ListOrdGrp, but a separate message type
        // with its own table.
        internal__static_galrotor_order_CommissionData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.CommissionData, global::galrotor.order.CommissionData.Builder>(internal__static_galrotor_order_CommissionData__Descriptor,
            new string[] { "Commission", "CommType", "CommCurrency", "FundRenewWaiv", });
        // TrdgSesGrp at index 11. The ListOrdGrp table has a TrdgSesGrp entry at position 25, just
        // before ProcessCode, with the same spelling as this type.
        internal__static_galrotor_order_TrdgSesGrp__Descriptor = Descriptor.MessageTypes[11];
        // TradingSessionId comes before TradingSessionSubId, two names for this message's two
        // fields. TriggeringInstruction has similarly named TriggerTradingSessionId and
        // TriggerTradingSessionSubId, but those belong to another table.
        internal__static_galrotor_order_TrdgSesGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.TrdgSesGrp, global::galrotor.order.TrdgSesGrp.Builder>(internal__static_galrotor_order_TrdgSesGrp__Descriptor,
            new string[] { "TradingSessionId", "TradingSessionSubId", });
        // ComplexEvents at index 12. Both the Instrument table (index 45) and the ListOrdGrp table
        // (index 25) end their instrument block with a ComplexEvents entry, so both refer to this
        // slot by name.
        internal__static_galrotor_order_ComplexEvents__Descriptor = Descriptor.MessageTypes[12];
        // ComplexEventDates is a repeated group registered at index 16, and it in turn nests
        // ComplexEventTimes at index 37.
        internal__static_galrotor_order_ComplexEvents__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEvents, global::galrotor.order.ComplexEvents.Builder>(internal__static_galrotor_order_ComplexEvents__Descriptor,
            new string[] { "ComplexEventType", "ComplexOptPayoutAmount", "ComplexEventPrice", "ComplexEventPriceBoundaryMethod", "ComplexEventPriceTimeType", "ComplexEventCondition", "ComplexEventDates", });
        // MiscFeesGrp sits at index 13. Of the three fee messages, only this one lists
        // MiscFeeBasis: MiscFees has three names and MiscFee has two.
        internal__static_galrotor_order_MiscFeesGrp__Descriptor = Descriptor.MessageTypes[13];
        // MiscFeesGrp has four fields including MiscFeeBasis. The similarly named MiscFees at
        // index 78 and MiscFee at index 64 are distinct types with their own shorter field lists.
        internal__static_galrotor_order_MiscFeesGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFeesGrp, global::galrotor.order.MiscFeesGrp.Builder>(internal__static_galrotor_order_MiscFeesGrp__Descriptor,
            new string[] { "MiscFeeAmt", "MiscFeeCurr", "MiscFeeType", "MiscFeeBasis", });
        // UndSecAltIDGrp at index 14. The UndInstrmtGrp and UnderlyingInstrument tables spell the
        // matching entry UndSecAltIdGrp, with a lower-case "d". The strings in these tables are
        // property names on the generated classes, not type names, so that casing must not be
        // changed to match the type.
        internal__static_galrotor_order_UndSecAltIDGrp__Descriptor = Descriptor.MessageTypes[14];
        // Two names, UnderlyingSecurityAltId and then its source, for this message's two fields.
        internal__static_galrotor_order_UndSecAltIDGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UndSecAltIDGrp, global::galrotor.order.UndSecAltIDGrp.Builder>(internal__static_galrotor_order_UndSecAltIDGrp__Descriptor,
            new string[] { "UnderlyingSecurityAltId", "UnderlyingSecurityAltIdSource", });
        // UndlyInstrumentParties sits at index 15. UndInstrmtGrp and UnderlyingInstrument each
        // have an UndlyInstrumentParties entry at position 51 of their lists.
        internal__static_galrotor_order_UndlyInstrumentParties__Descriptor = Descriptor.MessageTypes[15];
        // Four names. The last, UndlyInstrumentPtysSubGrp, matches the type registered at index
        // 23.
        internal__static_galrotor_order_UndlyInstrumentParties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UndlyInstrumentParties, global::galrotor.order.UndlyInstrumentParties.Builder>(internal__static_galrotor_order_UndlyInstrumentParties__Descriptor,
            new string[] { "UnderlyingInstrumentPartyId", "UnderlyingInstrumentPartyIdSource", "UnderlyingInstrumentPartyRole", "UndlyInstrumentPtysSubGrp", });
        // ComplexEventDates at index 16, the date level between ComplexEvents at 12 and
        // ComplexEventTimes at 37.
        internal__static_galrotor_order_ComplexEventDates__Descriptor = Descriptor.MessageTypes[16];
        // Three names: start date, end date, then ComplexEventTimes. The third name is the only
        // link from this table to the times message.
        internal__static_galrotor_order_ComplexEventDates__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEventDates, global::galrotor.order.ComplexEventDates.Builder>(internal__static_galrotor_order_ComplexEventDates__Descriptor,
            new string[] { "ComplexEventStartDate", "ComplexEventEndDate", "ComplexEventTimes", });
        // FinancingDetails is at index 17. None of the accessor lists shown here names a
        // FinancingDetails property, so this slot is reached only through its own descriptor.
        internal__static_galrotor_order_FinancingDetails__Descriptor = Descriptor.MessageTypes[17];
        // Eight names in schema order, with AgreementCurrency between AgreementDate and
        // TerminationType. StartDate, EndDate and DeliveryType come after it, which is their field
        // order, not their meaning.
        internal__static_galrotor_order_FinancingDetails__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.FinancingDetails, global::galrotor.order.FinancingDetails.Builder>(internal__static_galrotor_order_FinancingDetails__Descriptor,
            new string[] { "AgreementDesc", "AgreementId", "AgreementDate", "AgreementCurrency", "TerminationType", "StartDate", "EndDate", "DeliveryType", });
        // PreAllocGrp sits at index 18. ListOrdGrp has a PreAllocGrp entry at position 16,
        // directly after PreallocMethod.
        internal__static_galrotor_order_PreAllocGrp__Descriptor = Descriptor.MessageTypes[18];
        // The NestedParties accessor here reaches the message registered at index 2.
        internal__static_galrotor_order_PreAllocGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PreAllocGrp, global::galrotor.order.PreAllocGrp.Builder>(internal__static_galrotor_order_PreAllocGrp__Descriptor,
            new string[] { "AllocAccount", "AllocAcctIdSource", "AllocSettlCurrency", "IndividualAllocId", "NestedParties", "AllocQty", });
        // SpreadOrBenchmarkCurveData is at index 19. ListOrdGrp repeats its eight names, Spread to
        // BenchmarkSecurityIdSource, directly after StopPx, each as a flat field of its own.
        internal__static_galrotor_order_SpreadOrBenchmarkCurveData__Descriptor = Descriptor.MessageTypes[19];
        // The eight names start with Spread and end with BenchmarkSecurityIdSource.
        // BenchmarkPriceType comes after BenchmarkPrice, not after BenchmarkCurveName, following
        // field order.
        internal__static_galrotor_order_SpreadOrBenchmarkCurveData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.SpreadOrBenchmarkCurveData, global::galrotor.order.SpreadOrBenchmarkCurveData.Builder>(internal__static_galrotor_order_SpreadOrBenchmarkCurveData__Descriptor,
            new string[] { "Spread", "BenchmarkCurveCurrency", "BenchmarkCurveName", "BenchmarkCurvePoint", "BenchmarkPrice", "BenchmarkPriceType", "BenchmarkSecurityId", "BenchmarkSecurityIdSource", });
        // NstdPtys2SubGrp at index 20 is the sub-group named as the fourth entry of NestedParties2
        // at index 42.
        internal__static_galrotor_order_NstdPtys2SubGrp__Descriptor = Descriptor.MessageTypes[20];
        // Two names with the Nested2 prefix. They must not be merged with the Nested3 names on the
        // next pair of statements, which belong to a different message.
        internal__static_galrotor_order_NstdPtys2SubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys2SubGrp, global::galrotor.order.NstdPtys2SubGrp.Builder>(internal__static_galrotor_order_NstdPtys2SubGrp__Descriptor,
            new string[] { "Nested2PartySubId", "Nested2PartySubIdType", });
        // NstdPtys3SubGrp at index 21 is the sub-group named by NestedParties3 at index 41.
        internal__static_galrotor_order_NstdPtys3SubGrp__Descriptor = Descriptor.MessageTypes[21];
        // Two names, Nested3PartySubId then Nested3PartySubIdType, the same pattern as the other
        // sub-groups but bound to this message's own fields.
        internal__static_galrotor_order_NstdPtys3SubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys3SubGrp, global::galrotor.order.NstdPtys3SubGrp.Builder>(internal__static_galrotor_order_NstdPtys3SubGrp__Descriptor,
            new string[] { "Nested3PartySubId", "Nested3PartySubIdType", });
        // ApplicationSequenceControl at index 22 is the first message shown here whose table names
        // a field from another file's type.
        internal__static_galrotor_order_ApplicationSequenceControl__Descriptor = Descriptor.MessageTypes[22];
        // ApplId refers to the Uuid type from the first dependency file, which is why that file's
        // descriptor is passed in below.
        internal__static_galrotor_order_ApplicationSequenceControl__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ApplicationSequenceControl, global::galrotor.order.ApplicationSequenceControl.Builder>(internal__static_galrotor_order_ApplicationSequenceControl__Descriptor,
            new string[] { "ApplId", "ApplSeqNum", "ApplLastSeqNum", "ApplResendFlag", });
        // UndlyInstrumentPtysSubGrp sits at index 23. It is referred to by name from the
        // UndlyInstrumentParties table at index 15.
        internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__Descriptor = Descriptor.MessageTypes[23];
        // The two names both carry the UnderlyingInstrumentParty prefix, although the message name
        // uses the shorter Undly form.
        internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UndlyInstrumentPtysSubGrp, global::galrotor.order.UndlyInstrumentPtysSubGrp.Builder>(internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__Descriptor,
            new string[] { "UnderlyingInstrumentPartySubId", "UnderlyingInstrumentPartySubIdType", });
        // RateSourceComponent at index 24. No other table shown here lists a property of this
        // name.
        internal__static_galrotor_order_RateSourceComponent__Descriptor = Descriptor.MessageTypes[24];
        // Three names: RateSource, RateSourceType and ReferencePage, in field order.
        internal__static_galrotor_order_RateSourceComponent__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.RateSourceComponent, global::galrotor.order.RateSourceComponent.Builder>(internal__static_galrotor_order_RateSourceComponent__Descriptor,
            new string[] { "RateSource", "RateSourceType", "ReferencePage", });
        // ListOrdGrp is at index 25. A worked position: 26 order-level names, ClOrdId to
        // ProcessCode, come first. Then the 81-name Instrument block runs from Symbol at index 26
        // to ComplexEvents at index 106, followed by UndInstrmtGrp at 107. A field added inside
        // that block without a string shifts every later name by one. OrderQty would then bind to
        // the field before it, and so on.
        internal__static_galrotor_order_ListOrdGrp__Descriptor = Descriptor.MessageTypes[25];
        // ListOrdGrp carries one flat name per field, well over two hundred, in schema order.
        // Inserting or removing a field in the schema without updating the same position here
        // shifts every later name, which can throw when the table is built or bind a property to
        // the wrong field. Names such as Commission or PegOffsetValue repeat those of the smaller
        // component messages, and each copy is independent.
        internal__static_galrotor_order_ListOrdGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ListOrdGrp, global::galrotor.order.ListOrdGrp.Builder>(internal__static_galrotor_order_ListOrdGrp__Descriptor,
            new string[] { "ClOrdId", "SecondaryClOrdId", "ListSeqNo", "ClOrdLinkId", "SettlInstMode", "Parties", "TradeOriginationDate", "TradeDate", "Account", "AcctIdSource", "AccountType", "DayBookingInst", "BookingUnit", "AllocId", "PreallocMethod", "PreAllocGrp", "SettlType", "SettlDate", "CashMargin", "ClearingFeeIndicator", "HandlInst", "MinQty", "MaxFloor", "ExDestination", "TrdgSesGrp", "ProcessCode", "Symbol", "SymbolSfx", "SecurityId", "SecurityIdSource", "SecAltIdGrp", "Product", "CfiCode", "SecurityType", "SecuritySubType", "MaturityMonthYear", "MaturityDate", "CouponPaymentDate", "IssueDate", "RepoCollateralSecurityType", "RepurchaseTerm", "Factor", "CreditRating", "InstrRegistry", "CountryOfIssue", "StateOrProvinceOfIssue", "LocaleOfIssue", "RedemptionDate", "StrikePrice", "StrikeCurrency", "OptAttribute", "ContractMultiplier", "SecurityExchange", "Issuer", "EncodedIssuerLen", "EncodedIssuer", "SecurityDesc", "EncodedSecurityDescLen", "EncodedSecurityDesc", "Pool", "ContractSettlMonth", "CpProgram", "CpRegType", "EvntGrp", "DatedDate", "InterestAccrualDate", "SecurityStatus", "SettleOnOpenFlag", "InstrmtAssignmentMethod", "StrikeMultiplier", "StrikeValue", "MinPriceIncrement", "PositionLimit", "NtPositionLimit", "InstrumentParties", "UnitOfMeasure", "TimeUnit", "MaturityTime", "SecurityGroup", "MinPriceIncrementAmount", "UnitOfMeasureQty", "SecurityXmlLen", "SecurityXml", "SecurityXmlSchema", "ProductComplex", "PriceUnitOfMeasure", "PriceUnitOfMeasureQty", "SettlMethod", "ExerciseStyle", "OptPayoutAmount", "PriceQuoteMethod", "ListMethod", "CapPrice", "FloorPrice", "PutOrCall", "FlexibleIndicator", "FlexProductEligibilityIndicator", "ValuationMethod", "ContractMultiplierUnit", "FlowScheduleType", "RestructuringType", "Seniority", "StrikePriceDeterminationMethod", "StrikePriceBoundaryMethod", "UnderlyingPriceDeterminationMethod", "OptPayoutType", "ComplexEvents", "UndInstrmtGrp", "PrevClosePx", "Side", "SideValueInd", "LocateReqd", "TransactTime", "Stipulations", "QtyType", "OrderQty", "CashOrderQty", "RoundingDirection", "RoundingModulus", "OrdType", "PriceType", "Price", "StopPx", "Spread", "BenchmarkCurveCurrency", "BenchmarkCurveName", "BenchmarkCurvePoint", "BenchmarkPrice", "BenchmarkPriceType", "BenchmarkSecurityId", "BenchmarkSecurityIdSource", "YieldType", "YieldCalcDate", "YieldRedemptionDate", "YieldRedemptionPrice", "YieldRedemptionPriceType", "Currency", "ComplianceId", "SolicitedFlag", "Ioiid", "QuoteId", "TimeInForce", "EffectiveTime", "ExpireDate", "ExpireTime", "GtBookingInst", "Commission", "CommType", "CommCurrency", "FundRenewWaiv", "OrderCapacity", "CustOrderCapacity", "ForexReq", "SettlCurrency", "BookingType", "Text", "EncodedTextLen", "EncodedText", "SettlDate2", "OrderQty2", "Price2", "PositionEffect", "CoveredOrUncovered", "MaxShow", "PegOffsetValue", "PegMoveType", "PegOffsetType", "PegLimitType", "PegRoundDirection", "PegScope", "PegPriceType", "PegSecurityIdSource", "PegSecurityId", "PegSymbol", "PegSecurityDesc", "DiscretionInst", "DiscretionOffsetValue", "DiscretionMoveType", "DiscretionOffsetType", "DiscretionLimitType", "DiscretionRoundDirection", "DiscretionScope", "TargetStrategy", "TargetStrategyParameters", "Designation", "StrategyParametersGrp", "MatchIncrement", "MaxPriceLevels", "SecondaryDisplayQty", "DisplayWhen", "DisplayMethod", "DisplayLowQty", "DisplayHighQty", "DisplayMinIncr", "RefreshQty", "DisplayQty", "PriceProtectionScope", "TriggerType", "TriggerAction", "TriggerPrice", "TriggerSymbol", "TriggerSecurityId", "TriggerSecurityIdSource", "TriggerSecurityDesc", "TriggerPriceType", "TriggerPriceTypeScope", "TriggerPriceDirection", "TriggerNewPrice", "TriggerOrderType", "TriggerNewQty", "TriggerTradingSessionId", "TriggerTradingSessionSubId", "RefOrderId", "RefOrderIdSource", "PreTradeAnonymity", "ExDestinationIdSource", });
        // InternalInstrumentData sits at index 26, the slot right after ListOrdGrp.
        internal__static_galrotor_order_InternalInstrumentData__Descriptor = Descriptor.MessageTypes[26];
        // Five names starting with MarketId. InstrumentId here is a property of this message only,
        // unrelated to the InstrumentId entries in the leg tables.
        internal__static_galrotor_order_InternalInstrumentData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InternalInstrumentData, global::galrotor.order.InternalInstrumentData.Builder>(internal__static_galrotor_order_InternalInstrumentData__Descriptor,
            new string[] { "MarketId", "ProductId", "ProductTypeId", "InstrumentId", "ProductGroupId", });
        // TrdRegTimestamps is at index 27.
        internal__static_galrotor_order_TrdRegTimestamps__Descriptor = Descriptor.MessageTypes[27];
        // Five names. DeskType and DeskTypeSource follow the three timestamp fields because of
        // their position in the schema.
        internal__static_galrotor_order_TrdRegTimestamps__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.TrdRegTimestamps, global::galrotor.order.TrdRegTimestamps.Builder>(internal__static_galrotor_order_TrdRegTimestamps__Descriptor,
            new string[] { "TrdRegTimestamp", "TrdRegTimestampType", "TrdRegTimestampOrigin", "DeskType", "DeskTypeSource", });
        // RootSubParties at index 28 is the type named as the last entry of RootParties at index
        // 50.
        internal__static_galrotor_order_RootSubParties__Descriptor = Descriptor.MessageTypes[28];
        // Two names: RootPartySubId, then RootPartySubIdType.
        internal__static_galrotor_order_RootSubParties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.RootSubParties, global::galrotor.order.RootSubParties.Builder>(internal__static_galrotor_order_RootSubParties__Descriptor,
            new string[] { "RootPartySubId", "RootPartySubIdType", });
        // EvntGrp sits at index 29. Instrument and ListOrdGrp each list an EvntGrp entry after
        // CpRegType.
        internal__static_galrotor_order_EvntGrp__Descriptor = Descriptor.MessageTypes[29];
        // Five names. EventTime comes last because it is declared last in the schema, not because
        // of its meaning.
        internal__static_galrotor_order_EvntGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.EvntGrp, global::galrotor.order.EvntGrp.Builder>(internal__static_galrotor_order_EvntGrp__Descriptor,
            new string[] { "EventType", "EventDate", "EventPx", "EventText", "EventTime", });
        // TriggeringInstruction is at index 30. In ListOrdGrp its fifteen names run from
        // TriggerType at position 194 to TriggerTradingSessionSubId at 208, after
        // PriceProtectionScope.
        internal__static_galrotor_order_TriggeringInstruction__Descriptor = Descriptor.MessageTypes[30];
        // TriggeringInstruction's fifteen names duplicate the trigger block inside ListOrdGrp.
        // Each table must follow its own message's field order.
        internal__static_galrotor_order_TriggeringInstruction__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.TriggeringInstruction, global::galrotor.order.TriggeringInstruction.Builder>(internal__static_galrotor_order_TriggeringInstruction__Descriptor,
            new string[] { "TriggerType", "TriggerAction", "TriggerPrice", "TriggerSymbol", "TriggerSecurityId", "TriggerSecurityIdSource", "TriggerSecurityDesc", "TriggerPriceType", "TriggerPriceTypeScope", "TriggerPriceDirection", "TriggerNewPrice", "TriggerOrderType", "TriggerNewQty", "TriggerTradingSessionId", "TriggerTradingSessionSubId", });
        // SecAltIDGrp is at index 31. The Instrument and ListOrdGrp tables reach it through an
        // entry spelled SecAltIdGrp, the property name rather than the type name.
        internal__static_galrotor_order_SecAltIDGrp__Descriptor = Descriptor.MessageTypes[31];
        // Two names: SecurityAltId, then SecurityAltIdSource.
        internal__static_galrotor_order_SecAltIDGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.SecAltIDGrp, global::galrotor.order.SecAltIDGrp.Builder>(internal__static_galrotor_order_SecAltIDGrp__Descriptor,
            new string[] { "SecurityAltId", "SecurityAltIdSource", });
        // LegPreAllocGrp at index 32 has the same role pattern as PreAllocGrp, but its field order
        // differs.
        internal__static_galrotor_order_LegPreAllocGrp__Descriptor = Descriptor.MessageTypes[32];
        // Six names. Unlike PreAllocGrp, this list puts LegIndividualAllocId and LegAllocQty
        // before the account source and currency. Its last name, NestedParties2, matches the type
        // at index 42. Copying PreAllocGrp's order here would misbind four of the six fields.
        internal__static_galrotor_order_LegPreAllocGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.LegPreAllocGrp, global::galrotor.order.LegPreAllocGrp.Builder>(internal__static_galrotor_order_LegPreAllocGrp__Descriptor,
            new string[] { "LegAllocAccount", "LegIndividualAllocId", "LegAllocQty", "LegAllocAcctIdSource", "LegAllocSettlCurrency", "NestedParties2", });
        // SecurityXML sits at index 33. Its three names also appear as flat fields inside both the
        // Instrument and ListOrdGrp tables.
        internal__static_galrotor_order_SecurityXML__Descriptor = Descriptor.MessageTypes[33];
        // Three names: SecurityXmlLen, SecurityXml and SecurityXmlSchema, spelled with "Xml" as
        // properties although the type name uses "XML".
        internal__static_galrotor_order_SecurityXML__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.SecurityXML, global::galrotor.order.SecurityXML.Builder>(internal__static_galrotor_order_SecurityXML__Descriptor,
            new string[] { "SecurityXmlLen", "SecurityXml", "SecurityXmlSchema", });
        // Stipulations is at index 34. ListOrdGrp names a Stipulations entry between TransactTime
        // and QtyType.
        internal__static_galrotor_order_Stipulations__Descriptor = Descriptor.MessageTypes[34];
        // Two names, StipulationType then StipulationValue, the same shape as the leg and
        // underlying stipulation tables but bound to a separate message.
        internal__static_galrotor_order_Stipulations__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.Stipulations, global::galrotor.order.Stipulations.Builder>(internal__static_galrotor_order_Stipulations__Descriptor,
            new string[] { "StipulationType", "StipulationValue", });
        // ContAmtGrp sits at index 35.
        internal__static_galrotor_order_ContAmtGrp__Descriptor = Descriptor.MessageTypes[35];
        // Three names: type, value, then currency.
        internal__static_galrotor_order_ContAmtGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ContAmtGrp, global::galrotor.order.ContAmtGrp.Builder>(internal__static_galrotor_order_ContAmtGrp__Descriptor,
            new string[] { "ContAmtType", "ContAmtValue", "ContAmtCurr", });
        // UnderlyingInstrument is at index 36, the second of the two messages that hold the long
        // underlying field run.
        internal__static_galrotor_order_UnderlyingInstrument__Descriptor = Descriptor.MessageTypes[36];
        // Same leading 65 names as UndInstrmtGrp at index 4, followed by eleven fields that exist
        // only on this type, from UnderlyingReferenceNo to UnderlyingEffectiveDeltaPercentage.
        // Keep the two lists aligned with their own messages, not with each other.
        internal__static_galrotor_order_UnderlyingInstrument__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UnderlyingInstrument, global::galrotor.order.UnderlyingInstrument.Builder>(internal__static_galrotor_order_UnderlyingInstrument__Descriptor,
            new string[] { "UnderlyingSymbol", "UnderlyingSymbolSfx", "UnderlyingSecurityId", "UnderlyingSecurityIdSource", "UndSecAltIdGrp", "UnderlyingProduct", "UnderlyingCfiCode", "UnderlyingSecurityType", "UnderlyingSecuritySubType", "UnderlyingMaturityMonthYear", "UnderlyingMaturityDate", "UnderlyingCouponPaymentDate", "UnderlyingIssueDate", "UnderlyingRepoCollateralSecurityType", "UnderlyingRepurchaseTerm", "UnderlyingFactor", "UnderlyingCreditRating", "UnderlyingInstrRegistry", "UnderlyingCountryOfIssue", "UnderlyingStateOrProvinceOfIssue", "UnderlyingLocaleOfIssue", "UnderlyingRedemptionDate", "UnderlyingStrikePrice", "UnderlyingStrikeCurrency", "UnderlyingOptAttribute", "UnderlyingContractMultiplier", "UnderlyingSecurityExchange", "UnderlyingIssuer", "EncodedUnderlyingIssuerLen", "EncodedUnderlyingIssuer", "UnderlyingSecurityDesc", "EncodedUnderlyingSecurityDescLen", "EncodedUnderlyingSecurityDesc", "UnderlyingCpProgram", "UnderlyingCpRegType", "UnderlyingCurrency", "UnderlyingQty", "UnderlyingPx", "UnderlyingDirtyPrice", "UnderlyingEndPrice", "UnderlyingStartValue", "UnderlyingCurrentValue", "UnderlyingEndValue", "UnderlyingStipulations", "UnderlyingSettlementType", "UnderlyingCashAmount", "UnderlyingCashType", "UnderlyingUnitOfMeasure", "UnderlyingTimeUnit", "UnderlyingCapValue", "UndlyInstrumentParties", "UnderlyingSettlMethod", "UnderlyingAdjustedQuantity", "UnderlyingFxRate", "UnderlyingFxRateCalc", "UnderlyingMaturityTime", "UnderlyingPutOrCall", "UnderlyingExerciseStyle", "UnderlyingUnitOfMeasureQty", "UnderlyingPriceUnitOfMeasure", "UnderlyingPriceUnitOfMeasureQty", "UnderlyingContractMultiplierUnit", "UnderlyingFlowScheduleType", "UnderlyingRestructuringType", "UnderlyingSeniority", "UnderlyingReferenceNo", "Memo", "UnderlyingSettleDate", "UnderlyingYield", "UnderlyingCouponRate", "UnderlyingFrequencyPeriod", "UnderlyingFloatingRate", "UnderlyingFixedRate", "ExchangeCleared", "UnderlyingDeltaPercentage", "UnderlyingEffectiveDeltaPercentage", });
        // ComplexEventTimes at index 37 is the innermost level of the complex event chain.
        internal__static_galrotor_order_ComplexEventTimes__Descriptor = Descriptor.MessageTypes[37];
        // Two names: start time, then end time.
        internal__static_galrotor_order_ComplexEventTimes__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEventTimes, global::galrotor.order.ComplexEventTimes.Builder>(internal__static_galrotor_order_ComplexEventTimes__Descriptor,
            new string[] { "ComplexEventStartTime", "ComplexEventEndTime", });
        // InstrumentPtysSubGrp sits at index 38, and the InstrumentParties table at index 0 names
        // it as its fourth entry. A reference from the first registered message to one of the last
        // is fine, because all descriptors come from the same already-parsed file.
        internal__static_galrotor_order_InstrumentPtysSubGrp__Descriptor = Descriptor.MessageTypes[38];
        // Two names: InstrumentPartySubId, then InstrumentPartySubIdType.
        internal__static_galrotor_order_InstrumentPtysSubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentPtysSubGrp, global::galrotor.order.InstrumentPtysSubGrp.Builder>(internal__static_galrotor_order_InstrumentPtysSubGrp__Descriptor,
            new string[] { "InstrumentPartySubId", "InstrumentPartySubIdType", });
        // LegSecAltIDGrp is at index 39. No table shown here names a property for it.
        internal__static_galrotor_order_LegSecAltIDGrp__Descriptor = Descriptor.MessageTypes[39];
        // Two names with the Leg prefix, kept separate from the SecAltIDGrp pair at index 31.
        internal__static_galrotor_order_LegSecAltIDGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.LegSecAltIDGrp, global::galrotor.order.LegSecAltIDGrp.Builder>(internal__static_galrotor_order_LegSecAltIDGrp__Descriptor,
            new string[] { "LegSecurityAltId", "LegSecurityAltIdSource", });
        // NestedParties4 sits at index 40. FillsGrp lists a NestedParties4 entry as its fourth
        // name.
        internal__static_galrotor_order_NestedParties4__Descriptor = Descriptor.MessageTypes[40];
        // Four names, the last of which, NstdPtys4SubGrp, matches the type at index 5.
        internal__static_galrotor_order_NestedParties4__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties4, global::galrotor.order.NestedParties4.Builder>(internal__static_galrotor_order_NestedParties4__Descriptor,
            new string[] { "Nested4PartyId", "Nested4PartyIdSource", "Nested4PartyRole", "NstdPtys4SubGrp", });
        // NestedParties3 is at index 41.
        internal__static_galrotor_order_NestedParties3__Descriptor = Descriptor.MessageTypes[41];
        // Four names. NstdPtys3SubGrp matches the sub-group at index 21.
        internal__static_galrotor_order_NestedParties3__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties3, global::galrotor.order.NestedParties3.Builder>(internal__static_galrotor_order_NestedParties3__Descriptor,
            new string[] { "Nested3PartyId", "Nested3PartyIdSource", "Nested3PartyRole", "NstdPtys3SubGrp", });
        // NestedParties2 sits at index 42. LegPreAllocGrp names it as its sixth entry.
        internal__static_galrotor_order_NestedParties2__Descriptor = Descriptor.MessageTypes[42];
        // Four names. NstdPtys2SubGrp matches the sub-group at index 20.
        internal__static_galrotor_order_NestedParties2__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties2, global::galrotor.order.NestedParties2.Builder>(internal__static_galrotor_order_NestedParties2__Descriptor,
            new string[] { "Nested2PartyId", "Nested2PartyIdSource", "Nested2PartyRole", "NstdPtys2SubGrp", });
        // InternalConfigData is at index 43.
        internal__static_galrotor_order_InternalConfigData__Descriptor = Descriptor.MessageTypes[43];
        // Two names: UserId, then AccountId.
        internal__static_galrotor_order_InternalConfigData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InternalConfigData, global::galrotor.order.InternalConfigData.Builder>(internal__static_galrotor_order_InternalConfigData__Descriptor,
            new string[] { "UserId", "AccountId", });
        // ContraGrp sits at index 44.
        internal__static_galrotor_order_ContraGrp__Descriptor = Descriptor.MessageTypes[44];
        // Five names, from ContraBroker to ContraLegRefId. ContraTradeQty and ContraTradeTime sit
        // between the trader and the leg reference, following field order.
        internal__static_galrotor_order_ContraGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ContraGrp, global::galrotor.order.ContraGrp.Builder>(internal__static_galrotor_order_ContraGrp__Descriptor,
            new string[] { "ContraBroker", "ContraTrader", "ContraTradeQty", "ContraTradeTime", "ContraLegRefId", });
        // Instrument is at index 45. Its list holds 81 names, Symbol at index 0 through
        // ComplexEvents at index 80, the same run that ListOrdGrp carries at indices 26 to 106.
        internal__static_galrotor_order_Instrument__Descriptor = Descriptor.MessageTypes[45];
        // Instrument's names match the instrument block of ListOrdGrp, from Symbol to
        // ComplexEvents, but the two are maintained separately.
        internal__static_galrotor_order_Instrument__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.Instrument, global::galrotor.order.Instrument.Builder>(internal__static_galrotor_order_Instrument__Descriptor,
            new string[] { "Symbol", "SymbolSfx", "SecurityId", "SecurityIdSource", "SecAltIdGrp", "Product", "CfiCode", "SecurityType", "SecuritySubType", "MaturityMonthYear", "MaturityDate", "CouponPaymentDate", "IssueDate", "RepoCollateralSecurityType", "RepurchaseTerm", "Factor", "CreditRating", "InstrRegistry", "CountryOfIssue", "StateOrProvinceOfIssue", "LocaleOfIssue", "RedemptionDate", "StrikePrice", "StrikeCurrency", "OptAttribute", "ContractMultiplier", "SecurityExchange", "Issuer", "EncodedIssuerLen", "EncodedIssuer", "SecurityDesc", "EncodedSecurityDescLen", "EncodedSecurityDesc", "Pool", "ContractSettlMonth", "CpProgram", "CpRegType", "EvntGrp", "DatedDate", "InterestAccrualDate", "SecurityStatus", "SettleOnOpenFlag", "InstrmtAssignmentMethod", "StrikeMultiplier", "StrikeValue", "MinPriceIncrement", "PositionLimit", "NtPositionLimit", "InstrumentParties", "UnitOfMeasure", "TimeUnit", "MaturityTime", "SecurityGroup", "MinPriceIncrementAmount", "UnitOfMeasureQty", "SecurityXmlLen", "SecurityXml", "SecurityXmlSchema", "ProductComplex", "PriceUnitOfMeasure", "PriceUnitOfMeasureQty", "SettlMethod", "ExerciseStyle", "OptPayoutAmount", "PriceQuoteMethod", "ListMethod", "CapPrice", "FloorPrice", "PutOrCall", "FlexibleIndicator", "FlexProductEligibilityIndicator", "ValuationMethod", "ContractMultiplierUnit", "FlowScheduleType", "RestructuringType", "Seniority", "StrikePriceDeterminationMethod", "StrikePriceBoundaryMethod", "UnderlyingPriceDeterminationMethod", "OptPayoutType", "ComplexEvents", });
        // InstrumentLegExec sits at index 46.
        internal__static_galrotor_order_InstrumentLegExec__Descriptor = Descriptor.MessageTypes[46];
        // Four names, with LegRatioQty third and LegSide fourth. InstrumentLeg at index 55 shares
        // the first two names but puts LegSide third and LegQty fourth, so neither list can be
        // reused for the other.
        internal__static_galrotor_order_InstrumentLegExec__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentLegExec, global::galrotor.order.InstrumentLegExec.Builder>(internal__static_galrotor_order_InstrumentLegExec__Descriptor,
            new string[] { "InstrumentId", "LegPrice", "LegRatioQty", "LegSide", });
        // OrderQtyData is at index 47.
        internal__static_galrotor_order_OrderQtyData__Descriptor = Descriptor.MessageTypes[47];
        // Four names. ListOrdGrp repeats them, OrderQty to RoundingModulus, directly after
        // QtyType.
        internal__static_galrotor_order_OrderQtyData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.OrderQtyData, global::galrotor.order.OrderQtyData.Builder>(internal__static_galrotor_order_OrderQtyData__Descriptor,
            new string[] { "OrderQty", "CashOrderQty", "RoundingDirection", "RoundingModulus", });
        // YieldData sits at index 48.
        internal__static_galrotor_order_YieldData__Descriptor = Descriptor.MessageTypes[48];
        // Five names. ListOrdGrp repeats the same five, from YieldType to
        // YieldRedemptionPriceType, after its benchmark names.
        internal__static_galrotor_order_YieldData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.YieldData, global::galrotor.order.YieldData.Builder>(internal__static_galrotor_order_YieldData__Descriptor,
            new string[] { "YieldType", "YieldCalcDate", "YieldRedemptionDate", "YieldRedemptionPrice", "YieldRedemptionPriceType", });
        // UnderlyingStipulations at index 49. UndInstrmtGrp and UnderlyingInstrument each list an
        // UnderlyingStipulations entry after UnderlyingEndValue.
        internal__static_galrotor_order_UnderlyingStipulations__Descriptor = Descriptor.MessageTypes[49];
        // Two names: UnderlyingStipType and UnderlyingStipValue. They are shortened to "Stip",
        // unlike the Stipulation spelling used by the other two stipulation tables.
        internal__static_galrotor_order_UnderlyingStipulations__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UnderlyingStipulations, global::galrotor.order.UnderlyingStipulations.Builder>(internal__static_galrotor_order_UnderlyingStipulations__Descriptor,
            new string[] { "UnderlyingStipType", "UnderlyingStipValue", });
        // RootParties is at index 50.
        internal__static_galrotor_order_RootParties__Descriptor = Descriptor.MessageTypes[50];
        // Four names. RootSubParties matches the type at index 28.
        internal__static_galrotor_order_RootParties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.RootParties, global::galrotor.order.RootParties.Builder>(internal__static_galrotor_order_RootParties__Descriptor,
            new string[] { "RootPartyId", "RootPartyIdSource", "RootPartyRole", "RootSubParties", });
        // Parties sits at index 51. ListOrdGrp has a Parties entry at position 5.
        internal__static_galrotor_order_Parties__Descriptor = Descriptor.MessageTypes[51];
        // Six names. PartyRoleQualifier sits between PartyRole and PtysSubGrp, and PtysSubGrp
        // matches the type at index 54. PartyTtId is last, after the sub-group.
        internal__static_galrotor_order_Parties__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.Parties, global::galrotor.order.Parties.Builder>(internal__static_galrotor_order_Parties__Descriptor,
            new string[] { "PartyId", "PartyIdSource", "PartyRole", "PartyRoleQualifier", "PtysSubGrp", "PartyTtId", });
        // PendingApprovalData is at index 52.
        internal__static_galrotor_order_PendingApprovalData__Descriptor = Descriptor.MessageTypes[52];
        // Three names. FieldValue matches the PendingApprovalFieldValue message registered next,
        // at index 53.
        internal__static_galrotor_order_PendingApprovalData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PendingApprovalData, global::galrotor.order.PendingApprovalData.Builder>(internal__static_galrotor_order_PendingApprovalData__Descriptor,
            new string[] { "FieldN", "FieldType", "FieldValue", });
        // PendingApprovalFieldValue sits at index 53.
        internal__static_galrotor_order_PendingApprovalFieldValue__Descriptor = Descriptor.MessageTypes[53];
        // Three names, one per value kind: IntValue, DoubleValue and StringValue, in that order.
        internal__static_galrotor_order_PendingApprovalFieldValue__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PendingApprovalFieldValue, global::galrotor.order.PendingApprovalFieldValue.Builder>(internal__static_galrotor_order_PendingApprovalFieldValue__Descriptor,
            new string[] { "IntValue", "DoubleValue", "StringValue", });
        // PtysSubGrp is at index 54.
        internal__static_galrotor_order_PtysSubGrp__Descriptor = Descriptor.MessageTypes[54];
        // Two names: PartySubId, then PartySubIdType.
        internal__static_galrotor_order_PtysSubGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PtysSubGrp, global::galrotor.order.PtysSubGrp.Builder>(internal__static_galrotor_order_PtysSubGrp__Descriptor,
            new string[] { "PartySubId", "PartySubIdType", });
        // InstrumentLeg sits at index 55.
        internal__static_galrotor_order_InstrumentLeg__Descriptor = Descriptor.MessageTypes[55];
        // Four names ending in LegSide and LegQty. See InstrumentLegExec at index 46 for the
        // different order of the same kind of fields.
        internal__static_galrotor_order_InstrumentLeg__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentLeg, global::galrotor.order.InstrumentLeg.Builder>(internal__static_galrotor_order_InstrumentLeg__Descriptor,
            new string[] { "InstrumentId", "LegPrice", "LegSide", "LegQty", });
        // StrategyParametersGrp is at index 56. ListOrdGrp lists a StrategyParametersGrp entry
        // after Designation.
        internal__static_galrotor_order_StrategyParametersGrp__Descriptor = Descriptor.MessageTypes[56];
        // Three names: the parameter's name, type and value.
        internal__static_galrotor_order_StrategyParametersGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.StrategyParametersGrp, global::galrotor.order.StrategyParametersGrp.Builder>(internal__static_galrotor_order_StrategyParametersGrp__Descriptor,
            new string[] { "StrategyParameterName", "StrategyParameterType", "StrategyParameterValue", });
        // UserParameter sits at index 57. Its list has 24 names, Name at index 0 and AString at
        // index 23.
        internal__static_galrotor_order_UserParameter__Descriptor = Descriptor.MessageTypes[57];
        // UserParameter has one value slot per supported kind (VDouble, VFloat and so on)
        // alongside Name, Type and Subtype. All 24 entries must stay in field-declaration order.
        // The enum that selects the slot is declared in the same schema.
        internal__static_galrotor_order_UserParameter__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UserParameter, global::galrotor.order.UserParameter.Builder>(internal__static_galrotor_order_UserParameter__Descriptor,
            new string[] { "Name", "Type", "Subtype", "VDouble", "VFloat", "VInt32", "VInt64", "VUint32", "VUint64", "VBool", "VString", "VBytes", "VUuid", "VSint32", "VSint64", "VFixed32", "VFixed64", "VSfixed32", "VSfixed64", "VTimestamp", "VPrice", "FixFieldId", "DisplayName", "AString", });
        // UserParameters is at index 58, the container registered directly after UserParameter.
        internal__static_galrotor_order_UserParameters__Descriptor = Descriptor.MessageTypes[58];
        // One name, UserParameterList, for the single field of this message.
        internal__static_galrotor_order_UserParameters__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.UserParameters, global::galrotor.order.UserParameters.Builder>(internal__static_galrotor_order_UserParameters__Descriptor,
            new string[] { "UserParameterList", });
        // ScoreParameter sits at index 59.
        internal__static_galrotor_order_ScoreParameter__Descriptor = Descriptor.MessageTypes[59];
        // ScoreParameter has fewer value slots than UserParameter and a different Type enum. Its
        // names must follow its own field order, not be copied from UserParameter.
        internal__static_galrotor_order_ScoreParameter__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ScoreParameter, global::galrotor.order.ScoreParameter.Builder>(internal__static_galrotor_order_ScoreParameter__Descriptor,
            new string[] { "Name", "Type", "VDouble", "VFloat", "VInt32", "VInt64", "VUint64", "VBool", "VString", "VUuid", "AString", });
        // ScoreParameters is at index 60.
        internal__static_galrotor_order_ScoreParameters__Descriptor = Descriptor.MessageTypes[60];
        // One name, ScoreParameterList.
        internal__static_galrotor_order_ScoreParameters__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ScoreParameters, global::galrotor.order.ScoreParameters.Builder>(internal__static_galrotor_order_ScoreParameters__Descriptor,
            new string[] { "ScoreParameterList", });
        // TrayportParameter sits at index 61.
        internal__static_galrotor_order_TrayportParameter__Descriptor = Descriptor.MessageTypes[61];
        // TrayportParameter shares UserParameter's type enum but has only ten fields, with no
        // VUuid.
        internal__static_galrotor_order_TrayportParameter__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.TrayportParameter, global::galrotor.order.TrayportParameter.Builder>(internal__static_galrotor_order_TrayportParameter__Descriptor,
            new string[] { "Name", "Type", "VDouble", "VFloat", "VInt32", "VInt64", "VUint64", "VBool", "VString", "AString", });
        // TrayportParameters is at index 62.
        internal__static_galrotor_order_TrayportParameters__Descriptor = Descriptor.MessageTypes[62];
        // One name, TrayportParameterList.
        internal__static_galrotor_order_TrayportParameters__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.TrayportParameters, global::galrotor.order.TrayportParameters.Builder>(internal__static_galrotor_order_TrayportParameters__Descriptor,
            new string[] { "TrayportParameterList", });
        // SecurityDefinitionRequestLeg sits at index 63.
        internal__static_galrotor_order_SecurityDefinitionRequestLeg__Descriptor = Descriptor.MessageTypes[63];
        // Five names. OptionDelta and RatioQty follow Price, which is their field order.
        internal__static_galrotor_order_SecurityDefinitionRequestLeg__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.SecurityDefinitionRequestLeg, global::galrotor.order.SecurityDefinitionRequestLeg.Builder>(internal__static_galrotor_order_SecurityDefinitionRequestLeg__Descriptor,
            new string[] { "InstrumentId", "Side", "Price", "OptionDelta", "RatioQty", });
        // MiscFee is at index 64, the two-field fee message.
        internal__static_galrotor_order_MiscFee__Descriptor = Descriptor.MessageTypes[64];
        // Two names, MiscFeeAmt then MiscFeeType, with no currency or basis. The longer fee lists
        // are at 13 and 78.
        internal__static_galrotor_order_MiscFee__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFee, global::galrotor.order.MiscFee.Builder>(internal__static_galrotor_order_MiscFee__Descriptor,
            new string[] { "MiscFeeAmt", "MiscFeeType", });
        // BasisInstrument sits at index 65.
        internal__static_galrotor_order_BasisInstrument__Descriptor = Descriptor.MessageTypes[65];
        // Nine names. SecurityType comes first here, unlike in Instrument, where Symbol leads.
        // Memo and ReferenceNo end the list.
        internal__static_galrotor_order_BasisInstrument__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.BasisInstrument, global::galrotor.order.BasisInstrument.Builder>(internal__static_galrotor_order_BasisInstrument__Descriptor,
            new string[] { "SecurityType", "Symbol", "SecurityId", "SecurityIdSource", "OptAttribute", "Price", "Qty", "Memo", "ReferenceNo", });
        // QuoteSide is at index 66.
        internal__static_galrotor_order_QuoteSide__Descriptor = Descriptor.MessageTypes[66];
        // Twelve names from Side to PriceDeviationBasePrice, with ExecType and QuoteStatus in the
        // middle. Each string binds by position to the matching field of this message.
        internal__static_galrotor_order_QuoteSide__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.QuoteSide, global::galrotor.order.QuoteSide.Builder>(internal__static_galrotor_order_QuoteSide__Descriptor,
            new string[] { "Side", "Qty", "TotalQty", "Price", "CumQty", "LastQty", "LastPx", "ExecType", "QuoteStatus", "DeltaQty", "PriceDeviation", "PriceDeviationBasePrice", });
        // RetryInstructions sits at index 67.
        internal__static_galrotor_order_RetryInstructions__Descriptor = Descriptor.MessageTypes[67];
        // Five names. StartTime comes last, after the three counters and RetryAvgRndTime.
        internal__static_galrotor_order_RetryInstructions__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.RetryInstructions, global::galrotor.order.RetryInstructions.Builder>(internal__static_galrotor_order_RetryInstructions__Descriptor,
            new string[] { "RetryCount", "RetryInterval", "RetryAttempts", "RetryAvgRndTime", "StartTime", });
        // InstrumentExtension is at index 68.
        internal__static_galrotor_order_InstrumentExtension__Descriptor = Descriptor.MessageTypes[68];
        // Two names: attribute type, then attribute value.
        internal__static_galrotor_order_InstrumentExtension__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentExtension, global::galrotor.order.InstrumentExtension.Builder>(internal__static_galrotor_order_InstrumentExtension__Descriptor,
            new string[] { "InstrAttribType", "InstrAttribValue", });
        // RelatedTradeGrp sits at index 69.
        internal__static_galrotor_order_RelatedTradeGrp__Descriptor = Descriptor.MessageTypes[69];
        // Four names. RelatedProductName comes before RelatedProductId.
        internal__static_galrotor_order_RelatedTradeGrp__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.RelatedTradeGrp, global::galrotor.order.RelatedTradeGrp.Builder>(internal__static_galrotor_order_RelatedTradeGrp__Descriptor,
            new string[] { "RelatedTradeId", "RelatedTradeQty", "RelatedProductName", "RelatedProductId", });
        // OrderAttributes is at index 70.
        internal__static_galrotor_order_OrderAttributes__Descriptor = Descriptor.MessageTypes[70];
        // Two names: OrderAttributeType, then OrderAttributeValue.
        internal__static_galrotor_order_OrderAttributes__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.OrderAttributes, global::galrotor.order.OrderAttributes.Builder>(internal__static_galrotor_order_OrderAttributes__Descriptor,
            new string[] { "OrderAttributeType", "OrderAttributeValue", });
        // PriceReasonabilityInfo sits at index 71.
        internal__static_galrotor_order_PriceReasonabilityInfo__Descriptor = Descriptor.MessageTypes[71];
        // Five names. Bid and Ask come first, and CrossingDepthLevels follows BasePriceType at the
        // end.
        internal__static_galrotor_order_PriceReasonabilityInfo__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.PriceReasonabilityInfo, global::galrotor.order.PriceReasonabilityInfo.Builder>(internal__static_galrotor_order_PriceReasonabilityInfo__Descriptor,
            new string[] { "Bid", "Ask", "CrossingLevels", "BasePriceType", "CrossingDepthLevels", });
        // AllocationInfo is at index 72.
        internal__static_galrotor_order_AllocationInfo__Descriptor = Descriptor.MessageTypes[72];
        // Four names: OrderId, OrderSequence, Qty and Px. ReleaseInfo at index 73 starts with
        // these same four.
        internal__static_galrotor_order_AllocationInfo__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.AllocationInfo, global::galrotor.order.AllocationInfo.Builder>(internal__static_galrotor_order_AllocationInfo__Descriptor,
            new string[] { "OrderId", "OrderSequence", "Qty", "Px", });
        // ReleaseInfo sits at index 73.
        internal__static_galrotor_order_ReleaseInfo__Descriptor = Descriptor.MessageTypes[73];
        // Six names, the four of AllocationInfo followed by AllocationId and ExecId. The two
        // messages are separate types, so a field added to one does not change the other's list.
        internal__static_galrotor_order_ReleaseInfo__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ReleaseInfo, global::galrotor.order.ReleaseInfo.Builder>(internal__static_galrotor_order_ReleaseInfo__Descriptor,
            new string[] { "OrderId", "OrderSequence", "Qty", "Px", "AllocationId", "ExecId", });
        // ManualLegFillInfo is at index 74.
        internal__static_galrotor_order_ManualLegFillInfo__Descriptor = Descriptor.MessageTypes[74];
        // Five names. ParentInstrumentId comes before InstrumentId, then Side, Qty and Price.
        internal__static_galrotor_order_ManualLegFillInfo__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.ManualLegFillInfo, global::galrotor.order.ManualLegFillInfo.Builder>(internal__static_galrotor_order_ManualLegFillInfo__Descriptor,
            new string[] { "ParentInstrumentId", "InstrumentId", "Side", "Qty", "Price", });
        // EchoClientData sits at index 75.
        internal__static_galrotor_order_EchoClientData__Descriptor = Descriptor.MessageTypes[75];
        // Two names: ReviewStatus, then ReviewUserId.
        internal__static_galrotor_order_EchoClientData__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.EchoClientData, global::galrotor.order.EchoClientData.Builder>(internal__static_galrotor_order_EchoClientData__Descriptor,
            new string[] { "ReviewStatus", "ReviewUserId", });
        // FillReleaseInfo is at index 76.
        internal__static_galrotor_order_FillReleaseInfo__Descriptor = Descriptor.MessageTypes[76];
        // Five names. It shares OrderId, Qty and Px with ReleaseInfo, but without OrderSequence,
        // and adds Account and AccountId.
        internal__static_galrotor_order_FillReleaseInfo__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.FillReleaseInfo, global::galrotor.order.FillReleaseInfo.Builder>(internal__static_galrotor_order_FillReleaseInfo__Descriptor,
            new string[] { "OrderId", "Qty", "Px", "Account", "AccountId", });
        // AllocOrders sits at index 77.
        internal__static_galrotor_order_AllocOrders__Descriptor = Descriptor.MessageTypes[77];
        // Four names, ClOrdId through OrderAvgPx.
        internal__static_galrotor_order_AllocOrders__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.AllocOrders, global::galrotor.order.AllocOrders.Builder>(internal__static_galrotor_order_AllocOrders__Descriptor,
            new string[] { "ClOrdId", "OrderId", "OrderQty", "OrderAvgPx", });
        // MiscFees is at index 78. The Allocs table at 79 names a MiscFees entry, which matches
        // this type rather than MiscFeesGrp or MiscFee.
        internal__static_galrotor_order_MiscFees__Descriptor = Descriptor.MessageTypes[78];
        // Three names: amount, currency and type, without the basis field of MiscFeesGrp.
        internal__static_galrotor_order_MiscFees__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFees, global::galrotor.order.MiscFees.Builder>(internal__static_galrotor_order_MiscFees__Descriptor,
            new string[] { "MiscFeeAmt", "MiscFeeCurr", "MiscFeeType", });
        // Allocs sits at index 79.
        internal__static_galrotor_order_Allocs__Descriptor = Descriptor.MessageTypes[79];
        // Twelve names. MiscFees at position 5 matches the type at index 78, and NestedParties at
        // position 11 matches the one at index 2.
        internal__static_galrotor_order_Allocs__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.Allocs, global::galrotor.order.Allocs.Builder>(internal__static_galrotor_order_Allocs__Descriptor,
            new string[] { "Commission", "CommType", "AllocAccount", "AllocQty", "ProcessCode", "MiscFees", "AllocAvgPx", "AllocNetMoney", "AllocText", "AllocPrice", "IndividualAllocId", "NestedParties", });
        // Execs is at index 80, the last MessageTypes slot read here. If the schema declared an
        // 82nd message, nothing in this callback would pair it with a generated class.
        internal__static_galrotor_order_Execs__Descriptor = Descriptor.MessageTypes[80];
        // Four names. SecondaryExecId sits between LastPx and LastShares because that is its field
        // position.
        internal__static_galrotor_order_Execs__FieldAccessorTable = new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::galrotor.order.Execs, global::galrotor.order.Execs.Builder>(internal__static_galrotor_order_Execs__Descriptor,
            new string[] { "ExecId", "LastPx", "SecondaryExecId", "LastShares", });
        // Build an extension registry holding the custom options used by this file and its
        // imports. Returning it from the callback makes the library reread the schema bytes with
        // the extensions known, so the custom field options are read as typed values rather than
        // left as unknown fields.
        global::Google.ProtocolBuffers.ExtensionRegistry registry = global::Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        // This file's own extensions go in first. The three calls below add those of every
        // imported file, and leaving out any one of them would leave its options unrecognised when
        // the schema is reread.
        RegisterAllExtensions(registry);
        // Registers the extensions of the Uuid file, the first of the three dependency descriptors
        // listed in the build call below. Its Descriptor is evaluated as an argument before that
        // call starts, so it exists by the time this callback runs.
        global::galrotor.Proto.Uuid.RegisterAllExtensions(registry);
        // Registers the extensions of the Enums file, the second dependency in the same array. The
        // Enums types appear throughout the field lists above.
        global::galrotor.order.enums.Enums.RegisterAllExtensions(registry);
        // Registers the extensions of the FieldOptions file, the third dependency. That makes it
        // the one file whose extensions cover the custom field options that the reread after this
        // callback is meant to parse.
        global::galrotor.order.Proto.FieldOptions.RegisterAllExtensions(registry);
        // Returning null instead would skip the reread, and the custom field options would stay
        // unparsed.
        return registry;
      };
      // Parse the bytes, link them against the three dependency descriptors, then invoke the
      // callback above. Naming each dependency's Descriptor forces that file's own static
      // constructor to run first. The array must list exactly the files this schema imports, in
      // the order they are imported, or building the descriptor fails.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          global::galrotor.Proto.Uuid.Descriptor, global::galrotor.order.enums.Enums.Descriptor, global::galrotor.order.Proto.FieldOptions.Descriptor, 
          }, assigner);
    }
  }
  #endregion
}
