/*
 * Builds a support archive at a given path on a thread-pool thread while a top-most window shows
 * its progress. The worker writes progress and text only into the shared GenerationStatus. Once
 * per second, the UI timer copies those fields into the bar, the label, the button and the cursor,
 * so the worker never touches a control. Closing the window cancels the token that the worker
 * checks between steps. On success, the button opens Explorer with the archive selected; on
 * failure, the finally block deletes any partly written archive.
 */
using qualelia.Support;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Properties = beldaLor.Status.Properties;

namespace beldaLor.Status
{
    internal partial class FormSupportFile : System.Windows.Forms.Form
    {
        public FormSupportFile(string filePath)
        {
            InitializeComponent();
            this.filePath = filePath;
            this.cts = new CancellationTokenSource();
            this.status = new GenerationStatus();
            // A zero height sets no height limit, so only the width is held to the bar's width.
            lblStatus.MaximumSize = new System.Drawing.Size(progress.Width, 0);
            lblStatus.Text = Properties.Resources.SupportFile_Status_Started;
        }

        /// <summary>
        /// Disposes the token source as well as the designer components; cts is set to null so a
        /// second Dispose skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (cts != null) {
                    cts.Dispose();
                    cts = null;
                }
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region UI-Code

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            timer.Start();
            ThreadPool.QueueUserWorkItem(CreateSupportFile);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancellation is signalled first, so the worker stops at its next check of the token.
            cts.Cancel();

            base.OnClosing(e);
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            progress.Value = status.Progress;
            lblStatus.Text = status.Status;
            // Both button texts lead to the same handler, which closes the window; with Cancel
            // shown, closing also cancels the worker.
            btnClose.Text = status.Running ? Properties.Resources.Cancel : Properties.Resources.Ok;
            Cursor = status.Running ? Cursors.WaitCursor : Cursors.Default;
        }

        #endregion

        #region Logic

        /// <summary>
        /// Written by the worker and read by the timer without locking. It starts as Running with
        /// the started text and progress 0.
        /// </summary>
        class GenerationStatus : ITaskReporter
        {
            public GenerationStatus()
            {
                Running = true;
                Status = Properties.Resources.SupportFile_Status_Started;
            }

            public string Status { get; set; }
            public int Progress { get; set; }
            public bool Running { get; set; }

            public void Report(int progress, string message)
            {
                Progress = progress;
                Status = message;
            }

            public void SetProgress(int value) => Progress = value;

            /// <summary>
            /// The level is discarded; the message only replaces Status.
            /// </summary>
            public void Report(ReportLevel level, string message) => Status = message;

            /// <summary>
            /// True only after the worker set progress 100 with the success text and then cleared
            /// Running. For example, an exception leaves error text in Status, so the result is
            /// false.
            /// </summary>
            public bool IsSuccess()
            {
                return 
                    !Running && 
                    (Progress == 100) && 
                    (Status == Properties.Resources.SupportFile_Status_Success);
            }
        }

        private readonly string filePath;
        private CancellationTokenSource cts;
        private readonly GenerationStatus status;

        private void CreateSupportFile(object state)
        {
            var cancelToken = cts.Token;

            // An existing file is removed first; if the delete fails, the delete error text is
            // shown and Running is cleared.
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch
                {
                    status.Status = Properties.Resources.SupportFile_Status_ErrorDelete;
                    status.Running = false;
                }
            }

            if (cancelToken.IsCancellationRequested)
                return;

            bool success = false;
            try
            {
                var settings = new SupportArchiveSettings();
                settings.FileName = filePath;
                using (var layerZip = new SupportFileCreator(settings)) {
                    // Returning inside the try still runs the finally block: success is false, so
                    // the partial file is deleted and Running is cleared.
                    if (cancelToken.IsCancellationRequested)
                        return;

                    // get beldaLor AppData
                    var appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "qualelia\\beldaLor");
                    status.Report(25, Properties.Resources.SupportFile_Status_ApplicationData);
                    layerZip.AddDirectory(appData, "beldaLor", true);

                    if (cancelToken.IsCancellationRequested)
                        return;


                    status.Progress = 50;

                    // The common step gets the current progress (50) as ProgressOffset and 50 as
                    // ProgressPartition, and it passes its reports straight to status.Report.
                    var commonSettings = new CommonFileSettings() {
                        ProgressOffset = status.Progress,
                        ProgressPartition = 50,
                        ReportProgress = status.Report,
                        AddSystemInformation = true,
                        AddInstalledSoftware = true,
                        AddEventLogs = true,
                        AddInstallationHistory = true,
                        AddTeldevelLicenseInformation = true
                    };
                    success = layerZip.AddCommonFiles(commonSettings, cancelToken);
                }
            }
            catch (Exception ex)
            {
                // The error text stays visible because the finally block overwrites Status only on
                // success.
                status.Status = Properties.Resources.SupportFile_Status_Error + ": " + ex.Message;
            }
            finally
            {
                if (success)
                    status.Report(100, Properties.Resources.SupportFile_Status_Success);
                else
                {
                    try
                    {
                        if (File.Exists(filePath))
                            File.Delete(filePath);
                    }
                    catch { } // Ignore any errors here
                }

                // Cleared after the final report, so the timer shows the Ok button and the default
                // cursor only once the result text is set.
                status.Running = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing triggers OnClosing, which cancels the worker. Explorer opens only for a
            // finished, successful archive, and a failure to start Explorer is ignored.
            Close();

            if (status.IsSuccess()) {
                try {
                    // select file in explorer
                    System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + filePath + "\"");
                } catch { }
            }
        }
        #endregion

        /// <summary>
        /// GenerationStatus implements ITaskReporter, so it serves as the progress sink that is
        /// passed on as ReportProgress.
        /// </summary>
        public enum ReportLevel { Debug, Info, Warning, Error }

        public interface IReporter
        {
            void Report(ReportLevel level, string message);
        }
        public interface ITaskReporter : IReporter
        {
            void SetProgress(int value);
            void Report(int progress, string message);
        }
    }
}
