/*
 * Tests the warning details view model against fixed inputs built in the constructor. Recording
 * providers and a blocking collection replace help, process launch and the event queue. xUnit
 * creates a new instance per test, so each test sees fresh, empty recorders and queue.
 */
using System.Collections.Concurrent;
using System.Linq;
using Xunit;

namespace NationalInstruments.ErrorReporting.Dialogs.Tests
{
    public class WarningDetailsDialogViewModelTests
    {
        private readonly RecordingHelpProvider _helpProvider = new RecordingHelpProvider();
        private readonly RecordingProcessProvider _processProvider = new RecordingProcessProvider();
        private readonly BlockingCollection<WarningDialogEvent> _events = new BlockingCollection<WarningDialogEvent>();
        private readonly WarningDetailsDialogViewModel _viewModel;

        public WarningDetailsDialogViewModelTests()
        {
            // Warnings holds two lines separated by CRLF. The first line carries the garbled AM
            // and PM markers, plus markup that must pass through unchanged.
            var inputs = new WarningDialogInputs
            {
                AppShortName = "App",
                ReportId = "42",
                RootDumpPath = "/tmp/reports/42",
                HelpFilePath = "/tmp/help.chm",
                Warnings = "<b>Warning</b> at 09:00 ¿ÀÀü, 13:00 ¿ÀÈÄ\r\nSecond warning",
            };
            _viewModel = new WarningDetailsDialogViewModel(inputs, _helpProvider, _events, _processProvider);
        }

        [Fact]
        public void Details_HoldEachWarningInOrderWithKoreanCorrected()
        {
            Assert.Equal(new[] { "<b>Warning</b> at 09:00 오전, 13:00 오후", "Second warning" },
                _viewModel.Details.Select(details => details.ToString()));
        }

        [Fact]
        public void OpenReportDirectory_QueuesViewReportAndOpensRootDumpPath()
        {
            _viewModel.OpenReportDirectory.Execute(null);

            // ToArray snapshots the queue without consuming it, so this asserts that exactly one
            // ViewReport event was queued.
            Assert.Equal(new[] { WarningDialogEvent.ViewReport }, _events.ToArray());
            Assert.Equal(new[] { "/tmp/reports/42" }, _processProvider.Started);
        }

        [Fact]
        public void ShowHelp_OpensTheHomeTopicOfTheHelpFile()
        {
            _viewModel.ShowHelp.Execute(null);

            // Single also asserts that exactly one help request was made.
            Assert.Equal(new[] { "/tmp/help.chm", "::/nier_home.html" }, _helpProvider.Requests.Single());
        }
    }
}
