/*
 * Value kind of a pending approval field: integer, double or string, numbered from one.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PendingApprovalFieldType {
  PENDING_APPROVAL_FIELD_TYPE_INT = 1,
  PENDING_APPROVAL_FIELD_TYPE_DOUBLE = 2,
  PENDING_APPROVAL_FIELD_TYPE_STRING = 3,
}

}
