/*
 * Asks the application service whether the running version is still valid. If it is not, it tells
 * the user in a blocking dialog on the UI thread and then terminates the process.
 */
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace MisaDex.Startup.Tasks
{
    internal class CheckVersionValidityStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init, "Executing CheckVersionValidityStartupTask", ConsoleColor.White);

                if (!CommonServiceLocator.ServiceLocator.Current.GetInstance<IApplicationService>().GetVersionValidity())
                {
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(
                        new Action(() => CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>().Show("Datum platnosti Vaší verze vypršelo.", "Datum platnosti", DialogButton.OK, DialogImage.Exclamation)));
                    // Runs only after the dialog is dismissed, because Invoke waits for the UI
                    // thread; the process exits with code 0.
                    Environment.Exit(0);
                }

                LoggingBase.Log(LoggingTag.Init, "Current version is valid");
            });
        }
    }
}
