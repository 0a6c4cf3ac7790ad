/*
 * Helpers that copy managed strings into native memory and free native buffers through
 * IDisposable. marshal_context keeps a list of such objects and disposes each one, in list order,
 * when it is disposed itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr {
    internal struct _detail_class {
        public static string _safe_true = dummy_struct.dummy_string;
        public static string _safe_false = null;

        public struct dummy_struct {
            public static readonly string dummy_string = "";
        }
    }
}

namespace msclr.interop {
    internal class context_node_base {
        public context_node_base() {
        }

        public static bool _Needs_Context = true;
    }

    internal class NativePointerHolder : context_node_base, IDisposable {
        private unsafe sbyte* _ptr;

        /// <summary>
        /// Clears _ptr after deleting it, so a second Dispose finds null and frees nothing.
        /// GC.KeepAlive keeps this object reachable until the native delete returns.
        /// </summary>
        private unsafe void ReleaseDisposing() {
            if (_ptr != null) {
                NativeMethods.DeleteArray((void*)_ptr);
                _ptr = null;
            }
            GC.KeepAlive(this);
        }

        private unsafe void ReleaseFinalizing() {
            NativeMethods.DeleteArray((void*)_ptr);
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseDisposing();
            }
            else {
                ReleaseFinalizing();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class UnicodeStringMarshaler : context_node_base, IDisposable {
        private IntPtr _ip;

        /// <summary>
        /// Marshal.StringToHGlobalUni copies the string as null-terminated UTF-16 into unmanaged
        /// memory. The caller's char* points into this buffer until Dispose frees it.
        /// </summary>
        public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object) {
            IntPtr buffer = Marshal.StringToHGlobalUni(_from_object);
            _ip = buffer;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void Release() {
            FreeBuffer();
        }

        /// <summary>
        /// Resets _ip to IntPtr.Zero after freeing, so repeated calls free nothing more. Both
        /// branches of Dispose(bool) come here.
        /// </summary>
        private void FreeBuffer() {
            if (_ip != IntPtr.Zero) {
                Marshal.FreeHGlobal(_ip);
                _ip = IntPtr.Zero;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                FreeBuffer();
            }
            else {
                FreeBuffer();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class marshal_context : IDisposable {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context() {
        }

        /// <summary>
        /// Objects that are not IDisposable are skipped. The list is not emptied, so a later
        /// Dispose calls Dispose on the same items again, which the two holder types above treat as
        /// a no-op.
        /// </summary>
        private void CleanUp() {
            foreach (object item in _clean_up_list) {
                IDisposable dispose_on_me = item as IDisposable;
                if (dispose_on_me != null)
                    dispose_on_me.Dispose();
            }
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                CleanUp();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
