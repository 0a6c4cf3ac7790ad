using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
/// <summary>
/// None is zero, so an unset quote type matches neither indicative nor tradable.
/// </summary>
[global::System.Serializable]
public enum QuoteType {
  QUOTE_TYPE_NONE = 0,
  /// <summary>
  /// If the exchange supports only indicative (non-tradable) quotes, this tag will be 1
  /// </summary>
  QUOTE_TYPE_INDICATIVE = 1,
  /// <summary>
  /// If the exchange supports only tradable quotes or if the trader uses the GUI to submit tradable quotes, this tag will be 2
  /// </summary>
  QUOTE_TYPE_TRADABLE = 2,
}

}
