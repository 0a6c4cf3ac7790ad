/*
 * Lists what a cancel rejection responds to, numbered 1 to 4, so the default value 0 names no
 * member.
 */
namespace galrotor.order.enums {
  public enum CxlRejResponseTo {
    CXL_REJ_RESPONSE_TO_ORDER_CANCEL_REQUEST = 1,
    CXL_REJ_RESPONSE_TO_ORDER_CANCEL_REPLACE_REQUEST = 2,
    CXL_REJ_RESPONSE_TO_QUOTE_CANCEL = 3,
    CXL_REJ_RESPONSE_TO_QUOTE_REPLACE = 4,
  }
}
