#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.autotools {
  #region Messages


  #endregion
  
  #region Message serialization methods
  #endregion

  #region Services
  #endregion
  
}

#endregion Designer generated code
