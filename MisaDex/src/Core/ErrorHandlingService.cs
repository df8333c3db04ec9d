using System;
using CommonServiceLocator;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Core
{
    /// <summary>
    /// Logs the error and shows it to the user unless suppressed. It never ends the program: every caller goes
    /// on after Handle returns, abort or not, and the start-up checks that must stop it end it themselves.
    /// </summary>
    internal class ErrorHandlingService : IErrorHandlingService
    {
        public void Handle(Exception exception, string userMessage = null, string internalMessage = null, bool abort = true, bool suppressDialog = false)
        {
            LoggingBase.LogError(LoggingTag.App, string.Format("{0} {1} {2}", userMessage, internalMessage, exception));
            if (!suppressDialog)
            {
                var message = userMessage ?? "V aplikaci došlo k neočekávané chybě.";
                if (exception != null)
                {
                    message += Environment.NewLine + exception.Message;
                }

                ServiceLocator.Current.GetInstance<IDialogService>().ShowError(message, "Chyba");
            }
        }
    }
}
