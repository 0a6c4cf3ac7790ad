/*
 * Names four delivery types, coded 1 through 4; zero stays unnamed.
 */
namespace galrotor.order.enums {
  public enum DeliveryType {
    DELIVERY_TYPE_VERSUS_PAYMENT_DELIVER = 1,
    DELIVERY_TYPE_FREE_DELIVER = 2,
    DELIVERY_TYPE_TRI_PARTY = 3,
    DELIVERY_TYPE_HOLD_IN_CUSTODY = 4,
  }
}
