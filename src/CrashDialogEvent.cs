/*
 * User choices from the crash dialog, uint-backed to match U4 marshalling.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public enum CrashDialogEvent : uint
    {
        CloseDoNotSend,
        CloseSend,
        ViewReport,
    }
}
