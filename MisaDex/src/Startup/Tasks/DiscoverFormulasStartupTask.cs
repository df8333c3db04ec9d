/*
 * Logs the step, then calls the formula service's Discover on a thread-pool task. An exception
 * thrown there is not caught, so it faults the returned task.
 */
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using System;
using System.Threading.Tasks;

namespace MisaDex.Startup.Tasks
{
    internal class DiscoverFormulasStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init, "Executing DiscoverFormulasStartupTask", ConsoleColor.White);

                CommonServiceLocator.ServiceLocator.Current.GetInstance<IFormulaService>().Discover();                
            });
        }
    }
}
