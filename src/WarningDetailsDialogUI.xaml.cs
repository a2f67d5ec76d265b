/*
 * Code-behind for the warning details window that handles the copy command, putting the selected
 * detail rows on the clipboard as text without bold tags.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Interaction logic for WarningDetailsDialogUI.xaml
    /// </summary>
    public partial class WarningDetailsDialogUI : BaseWindow
    {
        public WarningDetailsDialogUI()
        {
            InitializeComponent();
        }

        private void CopyCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy stays disabled until at least one row is selected.
            e.CanExecute = Details.SelectedItems.Count > 0;
        }

        private void CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // DataContext must be the view model; any other object makes this cast throw.
            var viewModel = (WarningDetailsDialogViewModel)DataContext;
            Clipboard.SetText(viewModel.SerializeDetails(Details.SelectedItems.Cast<WarningDetails>()));
        }
    }
}
