using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Process-ending and exit-time runtime routines, called during native shutdown.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void abort();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Takes a wait in milliseconds as an unsigned value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void Sleep(uint p0);
}
