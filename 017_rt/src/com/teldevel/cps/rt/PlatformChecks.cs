/*
 * Answers questions about the process's OS and CPU from RuntimeInformation for loader and path
 * selection.
 */
using System;

namespace com.teldevel.cps.rt {
	public static class PlatformChecks {
		public static bool IsArm() {
			// Arm means 32-bit ARM only. An Arm64 process is reported by IsArm64.
			return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm;
		}
		public static bool IsLinux() {
			return System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux);
		}
		public static bool IsMacOs() {
			return System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX);
		}
		public static bool Is64Bit() {
			// Measures the bitness of the process, so a 32-bit process on a 64-bit OS returns
			// false.
			return IntPtr.Size == 8;
		}
		public static bool IsWindows() {

            var ret = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            return ret;
        }

        public static bool IsArm64() {
                return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm64;
        }
    }
}
