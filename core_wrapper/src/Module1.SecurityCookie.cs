/*
 * Declares the native routine in this image that initialises the stack-protection security cookie,
 * plus two vcruntime140 exports used during C++ exception unwinding: a frame-unwind filter over
 * _EXCEPTION_POINTERS and an accessor for the current exception context.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void** __current_exception_context();
}
