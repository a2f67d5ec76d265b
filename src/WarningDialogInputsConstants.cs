namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// This class has no access modifier, so these constants are visible only within this assembly.
    /// </summary>
    static class WarningDialogInputsConstants
    {
        // Incorrect mojibake is given so the tool doesn't translate it.
        public const string IncorrectKoreanAM = "¿ÀÀü";
        public const string CorrectKoreanAM = "오전";
        public const string IncorrectKoreanPM = "¿ÀÈÄ";
        public const string CorrectKoreanPM = "오후";
    }
}
