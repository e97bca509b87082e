// Stand-in for the Windows API Code Pack taskbar (Microsoft.WindowsAPICodePack.Taskbar): the Windows taskbar is a
// device this machine does not have, so the manager only keeps the last progress state and value it was given.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState { NoProgress, Indeterminate, Normal }

    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public TaskbarProgressBarState State { get; private set; }
        public int Value { get; private set; }
        public int Maximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            State = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            Value = currentValue;
            Maximum = maximumValue;
        }
    }
}
