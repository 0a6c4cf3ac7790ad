using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Helper function which maps a character string to a wide-character (Unicode) string.
	/// </summary>
	/// <param name="CodePage">Code page to use in performing the conversion. This parameter can be set to the value of any code page that is installed or available in the system.</param>
	/// <param name="dwFlags">Indicates whether to convert to precomposed or composite Unicode characters.</param>
	/// <param name="lpMultiByteStr">Pointer to the character string to convert.</param>
	/// <param name="cbMultiByte">Size, in bytes, of the string indicated by the lpMultiByteStr parameter.</param>
	/// <param name="lpWideCharStr">Pointer to the buffer that receives the converted string.</param>
	/// <param name="cchWideChar">Size, in characters, of the buffer indicated by the lpWideCharStr parameter. If this value is 0, the function returns the required buffer size, in characters, and makes no use of the output buffer pointed to by lpWideCharStr.</param>
	/// <returns>If the function succeeds and cchWideChar is a nonzero value, the return value is the number of characters written.</returns>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, char* lpWideCharStr, int cchWideChar);

	/// <summary>
	/// The WideCharToMultiByte function maps a wide-character string to a new character string.
	/// </summary>
	/// <param name="CodePage">Code page to use in performing the conversion. This parameter can be set to the value of any code page that is installed or available in the system.</param>
	/// <param name="dwFlags">Indicates whether to convert to precomposed or composite Unicode characters.</param>
	/// <param name="lpWideCharStr">Pointer to the character string to convert.</param>
	/// <param name="cchWideChar">Size, in characters, of the string indicated by the lpWideCharStr parameter.</param>
	/// <param name="lpMultiByteStr">Pointer to the buffer that receives the converted string.</param>
	/// <param name="cbMultiByte">Size, in bytes, of the buffer indicated by the lpMultiByteStr parameter.</param>
	/// <param name="lpDefaultChar">Pointer to the character to be used if an explicit conversion cannot be made. When this parameter is NULL, a system default value is used. If dwFlags includes WC_NO_BEST_FIT_CHARS, this parameter must be NULL.</param>
	/// <param name="lpUsedDefaultChar">Pointer to a flag that indicates if a default character was used. The flag is set to TRUE if one or more characters in the source string cannot be represented in the specified code page. Otherwise, the flag is set to FALSE. If dwFlags includes WC_NO_BEST_FIT_CHARS, this parameter must be NULL. This parameter can be NULL.</param>
	/// <returns>If the function succeeds and cbMultiByte is a nonzero value, the return value is the number of bytes written to the buffer pointed to by lpMultiByteStr.</returns>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical(System.Security.SecurityCriticalScope.Everything)]
	internal static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cbMultiByte, sbyte* lpDefaultChar, int* lpUsedDefaultChar);

	/// <summary>
	/// Returns the number of wide characters, including the terminator, needed for the given multi-byte string.
	/// </summary>
	internal static ulong ConvertMultiByteToWide(sbyte* text, ulong count)
	{
		// MultiByteToWideChar takes the byte count as an int, so anything above int.MaxValue would
		// be truncated by the cast below; reject it before converting.
		if (count > int.MaxValue)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}

		// Code page 3 with a null output buffer and zero length asks only for the required size in
		// wide characters; nothing is written.
		ulong size = (ulong)MultiByteToWideChar(3u, 0u, text, (int)count, null, 0);
		// A zero size is only a failure when there was input; an empty string legitimately needs
		// zero characters.
		if (size == 0 && count != 0)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}

		// One extra character is added for the terminator, so a five-character result reports six.
		return size + 1;
	}
}
