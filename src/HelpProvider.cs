using System.Windows;
using System.Windows.Forms;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public class HelpProvider : IHelpProvider
    {
        private readonly Window _window;

        public HelpProvider(Window window)
        {
            _window = window;
        }

        public void ShowHelp(string helpFilePath, string topic)
        {
            // Help takes a Windows Forms parent; without one it parents the help window to the
            // active window, so the window of this provider is activated first.
            _window.Activate();
            Help.ShowHelp(null, helpFilePath, HelpNavigator.Topic, topic);
        }
    }
}
