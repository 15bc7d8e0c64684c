/*
 * Declares Windows CE coredll entry points for setting the local clock and scheduling an
 * application to run at a given time; SetLastError lets callers read the failure code.
 */
using System.Runtime.InteropServices;

namespace VakitlerPDA
{
    internal static class NativeTimeMethods
    {
        [DllImport("coredll", EntryPoint = "SetLocalTime", SetLastError = true)]
        internal static extern bool SetLocalTime(ref SystemTime lpSystemTime);

        [DllImport("coredll", EntryPoint = "CeRunAppAtTime", SetLastError = true)]
        internal static extern bool CeRunAppAtTime(string pwszAppName, ref SystemTime lpTime);

        [DllImport("coredll", EntryPoint = "CeRunAppAtTime", SetLastError = true)]
        internal static extern bool CeRunAppAtTime(string pwszAppName, byte[] lpTime);
    }
}
