/*
 * Enumerations for the send-report dialog: the events a waiting caller receives, the error codes
 * for failed sends, and the dialog's three display states.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public enum SendReportDialogEvent : uint
    {
        Close,
        Retry,
        NoEvent,
    }

    public enum SendReportErrorCode : uint
    {
        Other = 0,
        ConnectionTimeout,
        RequestTimeout,
        ConnectionError,
        ProxyAuthorizationRequired,
        ServerDown,
        FileSizeTooLarge,
        NIServerError,
    }

    public enum SendReportDialogState
    {
        Sending,
        Succeeded,
        Failed,
    }
}
