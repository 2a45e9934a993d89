using System.Windows.Forms;

namespace ToastNotifications
{
    /// <summary>
    /// Animates a form through AnimateWindow when it is shown and when it closes.
    /// </summary>
    public class FormAnimator
    {
        /// <summary>
        /// Values are the AW_* flag bits handed to AnimateWindow.
        /// </summary>
        public enum AnimationMethod
        {
            Slide = 0x40000
        }

        public enum AnimationDirection
        {
            Up = 0x8
        }

        private const int AW_HIDE = 0x10000;

        public FormAnimator(Form form, AnimationMethod method, AnimationDirection direction, int duration)
        {
            form.Load += (s, e) => NativeMethods.AnimateWindow(form.Handle, duration, (int)method | (int)direction);
            form.FormClosing += (s, e) => NativeMethods.AnimateWindow(form.Handle, duration, (int)method | (int)direction | AW_HIDE);
        }
    }
}
