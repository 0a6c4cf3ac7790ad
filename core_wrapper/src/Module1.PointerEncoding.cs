using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Function decodes a pointer that was encoded by the EncodePointer function.
	/// </summary>
	/// <remarks>
	/// Library: Kernel32.lib
	/// DLL: Kernel32.dll
	/// <para>
	/// https://msdn.microsoft.com/en-gb/library/windows/desktop/ms687245
	/// </para>
	/// </remarks>
	/// <param name="_Ptr">The encoded pointer.</param>
	/// <returns>
	/// Returns the decoded pointer.
	/// </returns>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Function encodes the specified pointer in the current process.
	/// </summary>
	/// <remarks>
	/// Library: Kernel32.lib
	/// DLL: Kernel32.dll
	/// <para>
	/// https://msdn.microsoft.com/en-gb/library/ms683785(v=vs.85).aspx
	/// </para>
	/// </remarks>
	/// <param name="_Ptr">The pointer to encode.</param>
	/// <returns>
	/// Returns the encoded pointer.
	/// </returns>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical]
	public static extern void* EncodePointer(void* _Ptr);
}
