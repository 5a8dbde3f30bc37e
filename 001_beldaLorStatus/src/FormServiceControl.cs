/*
 * Shows a small top-most window while a worker thread starts or stops the service named in the
 * code. OnLoad starts the UI timer, which advances the bar once per tick, and queues UpdateService
 * on the thread pool. The worker touches the window only through Invoke: once to show an error
 * box, and once to close the window. The bar's Maximum of 120000 is also used as the wait timeout
 * in milliseconds, so a full bar lines up with the end of the wait.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace beldaLor.Status
{
    internal partial class FormServiceControl : Form
    {
        private readonly bool start;

        public FormServiceControl(bool start)
        {
            this.start = start;
            InitializeComponent();

            lblStatus.Text = "";
            this.Text = start ? Properties.Resources.StartService : Properties.Resources.StopService;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            timer.Start();
            ThreadPool.QueueUserWorkItem(UpdateService);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick adds the interval of 1000, so the bar is full after about 120 ticks;
            // ProgressBar caps Value at Maximum.
            progress.Increment(timer.Interval);
        }

        private void UpdateService(object obj)
        {
            ServiceController sc;
            try
            {
                sc = new ServiceController("beldaLorService");
            }
            catch
            {
                sc = null;
            }
            if (sc != null)
            {
                try
                {
                    if (start)
                    {
                        sc.Start();
                        var tStart = DateTime.UtcNow;
                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(progress.Maximum));
                        // WaitForStatus throws on timeout, which leads to the error box. After
                        // Running is reached, this loop keeps the window open until 5 seconds have
                        // passed since the start request.
                        while ((DateTime.UtcNow - tStart).Duration() < TimeSpan.FromSeconds(5.0))
                            Thread.Sleep(250);
                    }
                    else
                    {
                        // The stop request is sent only when the service is neither stopped nor
                        // already stopping; otherwise the window closes at once.
                        if ((sc.Status != ServiceControllerStatus.Stopped) && (sc.Status != ServiceControllerStatus.StopPending))
                        {
                            sc.Stop();
                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(progress.Maximum));
                        }
                    }
                }
                catch (Exception ex)
                        {
                            // The message box is shown on the UI thread and owned by this window,
                            // and the worker waits until it is dismissed.
                            Invoke(new Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult>(MessageBox.Show),
                                   this, ex.Message,
                                   Properties.Resources.ServiceControllerError, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
                finally
                {
                    sc.Close();
                }

                // Runs after the controller is closed, on both the success path and the error
                // path.
                Invoke((Action)Close);
            }
        }
    }
}
