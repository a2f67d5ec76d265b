/*
 * Lists the kinds of invalid user input the crash dialog can report, and the callback that
 * receives validation notifications as a read-only list.
 */
using System.Collections.Generic;
using System.Windows;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    public enum InvalidInputError
    {
        NoError,
        InvalidEmail,
        EmptyAttachmentPath,
        RelativeAttachmentPath,
        InaccessibleAttachmentPath,
        TooLargeAttachment,
    }

    public interface ICrashDialogInputValidationListener
    {
        void NotifyInvalidInput(IReadOnlyList<InvalidInputNotificationViewModel> notifications);
    }
}
