/*
 * Builds the protocol buffer file descriptor for a set of order reject-reason messages once, then
 * exposes it along with a descriptor and field accessor table for each message type. The static
 * constructor decodes an embedded base64 descriptor and passes it to the library together with the
 * FieldOptions descriptor it depends on. The library then calls back into an assigner delegate,
 * which stores the root descriptor and fills the nine static descriptor/accessor pairs by message
 * index. The CLR runs the static constructor before the first access to any static member of the
 * class, so callers always see the populated fields.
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
  /// Static holder class, never instantiated, whose whole state is the static fields below. The
  /// debugger attribute makes debuggers step over its code instead of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode()]
  public static class RejectReason {
    #region Static variables
    /// <summary>
    /// Each message type gets a pair of fields: a MessageDescriptor and a FieldAccessorTable keyed
    /// to the message and its Builder. There are nine pairs in all, and each is written exactly
    /// once inside the assigner delegate. Because they are internal and not readonly, other code in
    /// the assembly could overwrite them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsMaxOrderSize__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxOrderSize, global::galrotor.order.ExceedsMaxOrderSize.Builder> internal__static_galrotor_order_ExceedsMaxOrderSize__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsMaxFamilyPosition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxFamilyPosition, global::galrotor.order.ExceedsMaxFamilyPosition.Builder> internal__static_galrotor_order_ExceedsMaxFamilyPosition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsMaxProductPosition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxProductPosition, global::galrotor.order.ExceedsMaxProductPosition.Builder> internal__static_galrotor_order_ExceedsMaxProductPosition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsMaxInstrumentPosition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxInstrumentPosition, global::galrotor.order.ExceedsMaxInstrumentPosition.Builder> internal__static_galrotor_order_ExceedsMaxInstrumentPosition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsLongShort__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsLongShort, global::galrotor.order.ExceedsLongShort.Builder> internal__static_galrotor_order_ExceedsLongShort__FieldAccessorTable;
    /// <summary>
    /// ExceedsMaxCredit is the smallest message here: its accessor table is built from only two
    /// property names (MaxCredit, Cost), while the other Exceeds* tables use four.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsMaxCredit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxCredit, global::galrotor.order.ExceedsMaxCredit.Builder> internal__static_galrotor_order_ExceedsMaxCredit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ExceedsPriceReasonability__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsPriceReasonability, global::galrotor.order.ExceedsPriceReasonability.Builder> internal__static_galrotor_order_ExceedsPriceReasonability__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NoConnection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NoConnection, global::galrotor.order.NoConnection.Builder> internal__static_galrotor_order_NoConnection__FieldAccessorTable;
    /// <summary>
    /// The RejectReason message shares its name with this static class but lives in the
    /// galrotor.order namespace, not galrotor.order.Proto. That is why it is always written with
    /// the global:: qualified name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RejectReason__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RejectReason, global::galrotor.order.RejectReason.Builder> internal__static_galrotor_order_RejectReason__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Empty because this file declares no extensions of its own. The assigner still calls it so
    /// that the registration pattern matches the dependency's RegisterAllExtensions call.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Stays null until the library invokes the assigner delegate during the static constructor.
    /// The assigner sets it first, before any per-message field.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Returns the root file descriptor. The assigner reads this property right after setting the
    /// backing field, so the order of those two steps matters: reversing them would index
    /// MessageTypes on null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Type initializer that runs the whole build. It completes before any static member, including
    /// Descriptor, can be observed from outside. If decoding or parsing throws, the exception
    /// surfaces as a TypeInitializationException, and the class stays unusable for the life of the
    /// process.
    /// </summary>
    static RejectReason() {
      // The concatenated pieces form one base64 text that decodes to a serialized file descriptor.
      // The split into short strings is only for line length, but the pieces must stay in exactly
      // this order and content. Changing any character either makes FromBase64String throw a
      // FormatException or yields bytes that fail to parse as a descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZ0dC9tZXNzYWdpbmcvb3JkZXIvcmVqZWN0X3JlYXNvbi5wcm90bxISdHQu",
            "bWVzc2FnaW5nLm9yZGVyGiB0dC9tZXNzYWdpbmcvZmllbGRfb3B0aW9ucy5w",
            "cm90byKNAQoTRXhjZWVkc01heE9yZGVyU2l6ZRIYCgRzaXplGAEgASgBQgqS",
            "tRgGcHVibGljEhwKCG1heF9zaXplGAIgASgBQgqStRgGcHVibGljEhwKCHJh",
            "d19zaXplGAMgASgBQgqStRgGcHVibGljEiAKDG1heF9yYXdfc2l6ZRgEIAEo",
            "AUIKkrUYBnB1YmxpYyKiAQoYRXhjZWVkc01heEZhbWlseVBvc2l0aW9uEhwK",
            "CHBvc2l0aW9uGAEgASgBQgqStRgGcHVibGljEiAKDG1heF9wb3NpdGlvbhgC",
            "IAEoAUIKkrUYBnB1YmxpYxIgCgxyYXdfcG9zaXRpb24YAyABKAFCCpK1GAZw",
            "dWJsaWMSJAoQbWF4X3Jhd19wb3NpdGlvbhgEIAEoAUIKkrUYBnB1YmxpYyKj",
            "AQoZRXhjZWVkc01heFByb2R1Y3RQb3NpdGlvbhIcCghwb3NpdGlvbhgBIAEo",
            "AUIKkrUYBnB1YmxpYxIgCgxtYXhfcG9zaXRpb24YAiABKAFCCpK1GAZwdWJs",
            "aWMSIAoMcmF3X3Bvc2l0aW9uGAMgASgBQgqStRgGcHVibGljEiQKEG1heF9y",
            "YXdfcG9zaXRpb24YBCABKAFCCpK1GAZwdWJsaWMipgEKHEV4Y2VlZHNNYXhJ",
            "bnN0cnVtZW50UG9zaXRpb24SHAoIcG9zaXRpb24YASABKAFCCpK1GAZwdWJs",
            "aWMSIAoMbWF4X3Bvc2l0aW9uGAIgASgBQgqStRgGcHVibGljEiAKDHJhd19w",
            "b3NpdGlvbhgDIAEoAUIKkrUYBnB1YmxpYxIkChBtYXhfcmF3X3Bvc2l0aW9u",
            "GAQgASgBQgqStRgGcHVibGljIqIBChBFeGNlZWRzTG9uZ1Nob3J0Eh4KCmxv",
            "bmdfc2hvcnQYASABKAFCCpK1GAZwdWJsaWMSIgoObWF4X2xvbmdfc2hvcnQY",
            "AiABKAFCCpK1GAZwdWJsaWMSIgoOcmF3X2xvbmdfc2hvcnQYAyABKAFCCpK1",
            "GAZwdWJsaWMSJgoSbWF4X3Jhd19sb25nX3Nob3J0GAQgASgBQgqStRgGcHVi",
            "bGljIkwKEEV4Y2VlZHNNYXhDcmVkaXQSHgoKbWF4X2NyZWRpdBgBIAEoAUIK",
            "krUYBnB1YmxpYxIYCgRjb3N0GAIgASgBQgqStRgGcHVibGljIq8BChlFeGNl",
            "ZWRzUHJpY2VSZWFzb25hYmlsaXR5Eh0KCWRldmlhdGlvbhgBIAEoAUIKkrUY",
            "BnB1YmxpYxIhCg1tYXhfZGV2aWF0aW9uGAIgASgBQgqStRgGcHVibGljEiUK",
            "EXBlcmNlbnRfZGV2aWF0aW9uGAMgASgBQgqStRgGcHVibGljEikKFW1heF9w",
            "ZXJjZW50X2RldmlhdGlvbhgEIAEoAUIKkrUYBnB1YmxpYyLaAQoMTm9Db25u",
            "ZWN0aW9uEkgKC3JlYXNvbl9jb2RlGAEgASgOMicudHQubWVzc2FnaW5nLm9y",
            "ZGVyLk5vQ29ubmVjdGlvbi5SZWFzb25CCpK1GAZwdWJsaWMSHwoLcmVhc29u",
            "X3RleHQYAiABKAlCCpK1GAZwdWJsaWMiXwoGUmVhc29uEhYKElVOU1VQUE9S",
            "VEVEX01BUktFVBABEhQKEE5PX01BVENISU5HX1RZUEUQAhIPCgtVTkFWQUlM",
            "QUJMRRADEhYKEk5PX1JFU1BPTlNFX1NPVVJDRRAEIpcICgxSZWplY3RSZWFz",
            "b24SOAoEY29kZRgBIAEoDjIeLnR0Lm1lc3NhZ2luZy5vcmRlci5SZWplY3RD",
            "b2RlQgqStRgGcHVibGljEkQKDnJlamVjdF9pZF90eXBlGAIgASgOMiAudHQu",
            "bWVzc2FnaW5nLm9yZGVyLlJlamVjdElkVHlwZUIKkrUYBnB1YmxpYxIdCgly",
            "ZWplY3RfaWQYAyABKARCCpK1GAZwdWJsaWMSJwoTc2Vjb25kYXJ5X3JlamVj",
            "dF9pZBgJIAEoBEIKkrUYBnB1YmxpYxIlChFsZWdfaW5zdHJ1bWVudF9pZBgM",
            "IAEoBEIKkrUYBnB1YmxpYxJTChZleGNlZWRzX21heF9vcmRlcl9zaXplGAQg",
            "ASgLMicudHQubWVzc2FnaW5nLm9yZGVyLkV4Y2VlZHNNYXhPcmRlclNpemVC",
            "CpK1GAZwdWJsaWMSXQobZXhjZWVkc19tYXhfZmFtaWx5X3Bvc2l0aW9uGA0g",
            "ASgLMiwudHQubWVzc2FnaW5nLm9yZGVyLkV4Y2VlZHNNYXhGYW1pbHlQb3Np",
            "dGlvbkIKkrUYBnB1YmxpYxJfChxleGNlZWRzX21heF9wcm9kdWN0X3Bvc2l0",
            "aW9uGAUgASgLMi0udHQubWVzc2FnaW5nLm9yZGVyLkV4Y2VlZHNNYXhQcm9k",
            "dWN0UG9zaXRpb25CCpK1GAZwdWJsaWMSZQofZXhjZWVkc19tYXhfaW5zdHJ1",
            "bWVudF9wb3NpdGlvbhgGIAEoCzIwLnR0Lm1lc3NhZ2luZy5vcmRlci5FeGNl",
            "ZWRzTWF4SW5zdHJ1bWVudFBvc2l0aW9uQgqStRgGcHVibGljEkwKEmV4Y2Vl",
            "ZHNfbWF4X2NyZWRpdBgHIAEoCzIkLnR0Lm1lc3NhZ2luZy5vcmRlci5FeGNl",
            "ZWRzTWF4Q3JlZGl0QgqStRgGcHVibGljEkwKEmV4Y2VlZHNfbG9uZ19zaG9y",
            "dBgIIAEoCzIkLnR0Lm1lc3NhZ2luZy5vcmRlci5FeGNlZWRzTG9uZ1Nob3J0",
            "QgqStRgGcHVibGljEl4KG2V4Y2VlZHNfcHJpY2VfcmVhc29uYWJpbGl0eRgK",
            "IAEoCzItLnR0Lm1lc3NhZ2luZy5vcmRlci5FeGNlZWRzUHJpY2VSZWFzb25h",
            "YmlsaXR5QgqStRgGcHVibGljEkMKDW5vX2Nvbm5lY3Rpb24YCyABKAsyIC50",
            "dC5tZXNzYWdpbmcub3JkZXIuTm9Db25uZWN0aW9uQgqStRgGcHVibGljElsK",
            "GnN0YWdlZF9vcmRlcl9yZWplY3RfcmVhc29uGA4gASgOMisudHQubWVzc2Fn",
            "aW5nLm9yZGVyLlN0YWdlZE9yZGVyUmVqZWN0UmVhc29uQgqStRgGcHVibGlj",
            "Ks0UCgpSZWplY3RDb2RlEhcKE1JFSkVDVF9DT0RFX0lOVkFMSUQQABIdChlS",
            "RUpFQ1RfQ09ERV9VTktOT1dOX09SREVSEAESHwobUkVKRUNUX0NPREVfVU5L",
            "Tk9XTl9QUk9EVUNUEAISIgoeUkVKRUNUX0NPREVfVU5LTk9XTl9JTlNUUlVN",
            "RU5UEAMSGwoXUkVKRUNUX0NPREVfSU5WQUxJRF9RVFkQBBIbChdSRUpFQ1Rf",
            "Q09ERV9OT1RfQUxMT1dFRBAFEh0KGVJFSkVDVF9DT0RFX05PX0NPTk5FQ1RJ",
            "T04QBhIfChtSRUpFQ1RfQ09ERV9EVVBMSUNBVEVfT1JERVIQBxIYChRSRUpF",
            "Q1RfQ09ERV9OT19MSU1JVBAIEiYKIlJFSkVDVF9DT0RFX0VYQ0VFRFNfTUFY",
            "X09SREVSX1NJWkUQCRIsCihSRUpFQ1RfQ09ERV9FWENFRURTX01BWF9QUk9E",
            "VUNUX1BPU0lUSU9OEAoSLworUkVKRUNUX0NPREVfRVhDRUVEU19NQVhfSU5T",
            "VFJVTUVOVF9QT1NJVElPThALEiQKIFJFSkVDVF9DT0RFX0VYQ0VFRFNfQ1JF",
            "RElUX0xJTUlUEAwSKQolUkVKRUNUX0NPREVfSU5DT1JSRUNUX0lOU1RSVU1F",
            "TlRfVFlQRRANEiIKHlJFSkVDVF9DT0RFX0VYQ0VFRFNfTE9OR19TSE9SVBAO",
            "Eh0KGVJFSkVDVF9DT0RFX1RJRl9GT1JCSURERU4QDxIgChxSRUpFQ1RfQ09E",
            "RV9ERUxFVEVfRk9SQklEREVOEBASIAocUkVKRUNUX0NPREVfU1VCTUlUX0ZP",
            "UkJJRERFThAREiEKHVJFSkVDVF9DT0RFX0dUQ19HVERfRk9SQklEREVOEBIS",
            "JgoiUkVKRUNUX0NPREVfTUFSS0VUX09SREVSX0ZPUkJJRERFThATEiQKIFJF",
            "SkVDVF9DT0RFX0FMR09fT1JERVJfRk9SQklEREVOEBQSKQolUkVKRUNUX0NP",
            "REVfV0hPTEVTQUxFX09SREVSX0ZPUkJJRERFThAVEiIKHlJFSkVDVF9DT0RF",
            "X09VVFJJR0hUX0ZPUkJJRERFThAWEiAKHFJFSkVDVF9DT0RFX1NQUkVBRF9G",
            "T1JCSURERU4QFxIgChxSRUpFQ1RfQ09ERV9UUkFESU5HX0RJU0FCTEVEEBgS",
            "KwonUkVKRUNUX0NPREVfRVhDRUVEU19QUklDRV9SRUFTT05BQklMSVRZEBkS",
            "IwofUkVKRUNUX0NPREVfQVNFX09SREVSX0ZPUkJJRERFThAaEikKJVJFSkVD",
            "VF9DT0RFX1VOU1VQUE9SVEVEX1NFQ1VSSVRZX1RZUEUQGxIdChlSRUpFQ1Rf",
            "Q09ERV9JTlZBTElEX1BSSUNFEBwSLAooUkVKRUNUX0NPREVfTUFOVUFMX0ZJ",
            "TExfU1VCTUlUX0ZPUkJJRERFThAdEiEKHVJFSkVDVF9DT0RFX01BTEZPUk1F",
            "RF9SRVFVRVNUEB4SIAocUkVKRUNUX0NPREVfTU9CSUxFX0ZPUkJJRERFThAf",
            "EiIKHlJFSkVDVF9DT0RFX1VOU1VQUE9SVEVEX01BUktFVBAgEh0KGVJFSkVD",
            "VF9DT0RFX0NST1NTRURfT1JERVIQIRIjCh9SRUpFQ1RfQ09ERV9VTlNVUFBP",
            "UlRFRF9SRVFVRVNUECISIwofUkVKRUNUX0NPREVfRVhDRUVEU19SRVNFUlZF",
            "X1FUWRAjEicKI1JFSkVDVF9DT0RFX05PVF9UUkFEQUJMRV9JTlNUUlVNRU5U",
            "ECQSJgoiUkVKRUNUX0NPREVfQ1JPU1NFRF9PUkRFUl9OT19UVElOVBAlEicK",
            "I1JFSkVDVF9DT0RFX0NST1NTRURfT1JERVJfTVVMVElfTEVHECYSMAosUkVK",
            "RUNUX0NPREVfQ0hJTERfT1JERVJfUVRZX0NIQU5HRV9GT1JCSURERU4QJxIg",
            "ChxSRUpFQ1RfQ09ERV9MQk1fU0VORF9GQUlMVVJFECgSIwofUkVKRUNUX0NP",
            "REVfSU5DT1JSRUNUX0JST0tFUl9JRBApEicKI1JFSkVDVF9DT0RFX0lOVkFM",
            "SURfQ09VTlRFUlBBUlRZX0lEECoSJwojUkVKRUNUX0NPREVfU1VCTUlUX1NU",
            "QUdFRF9GT1JCSURERU4QKxImCiJSRUpFQ1RfQ09ERV9DTEFJTV9TVEFHRURf",
            "Rk9SQklEREVOECwSLworUkVKRUNUX0NPREVfQ0FOQ0VMX1JFUExBQ0VfU1RB",
            "R0VEX0ZPUkJJRERFThAtEiYKIlJFSkVDVF9DT0RFX1NUQUdFRF9DSElMRF9G",
            "T1JCSURERU4QLhIpCiVSRUpFQ1RfQ09ERV9TVEFHRURfQUxSRUFEWV9JTl9Q",
            "RU5ESU5HEC8SHAoYUkVKRUNUX0NPREVfUkZRX0RJU0FCTEVEEDASKAokUkVK",
            "RUNUX0NPREVfUE9TSVRJT05fTk9UX09GRl9TRVRUSU5HEDESJgoiUkVKRUNU",
            "X0NPREVfUFJPRFVDVF9NQVJHSU5fTk9UX1NFVBAyEh8KG1JFSkVDVF9DT0RF",
            "X0RVUExJQ0FURV9RVU9URRAzEiYKIlJFSkVDVF9DT0RFX0lOVEVSUFJPRFVD",
            "VF9GT1JCSURERU4QNBIvCitSRUpFQ1RfQ09ERV9UUkFESU5HX0RJU0FCTEVE",
            "X0FVVE9fTElRVUlEQVRFEDUSKwonUkVKRUNUX0NPREVfRVhDRUVEU19NQVhf",
            "RkFNSUxZX1BPU0lUSU9OEDYSOAo0UkVKRUNUX0NPREVfU1RBR0VEX09SREVS",
            "X0NBTkNFTF9SRUpFQ1RFRF9CWV9DTEFJTUFOVBA3EjkKNVJFSkVDVF9DT0RF",
            "X1NUQUdFRF9PUkRFUl9SRVBMQUNFX1JFSkVDVEVEX0JZX0NMQUlNQU5UEDgS",
            "Pwo7UkVKRUNUX0NPREVfU1RBTEVfU1RBR0VEX09SREVSX1JFUExBQ0VfQUND",
            "RVBURURfQllfQ0xBSU1BTlQQORI4CjRSRUpFQ1RfQ09ERV9TVEFHRURfT1JE",
            "RVJfTkVXX1BFTkRJTkdfUkVRVUVTVF9BUlJJVkVEEDoSJwojUkVKRUNUX0NP",
            "REVfUFJFVkVOVF9EVVBMSUNBVEVfT1JERVIQOxIhCh1SRUpFQ1RfQ09ERV9U",
            "T09fTEFURV9UT19BTUVORBA8EiAKHFJFSkVDVF9DT0RFX01PRElGWV9GT1JC",
            "SURERU4QPRIkCiBSRUpFQ1RfQ09ERV9UUkFESU5HX0RJU0FCTEVEX01JQxA+",
            "EjAKLFJFSkVDVF9DT0RFX1JFVklFV19TVEFUVVNfSU5WQUxJRF9UUkFOU0lU",
            "SU9OED8SPgo6UkVKRUNUX0NPREVfU1RBR0VEX09SREVSX0NBTkNFTF9SRUpF",
            "Q1RFRF9DSElMRF9OT1NfVU5BQ0tFRBBAEjEKLVJFSkVDVF9DT0RFX0NMRUFS",
            "SU5HX0FDQ09VTlRfTU9ESUZZX0ZPUkJJRERFThBBKqIBCgxSZWplY3RJZFR5",
            "cGUSGgoWUkVKRUNUX0lEX1RZUEVfQUNDT1VOVBABEhcKE1JFSkVDVF9JRF9U",
            "WVBFX1VTRVIQAhIdChlSRUpFQ1RfSURfVFlQRV9VU0VSX0dST1VQEAMSHwob",
            "UkVKRUNUX0lEX1RZUEVfQUNDT1VOVF9VU0VSEAQSHQoZUkVKRUNUX0lEX1RZ",
            "UEVfUklTS19HUk9VUBAFKmwKF1N0YWdlZE9yZGVyUmVqZWN0UmVhc29uEiEK",
            "HVJFSkVDVF9DT0RFX1NUQUdFRF9PUkRFUl9OT05FEAASLgoqUkVKRUNUX0NP",
            "REVfU1RBR0VEX09SREVSX0FQUFJPVkFMX1JFSkVDVEVEEAFCPAonY29tLnRy",
            "YWRpbmd0ZWNobm9sb2dpZXMubWVzc2FnaW5nLm9yZGVyQhFSZWplY3RSZWFz",
            "b25Qcm90bw=="));
      // Callback the library invokes after it has parsed the bytes and linked the dependencies. It
      // receives the finished FileDescriptor and returns an ExtensionRegistry, which the library
      // can use to recognize extension fields referenced in the descriptor's options.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run before the following lines, because each of them reaches the message types
        // through the Descriptor property, which reads this field.
        descriptor = root;
        // MessageTypes is indexed by position within the descriptor, so index 0 must be the type
        // whose accessor table is built next. If the descriptor's message order changed, every
        // index from 0 to 8 here would have to shift with it, or each table would be bound to the
        // wrong descriptor.
        internal__static_galrotor_order_ExceedsMaxOrderSize__Descriptor = Descriptor.MessageTypes[0];
        // The string array lists C# property names, which the table pairs with the descriptor's
        // fields in the order the descriptor lists them. Four names are given here, so the
        // descriptor's message at index 0 is expected to have four fields. A count or spelling
        // mismatch shows up when the table is constructed or used, not when this file is compiled.
        internal__static_galrotor_order_ExceedsMaxOrderSize__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxOrderSize, global::galrotor.order.ExceedsMaxOrderSize.Builder>(internal__static_galrotor_order_ExceedsMaxOrderSize__Descriptor,
                new string[] { "Size", "MaxSize", "RawSize", "MaxRawSize", });
        // Same pattern with index 1. The name list Position, MaxPosition, RawPosition,
        // MaxRawPosition is repeated verbatim for indices 1, 2 and 3, because those three message
        // types have same-named properties.
        internal__static_galrotor_order_ExceedsMaxFamilyPosition__Descriptor = Descriptor.MessageTypes[1];
        internal__static_galrotor_order_ExceedsMaxFamilyPosition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxFamilyPosition, global::galrotor.order.ExceedsMaxFamilyPosition.Builder>(internal__static_galrotor_order_ExceedsMaxFamilyPosition__Descriptor,
                new string[] { "Position", "MaxPosition", "RawPosition", "MaxRawPosition", });
        internal__static_galrotor_order_ExceedsMaxProductPosition__Descriptor = Descriptor.MessageTypes[2];
        internal__static_galrotor_order_ExceedsMaxProductPosition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxProductPosition, global::galrotor.order.ExceedsMaxProductPosition.Builder>(internal__static_galrotor_order_ExceedsMaxProductPosition__Descriptor,
                new string[] { "Position", "MaxPosition", "RawPosition", "MaxRawPosition", });
        internal__static_galrotor_order_ExceedsMaxInstrumentPosition__Descriptor = Descriptor.MessageTypes[3];
        internal__static_galrotor_order_ExceedsMaxInstrumentPosition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxInstrumentPosition, global::galrotor.order.ExceedsMaxInstrumentPosition.Builder>(internal__static_galrotor_order_ExceedsMaxInstrumentPosition__Descriptor,
                new string[] { "Position", "MaxPosition", "RawPosition", "MaxRawPosition", });
        // Index 4 uses LongShort-based names instead of Position. The shape is still four names:
        // current value, maximum, raw value and maximum raw value.
        internal__static_galrotor_order_ExceedsLongShort__Descriptor = Descriptor.MessageTypes[4];
        internal__static_galrotor_order_ExceedsLongShort__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsLongShort, global::galrotor.order.ExceedsLongShort.Builder>(internal__static_galrotor_order_ExceedsLongShort__Descriptor,
                new string[] { "LongShort", "MaxLongShort", "RawLongShort", "MaxRawLongShort", });
        // Worked case: MessageTypes[5] is bound to ExceedsMaxCredit. Its table receives two names,
        // so the first descriptor field maps to MaxCredit and the second to Cost.
        internal__static_galrotor_order_ExceedsMaxCredit__Descriptor = Descriptor.MessageTypes[5];
        internal__static_galrotor_order_ExceedsMaxCredit__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsMaxCredit, global::galrotor.order.ExceedsMaxCredit.Builder>(internal__static_galrotor_order_ExceedsMaxCredit__Descriptor,
                new string[] { "MaxCredit", "Cost", });
        // Index 6 uses deviation names: absolute Deviation and MaxDeviation, then PercentDeviation
        // and MaxPercentDeviation. Each of the four names must match a property on both the
        // message and its builder.
        internal__static_galrotor_order_ExceedsPriceReasonability__Descriptor = Descriptor.MessageTypes[6];
        internal__static_galrotor_order_ExceedsPriceReasonability__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ExceedsPriceReasonability, global::galrotor.order.ExceedsPriceReasonability.Builder>(internal__static_galrotor_order_ExceedsPriceReasonability__Descriptor,
                new string[] { "Deviation", "MaxDeviation", "PercentDeviation", "MaxPercentDeviation", });
        // Index 7 carries only two names, ReasonCode and ReasonText, matching the two fields the
        // table expects for NoConnection.
        internal__static_galrotor_order_NoConnection__Descriptor = Descriptor.MessageTypes[7];
        internal__static_galrotor_order_NoConnection__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NoConnection, global::galrotor.order.NoConnection.Builder>(internal__static_galrotor_order_NoConnection__Descriptor,
                new string[] { "ReasonCode", "ReasonText", });
        // Index 8 is the last message type and the largest table, with fourteen property names.
        // Six of them (Code through LegInstrumentId) come before the eight sub-message and enum
        // names. Adding a field to this message means adding its property name at the matching
        // position in this array.
        internal__static_galrotor_order_RejectReason__Descriptor = Descriptor.MessageTypes[8];
        internal__static_galrotor_order_RejectReason__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RejectReason, global::galrotor.order.RejectReason.Builder>(internal__static_galrotor_order_RejectReason__Descriptor,
                new string[] { "Code", "RejectIdType", "RejectId", "SecondaryRejectId", "LegInstrumentId", "ExceedsMaxOrderSize", "ExceedsMaxFamilyPosition", "ExceedsMaxProductPosition", "ExceedsMaxInstrumentPosition", "ExceedsMaxCredit", "ExceedsLongShort", "ExceedsPriceReasonability", "NoConnection", "StagedOrderRejectReason", });
        // A fresh registry is created on each call. Because the assigner runs once per static
        // construction, in practice there is one registry for the process.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this file's own extensions, which is a no-op given the empty method above. The call
        // keeps the registry complete if extensions are ever declared here.
        RegisterAllExtensions(registry);
        // Adds the extensions declared by the FieldOptions file. The options attached to this
        // descriptor's fields refer to those extensions, so without this step they would not be
        // recognized as known fields when the options are read.
        global::galrotor.order.Proto.FieldOptions.RegisterAllExtensions(registry);
        // Handing the registry back lets the library finish interpreting the options in
        // descriptorData with the extensions registered above.
        return registry;
      };
      // Parses descriptorData, resolves its dependency on the FieldOptions file, and then invokes
      // the assigner. Reading FieldOptions.Descriptor in the array forces that class's own static
      // constructor to run first, so the dependency is fully built before this one. The array must
      // list every file this descriptor imports, or linking the message and field types will fail.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::galrotor.order.Proto.FieldOptions.Descriptor,
          }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
