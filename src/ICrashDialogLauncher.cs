/*
 * Drives a crash dialog: start it with inputs, block for a user event, then read results.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface ICrashDialogLauncher
    {
        void Start(CrashDialogInputs inputs);

        CrashDialogEvent WaitForInput();

        CrashDialogResults GetResults();

        void NotifyReportAvailable();

        void SetMoreInfo(string moreInfo);
    }
}
