using System;
using System.Windows.Forms;

namespace JoystickProgrammer
{
    public static class InvokeHandler
    {
        /// <summary>
        /// Runs the action on the control's UI thread; a null control runs it on this thread.
        /// </summary>
        public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : Control
        {
            if (control != null && control.InvokeRequired)
                control.Invoke(action, control);
            else
                action(control);
        }
    }
}
