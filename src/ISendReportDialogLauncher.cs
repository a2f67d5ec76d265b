using NationalInstruments.ErrorReporting.Dialogs;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface ISendReportDialogLauncher
    {
        void Start(SendReportDialogInputs inputs);

        // Wait for a user to click on the "Send" button or a window event that affect the ResultsModel
        SendReportDialogEvent WaitForInput();

        bool IsCancelled();

        void NotifySending();

        void NotifySuccessful();

        /// <summary>
        /// Reports a failed send along with its error code. allowRetry is passed alongside it.
        /// </summary>
        void NotifyFailed(SendReportErrorCode error, bool allowRetry);

        SendReportDialogResults GetResults();
    }
}
