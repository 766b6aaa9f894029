// Stands in for the Garretor framework (the maker's library, which can't be had here).
using System;
using System.Windows.Forms;

namespace Garretor.Extensions.Windows.Forms
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's UI thread.
        /// </summary>
        public static void Invoke(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
