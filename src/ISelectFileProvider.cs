/*
 * Abstraction for prompting file selection with a title, returning a path string.
 */
using Microsoft.Win32;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface ISelectFileProvider
    {
        string SelectFile(string promptTitle);
    }
}
