using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NativeLibraryHandle = com.teldevel.cps.Runtime.NativeLibrary.NativeLibraryHandle;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Finds native libraries by building an ordered list of candidate directories and trying file
    /// names in each until one opens. File names come from a per-OS PlatformDescriptor: prefix,
    /// base name, optional architecture suffix and extension. LoadCpsrtLibrary also probes OS and
    /// architecture subfolders, LoadCtpLibrary preloads the LLVM library and falls back to paths
    /// inside the SDK's ctp folder, and LoadScriptProtection may load helper libraries first.
    /// Handles from LoadCpsrtLibrary and LoadFirstAvailable are marked released, so their
    /// finalizers do not close the library.
    /// </summary>
    public class LibraryLoader
    {
        /// <summary>
        /// Tries the subfolder before the directory itself: directory "/opt/x", subfolder
        /// "cpsrt/lin/x64" and file "libcpsrt.so" try "/opt/x/cpsrt/lin/x64/libcpsrt.so", then
        /// "/opt/x/libcpsrt.so".
        /// </summary>
        private static NativeLibraryHandle TryLoadFromDirectory( string directory, string fileName, string subFolder )
        {
            NativeLibraryHandle handle = TryLoad( Path.Combine( directory, subFolder, fileName ) );
            if ( handle != null )
            {
                return handle;
            }
            return TryLoad( Path.Combine( directory, fileName ) );
        }
        private static string[] GetLibraryPathVariable( )
        {
            // Splits on ';' on Windows and ':' elsewhere and gives null when the variable is
            // unset; doubled separators leave empty entries, which act like the bare file name in
            // later Path.Combine calls.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(new[]{ Platform.IsWindows() ? ';' : ':'});
        }
        /// <summary>
        /// Builds &lt;first SDK folder that has a ctp subfolder&gt;/ctp/pass/&lt;CTP library
        /// name&gt;; GetCtpDirectory throws when no such folder exists.
        /// </summary>
        private static string GetCtpPassPath( PlatformDescriptor platform )
        {
            string ctpDirectory = GetCtpDirectory(platform);
            string libraryName = GetCtpLibraryName(platform);
            return Path.Combine( ctpDirectory, "pass", libraryName );
        }
        private static string GetLlvmLibraryName( PlatformDescriptor platform )
        {
            return platform.GetLibraryPrefix() + "teldevel_llvm" + platform.GetExtension();
        }
        private static void AddEnvironmentPaths( List<string> paths )
        {
            string[] environmentPaths = GetLibraryPathVariable();
            if ( environmentPaths != null )
            {
                paths.AddRange( environmentPaths );
            }
        }
        private static string GetCtpLibraryName( PlatformDescriptor platform )
        {
            return platform.GetLibraryPrefix() + "teldevel_ctp" + platform.GetExtension();
        }
        /// <summary>
        /// Two names are tried per location: on Linux "cpsrt.so" then "libcpsrt.so", and on 64-bit
        /// x64 Windows "cpsrt.dll" then "cpsrt64.dll". The outer loop is over search paths, so
        /// every subfolder of the first path is tried before the second path.
        /// </summary>
        public static NativeLibraryHandle LoadCpsrtLibrary( )
        {
            PlatformDescriptor platform = GetPlatform();
            string baseName = "cpsrt";
            string plainName = baseName + platform.GetExtension();
            string fullName = GetFullLibraryName( baseName, platform );
            List<string> subFolders = GetCpsrtSubFolders();
            List<string> searchPaths = GetSearchPaths();
            for ( int i = 0; i < searchPaths.Count; i++ )
            {
                string directory = searchPaths[i];
                for ( int j = 0; j < subFolders.Count; j++ )
                {
                    string subFolder = subFolders[j];
                    NativeLibraryHandle handle = TryLoadFromDirectory( directory, plainName, subFolder );
                    if ( handle != null )
                    {
                        // Marking released keeps the library loaded when this handle is finalized.
                        handle.MarkReleased( );
                        return handle;
                    }
                    handle = TryLoadFromDirectory( directory, fullName, subFolder );
                    if ( handle != null )
                    {
                        handle.MarkReleased( );
                        return handle;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first match without marking it released, so the library is closed when the
        /// returned handle is finalized unless the caller calls MarkReleased.
        /// </summary>
        public static NativeLibraryHandle TryLoadFromSearchPaths( string fileName )
        {
            List<string> searchPaths = GetSearchPaths( );
            for ( int i = 0; i < searchPaths.Count; i++ )
            {
                NativeLibraryHandle handle = TryLoad(Path.Combine( searchPaths[i], fileName ) );
                if ( handle != null )
                {
                    return handle;
                }
            }
            return null;
        }
        /// <summary>
        /// Later checks override earlier ones, so a 64-bit ARM process ends as "aarch64" and a
        /// 32-bit ARM process as "armhf". Any OS other than Linux or macOS counts as "win". Linux
        /// also gets a "-musl" variant, tried after the plain one, e.g. cpsrt/lin/x64 then
        /// cpsrt/lin/x64-musl.
        /// </summary>
        private static List<string> GetCpsrtSubFolders( )
        {
            List<string> subFolders = new List<string>( );
            string architecture = "x86";
            if ( Platform.Is64Bit( ) )
            {
                architecture = "x64";
            }
            if ( Platform.IsArm32( ) )
            {
                architecture = "armhf";
            }
            if ( Platform.IsArm64( ) )
            {
                architecture = "aarch64";
            }
            string os = "win";
            if ( Platform.IsLinux( ) )
            {
                os = "lin";
            }
            if ( Platform.IsMacOS( ) )
            {
                os = "mac";
            }
            subFolders.Add( Path.Combine( "cpsrt", os, architecture ) );
            if ( os == "lin" )
            {
                subFolders.Add( Path.Combine( "cpsrt", os, architecture + "-musl" ) );
            }
            return subFolders;
        }
        private static string GetFullLibraryName( string baseName, PlatformDescriptor platform )
        {
            return platform.GetLibraryPrefix() + baseName + platform.GetFullSuffix();
        }
        /// <summary>
        /// Absolute paths starting with '/' that do not exist are skipped without calling the
        /// loader; relative names and Windows drive paths go straight to NativeLibrary.Load, which
        /// gives null when the open fails.
        /// </summary>
        private static NativeLibraryHandle TryLoad( string path )
        {
            if ( path.StartsWith( "/" ) && !File.Exists(path))
            {
                return null;
            }
            return NativeLibrary.Load( path );
        }
        /// <summary>
        /// fallbackName is evaluated only when the primary name misses everywhere. Its result is
        /// also run through every search path, but Path.Combine returns a rooted second argument
        /// unchanged, so an absolute fallback is simply retried once per path.
        /// </summary>
        private static NativeLibraryHandle LoadFirstAvailable( Func<PlatformDescriptor, string> primaryName, Func<PlatformDescriptor, string> fallbackName )
        {
            PlatformDescriptor platform = GetPlatform( );
            NativeLibraryHandle handle = TryLoadFromSearchPaths( primaryName( platform ) );
            if ( handle == null )
            {
                handle = TryLoadFromSearchPaths(fallbackName( platform));
            }
            handle?.MarkReleased();
            return handle;
        }
        public static NativeLibraryHandle TryLoadNamed( string baseName )
        {
            return TryLoadFromSearchPaths( GetFullLibraryName( baseName, GetPlatform( ) ) );
        }
        /// <summary>
        /// Order matters: the assembly folder, then TELDEVEL_LIBRARY_PATH entries, then the
        /// loader's default lookup, then SDK folders, then /usr/local/lib on macOS. The first match
        /// wins.
        /// </summary>
        private static List<string> GetSearchPaths( )
        {
            List<string> paths = new List<string>( );
            AddAssemblyDirectory( paths );
            AddEnvironmentPaths( paths );
            // An empty entry makes Path.Combine return the bare file name, so the platform
            // loader's own search rules apply at this point in the order.
            paths.Add( "" );
            AddSdkPaths( paths );
            if ( Platform.IsMacOS( ) )
            {
                paths.Add( "/usr/local/lib/" );
            }
            return paths;
        }
        /// <summary>
        /// teldevel_llvm must be loaded before the CTP library, so a missing copy fails early here.
        /// </summary>
        private static void PreloadLlvm( )
        {
            if ( LoadFirstAvailable(GetLlvmLibraryName, GetLlvmPath) == null )
            {
                throw new DllNotFoundException( "Could not preload teldevel_llvm library" );
            }
        }
        public static NativeLibraryHandle LoadCtpLibrary( )
        {
            PreloadLlvm();
            // Returns null, without throwing, when neither the CTP name nor the ctp/pass path
            // opens; GetCtpPassPath still throws if no ctp folder exists.
            return LoadFirstAvailable(GetCtpLibraryName, GetCtpPassPath);
        }
        private static void AddAssemblyDirectory( List<string> paths )
        {
            // Location is empty for assemblies loaded from a byte array, and then the assembly
            // folder is left out of the search.
            string location = Assembly.GetExecutingAssembly().Location;
            if ( string.IsNullOrEmpty( location ) )
            {
                return;
            }
            string directoryName = Path.GetDirectoryName(location);
            if ( directoryName != null )
            {
                paths.Add( directoryName );
            }
        }
        /// <summary>
        /// Any OS that is neither Windows nor Linux gets the macOS naming rules.
        /// </summary>
        private static PlatformDescriptor GetPlatform( )
        {
            if ( Platform.IsWindows( ) )
            {
                return new WindowsPlatform( );
            }
            if ( Platform.IsLinux( ) )
            {
                return new LinuxPlatform( );
            }
            return new MacPlatform( );
        }
        private static string GetLlvmPath( PlatformDescriptor platform )
        {
            string ctpDirectory = GetCtpDirectory(platform);
            // On Windows the LLVM fallback is <sdk>/ctp/llvm/bin/<name>.dll; on Linux and macOS it
            // is <sdk>/ctp/llvm/lib/lib<name> with .so or .dylib.
            string llvmFolder = Platform.IsWindows( ) ? "llvm/bin" : "llvm/lib";
            string libraryName = GetLlvmLibraryName( platform );
            return Path.Combine( ctpDirectory, llvmFolder, libraryName );
        }
        private static void AddSdkPaths( List<string> paths )
        {
            // Only Windows adds SDK folders to the general search; the Linux and macOS SDK folders
            // are used only through GetCtpDirectory.
            if ( Platform.IsWindows( ) )
            {
                paths.AddRange(new WindowsPlatform().GetSdkSearchPaths());
            }
        }
        /// <summary>
        /// The stub and cpsrt are loaded only when TELDEVEL_LIBRARY_PATH is set. Their results are
        /// ignored, so a failure there does not stop the final load.
        /// </summary>
        public static NativeLibraryHandle LoadScriptProtection( )
        {
            if ( GetLibraryPathVariable() != null )
            {
                TryLoadNamed( "cps_wupi_stub" )?.MarkReleased( );
                LoadCpsrtLibrary( );
            }
            // Searched only by the full name, so a 64-bit x64 Windows process looks for the
            // "64"-suffixed DLL.
            return TryLoadNamed( "wibuscriptprotection" );
        }
        private static string GetCtpDirectory( PlatformDescriptor platform )
        {
            // Appends "ctp" to each SDK folder in list order, keeps those that exist and takes the
            // first; the delegate is created on first use and cached in CtpPathFunc. An empty SDK
            // list also ends in the exception.
            string text = platform.GetSdkSearchPaths().Select(CtpPathSelector.CtpPathFunc ?? (CtpPathSelector.CtpPathFunc = CtpPathSelector.Instance.AppendCtpFolder)).Where(Directory.Exists).FirstOrDefault();
            if ( text == null )
            {
                throw new DirectoryNotFoundException( "Could not determine CTP library path." );
            }
            return text;
        }
        [Serializable]
        private sealed class CtpPathSelector
        {
            public static readonly CtpPathSelector Instance = new CtpPathSelector( );
            public static Func<string, string> CtpPathFunc;
            internal string AppendCtpFolder( string path )
            {
                return Path.Combine( path, "ctp" );
            }
        }
        /// <summary>
        /// A full library name is prefix + base + GetFullSuffix(), e.g. "" + "cpsrt" + "64" +
        /// ".dll" on 64-bit x64 Windows, or "lib" + "cpsrt" + "" + ".so" on Linux.
        /// </summary>
        private abstract class PlatformDescriptor
        {
            public abstract string GetLibraryPrefix( );
            public abstract string GetExtension( );
            public abstract string GetPlatformName( );
            public abstract string GetArchitectureSuffix( );
            public abstract List<string> GetSdkSearchPaths( );
            public string GetFullSuffix( )
            {
                return GetArchitectureSuffix() + GetExtension( );
            }
        }
        private class WindowsPlatform : PlatformDescriptor
        {
            public override string GetLibraryPrefix( )
            {
                return "";
            }
            public override string GetPlatformName( )
            {
                return "win";
            }
            public override string GetArchitectureSuffix( )
            {
                // The 32-bit test comes first, so 32-bit ARM on Windows also gets "32"; only
                // 64-bit ARM gets "ARM64".
                if ( !Platform.Is64Bit( ) )
                {
                    return "32";
                }
                if ( !Platform.IsArm64( ) )
                {
                    return "64";
                }
                return "ARM64";
            }
            public override List<string> GetSdkSearchPaths( )
            {
                List<string> paths = new List<string>( );
                // The SDK environment variable's bin folder comes before the fixed folder under
                // Program Files, and either is skipped when its variable is unset.
                string environmentVariable = Environment.GetEnvironmentVariable( "AXPROTECTOR_SDK" );
                if ( environmentVariable != null )
                {
                    paths.Add( Path.Combine( environmentVariable, "bin" ) );
                }
                string environmentVariable2 = Environment.GetEnvironmentVariable( "ProgramFiles" );
                if ( environmentVariable2 != null )
                {
                    paths.Add( Path.Combine( environmentVariable2, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin" ) );
                }
                return paths;
            }
            public override string GetExtension( )
            {
                return ".dll";
            }
        }
        private class MacPlatform : PlatformDescriptor
        {
            public override List<string> GetSdkSearchPaths( )
            {
                return new List<string>
                {
                    "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector"
                };
            }
            public override string GetPlatformName( )
            {
                return "macOS";
            }
            public override string GetLibraryPrefix( )
            {
                return "lib";
            }
            /// <summary>
            /// No architecture suffix on macOS, so the plain and full names differ only by the
            /// "lib" prefix.
            /// </summary>
            public override string GetArchitectureSuffix( )
            {
                return "";
            }
            public override string GetExtension( )
            {
                return ".dylib";
            }
        }
        private class LinuxPlatform : PlatformDescriptor
        {
            public override string GetExtension( )
            {
                return ".so";
            }
            public override string GetLibraryPrefix( )
            {
                return "lib";
            }
            public override string GetPlatformName( )
            {
                return "lin";
            }
            public override List<string> GetSdkSearchPaths( )
            {
                return new List<string>
                {
                    "/usr/share/AxProtector"
                };
            }
            /// <summary>
            /// As on macOS, Linux full names carry no architecture suffix.
            /// </summary>
            public override string GetArchitectureSuffix( )
            {
                return "";
            }
        }
    }
}
