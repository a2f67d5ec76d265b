/*
 * Shows the warning details dialog, which posts user events into the given blocking queue.
 */
using System.Collections.Concurrent;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public interface IWarningDetailsDialogLauncher
    {
        void ShowDialog(WarningDialogInputs inputs, BlockingCollection<WarningDialogEvent> inputEventQueue);
    }
}
