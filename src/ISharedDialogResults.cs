/*
 * Declares a COM interface, based on IUnknown with a fixed GUID, through which clients drive
 * crash, warning and send-report dialogs. A client calls RegisterClient to get an id string and
 * passes that id to every other method, including DeregisterClient, so calls from different
 * clients can be kept apart. Each dialog follows the same pattern: start it with inputs, wait for
 * an event, then read its results.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Because of ComImport, methods map to vtable slots in declaration order, so adding, removing
    /// or reordering members, or changing the GUID, breaks binary compatibility with the
    /// implementation on the other side.
    /// </summary>
    [SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6340C680-F9F0-4516-ACDB-668FDAF833F0")]
    public interface ISharedDialogResults
    {
        [return: MarshalAs(UnmanagedType.LPWStr)]
        string RegisterClient();

        void DeregisterClient([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void StartCrashDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId,
                              [MarshalAs(UnmanagedType.Struct)] CrashDialogInputs inputs);

        /// <summary>
        /// Enum results travel as 4-byte unsigned integers, matching the uint base type of the
        /// dialog event enums.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U4)]
        CrashDialogEvent WaitForCrashDialogInput([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        [return: MarshalAs(UnmanagedType.Struct)]
        CrashDialogResults GetCrashDialogResults([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void NotifyCrashDialogReportAvaliable([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void SetCrashDialogMoreInfo([MarshalAs(UnmanagedType.LPWStr)] string interopClientId,
            [MarshalAs(UnmanagedType.LPWStr)] string moreInfo);

        void StartWarningDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId,
                                [MarshalAs(UnmanagedType.Struct)] WarningDialogInputs inputs);

        [return: MarshalAs(UnmanagedType.U4)]
        WarningDialogEvent WaitForWarningDialogInput([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        [return: MarshalAs(UnmanagedType.Struct)]
        WarningDialogResults GetWarningDialogResults([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void StartSendReportDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId,
            [MarshalAs(UnmanagedType.Struct)] SendReportDialogInputs inputs);

        [return: MarshalAs(UnmanagedType.U4)]
        SendReportDialogEvent WaitForSendReportDialogInput([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        /// <summary>
        /// I1 marshals the bool as a single byte, so the native side must use a one-byte type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        bool IsCancelledSendReportDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void NotifySendingSendReportDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void NotifySuccessfulSendReportDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);

        void NotifyFailedSendReportDialog([MarshalAs(UnmanagedType.LPWStr)] string interopClientId,
            [MarshalAs(UnmanagedType.U4)] SendReportErrorCode errorCode,
            [MarshalAs(UnmanagedType.I1)] bool allowRetry);

        [return: MarshalAs(UnmanagedType.Struct)]
        SendReportDialogResults GetSendReportDialogResults([MarshalAs(UnmanagedType.LPWStr)] string interopClientId);
    }
}
