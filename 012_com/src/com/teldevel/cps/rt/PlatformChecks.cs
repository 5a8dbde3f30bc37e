/*
 * Answers operating system and process architecture questions for the native loading code, using
 * RuntimeInformation and the pointer size of the running process.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public static class PlatformChecks
    {
        public static bool IsArm64()
        {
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

        /// <summary>
        /// An 8-byte pointer also holds for ARM64 processes, so callers that need to tell them
        /// apart check IsArm64 as well.
        /// </summary>
        public static bool Is64Bit()
        {
            return IntPtr.Size == 8;
        }

        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }
    }
}
