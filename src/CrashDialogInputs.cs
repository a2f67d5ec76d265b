/*
 * Crash dialog input and result structs, laid out sequentially for marshaling, with no fields.
 */
using System.Runtime.InteropServices;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    [StructLayout(LayoutKind.Sequential)]
    public struct CrashDialogInputs
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CrashDialogResults
    {
    }
}
