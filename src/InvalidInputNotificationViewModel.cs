/*
 * A view model with no members beyond the command factory it inherits.
 */
namespace NationalInstruments.ErrorReporting.Dialogs
{
    public class InvalidInputNotificationViewModel : BaseViewModel
    {
    }
}
