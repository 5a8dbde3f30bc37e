using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace beldaLor.Status
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The culture is set before any form or resource is created, so all UI text uses the
            // chosen language.
            SetLanguageFromArgs(args);

#if NET
            Application.SetHighDpiMode(HighDpiMode.DpiUnaware);
#endif
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string webClientArgument = "webclient";
            // With the webclient argument the process only opens the browser and exits, without
            // the single-instance check.
            if (args != null && Array.Exists(args, s => s == webClientArgument))
            {
                try {
                    StatusContext.OnOpenInBrowserClick(null, null, null);
                }
                catch {
                    // ignore
                }

                return;
            }


            // The opadmin argument selects the start-mode change, which waits longer for the
            // mutex.
            AdminOperation adminOperation = Array.Exists(args ?? [], s => s == "opadmin") ? AdminOperation.ChangeStartMode : AdminOperation.None;
            // Grants everyone synchronize and modify rights, so instances running under other
            // accounts can open the same mutex.
            var security = new MutexSecurity();
            security.AddAccessRule(new MutexAccessRule(
                                       new SecurityIdentifier(
                                           WellKnownSidType.WorldSid, null),
                                           MutexRights.Synchronize | MutexRights.Modify, AccessControlType.Allow));			

            // A Local name keeps the single-instance rule per logon session.
            using (var mutex = new Mutex(false, @"Local\beldaLor.Status",
                                         out bool _))
            {
                bool acquired = false;
                try
                {
                    // edit the security of the mutex, so that it is accessible also for admins
                    try { mutex.SetAccessControl(security); }
                    catch (PlatformNotSupportedException) { } // Mono has no access rules on mutexes

                    var mutexTime = TimeSpan.FromSeconds(1);
                    if (adminOperation == AdminOperation.ChangeStartMode)
                        mutexTime = TimeSpan.FromSeconds(10);
                    // The wait is 1 second normally and 10 seconds for opadmin, leaving time for
                    // the running instance to exit first.
                    acquired = mutex.WaitOne(mutexTime, false);
                }
                catch (UnauthorizedAccessException) {} // do nothing but send message to existing process!

                // Without the mutex, this instance only signals the running one and then exits.
                if (acquired)
                {
                    try
                    {
                        if (StatusContext.InitSingleton(args?.Contains("stop") == true, args?.Contains("start") == true, adminOperation, args))
                            Application.Run(StatusContext.Singleton);
                    }
                    finally
                    {
                        mutex.ReleaseMutex();
                    }
                }
                else
                {
                    // send message to already running stub so it can shows itself
                    IntPtr hWnd = Win32.FindWindow(null, "beldaLorStatusMessageWindow");
                    // 0x8141 is sent to the hidden message window of the running instance so it
                    // can show itself.
                    if (hWnd.ToInt32() != 0)
                        Win32.SendMessage(hWnd, 0x8141u, 0, 0);
                }
            }

            // Runs on every path except the webclient return.
            StatusContext.DisposeSingleton();
        }

        private static void SetLanguageFromArgs(string[] args)
        {
            var currentLanguage = CultureInfo.CurrentUICulture.Name;
            // The first --lang= argument wins; its prefix is matched case-insensitively.
            var langArg = args.FirstOrDefault(a => a.StartsWith("--lang=", StringComparison.OrdinalIgnoreCase));

            if (langArg != null)
            {
                var lang = langArg["--lang=".Length..];
                // An unsupported language is ignored, and the current UI culture stays in use.
                if (GetSupportedLanguages("beldaLor.Status").Contains(lang)) 
                    currentLanguage = lang;
            }

            var culture = new CultureInfo(currentLanguage);
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// A culture is supported when a subfolder of the application directory with a valid
        /// culture name holds the satellite assembly named after the application; for example
        /// de\beldaLor.Status.resources.dll adds "de". English is always included.
        /// </summary>
        public static HashSet<string> GetSupportedLanguages(string applicationName)
        {
            var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var dir in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
            {
                string dirName = Path.GetFileName(dir);
                try
                {   // if this directory not culture invariant the following line will throw an ArgumentException
                    var ci = CultureInfo.GetCultureInfo(dirName);

                    string resFileName = Path.Combine(dir, applicationName + ".resources.dll");
                    if (File.Exists(resFileName))
                    {
                        result.Add(ci.Name);
                    }
                }
                catch (CultureNotFoundException)
                {
                    // ignore invalid culture directories         
                }
            }

            // specify default languages that don't need a language resource file
            result.Add("en");

            return result;
        }
    }
}
