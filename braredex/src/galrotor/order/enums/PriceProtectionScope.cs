/*
 * Price protection scope from none to global; none is one, so zero stays unnamed.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PriceProtectionScope {
  PRICE_PROTECTION_SCOPE_NONE = 1,
  PRICE_PROTECTION_SCOPE_LOCAL = 2,
  PRICE_PROTECTION_SCOPE_NATIONAL = 3,
  PRICE_PROTECTION_SCOPE_GLOBAL = 4,
}

}
