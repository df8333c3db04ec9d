namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// Provides dialog windows invocation.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Shows message in a dialog window.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <returns>User action.</returns>
        DialogResult Show(string message);

        /// <summary>
        /// Shows message in a dialog window.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="title">Window caption.</param>
        /// <returns>User action.</returns>
        DialogResult Show(string message, string title);

        /// <summary>
        /// Shows message in a dialog window.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="title">Window caption.</param>
        /// <param name="buttons">Buttons to be displayed.</param>
        /// <returns>User action.</returns>
        DialogResult Show(string message, string title, DialogButton buttons);

        /// <summary>
        /// Shows message in a dialog window.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="title">Window caption.</param>
        /// <param name="buttons">Buttons to be displayed.</param>
        /// <param name="icon">Message box icon.</param>
        /// <returns>User action.</returns>
        DialogResult Show(string message, string title, DialogButton buttons, DialogImage icon);

        /// <summary>
        /// Shows error message in a dialog window.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="caption">Window caption.</param>
        /// <returns>User action.</returns>
        DialogResult ShowError(string message, string caption);
    }
}
