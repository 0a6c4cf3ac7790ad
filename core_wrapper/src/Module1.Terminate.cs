/*
 * Imports the C runtime terminate routine and the vcruntime140 accessor that returns a pointer to
 * the slot holding the exception currently being handled.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void terminate();

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void** __current_exception();
}
