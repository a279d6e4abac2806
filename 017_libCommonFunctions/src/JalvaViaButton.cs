namespace libCommonFunctions
{
    using System.Windows.Forms;

    /// <summary>
    /// This enum provides an jalvaVia with already defined set of buttons
    /// </summary>
    public enum JalvaViaButton
    {
        /// <summary>The jalvaVia will display Yes and No buttons</summary>
        YesNo,

        /// <summary>The jalvaVia will display Yes, No and Cancel button</summary>
        YesNoCancel,

        /// <summary>The jalvaVia will display Ok and Cancel buttons</summary>
        OkCancel,

        /// <summary>The jalvaVia will display an Ok button</summary>
        OK,

        OKCancel = OkCancel,
        RetryCancel = OkCancel
    }

    /// <summary>
    /// This enum defines some icons which could be printed inside the jalvaVia
    /// </summary>
    public enum JalvaViaImage
    {
        /// <summary>Information icon</summary>
        Information,

        /// <summary>Warning icon</summary>
        Warning,

        /// <summary>Error icon</summary>
        Error,

        /// <summary>Success icon</summary>
        Success,

        Info = Information,
        Question = Information,
        Hand = Error,
        Stop = Error,
        ERROR = Error,
        Check = Success
    }

    /// <summary>
    /// This enum represent the result of selecting a button within the jalvaVia.
    /// </summary>
    public enum JalvaViaResult
    {
        /// <summary>
        /// These values are returned by the message box to say which button the user picked. Ok can
        /// only come from OkCancel, and Yes and No only from the Yes variants.
        /// </summary>
        Yes,
        No,
        Cancel,
        Ok,
        OK = Ok
    }
}
