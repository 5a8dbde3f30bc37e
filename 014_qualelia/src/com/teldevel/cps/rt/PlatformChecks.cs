/*
 * Answers OS and architecture questions from RuntimeInformation and the pointer size; the locator
 * and the binding factory branch on these answers.
 */
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public static class PlatformChecks
    {
        public static bool IsArmArchitecture()
        {
            // ProcessArchitecture describes the running process, not the machine's CPU.
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }

        public static bool Is64BitProcess()
        {
            // A pointer size of 8 means a 64-bit process, whether the CPU is x64 or ARM64.
            return System.IntPtr.Size == 8;
        }

        public static bool IsArm64Architecture()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }

        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }

        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }
    }
}
