/*
 * Finds and loads the native libraries this runtime needs by trying candidate file names against
 * an ordered list of directories. PlatformInfo subclasses supply per-OS file-name parts and SDK
 * folders, and GetSearchPaths builds the directory list. TryLoad filters a single path and opens
 * it through NativeLibraryLoader. The public Load methods combine these steps for the
 * script-protection library, the cpsrt runtime, and the CTP pass together with its LLVM
 * dependency. Libraries that must outlive their LoadedLibrary object are marked KeepLoaded before
 * they are returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.rt
{

    public class NativeLibraryLocator
    {
        private abstract class PlatformInfo
        {
            public abstract List<string> GetSdkDirectories();

            public abstract string GetArchitectureSuffix();

            public abstract string GetLibraryPrefix();

            /// <summary>
            /// Combines the architecture tag with the extension: "64.dll" for a 64-bit x64 process
            /// on Windows, and just ".so" on Linux.
            /// </summary>
            public string GetLibrarySuffix()
            {
                return GetArchitectureSuffix() + GetLibraryExtension();
            }

            public abstract string GetLibraryExtension();

            public abstract string GetPlatformName();
        }

        private class WindowsPlatform : PlatformInfo
        {
            public override List<string> GetSdkDirectories()
            {
                var directories = new List<string>();
                // Each folder is added only if its variable is set, with the SDK variable's bin
                // folder before the Program Files folder. The list may come back empty.
                var sdkPath = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (sdkPath != null)
                {
                    directories.Add(Path.Combine(sdkPath, "bin"));
                }

                var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    directories.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }

                return directories;
            }

            public override string GetLibraryExtension()
            {
                return ".dll";
            }

            public override string GetLibraryPrefix()
            {
                return "";
            }

            public override string GetPlatformName()
            {
                return "win";
            }

            public override string GetArchitectureSuffix()
            {
                // A 32-bit process gives "32" whatever the CPU. A 64-bit ARM64 process gives
                // "ARM64", and any other 64-bit process gives "64".
                if (!PlatformDetection.Is64BitProcess())
                {
                    return "32";
                }

                if (!PlatformDetection.IsArm64())
                {
                    return "64";
                }

                return "ARM64";
            }
        }

        private class MacPlatform : PlatformInfo
        {
            public override string GetLibraryPrefix()
            {
                return "lib";
            }

            public MacPlatform()
            {
            }

            public override List<string> GetSdkDirectories()
            {
                return new List<string>
                {
                    "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector"
                };
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }

            public override string GetPlatformName()
            {
                return "macOS";
            }

            public override string GetLibraryExtension()
            {
                return ".dylib";
            }
        }

        private class LinuxPlatform : PlatformInfo
        {
            public override string GetLibraryExtension()
            {
                return ".so";
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }

            public override string GetPlatformName()
            {
                return "lin";
            }

            public LinuxPlatform()
            {
            }

            public override List<string> GetSdkDirectories()
            {
                return new List<string>
                {
                    "/usr/share/AxProtector"
                };
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }
        }

        private static PlatformInfo GetPlatform()
        {
            if (PlatformDetection.IsWindows())
            {
                return new WindowsPlatform();
            }

            if (PlatformDetection.IsLinux())
            {
                return new LinuxPlatform();
            }

            // Any OS that is neither Windows nor Linux is treated as macOS.
            return new MacPlatform();
        }

        private static void AddAssemblyDirectory(List<string> searchPaths)
        {
            var location = Assembly.GetExecutingAssembly().Location;
            // Location is empty when the assembly was not loaded from a file, and then no
            // directory is added.
            if (string.IsNullOrEmpty(location))
            {
                return;
            }

            var directoryName = Path.GetDirectoryName(location);
            if (directoryName != null)
            {
                searchPaths.Add(directoryName);
            }
        }

        private static string[] GetLibraryPathVariable()
        {
            // Entries are split on ';' on Windows and ':' elsewhere. Empty entries are kept, and
            // combined with a file name they leave the lookup to the native loader. The result is
            // null when the variable is unset, which LoadScriptProtection also uses as a switch.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(PlatformDetection.IsWindows() ? ';' : ':');
        }

        private static void AddLibraryPathVariable(List<string> searchPaths)
        {
            var libraryPaths = GetLibraryPathVariable();
            if (libraryPaths != null)
            {
                searchPaths.AddRange(libraryPaths);
            }
        }

        private static List<string> GetRuntimeSubdirectories()
        {
            var list = new List<string>();
            // Later checks override earlier ones. A 64-bit ARM process first gets "x64" and then
            // "aarch64", and a 32-bit ARM process moves from "x86" to "armhf".
            var architecture = "x86";
            if (PlatformDetection.Is64BitProcess())
            {
                architecture = "x64";
            }

            if (PlatformDetection.IsArm())
            {
                architecture = "armhf";
            }

            if (PlatformDetection.IsArm64())
            {
                architecture = "aarch64";
            }

            var platform = "win";
            if (PlatformDetection.IsLinux())
            {
                platform = "lin";
            }

            if (PlatformDetection.IsMacOS())
            {
                platform = "mac";
            }

            // For a 64-bit x64 Linux process the list is cpsrt/lin/x64 followed by
            // cpsrt/lin/x64-musl.
            list.Add(Path.Combine("cpsrt", platform, architecture));
            if (platform == "lin")
            {
                list.Add(Path.Combine("cpsrt", platform, architecture + "-musl"));
            }

            return list;
        }

        public static NativeLibraryLoader.LoadedLibrary LoadFromSearchPaths(string libraryName)
        {
            var list = GetSearchPaths();
            // The first directory in GetSearchPaths order that yields a handle wins. Null means
            // every directory failed.
            for (var index = 0; index < list.Count; index++)
            {
                var library = TryLoad(Path.Combine(list[index], libraryName));
                if (library != null)
                {
                    return library;
                }
            }

            return null;
        }

        public static NativeLibraryLoader.LoadedLibrary LoadScriptProtection()
        {
            // When TELDEVEL_LIBRARY_PATH is set, the stub and the runtime are loaded first so that the
            // script-protection library can use them. Their return values are ignored.
            if (GetLibraryPathVariable() != null)
            {
                LoadPlatformLibrary("cps_wupi_stub")?.KeepLoaded();
                LoadCpsRuntime();
            }

            // Unlike the libraries loaded above, this one is not kept loaded and is unloaded when
            // the returned object is finalized. The caller must therefore hold on to it while
            // using its functions.
            return LoadPlatformLibrary("wibuscriptprotection");
        }

        public static NativeLibraryLoader.LoadedLibrary LoadCtp()
        {
            // The LLVM library is loaded before the CTP library. If it is missing, this call
            // throws, so the CTP load is never attempted.
            PreloadLlvm();
            return LoadAndKeep(GetCtpLibraryName, GetCtpPassLibraryPath);
        }

        private static void PreloadLlvm()
        {
            var library = LoadAndKeep(GetLlvmLibraryName, GetLlvmLibraryPath);
            if (library == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        private static void AddSdkDirectories(List<string> searchPaths)
        {
            // SDK folders join the general search only on Windows. On other systems they are used
            // only by the CTP and LLVM path helpers.
            if (PlatformDetection.IsWindows())
            {
                searchPaths.AddRange(new WindowsPlatform().GetSdkDirectories());
            }
        }

        private static string GetCtpDirectory(PlatformInfo platform)
        {
            // Takes the first SDK folder, in GetSdkDirectories order, that has an existing ctp
            // subfolder.
            var directory = platform.GetSdkDirectories().Select(sdkDirectory => Path.Combine(sdkDirectory, "ctp")).Where(Directory.Exists).FirstOrDefault();
            if (directory == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }

            return directory;
        }

        private static string GetPlatformLibraryName(string baseName, PlatformInfo platform)
        {
            return platform.GetLibraryPrefix() + baseName + platform.GetLibrarySuffix();
        }

        private static NativeLibraryLoader.LoadedLibrary TryLoad(string path)
        {
            // Rooted Unix paths that do not exist are skipped without calling dlopen. Relative
            // names and Windows paths go straight to the loader, which may apply its own search
            // rules.
            if (path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }

            return NativeLibraryLoader.Load(path);
        }

        private static NativeLibraryLoader.LoadedLibrary LoadAndKeep(Func<PlatformInfo, string> getLibraryName, Func<PlatformInfo, string> getLibraryPath)
        {
            var platform = GetPlatform();
            // The bare name is tried through the search paths first. Only if that fails is the SDK
            // path built, so a missing ctp folder raises DirectoryNotFoundException only in that
            // case.
            var library = LoadFromSearchPaths(getLibraryName(platform));
            if (library == null)
            {
                // The path is rooted, so Path.Combine returns it unchanged and every search entry
                // tries the same file.
                library = LoadFromSearchPaths(getLibraryPath(platform));
            }

            library?.KeepLoaded();
            return library;
        }

        public static NativeLibraryLoader.LoadedLibrary LoadPlatformLibrary(string baseName)
        {
            return LoadFromSearchPaths(GetPlatformLibraryName(baseName, GetPlatform()));
        }

        public static NativeLibraryLoader.LoadedLibrary LoadCpsRuntime()
        {
            var platform = GetPlatform();
            var baseName = "cpsrt";
            // On Linux, plainName is "cpsrt.so" and platformName is "libcpsrt.so". For a 64-bit
            // x64 process on Windows they are "cpsrt.dll" and "cpsrt64.dll".
            var plainName = baseName + platform.GetLibraryExtension();
            var platformName = GetPlatformLibraryName(baseName, platform);
            var subdirectories = GetRuntimeSubdirectories();
            var searchPaths = GetSearchPaths();
            // Search paths form the outer loop, so every runtime subfolder and both names are
            // tried in one directory before moving to the next. Within a subfolder, the plain name
            // comes before the platform name.
            for (var i = 0; i < searchPaths.Count; i++)
            {
                var searchPath = searchPaths[i];
                for (var j = 0; j < subdirectories.Count; j++)
                {
                    var subdirectory = subdirectories[j];
                    var library = TryLoadFromDirectory(searchPath, plainName, subdirectory);
                    if (library != null)
                    {
                        library.KeepLoaded();
                        return library;
                    }

                    library = TryLoadFromDirectory(searchPath, platformName, subdirectory);
                    if (library != null)
                    {
                        library.KeepLoaded();
                        return library;
                    }
                }
            }

            return null;
        }

        private static NativeLibraryLoader.LoadedLibrary TryLoadFromDirectory(string directory, string libraryName, string subdirectory)
        {
            var library = TryLoad(Path.Combine(directory, subdirectory, libraryName));
            if (library != null)
            {
                return library;
            }

            // Falls back to the directory itself, so that directory is probed again for each
            // runtime subfolder tried with it.
            return TryLoad(Path.Combine(directory, libraryName));
        }

        /// <summary>
        /// Search order: the assembly folder, TELDEVEL_LIBRARY_PATH entries, the empty path (leaving
        /// the lookup to the native loader), SDK folders, and on macOS also /usr/local/lib.
        /// </summary>
        private static List<string> GetSearchPaths()
        {
            var list = new List<string>();
            AddAssemblyDirectory(list);
            AddLibraryPathVariable(list);
            list.Add("");
            AddSdkDirectories(list);
            if (PlatformDetection.IsMacOS())
            {
                list.Add("/usr/local/lib/");
            }

            return list;
        }

        private static string GetCtpLibraryName(PlatformInfo platform)
        {
            // Uses the extension without the architecture tag, giving "teldevel_ctp.dll" on
            // Windows and "libteldevel_ctp.so" on Linux.
            return platform.GetLibraryPrefix() + "teldevel_ctp" + platform.GetLibraryExtension();
        }

        private static string GetLlvmLibraryName(PlatformInfo platform)
        {
            return platform.GetLibraryPrefix() + "teldevel_llvm" + platform.GetLibraryExtension();
        }

        private static string GetLlvmLibraryPath(PlatformInfo platform)
        {
            var ctpDirectory = GetCtpDirectory(platform);
            // Under the ctp folder, LLVM is looked for in llvm/bin on Windows and in llvm/lib
            // elsewhere.
            var subdirectory = PlatformDetection.IsWindows() ? "llvm/bin" : "llvm/lib";
            var libraryName = GetLlvmLibraryName(platform);
            return Path.Combine(ctpDirectory, subdirectory, libraryName);
        }

        private static string GetCtpPassLibraryPath(PlatformInfo platform)
        {
            var ctpDirectory = GetCtpDirectory(platform);
            var libraryName = GetCtpLibraryName(platform);
            return Path.Combine(ctpDirectory, "pass", libraryName);
        }
    }
}
