/*
 * Abstraction for starting a process from a file name or path.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface IProcessProvider
    {
        void Start(string fileName);
    }
}
