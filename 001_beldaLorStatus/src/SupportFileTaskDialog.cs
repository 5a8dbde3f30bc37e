/*
 * Shows a task dialog that tracks a background save: a marquee bar while the task runs, then
 * either an error state with the exception message or a finished state, each enabling the Close
 * button. Closing with the checkbox ticked opens Explorer with the saved file selected.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using KPreisser.UI;

namespace beldaLor.Status
{
    public class SupportFileTaskDialog
    {
        private readonly TaskDialog _taskDialog;
        private readonly TaskDialogPage _taskDialogPage;

        public SupportFileTaskDialog(Task task, string path)
        {
            // Close starts disabled so the dialog cannot be dismissed through it until one of the
            // continuations enables it.
            var okButton = new TaskDialogStandardButton(TaskDialogResult.Close)
            {
                Enabled = false
            };

            // The handler reads _taskDialogPage only when clicked, by which time the page below
            // has been assigned.
            okButton.Click += (sender, args) =>
            {
                if (_taskDialogPage.CheckBox.Checked)
                {
                    try
                    {
                        // The /select switch highlights the file in Explorer; the path is quoted
                        // so spaces survive, and any failure is ignored.
                        Process.Start("explorer.exe", $"/select,\"{path}\"");
                    }
                    catch (Exception)
                    {
                        // Ignore
                    }
                }
            };

            _taskDialogPage = new TaskDialogPage
            {
                Title = "Support File",
                Instruction = "Saving Support File...",
                Icon = TaskDialogIcon.Get(TaskDialogStandardIcon.Information),
                ProgressBar = new TaskDialogProgressBar(TaskDialogProgressBarState.Marquee),
                CheckBox = new TaskDialogCheckBox("Open Support File location")
                {
                    Checked = true
                },
                StandardButtons = new TaskDialogStandardButtonCollection { okButton },
                Expander = new TaskDialogExpander("In progress..")
            };

            // Show error message if task throws an exception
            task.ContinueWith(t =>
            {
                // OnlyOnFaulted and NotOnFaulted make exactly one continuation run; a cancelled
                // task counts as not faulted and gets the finished state.
                _taskDialogPage.Icon = TaskDialogIcon.Get(TaskDialogStandardIcon.Error);
                _taskDialogPage.ProgressBar.State = TaskDialogProgressBarState.Error;
                _taskDialogPage.Instruction = "Saving Support File - Error";
                // Task.Exception is an AggregateException, so its inner exception carries the
                // message thrown by the work.
                _taskDialogPage.Expander.Text = task.Exception?.InnerException?.Message;
                _taskDialogPage.StandardButtons.First().Enabled = true;
            }, TaskContinuationOptions.OnlyOnFaulted);

            // Show finished message if task finished successfully
            task.ContinueWith(t =>
            {
                // Value 0 with the Paused state stops the marquee animation.
                _taskDialogPage.ProgressBar.Value = 0;
                _taskDialogPage.ProgressBar.State = TaskDialogProgressBarState.Paused;
                _taskDialogPage.StandardButtons.First().Enabled = true;
                _taskDialogPage.Expander.Text = "Finished";
                _taskDialogPage.Instruction = "Saving Support File - Finished";
            }, TaskContinuationOptions.NotOnFaulted);

            _taskDialog = new TaskDialog(_taskDialogPage);
        }

        public void Show()
        {
            _taskDialog.Show();
        }
    }
}
