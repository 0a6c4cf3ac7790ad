/*
 * Defines four customer order capacity values numbered 1 to 4; since no member is 0,
 * default(CustOrderCapacity) matches none of them.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace galrotor.order.enums {
  public enum CustOrderCapacity {
CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT = 1,
CUST_ORDER_CAPACITY_CLEARING_FIRM_TRADING_FOR_ITS_PROPRIETARY_ACCOUNT = 2,
CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_ANOTHER_MEMBER = 3,
CUST_ORDER_CAPACITY_ALL_OTHER = 4
  }
  
}
