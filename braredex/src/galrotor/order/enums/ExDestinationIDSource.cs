/*
 * Five sources for an execution destination identifier, coded 1 to 5; as with every enum here, the
 * default 0 names no member.
 */
namespace galrotor.order.enums {
  public enum ExDestinationIDSource {
    EX_DESTINATION_ID_SOURCE_BIC = 1,
    EX_DESTINATION_ID_SOURCE_GENERALLY_ACCEPTED_MARKET_PARTICIPANT_IDENTIFIER = 2,
    EX_DESTINATION_ID_SOURCE_PROPRIETARY = 3,
    EX_DESTINATION_ID_SOURCE_ISO_COUNTRY_CODE = 4,
    EX_DESTINATION_ID_SOURCE_MIC = 5,
  }
}
