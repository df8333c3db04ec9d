/*
 * Opens the vault model, removes every contract dated at or before a fixed cutoff, and saves the
 * deletion.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Vault;

namespace MisaDex.Startup.Tasks
{
    internal class CleanVaultStartupTask : IStartupTask
    {
        public Task Execute()
        {
            return Task.Factory.StartNew(() =>
            {
                LoggingBase.Log(LoggingTag.Init, "Executing CleanVaultStartupTask", ConsoleColor.White);

                var model = new VaultModel(ApplicationConstants.VaultConnectionString);
                // The comparison is inclusive, so a contract dated exactly at the cutoff second is
                // removed too.
                var contracts = model.Contracts.Where(x => x.ContractDate <= new DateTime(2014, 10, 12, 23, 59, 59)).AsEnumerable();

                LoggingBase.Log(LoggingTag.Init, string.Format("Deleting {0} contracts", contracts.Count()));

                model.Delete(contracts);
                // Nothing is removed from storage until this commit.
                model.SaveChanges();
            });
        }
    }
}
