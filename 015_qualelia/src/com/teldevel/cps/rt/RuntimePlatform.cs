using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Each check reflects the current process, not the machine. A 32-bit process on a 64-bit OS
    /// reports Is64Bit false.
    /// </summary>
    public static class RuntimePlatform
    {
        public static bool Is64Bit()
        {
            return IntPtr.Size == 8;
        }
        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }
        public static bool IsArm64()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }
        public static bool IsArm()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }
        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }

        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }
    }

}
