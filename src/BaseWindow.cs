using System.Windows;
using System.Windows.Input;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Base class of the dialog windows.
    /// </summary>
    public class BaseWindow : Window
    {
        /// <summary>
        /// Drags the window while the left mouse button is held on the element that raised the event.
        /// </summary>
        protected void AllowDrag(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
