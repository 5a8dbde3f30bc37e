using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Answers OS and process architecture questions through RuntimeInformation and pointer size.
    /// </summary>
    public static class Platform
    {
        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }

        public static bool Is64Bit()
        {
            // Uses pointer size, so this reflects the process: a 32-bit process on a 64-bit OS
            // returns false.
            return System.IntPtr.Size == 8;
        }

        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsArm64()
        {
            // Both ARM checks use the process architecture, not the OS architecture.
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }

        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }

        public static bool IsArm32()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }
    }
}
