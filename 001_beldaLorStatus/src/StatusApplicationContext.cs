/*
 * Runs a tray icon that watches and controls the Windows service named beldaLorService. The
 * constructor builds a hidden main form and the context menu, carries out a service action if the
 * first command-line argument names one, then starts a loop on the UI thread that refreshes the
 * service status every 250 ms and sets the icon and the Start, Stop and Restart items. For a user
 * who is not an administrator, those three actions relaunch this program elevated with the
 * matching argument and exit, so the elevated copy performs the action in its constructor. Exit
 * cancels the shared token that ends the loop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using beldaLor.Status.Properties;
using beldaLor.Status.SupportFile;
using Newtonsoft.Json;

namespace beldaLor.Status
{
    public class StatusContext : ApplicationContext
    {
        /// <summary>
        /// The one tray context of this process, set by InitSingleton and run by Program.Main.
        /// </summary>
        public static StatusContext Singleton { get; private set; }

        /// <summary>
        /// Creates the tray context. The start and stop arguments first run that service action in
        /// FormServiceControl. Returns whether the tray is to run.
        /// </summary>
        public static bool InitSingleton(bool stop, bool start, AdminOperation adminOperation, string[] args)
        {
            // The service dialog runs modally to completion before the context exists; the tray is
            // then built on every path and true is returned.
            if (start || stop)
            {
                using (var form = new FormServiceControl(start))
                    form.ShowDialog();
            }

            Singleton = new StatusContext();
            return true;
        }

        public static void DisposeSingleton()
        {
            // The null-conditional call makes this harmless before InitSingleton or on a second
            // call.
            Singleton?.Dispose();
            Singleton = null;
        }

        private readonly NotifyIcon _trayIcon;
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly MenuItem _miStartService;
        private readonly MenuItem _miStopService;
        private readonly MenuItem _miRestartService;
        /// <summary>
        /// Machine-wide data folder holding config.json, which OnOpenInBrowserClick reads and the
        /// folder menu item opens; static so the static browser handler can use it.
        /// </summary>
        private static readonly string _beldaLorCommonDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "qualelia\\beldaLor");
        private readonly string _versionsFile;
        private readonly string _supportFile;

        /// <summary>
        /// Each of these strings is both the argument RestartWithUac passes to the elevated copy
        /// and a value the constructor compares, exactly and case-sensitively, with args[1].
        /// </summary>
        private const string _startService = "startservice";
        private const string _stopService = "stopservice";
        private const string _restartService = "restartservice";
        private const string _beldaLorServiceName = "beldaLorService";

        public StatusContext()
        {
            // Creating a form installs the Windows Forms synchronization context on this thread,
            // which TaskScheduler.FromCurrentSynchronizationContext at the end of the constructor
            // needs; without one it throws InvalidOperationException.
            MainForm = new HiddenForm();
            Application.ApplicationExit += OnApplicationExit;

            _versionsFile = "versions_beldaLor.htm";
            _supportFile = "support.htm";

            _miStartService = new MenuItem("Start Service", MiStartService_Click);
            _miStopService = new MenuItem("Stop Service", MiStopService_Click);
            _miRestartService = new MenuItem("Restart Service", MiRestartService_Click);

            _trayIcon = new NotifyIcon
            {
                Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath),
                ContextMenu = new ContextMenu(new[] {
                    new MenuItem("Open in Browser", (s, e) => OnOpenInBrowserClick(s, e, null)),
                    new MenuItem("-"),
                    _miStartService,
                    _miStopService,
                    _miRestartService,
                    new MenuItem("-"),
                    new MenuItem("Open Log/Configuration Folder", MiOpenLogConfigFolder_Click),
                    new MenuItem("Support", MiSupport_Click),
                    new MenuItem("Save information for qualelia support...", MiSaveSupportFile_Click),
                    new MenuItem("Version history", MiVersionHistory_Click),
                    new MenuItem("Help", MiHelp_Click),
                    new MenuItem("-"),
                    new MenuItem("Exit", MiExit_Click)
                }),
                Visible = true
            };

            // args[0] is the executable path, so args[1] is the first real argument. This is how
            // an elevated copy started by RestartWithUac performs the chosen action at once; being
            // administrator, the handler acts directly instead of relaunching. An unknown or
            // absent argument does nothing.
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                switch (args[1])
                {
                    case _startService:
                        MiStartService_Click(this, EventArgs.Empty);
                        break;
                    case _stopService:
                        MiStopService_Click(this, EventArgs.Empty);
                        break;
                    case _restartService:
                        MiRestartService_Click(this, EventArgs.Empty);
                        break;
                }
            }

            // The token only prevents the start if it is already cancelled. The loop itself checks
            // _cts on every pass.
            // The loop runs on the UI thread, where its awaits also resume, so the icon and the menu
            // are only changed by the thread that owns them.
            Task.Factory.StartNew(CheckServiceStatus, _cts.Token, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs until _cts is cancelled, resuming after each await through the captured UI context.
        /// Exceptions from Refresh and Status are caught inside the loop, since one escaping an
        /// async void method would surface on the UI thread.
        /// </summary>
        private async void CheckServiceStatus()
        {
            // Kept across passes so the service list is scanned only when no controller is held.
            ServiceController? service = null;

            while (true)
            {
                if (_cts.IsCancellationRequested)
                    return;

                if (service == null)
                    service = GetbeldaLorService();

                if (service != null)
                {
                    try
                    {
                        service.Refresh();

                        // StartPending and Paused show the stopped icon and offer only Start;
                        // StopPending and PausePending show the running icon and offer Stop and
                        // Restart. ContinuePending matches no case and leaves icon and items
                        // unchanged.
                        switch (service.Status)
                        {
                            case ServiceControllerStatus.Stopped:
                            case ServiceControllerStatus.StartPending:
                            case ServiceControllerStatus.Paused:
                                // A new icon is made on every pass even when the status is
                                // unchanged; SetTrayIcon disposes the one it replaces, so about
                                // four icons a second are created and released.
                                SetTrayIcon(new Icon(Resources.beldalor_stopp, new Size(16, 16)));
                                _miStartService.Enabled = true;
                                _miStopService.Enabled = false;
                                _miRestartService.Enabled = false;
                                break;
                            case ServiceControllerStatus.Running:
                            case ServiceControllerStatus.StopPending:
                            case ServiceControllerStatus.PausePending:
                                SetTrayIcon(new Icon(Resources.beldalor_start, new Size(16, 16)));
                                _miStartService.Enabled = false;
                                _miStopService.Enabled = true;
                                _miRestartService.Enabled = true;
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Dropping the controller makes the next pass look the service up again,
                        // so the loop recovers when the service becomes reachable again.
                        service = null;
                        SetServiceErrorState();
                    }
                }
                else
                    SetServiceErrorState();

                // The delay does not observe _cts; cancellation is seen at the top of the next
                // pass.
                await Task.Delay(250);
            }
        }

        /// <summary>
        /// Sets tray icon to a "Service not reachable" icon and disables service control menu items.
        /// </summary>
        private void SetServiceErrorState()
        {
            SetTrayIcon(new Icon(Resources.beldalor_dc, new Size(16, 16)));
            _miStartService.Enabled = false;
            _miStopService.Enabled = false;
            _miRestartService.Enabled = false;
        }

        private void SetTrayIcon(Icon icon)
        {
            // The old icon is disposed only after the new one is assigned, so the tray never holds
            // a disposed icon; a null old icon is skipped.
            var oldIcon = _trayIcon.Icon;
            _trayIcon.Icon = icon;
            oldIcon?.Dispose();
        }

        /// <summary>
        /// Gets the beldaLor service. Returns null if service could not be found.
        /// </summary>
        /// <returns>A service controller or null.</returns>
        private ServiceController? GetbeldaLorService()
        {
            // Exact, case-sensitive name match over all installed services. Returns null when the
            // service is not installed.
            // A service manager that cannot be queried (Mono has none) also gives null.
            try
            {
                return ServiceController.GetServices().FirstOrDefault(y => y.ServiceName == _beldaLorServiceName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void RestartWithUac(string parameter)
        {
            // UseShellExecute with the runas verb makes Windows show the elevation prompt; if the
            // user declines, Process.Start throws Win32Exception, which each caller catches so
            // this instance keeps running.
            var process = new ProcessStartInfo
            {
                UseShellExecute = true,
                WorkingDirectory = Environment.CurrentDirectory,
                FileName = Application.ExecutablePath,
                Arguments = parameter,
                Verb = "runas"
            };
            Process.Start(process);
        }

        private void MiStartService_Click(object? sender, EventArgs e)
        {
            // A non-administrator hands the action to an elevated copy and then exits, so only one
            // tray instance remains; if elevation is declined nothing changes. Other exceptions
            // from the relaunch are not caught here.
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            if (!pricipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                try
                {
                    RestartWithUac(_startService);
                }
                catch (Win32Exception)
                {
                    return;
                }
                Application.Exit();
                return;
            }

            // The service call runs on a pool thread so the UI is not blocked. The Enabled changes
            // are short-lived, since the status loop resets all three items within 250 ms. A
            // missing service makes the ?. call skip Start.
            Task.Run(() =>
            {
                try
                {
                    _miStartService.Enabled = false;
                    GetbeldaLorService()?.Start();
                }
                catch (Exception)
                {
                    _miStartService.Enabled = true;
                }
            });
        }

        private void MiRestartService_Click(object? sender, EventArgs e)
        {
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            if (!pricipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                try
                {
                    RestartWithUac(_restartService);
                }
                catch (Win32Exception)
                {
                    return;
                }
                Application.Exit();
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    _miRestartService.Enabled = false;
                    _miStopService.Enabled = false;

                    var service = GetbeldaLorService();

                    // If the service is not found, service is null and Stop throws, which the
                    // catch turns into re-enabling Restart.
                    service.Stop();
                    // WaitForStatus has no timeout here, so this pool thread blocks until the
                    // service reports Stopped; Start runs only after that.
                    service.WaitForStatus(ServiceControllerStatus.Stopped);
                    service.Start();
                }
                catch (Exception)
                {
                    _miRestartService.Enabled = true;
                }
            });
        }

        private void MiStopService_Click(object? sender, EventArgs e)
        {
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            if (!pricipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                try
                {
                    RestartWithUac(_stopService);
                }
                catch (Win32Exception)
                {
                    return;
                }
                Application.Exit();
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    _miStopService.Enabled = false;
                    GetbeldaLorService()?.Stop();
                }
                catch (Exception)
                {
                    _miStopService.Enabled = true;
                }
            });
        }

        private void MiSaveSupportFile_Click(object? sender, EventArgs e)
        {
            using var sfd = new SaveFileDialog();
            sfd.Filter = "zip files (*.zip)|*.zip|All files (*.*)|*.*";
            sfd.FilterIndex = 0;
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.RestoreDirectory = true;
            // The default name embeds local year-month-day and 24-hour time to the second, so
            // saves made in different seconds get distinct names.
            sfd.FileName = $"beldaLor_Support_{DateTime.Now: yyyyMMdd_HHmmss}.zip";

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // The stream is opened on the UI thread from the chosen file and passed to
            // ZipBuilder.Build on a background task; this method never closes it. The task dialog
            // then shows progress and the outcome of that task.
            var zipFileStream = sfd.OpenFile();
            var task = Task.Factory.StartNew(() => ZipBuilder.Build(zipFileStream));
            new SupportFileTaskDialog(task, sfd.FileName).Show();
        }

        /// <summary>
        /// Static, so that the webclient argument can open the browser without a tray context.
        /// </summary>
        public static void OnOpenInBrowserClick(object? sender, object? e, object? state)
        {
            var path = Path.Combine(_beldaLorCommonDataPath, "config.json");

            if (!File.Exists(path))
            {
                MessageBox.Show("Could not find " + path, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only a missing config.json is reported; a file or address that cannot be read throws
            // from here without a catch.
            var config = JsonConvert.DeserializeObject<BeldaLorConfig>(File.ReadAllText(path));
            var url = BindingAddress.Parse(config.Urls);
            var host = url.Host.Replace("*", Environment.MachineName).Replace("+", Environment.MachineName).Replace("0.0.0.0", Environment.MachineName);
            // Port -1 tells UriBuilder to leave the port out, so port 80 yields a URL with no
            // port.
            var port = url.Port == 80 ? -1 : url.Port;
            ProcessShellExecutor.Start(new UriBuilder(url.Scheme, host, port).ToString());
        }

        private void MiOpenLogConfigFolder_Click(object? sender, EventArgs e)
        {
            try
            {
                ProcessShellExecutor.Start(_beldaLorCommonDataPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open " + _beldaLorCommonDataPath + "\r\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MiVersionHistory_Click(object? sender, EventArgs e)
        {
            OpenFileIfExists(_versionsFile);
        }

        private void MiSupport_Click(object? sender, EventArgs e)
        {
            OpenFileIfExists(_supportFile);
        }

        /// <summary>
        /// Looks for the file in the wwwroot folder beside the service executable, whose path comes
        /// from the service registration, and reports a missing file in a message box instead of
        /// opening it.
        /// </summary>
        private static void OpenFileIfExists(string fileName)
        {
            var serviceInfo = WindowsServiceInfo.Get(_beldaLorServiceName);
            var servicePath = serviceInfo.PathName!;
            var filePath = Path.Combine(Path.GetDirectoryName(servicePath)!, "wwwroot", fileName);

            if (!File.Exists(filePath))
            {
                MessageBox.Show("Could not find " + filePath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ProcessShellExecutor.Start(filePath);
        }

        private void MiHelp_Click(object? sender, EventArgs e)
        {
            try
            {
                var serviceInfo = WindowsServiceInfo.Get(_beldaLorServiceName);
                var servicePath = serviceInfo.PathName!;
                var path = Path.GetDirectoryName(servicePath);
                // The UI language's two-letter code picks the docs folder, for example de for a
                // German UI; when that page is absent the English page is used without a further
                // check, and any failure lands in the catch below.
                var currentCulture = CultureInfo.CurrentUICulture;
                var filePath = Path.Combine(path, "wwwroot", "docs", currentCulture.TwoLetterISOLanguageName, "index.html");

                if (!File.Exists(filePath))
                    filePath = Path.Combine(path, "wwwroot", "docs", "en", "index.html");

                ProcessShellExecutor.Start(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open beldaLor Help\r\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MiExit_Click(object? sender, EventArgs e)
        {
            // Cancelling first lets the status loop stop at its next check; Application.Exit then
            // raises ApplicationExit, handled by OnApplicationExit.
            _cts.Cancel();
            Application.Exit();
        }

        private void OnApplicationExit(object? sender, EventArgs e)
        {
            // Hiding the icon removes it from the notification area at once; otherwise a stale
            // icon can linger until the pointer passes over it.
            _trayIcon.Visible = false;
        }
    }
}
