/*
 * Writes system and dependency diagnostics to the init log from a thread-pool task. It logs the OS
 * bitness, version, name and service pack, then the versions of four named assemblies. Any
 * exception in the block, including a failed assembly load, goes to the error handling service and
 * the task still completes normally.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Startup.Tasks
{
    internal class DiagInfoStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init, "Executing DiagInfoStartupTask", ConsoleColor.White);

                try
                {
                    LoggingBase.Log(LoggingTag.Init, "Collecting system informations:");
                    // Reports the operating system's bitness, not the process's, so a 32-bit
                    // process on 64-bit Windows logs True.
                    LoggingBase.Log(LoggingTag.Init, string.Format("Is x64 architecture: {0}", Environment.Is64BitOperatingSystem.ToString()));
                    LoggingBase.Log(LoggingTag.Init, string.Format("OS Version: {0}", Environment.OSVersion.ToString()));
                    // The readable OS name comes from the application service; the Environment
                    // values around it are the raw version and service pack.
                    LoggingBase.Log(LoggingTag.Init, string.Format("Operating system: {0}", CommonServiceLocator.ServiceLocator.Current.GetInstance<IApplicationService>().GetOSName()));
                    LoggingBase.Log(LoggingTag.Init, string.Format("Service pack: {0}", Environment.OSVersion.ServicePack));

                    LoggingBase.Log(LoggingTag.Init, "Dependencies:");
                    // Load throws when the assembly cannot be found, which ends the dependency
                    // list here.
                    var asm = Assembly.Load("Telerik.Reporting");
                    if (asm != null)
                        LoggingBase.Log(LoggingTag.Init, string.Format("Telerik.Reporting Version: {0}", asm.GetName().Version.ToString()));

                    asm = Assembly.Load("Telerik.Windows.Controls");
                    if (asm != null)
                        LoggingBase.Log(LoggingTag.Init, string.Format("Telerik.Windows.Controls Version: {0}", asm.GetName().Version.ToString()));

                    asm = Assembly.Load("Telerik.OpenAccess");
                    if (asm != null)
                        LoggingBase.Log(LoggingTag.Init, string.Format("Telerik.OpenAccess Version: {0}", asm.GetName().Version.ToString()));

                    // Each load uses only the simple name, so the version logged is whichever copy
                    // the runtime resolves for this application.
                    asm = Assembly.Load("Melririx.Utils");
                    if (asm != null)
                        LoggingBase.Log(LoggingTag.Init, string.Format("Melririx.Utils Version: {0}, {1}", asm.GetName().Version.ToString(), asm.GetName().ProcessorArchitecture.ToString()));
                }
                catch (Exception ex)
                {
                    // No context message is passed here, unlike in the other startup tasks.
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
                }
            });
        }
    }
}
