namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// The dialog buttons that are clicked.
    /// </summary>
    public enum DialogResult
    {
        /// <summary>
        /// Values equal WPF MessageBoxResult, so casting between them keeps the meaning.
        /// </summary>
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
