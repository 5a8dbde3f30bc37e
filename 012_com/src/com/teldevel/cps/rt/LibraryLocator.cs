using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Locates and loads the native protection libraries by probing an ordered list of folders. The
    /// first folder holding a loadable file wins, so list order sets precedence.
    /// </summary>
    public class LibraryLocator
    {
        /// <summary>
        /// Returns teldevel_ctp.dll|.so|.dylib based on the OS.
        /// </summary>
        private static string GetCtpLibraryName(PlatformProfile a)
        {
            // Yields e.g. teldevel_ctp.dll on Windows and libteldevel_ctp.so on Linux. No bitness
            // part is added, unlike GetPlatformLibraryName.
            return a.GetFilePrefix() + "teldevel_ctp" +
                   a.GetFileSuffix();
        }

        /// <summary>
        /// Preloads teldevel_llvm and loads teldevel_ctp, falling back to the password protected runtime.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary LoadCtpLibrary()
        {
            // teldevel_llvm must be in memory before teldevel_ctp is loaded. If it cannot be
            // found, this throws and the CTP load is never attempted.
            PreloadLlvmLibrary();
            // Tries the plain CTP name on every search path first. Only if that fails does it look
            // for the copy under the installation's pass folder.
            return LoadWithFallback(GetCtpLibraryName
                , GetPasswordProtectedLibraryPath);
        }

        /// <summary>
        /// Preloads the teldevel_llvm library needed by the CTP runtime.
        /// </summary>
        private static void PreloadLlvmLibrary()
        {
            // first loading libraries from the search paths and then from the CTP installation
            if (LoadWithFallback(GetLlvmLibraryName, GetLlvmLibraryPath) == null)
            {
                // A null here means both the search paths and the CTP installation failed.
                // GetCtpInstallPath may already have thrown DirectoryNotFoundException before this
                // point.
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        /// <summary>
        /// Returns null when the file cannot be loaded. The loader gets bare names and relative
        /// paths, so it can apply its own search rules.
        /// </summary>
        private static NativeLibraryLoader.NativeLibrary? TryLoadLibrary(string path)
        {
            // Absolute path given but does not exist
            if (path.StartsWith("/") && !File.Exists(path))
            {
                // Only paths starting with a slash are checked for existence up front. Windows
                // drive paths and relative paths always go to the loader, which returns null on
                // failure.
                return null;
            }

            return NativeLibraryLoader.LoadNativeLibrary(path);
        }

        /// <summary>
        /// Returns the path to the currently installed CTP library folder.
        /// Throws if it fails to determine the path...
        /// </summary>
        private static string GetCtpInstallPath(PlatformProfile a)
        {
            // Iterate over all possible paths and return the first one that exists
            return a.GetSdkSearchPaths()
                .Select((path) => Path.Combine(path, "ctp"))
                .Where(Directory.Exists)
                .FirstOrDefault() ?? throw new DirectoryNotFoundException("Could not determine CTP library path.");
        }

        /// <summary>
        /// Returns teldevel_llvm.dll|.so|.dylib based on the OS.
        /// </summary>
        private static string GetLlvmLibraryName(PlatformProfile profile)
        {
            // Yields e.g. teldevel_llvm.dll or libteldevel_llvm.dylib.
            return profile.GetFilePrefix()
                   + "teldevel_llvm" +
                   profile.GetFileSuffix();
        }

        /// <summary>
        /// Adds the paths from TELDEVEL_LIBRARY_PATH to the search paths if it is set
        /// </summary>
        private static void AddEnvironmentLibraryPaths(List<string> a)
        {
            // Null when TELDEVEL_LIBRARY_PATH is unset. In that case nothing is added.
            string[]? teldevelLibraryPath = GetEnvironmentLibraryPaths();
            if (teldevelLibraryPath != null)
            {
                // Entries are added in the order they appear in the variable. Empty entries from
                // doubled separators are kept, and later combine to bare file names.
                a.AddRange(teldevelLibraryPath);
            }
        }

        /// <summary>
        /// Returns <paramref name="baseName"/> with the platform specific prefix,
        /// bitness and file extension based on the OS.
        ///    e.g. cpsrt64.dll
        ///         libcpsrt.so
        ///         libcpsrt.dylib
        /// </summary>
        private static string GetPlatformLibraryName(string baseName, PlatformProfile profile)
        {
            // On Windows the bitness comes before the extension, e.g. cpsrt64.dll or
            // cpsrtARM64.dll. Elsewhere it is empty, giving libcpsrt.so.
            return profile.GetFilePrefix() + baseName +
                   profile.GetBitnessAndSuffix();
        }

        /// <summary>
        /// Builds the LLVM path inside the first existing CTP installation. This throws if no
        /// installation folder exists.
        /// </summary>
        private static string GetLlvmLibraryPath(PlatformProfile a)
        {
            // May throw DirectoryNotFoundException. That propagates out of PreloadLlvmLibrary and
            // LoadCtpLibrary.
            string path = GetCtpInstallPath(a);
            // on Windows the llvm libraries reside in bin, elsewhere in lib
            string subPath = PlatformChecks.IsWindows() ? "llvm/bin" : "llvm/lib";

            string libName = GetLlvmLibraryName(a);
            return Path.Combine(path, subPath, libName);
        }

        /// <summary>
        /// Allocates the list of paths where CTP libraries might be installed in.
        /// </summary>
        private static List<string> GetSearchPaths()
        {
            // Precedence order: the assembly folder, then TELDEVEL_LIBRARY_PATH, then the loader's
            // default search, then the Windows SDK folders, then /usr/local/lib on macOS.
            List<string> paths = [];
            AddAssemblyDirectory(paths);
            AddEnvironmentLibraryPaths(paths);
            // The empty entry makes Path.Combine return the bare file name. That lets the platform
            // loader apply its own default library search.
            paths.Add("");
            AddSdkPaths(paths);
            // additionally on apple as a fallback also add the default install location of the lib
            if (PlatformChecks.IsMacOS())
            {
                paths.Add("/usr/local/lib/");
            }

            return paths;
        }

        /// <summary>
        /// Probes each search path in order and returns the first library that loads. Returns null
        /// when none does. The argument is a file name, not a base name.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary? LoadFromSearchPaths(string a)
        {
            List<string> paths = GetSearchPaths();
            for (int i = 0; i < paths.Count; i++)
            {
                string path = paths[i];
                NativeLibraryLoader.NativeLibrary? library = TryLoadLibrary(Path.Combine(path, a));
                if (library != null)
                {
                    return library;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the wibuscriptprotection library, or null if it is not found.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary? LoadProtectionLibrary()
        {
            // The preloads below run only when TELDEVEL_LIBRARY_PATH is set. Their results are
            // discarded, so a failure here never stops the final load.
            if (GetEnvironmentLibraryPaths() != null)
            {
                // A library path is configured: first try to load wupi_stub from the search paths...
                LoadLibraryByName("cps_wupi_stub")?.TransferOwnership();
                // ...and then the embedded runtime
                FindCtpLibrary();
            }

            return LoadLibraryByName("wibuscriptprotection");
        }

        /// <summary>
        /// Expands a base name into the platform file name before searching, e.g. cps_wupi_stub
        /// becomes libcps_wupi_stub.so on Linux.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary? LoadLibraryByName(string a)
        {
            return LoadFromSearchPaths(GetPlatformLibraryName(a, CreatePlatformProfile()));
        }

        /// <summary>
        /// Adds the folder of this assembly. Location is empty when the assembly has no file on
        /// disk, and then nothing is added.
        /// </summary>
        private static void AddAssemblyDirectory(List<string> a)
        {
            string assemblyPath =
                Assembly.GetExecutingAssembly().Location ;
            if (string.IsNullOrEmpty(assemblyPath))
            {
                return;
            }

            string directory = Path.GetDirectoryName(assemblyPath);
            if (directory != null)
            {
                a.Add(directory);
            }
        }

        /// <summary>
        /// Returns the possible embedded paths for the given environment.
        /// Path layout is cpsrt/[os]/[architecture].
        /// </summary>
        private static List<string> GetEmbeddedPaths()
        {
            // Defaults to x86. Each later check overrides the earlier one, so 64-bit ARM ends as
            // aarch64 rather than x64.
            List<string> paths = [];
            string architecture = "x86";
            if (PlatformChecks.Is64Bit())
            {
                architecture = "x64";
            }

            if (PlatformChecks.IsArm32())
            {
                architecture = "armhf";
            }

            if (PlatformChecks.IsArm64())
            {
                architecture = "aarch64";
            }

            // Defaults to win, so any OS that is neither Linux nor macOS uses the Windows layout.
            string os = "win";
            if (PlatformChecks.IsLinux())
            {
                os = "lin";
            }

            if (PlatformChecks.IsMacOS())
            {
                os = "mac";
            }

            // Yields e.g. cpsrt/lin/x64, plus cpsrt/lin/x64-musl on Linux.
            paths.Add(Path.Combine("cpsrt", os, architecture));
            if (os == "lin")
            {
                // also add MUSL linux to it for backwards compatibility...
                paths.Add(Path.Combine("cpsrt", os, architecture + "-musl"));
            }

            return paths;
        }


        /// <summary>
        /// Tries folder/embed/file first, then folder/file. A runtime placed directly in a search
        /// folder is still found.
        /// </summary>
        private static NativeLibraryLoader.NativeLibrary? TryLoadEmbedded(string startingPaths, string filename,
            string path)
        {
            // Prefer to load the embed version of CTP.
            NativeLibraryLoader.NativeLibrary? library =
                TryLoadLibrary(Path.Combine(startingPaths, path,
                    filename));

            if (library != null)
            {
                return library;
            }

            // And as a last resort try to load it directly from the search folder
            return TryLoadLibrary(Path.Combine(startingPaths, filename));
        }

        private static string[]? GetEnvironmentLibraryPaths()
        {
            // Splits on ';' on Windows and ':' elsewhere, matching each platform's PATH
            // convention.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")
                ?.Split(PlatformChecks.IsWindows() ? ';' : ':');
        }

        /// <summary>
        /// Any OS that is neither Windows nor Linux is treated as macOS.
        /// </summary>
        private static PlatformProfile CreatePlatformProfile()
        {
            if (PlatformChecks.IsWindows())
            {
                return new WindowsPlatform();
            }
            
            if (PlatformChecks.IsLinux())
            {
                return new LinuxPlatform();
            }
            
            return new MacPlatform();
        }

        /// <summary>
        /// Loads the embedded cpsrt runtime based on the OS and architecture this program is running on.
        /// </summary>
        public static NativeLibraryLoader.NativeLibrary? FindCtpLibrary()
        {
            // Tries both cpsrt.ext and the platform name, e.g. libcpsrt.so or cpsrt64.dll, under
            // every embedded layout in every search folder. The first match wins.
            PlatformProfile profile = CreatePlatformProfile();
            string embedWithoutOsPrefixLib = "cpsrt";
            string embedWithoutOsPrefixFilename =
                embedWithoutOsPrefixLib + profile.GetFileSuffix();
            string embedWithOsPrefixFilename =
                GetPlatformLibraryName(embedWithoutOsPrefixLib, profile);

            // The variations of embedded locations. e.g. cpsrt/lin/x86, cpsrt/lin/x64
            List<string> embeds = GetEmbeddedPaths();

            List<string> paths = GetSearchPaths();
            for (int i = 0; i < paths.Count; i++)
            {
                string folder = paths[i];
                for (int y = 0; y < embeds.Count; y++)
                {
                    string embed = embeds[y];

                    NativeLibraryLoader.NativeLibrary? library = TryLoadEmbedded(folder, embedWithoutOsPrefixFilename, embed);

                    if (library != null)
                    {
                        // Ownership is handed on so the finalizer will not close a library that
                        // must stay loaded.
                        library.TransferOwnership();
                        return library;
                    }

                    // Also try with operating system prefix
                    library = TryLoadEmbedded(folder, embedWithOsPrefixFilename, embed);

                    if (library != null)
                    {
                        library.TransferOwnership();
                        return library;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only Windows contributes SDK folders to the general search list. Other platforms reach
        /// their install paths only through GetCtpInstallPath.
        /// </summary>
        private static void AddSdkPaths(List<string> a)
        {
            if (PlatformChecks.IsWindows())
            {
                a.AddRange(new WindowsPlatform().GetSdkSearchPaths());
            }
        }

        /// <summary>
        /// Returns the path of the password protected CTP runtime in the CTP installation.
        /// </summary>
        private static string GetPasswordProtectedLibraryPath(PlatformProfile a)
        {
            string path = GetCtpInstallPath(a);
            string subPath = GetCtpLibraryName(a);
            return Path.Combine(path, "pass", subPath);
        }

        /// <summary>
        /// The fallback path function is called only when the first name is not found. That keeps
        /// its install-path lookup, which can throw, off the common path.
        /// </summary>
        private static NativeLibraryLoader.NativeLibrary? LoadWithFallback(Func<PlatformProfile, string> firstDependency,
            Func<PlatformProfile, string> fallbackDependency)
        {
            PlatformProfile profile = CreatePlatformProfile();
            NativeLibraryLoader.NativeLibrary? library = LoadFromSearchPaths(firstDependency(profile));
            if (library == null)
            {
                library = LoadFromSearchPaths(fallbackDependency(profile));
            }

            // A loaded library is marked as transferred so the finalizer never closes it.
            library?.TransferOwnership();

            return library;
        }

        /// <summary>
        /// Per-OS naming and install-location rules used to build library file names.
        /// </summary>
        private abstract class PlatformProfile
        {
            /// <summary>
            /// Returns path prefix (fake prefix for single library files)
            /// </summary>
            public abstract string GetFilePrefix();

            /// <summary>
            /// Returns the standard paths where CTP is installed.
            /// </summary>
            public abstract List<string> GetSdkSearchPaths();

            /// <summary>
            /// Returns file extension including leading dot
            /// </summary>
            public abstract string GetFileSuffix();

            /// <summary>
            /// Returns the short name of the operating system
            /// </summary>
            public abstract string GetOsName();

            /// <summary>
            /// Returns library architecture suffix
            /// </summary>
            public abstract string GetBitness();

            /// <summary>
            /// Returns platform and architecture suffix
            /// </summary>
            public string GetBitnessAndSuffix() => GetBitness() + GetFileSuffix();
        }

        private class WindowsPlatform : PlatformProfile
        {
            /// <summary>
            /// Returns library architecture suffix
            /// </summary>
            public override string GetBitness()
            {
                // Gives 64 or ARM64 on 64-bit processes and 32 otherwise. This feeds names such as
                // cpsrt64.dll.
                if (PlatformChecks.Is64Bit())
                {
                    return PlatformChecks.IsArm64() ? "ARM64" : "64";
                }

                return "32";
            }

            public override List<string> GetSdkSearchPaths()
            {
                List<string> paths = new List<string>();
                // The AXPROTECTOR_SDK folder comes first, so it takes precedence over the Program
                // Files location.
                string? envVariable = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (envVariable != null)
                {
                    paths.Add(Path.Combine(envVariable, "bin"));
                }

                string? programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    paths.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }

                return paths;
            }

            /// <summary>
            /// Returns path prefix (fake prefix for single library files)
            /// </summary>
            public override string GetFilePrefix() => "";

            /// <summary>
            /// Returns the short name of the operating system
            /// </summary>
            public override string GetOsName() => "win";

            /// <summary>
            /// Returns file extension including leading dot
            /// </summary>
            public override string GetFileSuffix() => ".dll";
        }

        private class MacPlatform : PlatformProfile
        {
            /// <summary>
            /// Returns library architecture suffix
            /// </summary>
            public override string GetBitness() => "";

            /// <summary>
            /// Returns file extension including leading dot
            /// </summary>
            public override string GetFileSuffix() => ".dylib";

            /// <summary>
            /// Returns path prefix (fake prefix for single library files)
            /// </summary>
            public override string GetFilePrefix() => "lib";

            /// <summary>
            /// Returns the standard paths where CTP is installed.
            /// </summary>
            public override List<string> GetSdkSearchPaths() =>
                ["/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector"];

            /// <summary>
            /// Returns the short name of the operating system
            /// </summary>
            public override string GetOsName() => "macOS";
        }

        private class LinuxPlatform : PlatformProfile
        {
            /// <summary>
            /// Returns library architecture suffix
            /// </summary>
            public override string GetBitness() => "";

            /// <summary>
            /// Returns file extension including leading dot
            /// </summary>
            public override string GetFileSuffix() => ".so";

            /// <summary>
            /// Returns path prefix (fake prefix for single library files)
            /// </summary>
            public override string GetFilePrefix() => "lib";

            /// <summary>
            /// Returns the standard paths where CTP is installed.
            /// </summary>
            public override List<string> GetSdkSearchPaths() => ["/usr/share/AxProtector"];

            /// <summary>
            /// Returns the short name of the operating system
            /// </summary>
            public override string GetOsName() => "lin";
        }
    }
}
