/*
 * Declares a native-callable callback type that takes four pointer-sized arguments and returns
 * bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TsudaKageyu
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// SetLastError lets callers read the native error code after the call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, SetLastError = true, CharSet = CharSet.Unicode)]
    [SuppressUnmanagedCodeSecurity]
    internal delegate bool ENUMRESNAMEPROC(IntPtr hModule, IntPtr lpszType, IntPtr lpszName, IntPtr lParam);
}
