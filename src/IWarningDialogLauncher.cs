/*
 * Drives a warning dialog: start it with inputs, wait for a user event, read results.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface IWarningDialogLauncher
    {
        void Start(WarningDialogInputs inputs);

        WarningDialogEvent WaitForInput();

        WarningDialogResults GetWarningDialogResults();
    }
}
