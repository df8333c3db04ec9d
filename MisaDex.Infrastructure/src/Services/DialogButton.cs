namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// The buttons displayed on the Message Box. 
    /// </summary>
    public enum DialogButton
    {
        /// <summary>
        /// Displays the OK button.
        /// </summary>
        OK = 0,

        /// <summary>
        /// Displays the OK, Cancel buttons.
        /// </summary>
        OKCancel = 1,

        /// <summary>
        /// Displays the Yes, No, and Cancel buttons.
        /// </summary>
        YesNoCancel = 3,

        /// <summary>
        /// Displays the Yes and No buttons.
        /// </summary>
        YesNo = 4
    }
}
