/*
 * Brings the local vault database schema up to date on a background task at startup. If the
 * database exists, an update DDL script is generated against it; otherwise the database is created
 * and a full creation script is produced. A non-empty script is executed, with a forced execution
 * as the fallback if the normal run throws. Any failure is logged as an error and rethrown, so the
 * returned task ends faulted.
 */
namespace MisaDex.Startup.Tasks
{
	using System.Threading.Tasks;
	using Infrastructure;
	using Infrastructure.Diagnostics;
	using System;
	using MisaDex.Vault;

	internal class UpdateVaultStartupTask : IStartupTask
	{
		public Task Execute()
		{
			return Task.Factory.StartNew(() =>
										 {
											LoggingBase.Log(LoggingTag.Init, "Executing UpdateVaultStartupTask");
											try
											{
												var vault = new VaultModel(ApplicationConstants.VaultConnectionString);
												
												var schemaHandler = vault.GetSchemaHandler();
												string script=null;

												if (schemaHandler.DatabaseExists())
												{
													LoggingBase.Log(LoggingTag.Init, "Local Vault database already exist", ConsoleColor.Gray);
													script = schemaHandler.CreateUpdateDDLScript(null);
												}
												else
												{
													LoggingBase.Log(LoggingTag.Init, "Creating new local Vault database", ConsoleColor.Gray);
													schemaHandler.CreateDatabase();
													script = schemaHandler.CreateDDLScript();

												}

												// A null or empty script skips execution entirely,
												// whichever branch produced it.
												if (!string.IsNullOrEmpty(script))
												{
													LoggingBase.Log(LoggingTag.Init, "Executing DDL script with new changes", ConsoleColor.Gray);
													try
													{
														schemaHandler.ExecuteDDLScript(script);
														LoggingBase.Log(LoggingTag.Init, "Vault database successfully updated", ConsoleColor.Gray);

													}
													catch (Exception)
													{
														// The forced run is tried once with the same script;
														// if it also throws, the outer handler logs the
														// error and rethrows.
														schemaHandler.ForceExecuteDDLScript(script);

														LoggingBase.Log(LoggingTag.Init, "Vault database successfully updated", ConsoleColor.Gray);


													}

												}


											}
											catch (Exception)
											{
												LoggingBase.LogError(LoggingTag.Init, "Failed to update Vault database model!", ConsoleColor.Red);
												throw;
											}
										});
		}
	}

	
}
