/*
 * Market scope of a peg, from local up to global, plus national excluding local.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegScope {
  PEG_SCOPE_LOCAL = 1,
  PEG_SCOPE_NATIONAL = 2,
  PEG_SCOPE_GLOBAL = 3,
  PEG_SCOPE_NATIONAL_EXCLUDING_LOCAL = 4,
}

}
