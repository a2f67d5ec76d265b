/*
 * Warning dialog user choices, uint-backed to match U4 marshalling.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public enum WarningDialogEvent : uint
    {
        CloseDoNotSend,
        CloseSend,
        ViewReport,
    }
}
