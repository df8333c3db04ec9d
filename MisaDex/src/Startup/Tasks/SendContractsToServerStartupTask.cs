/*
 * Looks up local vault contracts that are not yet on the server and are not calculations, then
 * passes each one's file name to the application service to send it. The work runs on a background
 * task started at startup.
 */
using System;
using System.Linq;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;
using MisaDex.Vault;
using CommonServiceLocator;
using System.Threading.Tasks;

namespace MisaDex.Startup.Tasks
{
	internal class SendContractsToServerStartupTask : IStartupTask
	{
		public Task Execute()
		{
			return Task.Factory.StartNew(() =>
										 {
											LoggingBase.Log(LoggingTag.Init, "Executing SendContractsToServerStartupTask");


											var vault= new VaultModel(ApplicationConstants.VaultConnectionString);
											// Only contracts with both flags false are selected;
											// for an empty result the task logs that nothing is
											// pending and the loop does nothing.
											var pendingContracts = vault.Contracts.Where(x => !x.IsOnServer && !x.IsCalculation).AsEnumerable();
											if (pendingContracts.Count()==0)
												LoggingBase.Log(LoggingTag.Init, "No contracts to send",ConsoleColor.Gray);
											else
												LoggingBase.Log(LoggingTag.Init, String.Format("{0} pending contracts to send",pendingContracts.Count()),ConsoleColor.Gray);
											foreach (var c in pendingContracts)
											{
												// The service is resolved through the service
												// locator on each pass; if a send throws, the loop
												// stops and the returned task faults.
												ServiceLocator.Current.GetInstance<IApplicationService>().SendContractToServer(c.ContractFileName);

											}
										});
		}
	}
}
