// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell), which is not
// available here: there is no Windows taskbar. IsPlatformSupported is false and the progress
// calls do nothing.

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        /// <summary>
        /// Always false: there is no Windows taskbar to show progress on.
        /// </summary>
        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
        }
    }
}
