/*
 * Exposes a protocol buffers file descriptor through a static property, alongside an
 * extension-registration hook that leaves the registry untouched.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace galrotor.order.enums
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public static partial class Enums {
        #region Extension registration
        /// <summary>
        /// Backing field for Descriptor, which returns this same reference on every read.
        /// </summary>
        private static global::Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;
        /// <summary>
        /// The body is empty, so calling it adds nothing to the registry.
        /// </summary>
        public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
        }
        #endregion

        #region Static variables
        public static pbd::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        #endregion      
    }
}

#endregion Designer generated code
