using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Searches the shared library folders for native libraries, choosing a platform and
    /// architecture specific file name and returning a handle, or null when nothing loads.
    /// </summary>
    public class LibraryLoader
    {
        /// <summary>
        /// Tries every folder from GetLibPathsReversed in list order and returns the first handle
        /// that loads, so an earlier folder wins over a later one holding the same file.
        /// </summary>
        public static NativeLibrary.NativeLibraryHandle FindLibraryInPaths(string pathAndName)
        {
            // The order is the assembly folder, then the TELDEVEL_LIBRARY_PATH entries, then a
            // blank entry, then the Windows SDK and Program Files folders, then /usr/local/lib/ on
            // macOS.
            List<string> paths = GetLibPathsReversed();
            for (int i = 0; i < paths.Count; ++i)
            {
                String path = System.IO.Path.Combine(paths[i], pathAndName);
                NativeLibrary.NativeLibraryHandle lib = addLib(path);
                if (lib != null)
                {
                    return lib;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Loads the cpsrt runtime library. For each folder it tries the plain name and then the
        /// architecture-suffixed name, first inside each cpsrt/&lt;os&gt;/&lt;arch&gt; subfolder
        /// and then directly in that folder.
        /// </summary>
        public static NativeLibrary.NativeLibraryHandle LoadDefaultLibrary()
        {
            LibraryPlatform fp = GetFilePath();
            String rtName = "cpsrt";
            // Plain name, for example "cpsrt.dll" on Windows or "cpsrt.so" on Linux. It has no
            // "lib" prefix.
            String wupiName = rtName + fp.extLibrary();
            // Prefixed and suffixed name, for example "cpsrt64.dll" on 64-bit Windows,
            // "cpsrtARM64.dll" on Windows ARM64, and "libcpsrt.so" on Linux.
            String wupiName2 = PreName(fp, rtName);

            List<string> rtPaths = GetArchitectures();
            List<string> paths = GetLibPathsReversed();
            
            for (int i = 0; i < paths.Count; ++i)
            {
                String path = paths[i];
                for (int j = 0; j < rtPaths.Count; ++j)
                {
                    String rtPath = rtPaths[j];
                    var lib = addLib(path, wupiName, rtPath);
                    if (lib != null)
                    {
                        // The finalizer will not close a handle marked this way, so the runtime
                        // stays loaded after the handle object is collected.
                        lib.MarkReleased();
                        return lib;
                    }
                    
                    lib = addLib(path, wupiName2, rtPath);
                    if (lib != null)
                    {
                        lib.MarkReleased();
                        return lib;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Rooted Unix paths are checked with File.Exists first, so a missing file returns null
        /// without calling dlopen. Other paths go straight to the OS loader, which can apply its
        /// own search rules.
        /// </summary>
        private static NativeLibrary.NativeLibraryHandle addLib(String path)
        {
            if(path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }
            return NativeLibrary.LoadNativeLibrary(path);
        }
        
        /// <summary>
        /// For example "teldevel_llvm.dll" on Windows and "libteldevel_llvm.so" on Linux.
        /// </summary>
        private static string PreLoadPath(LibraryPlatform fp)
        {
            return fp.GetLibraryPrefix() + "teldevel_llvm" + fp.extLibrary();
        }

        private static void AddAssemblyLocation(List<string> paths)
        {
            // When the library is available in same directory as this file is the FindLibraryInPaths can find it
            String assemblyLocation = Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(assemblyLocation))
            {
                return;
            }
            String wibusoftwarePath = Path.GetDirectoryName(assemblyLocation);
            if (wibusoftwarePath != null)
            {
                paths.Add(wibusoftwarePath);
            }
        }

        private static String PreName(LibraryPlatform fp, String part)
        {
            return fp.GetLibraryPrefix() + part + fp.GetSuffix();
        }
        
        /// <summary>
        /// Returns null when the variable is unset. The list separator is ';' on Windows and ':'
        /// elsewhere, matching the PATH convention, so an empty entry is kept as an empty string.
        /// </summary>
        private static String[] GetEnvPathOverride()
        {
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")
                ?.Split(PlatformChecks.IsWindows() ? ';' : ':');
        }

        /// <summary>
        /// Builds the path &lt;first existing ctp folder&gt;/llvm/bin/&lt;name&gt; on Windows and
        /// .../llvm/lib/&lt;name&gt; elsewhere. It throws DirectoryNotFoundException if no ctp
        /// folder exists.
        /// </summary>
        private static String PreLoadFilePath(LibraryPlatform fp)
        {
            String changeDir = GetCtpPath(fp);
            String llvmDir = PlatformChecks.IsWindows() ? "llvm/bin" : "llvm/lib";
            String name = PreLoadPath(fp);
            return Path.Combine(changeDir, llvmDir, name);
        }

        public static NativeLibrary.NativeLibraryHandle LoadLibraryByName(String part)
        {
            return FindLibraryInPaths(PreName(GetFilePath(), part));
        }

        /// <summary>
        /// The LLVM library has to be loaded before the CTP library, so LoadCtpLibrary calls this
        /// first and stops with DllNotFoundException when it is missing.
        /// </summary>
        private static void preLoadLLVM()
        {
            if (tryPreload(PreLoadPath, PreLoadFilePath) == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        private static void AddEnvPathOverride(List<String> paths)
        {
            String[] overridePaths = GetEnvPathOverride();
            if (overridePaths != null)
            {
                paths.AddRange(overridePaths);
            }
        }

        private static String PreLoadPassedPath(LibraryPlatform fp)
        {
            String dirPath = GetCtpPath(fp);
            String postName = LibraryLoader.postName(fp);
            return Path.Combine(dirPath, "pass", postName);
        }

        /// <summary>
        /// Fails with an exception rather than returning null if the LLVM preload fails. It returns
        /// null when the CTP library itself is not found.
        /// </summary>
        public static NativeLibrary.NativeLibraryHandle LoadCtpLibrary()
        {
            preLoadLLVM();
            // The CTP library is searched by its bare name first, and then as <ctp>/pass/<name>.
            try
            {
                return tryPreload(postName, PreLoadPassedPath);
            }
            catch (DirectoryNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// The second path function runs only when the bare-name search fails. Any
        /// DirectoryNotFoundException from GetCtpPath therefore occurs only on that fallback.
        /// </summary>
        private static NativeLibrary.NativeLibraryHandle tryPreload(Func<LibraryPlatform, String> postPath, Func<LibraryPlatform, String> preFunc)
        {
            LibraryPlatform fp = GetFilePath();
            NativeLibrary.NativeLibraryHandle lib = FindLibraryInPaths(postPath(fp));
            if (lib == null)
            {
                lib = FindLibraryInPaths(preFunc(fp));
            }
            lib?.MarkReleased();
            return lib;
        }

        /// <summary>
        /// The stub and default runtime are loaded first only when TELDEVEL_LIBRARY_PATH is set,
        /// even if it is empty. Their handles are not returned.
        /// </summary>
        public static NativeLibrary.NativeLibraryHandle LoadScriptProtectionLibrary()
        {
            var wk_available = GetEnvPathOverride() != null;
            
            if (wk_available)
            {
                LoadLibraryByName("cps_wupi_stub")?.MarkReleased();
                LoadDefaultLibrary();
            }
            
            return LoadLibraryByName("wibuscriptprotection");
        }
        
        /// <summary>
        /// Any OS that is neither Windows nor Linux is treated as macOS.
        /// </summary>
        private static LibraryPlatform GetFilePath()
        {
            if (PlatformChecks.IsWindows()) return new WindowsPlatform();
            if (PlatformChecks.IsLinux()) return new LinuxPlatform();
            return new MacPlatform();
        }
        
        private static String postName(LibraryPlatform fp)
        {
            return fp.GetLibraryPrefix() + "teldevel_ctp" + fp.extLibrary();
        }

        /// <summary>
        /// Only Windows adds its SDK and Program Files folders to the general search. The Linux and
        /// macOS install folders are used only through GetCtpPath.
        /// </summary>
        private static void AddTeldevelHomePath(List<string> paths)
        {
            if (PlatformChecks.IsWindows())
            {
                paths.AddRange(new WindowsPlatform().GetSearchDirectories());
            }
        }
        
        private static List<string> GetLibPathsReversed()
        {
            var paths = new List<String>();
            AddAssemblyLocation(paths);
            AddEnvPathOverride(paths);
            paths.Add("");
            AddTeldevelHomePath(paths);
            if (PlatformChecks.IsMacOS())
            {
                paths.Add("/usr/local/lib/");
            }
            return paths;
        }
        
        /// <summary>
        /// Returns the first "ctp" subfolder of the platform search directories that exists on
        /// disk, in the listed order.
        /// </summary>
        private static String GetCtpPath(LibraryPlatform fp)
        {
            String pathMap = fp.GetSearchDirectories()
                .Select(p => Path.Combine(p, "ctp"))
                .Where(Directory.Exists)
                .FirstOrDefault();
            if (pathMap == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }
            return pathMap;
        }
        
        /// <summary>
        /// Tries path/suffix/name before path/name, so an architecture subfolder takes precedence
        /// over the folder itself.
        /// </summary>
        private static NativeLibrary.NativeLibraryHandle addLib(String path, String name, String suffix)
        {
            String p2 = System.IO.Path.Combine(path, suffix, name);
            NativeLibrary.NativeLibraryHandle lib = addLib(p2);
            return lib ?? addLib(System.IO.Path.Combine(path, name));
        }
        
        /// <summary>
        /// Later checks overwrite earlier ones. A 64-bit ARM process first gets "x64" and then
        /// "aarch64", so the order of these checks matters.
        /// </summary>
        private static List<string> GetArchitectures()
        {
            var list = new List<String>();
            String arch = "x86";
            if(PlatformChecks.Is64Bit()) arch = "x64";
            if(PlatformChecks.IsArm32()) arch = "armhf";
            if(PlatformChecks.IsArm64()) arch = "aarch64";
            String vendor = "win";
            if(PlatformChecks.IsLinux()) vendor = "lin";
            if(PlatformChecks.IsMacOS()) vendor = "mac";

            // For example "cpsrt/lin/x64". On Linux a "-musl" variant is tried afterwards as a
            // second candidate.
            list.Add(System.IO.Path.Combine("cpsrt", vendor, arch));
            if(vendor == "lin")
            {
                list.Add(System.IO.Path.Combine("cpsrt", vendor, arch + "-musl"));
            }
            return list;
        }

        private abstract class LibraryPlatform
        {
            public abstract String extLibrary();
            public String GetSuffix()
            {
                return GetArchitectureSuffix() + extLibrary();
            }
            public abstract String postName();
            public abstract List<String> GetSearchDirectories();
            public abstract String GetLibraryPrefix();

            public abstract String GetArchitectureSuffix();
        }

        private class WindowsPlatform : LibraryPlatform
        {
            public override String GetLibraryPrefix()
            {
                return "";
            }

            public override List<string> GetSearchDirectories()
            {
                List<String> paths = new List<string>();
                string devkit = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (devkit != null)
                {
                    paths.Add(Path.Combine(devkit, "bin"));
                }
                string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    paths.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }
                return paths;
            }

            public override String postName()
            {
                return "win";
            }

            /// <summary>
            /// Maps 32-bit to "32", 64-bit non-ARM to "64", and ARM64 to "ARM64". A 32-bit ARM
            /// process also gets "32".
            /// </summary>
            public override String GetArchitectureSuffix()
            {
                if(!PlatformChecks.Is64Bit()) return "32";
                if(!PlatformChecks.IsArm64()) return "64";
                return "ARM64";
            }
            
            public override String extLibrary()
            {
                return ".dll";
            }
        }

        private class MacPlatform : LibraryPlatform
        {
            public override string extLibrary()
            {
                return ".dylib";
            }

            public override string postName()
            {
                return "macOS";
            }

            public override String GetArchitectureSuffix()
            {
                return "";
            }
            public override List<string> GetSearchDirectories()
            {
                return new List<string>(new[]
                    { "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" });
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }
        }

        private class LinuxPlatform : LibraryPlatform
        {
            public override string extLibrary()
            {
                return ".so";
            }

            public override string postName()
            {
                return "lin";
            }
            public override List<string> GetSearchDirectories()
            {
                return new List<string>(new[]
                    { "/usr/share/AxProtector" });
            }

            public override String GetArchitectureSuffix()
            {
                return "";
            }
            public override string GetLibraryPrefix()
            {
                return "lib";
            }
        }
    }
}
