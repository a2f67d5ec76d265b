/*
 * Test doubles that record help requests and started file names instead of showing help or
 * launching processes, so tests can assert on them.
 */
using System.Collections.Generic;

namespace NationalInstruments.ErrorReporting.Dialogs.Tests
{
    internal sealed class RecordingHelpProvider : IHelpProvider
    {
        public List<string[]> Requests { get; } = new List<string[]>();

        public void ShowHelp(string helpFilePath, string topic)
        {
            // Each request is stored as a two-element array of path, then topic.
            Requests.Add(new[] { helpFilePath, topic });
        }
    }

    internal sealed class RecordingProcessProvider : IProcessProvider
    {
        public List<string> Started { get; } = new List<string>();

        public void Start(string fileName)
        {
            Started.Add(fileName);
        }
    }
}
