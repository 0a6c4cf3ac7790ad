/*
 * Imports C runtime and Windows calls that end or pause the process: abort; _cexit, which
 * RunExitCallback calls when native startup began from managed code; and Sleep, whose argument is
 * in milliseconds.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void abort();

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void Sleep(uint p0);
}
