namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// One warning of the warning dialog.
    /// </summary>
    public class WarningDetails
    {
        private readonly string _text;

        public WarningDetails(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
