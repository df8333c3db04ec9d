/*
 * Checks the local date on a thread-pool thread at startup. If the application service reports the
 * date invalid, it shows the user why and then ends the process.
 */
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;
using System;
using System.Threading.Tasks;
using CommonServiceLocator;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Startup.Tasks
{
    internal class CheckLocalDateStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                string status = null;

                LoggingBase.Log(LoggingTag.Init, "Executing CheckLocalDateStartupTask", ConsoleColor.White);

                // The check fills status, which becomes the dialog's message text.
                if (!ServiceLocator.Current.GetInstance<IApplicationService>().GetLocalDateValidity(out status))
                {
                    // Invoke runs the dialog on the shell's dispatcher and waits, so Exit runs
                    // only after the user closes the dialog.
                    ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke((Action)delegate
                    {
                        ServiceLocator.Current.GetInstance<IDialogService>().Show(status, "Ověření data", DialogButton.OK, MisaDex.Infrastructure.Services.DialogImage.Exclamation);
                    }, new object[0]);
                    // Exit code 0 terminates the process here, so the returned task never
                    // completes.
                    Environment.Exit(0);
                }
                
                LoggingBase.Log(LoggingTag.Init, "Local date successfully validated", ConsoleColor.Gray);
            });
        }
    }
}
