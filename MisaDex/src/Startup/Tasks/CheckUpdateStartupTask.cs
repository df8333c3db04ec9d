/*
 * Asks a remote host for the newest version number and, if it is newer than the running
 * executable, asks the user on the UI thread whether to update. A yes opens the updater dialog; a
 * no ends the process. The work runs on a thread-pool task in two guarded stages: fetching and
 * parsing only sets availableVersion, and comparing and prompting only reads it. Each stage sends
 * its own errors to the error handling service, so the returned task does not fault.
 */
using Melririx.Utils;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace MisaDex.Startup.Tasks
{
    internal class CheckUpdateStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init , "Executing CheckUpdateStartupTask", ConsoleColor.White);

                // Starts as 0.0, which no parsed version can exceed, so if fetching or parsing
                // fails the comparison below is false and no prompt appears.
                var availableVersion = new Version();

                try
                {
                    string uri;
                    // In debug mode the version file is read from a subfolder of the UpdateHost
                    // setting instead of from its root.
                    if (CommonServiceLocator.ServiceLocator.Current.GetInstance<IDebugConfigurationService>().DebugMode)
                        uri = System.Configuration.ConfigurationManager.AppSettings["UpdateHost"] + "/verze/version.txt";
                    else
                        uri = System.Configuration.ConfigurationManager.AppSettings["UpdateHost"] + "/version.txt";

                    var request = (HttpWebRequest)WebRequest.Create(uri);
                    var response = (HttpWebResponse)request.GetResponse();

                    var stream = response.GetResponseStream();
                    var sr = new StreamReader(stream);

                    Version parsedVersion;
                    // The whole response body must parse as a version; anything else throws into
                    // the catch below and availableVersion stays 0.0.
                    if (!Version.TryParse(sr.ReadToEnd(), out parsedVersion))
                        throw new Exception("Failed to parse available version number!");
                    availableVersion = parsedVersion;
                }
                catch (Exception ex)
                {
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Během ověřování dostupnosti nové verze došlo k chybě.");
                }

                try
                {
                    LoggingBase.Log(LoggingTag.Init, string.Format("Available update version '{0}'", availableVersion.ToString()));

                    if (availableVersion > CommonServiceLocator.ServiceLocator.Current.GetInstance<IApplicationService>().ExecutableVersion)
                    {
                        DialogResult result = DialogResult.None;
                        // Dispatcher.Invoke blocks this worker until the dialog closes, so result
                        // holds the user's choice before it is tested. ToString(3) needs at least
                        // three components: a file holding 2.1 throws here and ends in the second
                        // catch.
                        CommonServiceLocator.ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new System.Action(() => result = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>().Show(string.Format("K dispozici je nová verze aplikace '{0}'. Přejete si aplikaci aktualizovat?", availableVersion.ToString(3)), "Dotupná nová verze", DialogButton.YesNo, DialogImage.Question)));

                        if (result == DialogResult.Yes)
                        {
                            CommonServiceLocator.ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new System.Action(() => 
                            {
                                Utils.UpdaterV dlg = new Utils.UpdaterV();
                                dlg.ShowDialog();
                            }));
                        }
                        else
                            Environment.Exit(0);
                    }
                }
                catch (Exception ex)
                {
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Během aktualizace aplikace došlo k chybě.");
                };
            });
        }
    }
}
