/*
 * Callback that receives the user's choice to send or not send.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface ISendResultListener
    {
        void Send();

        void DoNotSend();
    }
}
