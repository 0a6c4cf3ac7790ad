/*
 * Qualifies a party role as an algorithm, a firm or legal entity, or a natural person, with
 * unknown set apart at 999.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PartyRoleQualifier {
  PARTY_ROLE_QUALIFIER_ALGORITHM = 0,
  PARTY_ROLE_QUALIFIER_FIRM_OR_LEGAL_ENTITY = 1,
  PARTY_ROLE_QUALIFIER_NATURAL_PERSON = 2,
  PARTY_ROLE_QUALIFIER_UNKNOWN = 999,
}

}
