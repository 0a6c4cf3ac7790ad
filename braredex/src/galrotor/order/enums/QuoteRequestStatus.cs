/*
 * States of a quote request, from OK and rejected through active, closed and expired, plus pending
 * replace and pending close. Zero is OK, so an unset value reads as OK.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum QuoteRequestStatus {
  QUOTE_REQUEST_STATUS_OK = 0,
  QUOTE_REQUEST_STATUS_REJECTED = 1,
  QUOTE_REQUEST_STATUS_PENDING = 2,
  QUOTE_REQUEST_STATUS_SENT = 3,
  QUOTE_REQUEST_STATUS_ACTIVE = 4,
  QUOTE_REQUEST_STATUS_SUSPENDED = 5,
  QUOTE_REQUEST_STATUS_CLOSED = 6,
  QUOTE_REQUEST_STATUS_EXPIRED = 7,
  QUOTE_REQUEST_STATUS_PENDING_REPLACE = 8,
  QUOTE_REQUEST_STATUS_PENDING_CLOSE = 9,
}

}
