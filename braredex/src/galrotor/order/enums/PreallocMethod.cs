/*
 * Pre-allocation is either pro rata or not; zero is unnamed.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PreallocMethod {
  PREALLOC_METHOD_PRO_RATA = 1,
  PREALLOC_METHOD_DO_NOT_PRO_RATA = 2,
}

}
