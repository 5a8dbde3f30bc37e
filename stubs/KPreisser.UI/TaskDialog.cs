// Stand-in for the KPreisser.UI task dialog library, which no registry here serves. It holds only
// the members that the Status program calls and shows the page as a plain Windows Forms dialog:
// icon, instruction, progress bar, the expander's text, a check box and the standard buttons.
// The page may be changed from any thread while the dialog is open; the dialog shows the change
// within 100 ms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KPreisser.UI
{
    public enum TaskDialogStandardIcon { Information, Error }

    public enum TaskDialogProgressBarState { Paused, Error, Marquee }

    public enum TaskDialogResult { Close }

    public class TaskDialogIcon
    {
        internal Icon Icon { get; }

        private TaskDialogIcon(Icon icon) => Icon = icon;

        public static TaskDialogIcon Get(TaskDialogStandardIcon icon) => new TaskDialogIcon(
            icon == TaskDialogStandardIcon.Error ? SystemIcons.Error : SystemIcons.Information);
    }

    public class TaskDialogProgressBar
    {
        public TaskDialogProgressBar(TaskDialogProgressBarState state) => State = state;

        public TaskDialogProgressBarState State { get; set; }

        /// <summary>0 to 100.</summary>
        public int Value { get; set; }
    }

    public class TaskDialogCheckBox
    {
        public TaskDialogCheckBox(string text) => Text = text;

        public string Text { get; set; }
        public bool Checked { get; set; }
    }

    public class TaskDialogExpander
    {
        public TaskDialogExpander(string text) => Text = text;

        public string Text { get; set; }
    }

    public class TaskDialogStandardButton
    {
        public TaskDialogStandardButton(TaskDialogResult result) => Result = result;

        public TaskDialogResult Result { get; }
        public bool Enabled { get; set; } = true;

        /// <summary>Raised when the button is clicked, before the dialog closes.</summary>
        public event EventHandler Click;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class TaskDialogStandardButtonCollection : Collection<TaskDialogStandardButton>
    {
    }

    public class TaskDialogPage
    {
        public string Title { get; set; }
        public string Instruction { get; set; }
        public TaskDialogIcon Icon { get; set; }
        public TaskDialogProgressBar ProgressBar { get; set; }
        public TaskDialogCheckBox CheckBox { get; set; }
        public TaskDialogStandardButtonCollection StandardButtons { get; set; } = new TaskDialogStandardButtonCollection();
        public TaskDialogExpander Expander { get; set; }
    }

    public class TaskDialog
    {
        private readonly TaskDialogPage _page;

        public TaskDialog(TaskDialogPage page) => _page = page;

        /// <summary>
        /// Shows the page modally until one of its buttons is clicked.
        /// </summary>
        public void Show()
        {
            using (var form = new Form { FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
                       ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen,
                       AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10) })
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2 };
                var icon = new PictureBox { Size = new Size(32, 32) };
                var instruction = new Label { AutoSize = true, MaximumSize = new Size(360, 0), Font = new Font(form.Font.FontFamily, 11f) };
                var progress = new ProgressBar { Width = 360, Maximum = 100 };
                var expander = new Label { AutoSize = true, MaximumSize = new Size(360, 0) };
                var checkBox = new CheckBox { AutoSize = true };
                var buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                layout.Controls.Add(icon, 0, 0);
                layout.Controls.Add(instruction, 1, 0);
                layout.Controls.Add(progress, 1, 1);
                layout.Controls.Add(expander, 1, 2);
                layout.Controls.Add(checkBox, 1, 3);
                layout.Controls.Add(buttons, 1, 4);
                form.Controls.Add(layout);

                foreach (var standardButton in _page.StandardButtons)
                {
                    var button = new Button { Text = standardButton.Result.ToString(), Tag = standardButton };
                    button.Click += (sender, args) =>
                    {
                        standardButton.OnClick();
                        form.Close();
                    };
                    buttons.Controls.Add(button);
                }

                checkBox.CheckedChanged += (sender, args) => { if (_page.CheckBox != null) _page.CheckBox.Checked = checkBox.Checked; };

                void Refresh()
                {
                    form.Text = _page.Title;
                    if (icon.Tag != _page.Icon)
                    {
                        icon.Tag = _page.Icon;
                        icon.Image = _page.Icon?.Icon.ToBitmap();
                    }
                    instruction.Text = _page.Instruction;
                    progress.Visible = _page.ProgressBar != null;
                    if (_page.ProgressBar != null)
                    {
                        progress.Style = _page.ProgressBar.State == TaskDialogProgressBarState.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                        progress.Value = Math.Max(0, Math.Min(100, _page.ProgressBar.Value));
                    }
                    expander.Text = _page.Expander?.Text;
                    checkBox.Visible = _page.CheckBox != null;
                    checkBox.Text = _page.CheckBox?.Text;
                    checkBox.Checked = _page.CheckBox?.Checked == true;
                    foreach (var button in buttons.Controls.Cast<Button>())
                        button.Enabled = ((TaskDialogStandardButton)button.Tag).Enabled;
                }

                Refresh();
                timer.Tick += (sender, args) => Refresh();
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
