/*
 * Runs at startup on a background task. It writes each loaded assembly's full name to the console,
 * marks assemblies that carry the OpenAccess enhancement attribute, and lists their persistent
 * types. After that it creates a tariff model and reads three of its sets.
 */
using System.Linq;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.LocalData;
using System.Reflection;
using System;
using System.Text;
using MisaDex.Vault;

namespace MisaDex.Startup.Tasks
{
    class WarmupTariffStartupTask : IStartupTask
	{
		public Task Execute()
		{
			return Task.Factory.StartNew(() =>
										 {
											LoggingBase.Log(LoggingTag.Init, "Executing WarmupTariffStartupTask");
											StringBuilder sb = new StringBuilder();
											
											Assembly[] allAssemblies = System.AppDomain.CurrentDomain.GetAssemblies();
											foreach (Assembly assembly in allAssemblies)
											{
												string fullname = assembly.FullName;
												sb.Append(fullname).Append("\r\n");
												object[] customAttributes = assembly.GetCustomAttributes(typeof(Telerik.OpenAccess.RT.EnhancedExAttribute), false);
												// An assembly is reported as enhanced only when it
												// has exactly one such attribute, and only those
												// assemblies have their types checked against the
												// persistence-capable interface.
												if (customAttributes.Length == 1)
												{
													sb.Append("  Enhanced!\r\n");
													foreach (Type type in assembly.GetTypes())
													{
														if (typeof(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable).IsAssignableFrom(type))
														{
															sb.Append("  Persistent Type: ").Append(type.FullName).Append("\r\n");

														}
													}
												}
											}
											Console.WriteLine(sb.ToString());
											

											// The model is created after the assembly report has
											// been printed, so the console listing appears before
											// any tariff access.
											var tm = new TariffModel();
											var citypostcodes = tm.CityPostCodes.AsEnumerable();
											var deductibles = tm.Deductibles.AsEnumerable();
											var dindex = tm.AdditionalInsurance_El_Indices.AsEnumerable();
										});
		}
	}
}
