/*
 * Abstraction for opening a named topic within a given help file.
 */
using System.Windows.Forms;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface IHelpProvider
    {
        void ShowHelp(string helpFilePath, string topic);
    }
}
