namespace MisaDex.Infrastructure.Interfaces
{
    using System.Windows.Threading;

    /// <summary>
    /// Internal interface; the returned Dispatcher runs work on the main window's thread.
    /// </summary>
    internal interface IShell
    {
        /// <summary>
        /// Returns the main application window's dispatcher.
        /// </summary>
        /// <returns>Dispatcher.</returns>
        Dispatcher GetDispatcher();
    }
}
