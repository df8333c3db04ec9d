/*
 * Verifies the current user licence on a thread-pool task. For any result other than Valid, it
 * shows that result's enum description in a dialog on the UI thread and then terminates the
 * process.
 */
using Melririx.Utils;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace MisaDex.Startup.Tasks
{
    internal class CheckUserLicenseStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init, "Executing CheckUserLicenseStartupTask", ConsoleColor.White);

                var result = CommonServiceLocator.ServiceLocator.Current.GetInstance<IApplicationService>().VerifyCurrentLicense();

                if (result != LicenceValidationResult.Valid)
                {
                    // Invoke is synchronous, so the dialog has been closed before the log line and
                    // the exit run.
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(
                        new Action(() => CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>().Show(result.EnumDescription(), "Ověření platnosti licence", DialogButton.OK, DialogImage.Exclamation)));
                    
                    LoggingBase.Log(LoggingTag.Init, "User license is not valid");                    
                    // The process ends with code 0 before the task completes, so code that awaits
                    // this task never resumes.
                    Environment.Exit(0);
                }

                LoggingBase.Log(LoggingTag.Init, "User license is valid");
            });
        }
    }
}
