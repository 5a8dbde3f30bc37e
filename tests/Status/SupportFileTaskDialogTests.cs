#if NETFRAMEWORK
using System.Reflection;
using beldaLor.Status;
using KPreisser.UI;

namespace beldaLor.Tests.Status;

/// <summary>
/// The progress dialog of "Save information for qualelia support": once the archive's task ends it
/// tells how, and its Close button is enabled.
/// </summary>
public class SupportFileTaskDialogTests
{
    /// <summary>
    /// Runs each task at once on the thread that queues it, so that a continuation on a task that
    /// has already ended runs before ContinueWith returns, as it may on the thread pool.
    /// </summary>
    private sealed class InlineScheduler : TaskScheduler
    {
        protected override void QueueTask(Task task) => TryExecuteTask(task);
        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) => TryExecuteTask(task);
        protected override IEnumerable<Task> GetScheduledTasks() => Enumerable.Empty<Task>();
    }

    private static TaskDialogPage PageAfterTheTask(Task task)
    {
        var dialog = Task.Factory.StartNew(() => new SupportFileTaskDialog(task, "support.zip"), CancellationToken.None, TaskCreationOptions.None, new InlineScheduler()).Result;
        var page = (TaskDialogPage)typeof(SupportFileTaskDialog).GetField("_taskDialogPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        for (int i = 0; i < 100 && (page.Instruction == "Saving Support File..." || !page.StandardButtons.First().Enabled); i++)
            Thread.Sleep(50);
        return page;
    }

    [Fact]
    public void ATaskThatHasAlreadyFinishedIsShownFinished()
    {
        var page = PageAfterTheTask(Task.CompletedTask);

        Assert.Equal("Saving Support File - Finished", page.Instruction);
        Assert.True(page.StandardButtons.First().Enabled);
    }

    [Fact]
    public void ATaskThatHasAlreadyFailedShowsItsError()
    {
        var page = PageAfterTheTask(Task.FromException(new IOException("disk full")));

        Assert.Equal("Saving Support File - Error", page.Instruction);
        Assert.Equal("disk full", page.Expander.Text);
        Assert.True(page.StandardButtons.First().Enabled);
    }
}
#endif
