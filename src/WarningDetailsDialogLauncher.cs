/*
 * Opens the warning details window modally over a given owner, wiring a fresh view model that
 * shares the caller's event queue, so user actions such as viewing the report reach whoever
 * consumes that queue.
 */
using System.Collections.Concurrent;
using System.Windows;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public class WarningDetailsDialogLauncher : IWarningDetailsDialogLauncher
    {
        private readonly Window _owner;

        public WarningDetailsDialogLauncher(Window owner)
        {
            _owner = owner;
        }

        public void ShowDialog(WarningDialogInputs inputs, BlockingCollection<WarningDialogEvent> inputEventQueue)
        {
            var dialogUI = new WarningDetailsDialogUI();
            dialogUI.Owner = _owner;

            var viewModel = new WarningDetailsDialogViewModel(inputs, new HelpProvider(dialogUI), inputEventQueue);
            dialogUI.DataContext = viewModel;
            dialogUI.ShowDialog(); // owner window/dialog of this dialog already set
        }
    }
}
