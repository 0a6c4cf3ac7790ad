using pb = global::Google.ProtocolBuffers;
namespace galrotor.solmedex {
  /// <summary>
  /// The nested AotcBehavior enum of the solmedex Account message, which the order messages use.
  /// The rest of Account stays out of the build with the solmedex protos.
  /// </summary>
  public sealed partial class Account {
    public static partial class Types {
      /// <summary>
      /// The numbers, not the names, are what protobuf puts on the wire. Renumbering or reusing a
      /// value changes what peers read, so new members take new numbers.
      /// </summary>
      public enum AotcBehavior {
        /// <summary>
        /// Zero is the value ClearAvoidCrossingBehavior writes back, so a cleared field reads as
        /// NO_CHECKS.
        /// </summary>
        NO_CHECKS = 0,
        REJECT_NEW = 1,
        CANCEL_RESTING_AGGRESSIVE = 2,
        CANCEL_RESTING = 3,
        INTERNALIZE = 4,
        INTERNALIZE_AGGRESSIVE = 5,
        INTERNALIZE_BEST = 6,
        CANCEL_RESTING_APPROVAL = 7,
        INTERNALIZE_CANCEL_OWN = 8,
        INTERNALIZE_BEST_CANCEL_OWN = 9,
        INTERNALIZE_ALLOW_SPLIT = 10,
        INTERNALIZE_BEST_ALLOW_SPLIT = 11,
        INTERNALIZE_CANCEL_OWN_ALLOW_SPLIT = 12,
        INTERNALIZE_BEST_CANCEL_OWN_ALLOW_SPLIT = 13,
      }
    }
  }
}
