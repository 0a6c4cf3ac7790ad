/*
 * Declares cdecl entry points into the Visual C++ runtime DLLs for C++ exception registration,
 * filtering and throwing, and for copying or destroying exception_ptr and std::exception data.
 * SuppressUnmanagedCodeSecurity removes the per-call security stack walk. The two managed wrappers
 * at the end only forward std.exception_ptr pointers to the msvcp140 copy and destroy exports.
 * Callers keep ownership of both buffers and must destroy every copy they make exactly once.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int __CxxDetectRethrow(void* p0);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Hands the object and its _s__ThrowInfo descriptor to the native C++ throw machinery, so
	/// control does not come back through a normal return.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrCopy(void* destination, void* source);

	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrDestroy(void* exceptionPtr);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __std_exception_destroy(__std_exception_data* data);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __std_exception_copy(__std_exception_data* source, __std_exception_data* destination);

	/// <summary>
	/// Destroys only what the exception_ptr refers to; the storage holding the exception_ptr itself
	/// stays with the caller.
	/// </summary>
	internal static void DestroyExceptionPtr(std.exception_ptr* exceptionPtr)
	{
		__ExceptionPtrDestroy(exceptionPtr);
	}

	/// <summary>
	/// Fills the destination from source through the runtime copy routine and returns the
	/// destination pointer, so the call can stand where a constructed object is expected; the
	/// filled destination must later go through DestroyExceptionPtr.
	/// </summary>
	internal static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* exceptionPtr, std.exception_ptr* source)
	{
		__ExceptionPtrCopy(exceptionPtr, source);
		return exceptionPtr;
	}
}
