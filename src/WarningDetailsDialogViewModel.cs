/*
 * Backs the warning details window. It copies the warning details from the inputs into a bindable
 * collection, exposes commands that open the report folder and the help topic, and turns selected
 * details into plain text. Opening the report folder also posts a ViewReport event into the queue
 * shared with the launcher's caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Data;
using System.Windows.Input;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public sealed class WarningDetailsDialogViewModel : BaseViewModel
    {
        private const string HelpTopic = "::/nier_home.html";

        public ICommand OpenReportDirectory { get; }

        public ICommand ShowHelp { get; }

        public ObservableCollection<WarningDetails> Details { get; }

        public int DetailsCount
        {
            // Reads the count live but raises no change notification of its own; Details is filled
            // only once, in the constructor.
            get { return Details.Count; }
        }

        public string AppShortName { get; }

        public string ReportId { get; }

        private readonly string _helpFilePath;
        private readonly string _rootDumpPath;

        private readonly BlockingCollection<WarningDialogEvent> _inputEventQueue;

        private readonly IHelpProvider _helpProvider;
        private readonly IProcessProvider _processProvider;

        public WarningDetailsDialogViewModel(WarningDialogInputs inputs, IHelpProvider helpProvider,
            BlockingCollection<WarningDialogEvent> inputEventQueue, IProcessProvider processProvider = null)
        {
            _helpFilePath = inputs.HelpFilePath;
            _rootDumpPath = inputs.RootDumpPath;

            _inputEventQueue = inputEventQueue;

            _helpProvider = helpProvider;
            _processProvider = processProvider ?? new ProcessProvider();

            OpenReportDirectory = CreateCommand(ExecuteOpenReportDirectory);
            ShowHelp = CreateCommand(ExecuteShowHelp);

            Details = new ObservableCollection<WarningDetails>(inputs.GetWarningDetails());
            AppShortName = inputs.AppShortName;
            ReportId = inputs.ReportId;
        }

        /// <summary>
        /// Builds one line per item from its ToString text with bold tags removed, each ended by a
        /// newline. For example, an item whose text is "&lt;b&gt;Code&lt;/b&gt; 5" becomes "Code 5"
        /// plus a line break, and an empty sequence gives an empty string.
        /// </summary>
        public string SerializeDetails(IEnumerable<WarningDetails> items)
        {
            var stringBuilder = new StringBuilder();
            var converter = new TagTextToTaglessTextConverter();

            foreach (var item in items)
            {
                stringBuilder.AppendLine(converter.Convert(item.ToString()));
            }

            return stringBuilder.ToString();
        }

        private void ExecuteOpenReportDirectory()
        {
            // The event is queued before the process starts, so the waiting side sees ViewReport
            // even if Start throws.
            _inputEventQueue.Add(WarningDialogEvent.ViewReport);
            _processProvider.Start(_rootDumpPath);
        }

        private void ExecuteShowHelp()
        {
            _helpProvider.ShowHelp(_helpFilePath, HelpTopic);
        }
    }

    /// <summary>
    /// Converts message tags to plain text for the clipboard.
    /// </summary>
    public class TagTextToTaglessTextConverter : IValueConverter
    {
        /// <summary>
        /// Null input becomes an empty string, so the result is never null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = value?.ToString();
            if (text == null)
            {
                text = string.Empty;
            }

            return Convert(text);
        }

        /// <summary>
        /// Removes only the exact forms &lt;b&gt;, &lt;/b&gt;, &lt;B&gt; and &lt;/B&gt;; other tags
        /// stay, so "&lt;i&gt;x&lt;/i&gt;" comes back unchanged. A null text throws.
        /// </summary>
        public string Convert(string text)
        {
            text = text.Replace("<b>", string.Empty);
            text = text.Replace("</b>", string.Empty);

            // Also do upper case messed up tags
            text = text.Replace("<B>", string.Empty);
            text = text.Replace("</B>", string.Empty);
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the value untouched, because removed tags cannot be restored.
            return value;
        }
    }
}
