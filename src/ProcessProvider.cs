using System.Diagnostics;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public class ProcessProvider : IProcessProvider
    {
        /// <summary>
        /// Opens the file or folder as the shell does.
        /// </summary>
        public void Start(string fileName)
        {
            Process.Start(fileName);
        }
    }
}
