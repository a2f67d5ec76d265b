using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Marshaled by ISharedDialogResults, so the field order must match the native declaration.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WarningDialogInputs
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string AppShortName;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string ReportId;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string RootDumpPath;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string HelpFilePath;

        /// <summary>
        /// One warning per line.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string Warnings;

        /// <summary>
        /// Returns one WarningDetails per line of Warnings, in order, with the Korean AM and PM
        /// mojibake corrected.
        /// </summary>
        public IEnumerable<WarningDetails> GetWarningDetails()
        {
            return Warnings.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(warning => new WarningDetails(warning
                    .Replace(WarningDialogInputsConstants.IncorrectKoreanAM, WarningDialogInputsConstants.CorrectKoreanAM)
                    .Replace(WarningDialogInputsConstants.IncorrectKoreanPM, WarningDialogInputsConstants.CorrectKoreanPM)))
                .ToList();
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct WarningDialogResults
    {
    }
}
