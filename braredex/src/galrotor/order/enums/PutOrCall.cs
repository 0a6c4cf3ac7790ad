/*
 * Option right, put or call; zero is unnamed.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PutOrCall {
  PUT_OR_CALL_PUT = 1,
  PUT_OR_CALL_CALL = 2,
}

}
