/*
 * Lists eleven desk types numbered 1 to 11 without gaps, with DESK_TYPE_OTHER at 6 rather than
 * last, so a new member needs a fresh number from 12.
 */
namespace galrotor.order.enums {
  public enum DeskType {
    DESK_TYPE_AGENCY = 1,
    DESK_TYPE_ARBITRAGE = 2,
    DESK_TYPE_DERIVATIVES = 3,
    DESK_TYPE_INTERNATIONAL = 4,
    DESK_TYPE_INSTITUTIONAL = 5,
    DESK_TYPE_OTHER = 6,
    DESK_TYPE_PREFERRED_TRADING = 7,
    DESK_TYPE_PROPRIETARY = 8,
    DESK_TYPE_PROGRAM_TRADING = 9,
    DESK_TYPE_SALES = 10,
    DESK_TYPE_TRADING = 11,
  }
}
