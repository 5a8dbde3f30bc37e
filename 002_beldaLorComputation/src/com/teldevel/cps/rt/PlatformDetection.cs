/*
 * Answers OS and process-architecture questions for the loader and locator code, using
 * RuntimeInformation and the pointer size.
 */
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public static class PlatformDetection
    {
        public static bool Is64BitProcess()
        {
            // Pointer size reflects the process, not the OS, so a 32-bit process on 64-bit Windows
            // returns false.
            return nint.Size == 8;
        }

        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }

        public static bool IsArm64()
        {
            // ProcessArchitecture describes the process as well, so an x64 process emulated on an
            // ARM64 machine is not reported as ARM64.
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }

        public static bool IsArm()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }

        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }
    }
}
