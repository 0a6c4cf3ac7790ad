/*
 * Which order field a pending approval concerns: price, quantity, order type or stop price. Zero
 * matches no member.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PendingApprovalField {
  PENDING_APPROVAL_FIELD_PRICE = 1,
  PENDING_APPROVAL_FIELD_QTY = 2,
  PENDING_APPROVAL_FIELD_ORDER_TYPE = 3,
  PENDING_APPROVAL_FIELD_STOP_PRICE = 4,
}

}
