/*
 * Finds and loads native libraries by building candidate file names from a per-OS descriptor and
 * trying them against an ordered list of directories. The directories are the assembly folder, the
 * library-path environment variable, a bare-name entry left to the OS loader, SDK folders and a
 * macOS default, and the first path that loads wins. Runtime, LLVM and CTP loads suppress handle
 * release. FindLibrary and LoadLibraryByName return handles the caller must keep alive. The LLVM
 * library is loaded before CTP, and the stub and runtime before the script protection library.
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
        /// <summary>
        /// Builds the subfolders searched under each location for the runtime library:
        /// cpsrt/&lt;os&gt;/&lt;arch&gt;, plus an -musl variant on Linux. Later architecture checks
        /// override earlier ones, so a 64-bit ARM64 process ends on aarch64, not x64, and any OS
        /// other than Linux or macOS counts as win.
        /// </summary>
        static List<string> getLibraryPaths()
        {
            List<string> relativePaths = new List<string>();
            string arch = "x86";
            if (PlatformChecks.Is64BitProcess())
                arch = "x64";
            if (PlatformChecks.IsArmArchitecture())
                arch = "armhf";
            if (PlatformChecks.IsArm64Architecture())
                arch = "aarch64";
            string os = "win";
            if (PlatformChecks.IsLinux())
                os = "lin";
            if (PlatformChecks.IsMacOS())
                os = "mac";

            relativePaths.Add(Path.Combine("cpsrt", os, arch));

            if (os == "lin")
            {
                relativePaths.Add(Path.Combine("cpsrt", os, arch + "-musl"));
            }

            return relativePaths;
        }
        /// <summary>
        /// For each location in order and each subfolder, tries the plain name and then the
        /// arch-specific name, each first under the subfolder and then directly in the location.
        /// Example for a 64-bit x64 Windows process and location L: L\cpsrt\win\x64\cpsrt.dll,
        /// L\cpsrt.dll, L\cpsrt\win\x64\cpsrt64.dll, L\cpsrt64.dll. Returns null when nothing
        /// loads.
        /// </summary>
        static public NativeLibraryLoader.NativeLibraryHandle LoadRuntimeLibrary()
        {
            PlatformDescriptor prefix = getCurrentDescriptor();
            string libname = "cpsrt";
            // The plain name carries no prefix, so on Linux it is cpsrt.so while the arch-specific
            // name is libcpsrt.so.
            string plain = libname + prefix.GetExtension();
            string archSpecific = getArchSpecificName(libname, prefix);

            List<string> init_paths = getLibraryPaths();
            List<string> paths = getLocations();
            for (int i = 0; i < paths.Count; i++)
            {
                string env_path = paths[i];

                for (int j = 0; j < init_paths.Count; j++)
                {
                    string relative_path = init_paths[j];

                    NativeLibraryLoader.NativeLibraryHandle handle = tryLoadLibrary(env_path, plain, relative_path);
                    if (handle != null)
                    {
                        // The runtime then stays loaded for the life of the process, because the
                        // handle's finalizer will not unload it.
                        handle.SuppressRelease();
                        return handle;
                    }

                    handle = tryLoadLibrary(env_path, archSpecific, relative_path);
                    if (handle != null)
                    {
                        handle.SuppressRelease();
                        return handle;
                    }
                }
            }

            return null;
        }

        static private string getCtpLibraryFilename(PlatformDescriptor descriptor)
        {
            return descriptor.GetPrefix() + "teldevel_ctp" + descriptor.GetExtension();
        }

        /// <summary>
        /// The CTP directory comes from the first existing SDK folder, so this is usually an
        /// absolute path, which Path.Combine returns unchanged for every search location.
        /// </summary>
        static string CreateRelativeLibraryPath(PlatformDescriptor descriptor)
        {
            return Path.Combine(getCtpPath(descriptor), "pass", getCtpLibraryFilename(descriptor));
        }
        static void PreloadLlvmLibrary()
        {
            if (TryLoadLibrary(getLlvmLibraryFilename, CreateRelativeSmartGuardPath) == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        public static NativeLibraryLoader.NativeLibraryHandle LoadCtpLibrary()
        {
            // The LLVM library must be in the process before the CTP library loads; if preloading
            // throws, the CTP load is never attempted.
            PreloadLlvmLibrary();
            return TryLoadLibrary(getCtpLibraryFilename, CreateRelativeLibraryPath);
        }

        /// <summary>
        /// The search order is: this assembly's folder, then each TELDEVEL_LIBRARY_PATH entry, then
        /// "", then the Windows SDK folders, then /usr/local/lib/ on macOS.
        /// </summary>
        static List<string> getLocations()
        {
            List<string> locations = new List<string>();
            addCurrentDllLocation(locations);
            addEnvironmentLocations(locations);
            // The empty entry makes Path.Combine return the bare file name, which tryLoadPath
            // hands to the OS loader so its own search rules apply. Duplicate entries are not
            // removed.
            locations.Add("");
            addSdkDefaultLocations(locations);
            if (PlatformChecks.IsMacOS())
            {
                locations.Add("/usr/local/lib/");
            }

            return locations;
        }

        static private void addEnvironmentLocations(List<string> locations)
        {
            String[] env_locations = getEnvironmentLocations();

            if (env_locations != null)
                locations.AddRange(env_locations);
        }

        static private string[] getEnvironmentLocations()
        {
            // Returns null when the variable is unset. Empty segments, as in "a::b", are kept and
            // become bare-name entries.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(PlatformChecks.IsWindows() ? ';' : ':');
        }

        static private void addSdkDefaultLocations(List<string> locations)
        {
            if (PlatformChecks.IsWindows())
            {
                locations.AddRange(new WindowsPlatform().GetCtpPaths());
            }
        }

        static String getCtpPath(PlatformDescriptor descriptor)
        {
            // Candidates are checked in the descriptor's order, so on Windows the SDK folder named
            // by the environment variable takes precedence over the Program Files one.
            string result = descriptor.GetCtpPaths()
                .Select(s => Path.Combine(s, "ctp")).Where(Directory.Exists).FirstOrDefault();
            if (result == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }
            return result;
        }

        private static string CreateRelativeSmartGuardPath(PlatformDescriptor descriptor)
        {
            string ctp = getCtpPath(descriptor);
            var baseDirName = PlatformChecks.IsWindows() ? "llvm/bin" : "llvm/lib";
            string filename = getLlvmLibraryFilename(descriptor);
            return Path.Combine(ctp, baseDirName, filename);
        }

        static private string getLlvmLibraryFilename(PlatformDescriptor descriptor)
        {
            return descriptor.GetPrefix() + "teldevel_llvm" + descriptor.GetExtension();
        }

        static private NativeLibraryLoader.NativeLibraryHandle tryLoadPath(string path)
        {
            // Only rooted Unix-style paths are checked for existence first, which skips the loader
            // call for a missing file. Relative names and Windows paths such as C:\x always go to
            // the loader, and a failure there comes back as null.
            if (path.StartsWith("/") && !File.Exists(path))
                return null;
            return NativeLibraryLoader.LoadNativeLibrary(path);
        }

        public static NativeLibraryLoader.NativeLibraryHandle FindLibrary(string libname)
        {
            // The handle returned here does not suppress release, so the library is unloaded once
            // the caller drops it and its finalizer runs.
            List<string> locations = getLocations();
            for (int i = 0; i < locations.Count; i++)
            {
                NativeLibraryLoader.NativeLibraryHandle handle = tryLoadPath(Path.Combine(locations[i], libname));
                if (handle != null)
                    return handle;
            }

            return null;
        }

        public static NativeLibraryLoader.NativeLibraryHandle LoadLibraryByName(string libname)
        {
            // Example: name x becomes x64.dll in a 64-bit x64 Windows process, xARM64.dll on
            // Windows ARM64, libx.so on Linux and libx.dylib on macOS.
            return FindLibrary(getArchSpecificName(libname, getCurrentDescriptor()));
        }

        static private NativeLibraryLoader.NativeLibraryHandle tryLoadLibrary(string location, string filename, string relative_path)
        {
            NativeLibraryLoader.NativeLibraryHandle handle = tryLoadPath(Path.Combine(location, relative_path, filename));
            if (handle != null)
                return handle;
            return tryLoadPath(Path.Combine(location, filename));
        }

        static string getArchSpecificName(string libname, PlatformDescriptor descriptor)
        {
           return descriptor.GetPrefix() + libname + descriptor.GetArchitectureExtension();
        }

        static private NativeLibraryLoader.NativeLibraryHandle TryLoadLibrary(Func<PlatformDescriptor, string> name_gen, Func<PlatformDescriptor, string> path_gen)
        {
            PlatformDescriptor prefix = getCurrentDescriptor(); 
            // The generated name is tried across all locations first, and path_gen runs only when
            // that fails. Its DirectoryNotFoundException therefore surfaces only after the name
            // search found nothing.
            NativeLibraryLoader.NativeLibraryHandle handle = FindLibrary(name_gen(prefix));
            if (handle == null)
                handle = FindLibrary(path_gen(prefix));
            // A null handle is passed back unchanged. A found one stays loaded after it is
            // collected.
            handle?.SuppressRelease();
            return handle;
        }

        static private void addCurrentDllLocation(List<string> locations)
        {
            string dll = Assembly.GetExecutingAssembly().Location;
            // Location is empty when the assembly was not loaded from a file, for example from a
            // byte array, and then no folder is added.
            if (String.IsNullOrEmpty(dll))
                return;

            String dll_folder = Path.GetDirectoryName(dll);
            if(dll_folder != null)
                locations.Add(dll_folder);
        }

       static PlatformDescriptor getCurrentDescriptor()
        {
            if (PlatformChecks.IsWindows())
                return new WindowsPlatform();
            if (PlatformChecks.IsLinux())
                return new LinuxPlatform();
            // Any system that is neither Windows nor Linux is treated as macOS.
            return new MacPlatform();
        }

        /// <summary>
        /// The stub and the runtime are preloaded only when TELDEVEL_LIBRARY_PATH is set, and their
        /// handles are not kept.
        /// </summary>
        public static NativeLibraryLoader.NativeLibraryHandle LoadScriptProtectionLibrary()
        {
            // The variable counts as set even when empty, because splitting an empty string still
            // yields one entry.
            if (getEnvironmentLocations() != null)
            {
                // Make sure the cpsrt stub is loaded before loading normal cpsrt.
                LoadLibraryByName("cps_wupi_stub")?.SuppressRelease();
                // The returned handle is discarded, but the runtime already had its release
                // suppressed and so remains loaded.
                LoadRuntimeLibrary();
            }
            // The script protection library is searched by its arch-specific name and returned
            // without suppressing release, so the caller must hold the handle.
            return LoadLibraryByName("wibuscriptprotection");
        }

        private abstract class PlatformDescriptor
        {
            public string GetArchitectureExtension()
            {
                // Example: 64 plus .dll gives 64.dll on 64-bit x64 Windows, while Linux and macOS
                // report no bits and give just .so or .dylib.
                return GetArchitectureBits() + GetExtension();
            }

            protected PlatformDescriptor()
            {
            }

            abstract public List<string> GetCtpPaths();

            abstract public String GetExtension();

            abstract public string GetPrefix();

            abstract public string GetOsName();

            abstract public String GetArchitectureBits();
        }

        private class WindowsPlatform : PlatformDescriptor
        {
            public WindowsPlatform()
            {
            }

            public override String GetExtension()
            {
                return ".dll";
            }

            public override string GetPrefix()
            {
                return "";
            }

            override public string GetOsName()
            {
                return "win";
            }

            public override string GetArchitectureBits()
            {
                // The 32-bit check comes first, so ARM64 is reported only for a 64-bit process.
                if (!PlatformChecks.Is64BitProcess())
                    return "32";
                if (PlatformChecks.IsArm64Architecture())
                    return "ARM64";
                return "64";
            }

            public override List<string> GetCtpPaths()
            {
                // Each entry is added only when its environment variable is set, so the list can
                // be empty, in which case getCtpPath throws.
                List<string> paths = new List<string>();

                string version = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (version != null)
                    paths.Add(Path.Combine(version, "bin"));

                var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    paths.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }

                return paths;
            }
        }

        private class MacPlatform : PlatformDescriptor
        {
            public MacPlatform()
            {
            }
            public override List<string> GetCtpPaths()
            {
                return new List<string>() { "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" };
            }

            public override string GetExtension()
            {
                return ".dylib";
            }

            public override string GetPrefix()
            {
                return "lib";
            }

            public override string GetOsName()
            {
                return "macOS";
            }

            public override String GetArchitectureBits()
            {
                return "";
            }
        }

        private class LinuxPlatform : PlatformDescriptor
        {
            public LinuxPlatform()
            {
            }
            public override List<string>GetCtpPaths()
            {
                return new List<string>() { "/usr/share/AxProtector" };
            }

            public override String GetExtension()
            {
                return ".so";
            }

            public override string GetPrefix()
            {
                return "lib";
            }

            public override string GetOsName()
            {
                return "lin";
            }

            public override String GetArchitectureBits()
            {
                return "";
            }
        }
    }
}
