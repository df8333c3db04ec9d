/*
 * Starts the application's container through TestBootstrapper, checks its registrations, then runs
 * the vault, formula and contract services against a fresh SQLite vault and, for archiving,
 * against the server fixture shared by the "ObcanVIPServer" collection. Start() deletes and
 * rebuilds the vault and swaps dialogs and errors for mocks, while Start(false) only builds the
 * container, so tests needing the real services or the real config file use the latter. Each test
 * that adds contracts starts its own bootstrapper first, so it sees only the contracts it adds.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using MisaDex.Configuration;
using MisaDex.Core;
using MisaDex.FormulasManagement;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.WebServices;
using MisaDex.Startup.Tasks;
using MisaDex.Tests.Server;
using MisaDex.Vault;
using MisaDex.WebServices;
using Xunit;

namespace MisaDex.Tests.Start
{
    /// <summary>The start; ArchiveContract checks the date against the server stand-in.</summary>
    [Collection("ObcanVIPServer")]
    public class StartTests
    {
        private readonly ObcanVIPServerFixture server;

        /// <summary>
        /// xUnit passes in the collection fixture, whose DataDir holds the cancelled.txt that the
        /// archive test reads.
        /// </summary>
        public StartTests(ObcanVIPServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void EveryRegisteredServiceResolves()
        {
            // Start(false) registers no mocks, so DialogService and ErrorHandlingService below
            // resolve to the real types; after Start() they would be the mocks.
            var program = new TestBootstrapper().Start(false);

            Assert.IsType<Core.Application>(program.Resolve<IApplicationService>());
            Assert.IsType<Core.Contract>(program.Resolve<IContractService>());
            // Two resolutions returning the same object pin the toolbar service as one shared
            // instance.
            Assert.Same(program.Resolve<IToolBarService>(), program.Resolve<IToolBarService>());
            Assert.IsType<ToolBarManager>(program.Resolve<IToolBarService>());
            Assert.IsType<FormulasManager>(program.Resolve<IFormulaService>());
            Assert.IsType<FormulasDebuger>(program.Resolve<IFormulasDebugerService>());
            Assert.IsType<MisaDex.Formulas.CoefficientCache>(program.Resolve<ICoefficientCacheService>());
            Assert.IsType<WSFloodZone>(program.Resolve<IWSFloodZone>());
            Assert.IsType<WSPolicyHolder>(program.Resolve<IWSPolicyHolder>());
            // IsAssignableFrom accepts a subclass of the configuration type, not only the exact
            // type as IsType does.
            Assert.IsAssignableFrom<DebugConfiguration>(program.Resolve<IDebugConfigurationService>());
            Assert.IsAssignableFrom<UserRegistrationConfiguration>(program.Resolve<IUserRegistrationConfiguration>());
            Assert.IsType<DialogService>(program.Resolve<IDialogService>());
            Assert.IsType<ErrorHandlingService>(program.Resolve<IErrorHandlingService>());
        }

        [Fact]
        public void UpdateVaultStartupTaskCreatesVaultAndSecondRunUpdatesIt()
        {
            // Pooled connections can keep the vault file open, which would make the delete fail;
            // File.Delete does nothing if the file is absent.
            SqliteConnection.ClearAllPools();
            File.Delete(ApplicationConstants.VaultPath);
            var task = new UpdateVaultStartupTask();

            // The first run has no file, so it must create the vault, whose Contracts table then
            // reads back empty.
            task.Execute().Wait();
            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts);
            using (var connection = new SqliteConnection(ApplicationConstants.VaultConnectionString))
            {
                connection.Open();
                // Dropping one table leaves an existing but incomplete vault; reading
                // CPP_ContractIDCaches afterwards fails unless the second run recreates it.
                new SqliteCommand("DROP TABLE \"CPP_ContractIDCache\"", connection).ExecuteNonQuery();
            }

            task.Execute().Wait();
            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).CPP_ContractIDCaches);
        }

        [Fact]
        public void CleanVaultStartupTaskRemovesOnlyContractsUpToTheCutoff()
        {
            new TestBootstrapper().Start();
            // The dates sit one second apart around midnight of 2014-10-13: the 23:59:59 contract
            // must go and the midnight one stay, which pins where the cutoff falls.
            TestBootstrapper.AddToVault(
                new Vault.Contract { ContractFileName = "old", ContractDate = new DateTime(2014, 10, 12, 23, 59, 59) },
                new Vault.Contract { ContractFileName = "new", ContractDate = new DateTime(2014, 10, 13) });

            new CleanVaultStartupTask().Execute().Wait();

            Assert.Equal(new[] { "new" }, new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Select(x => x.ContractFileName).ToArray());
        }

        [Fact]
        public void DiscoverFormulasStartupTaskFillsFormulaService()
        {
            var program = new TestBootstrapper().Start();

            new DiscoverFormulasStartupTask().Execute().Wait();

            Assert.NotNull(program.Resolve<IFormulaService>().Resolve<MisaDex.Formulas.Home.CPP.YearPremium>());
            Assert.Contains(program.Resolve<IFormulasDebugerService>().Formulas, x => x.Id == "HO-CP-YP");
            // The count is exact, so adding or removing a discovered formula changes it.
            Assert.Equal(46, program.Resolve<IFormulasDebugerService>().Formulas.Count);
        }

        [Fact]
        public void ArchiveContractRefusesContractNotMadeToday()
        {
            var program = new TestBootstrapper().Start();
            // Both share the company abbreviation and differ in ID and date, so the cancelled.txt
            // checks can tell which one reached the server.
            TestBootstrapper.AddToVault(
                new Vault.Contract { ContractFileName = "yesterday", ContractID = "1", ContractDate = DateTime.Now.AddDays(-1), CompanyAbbreviation = "cpp" },
                new Vault.Contract { ContractFileName = "today", ContractID = "2", ContractDate = DateTime.Now, CompanyAbbreviation = "cpp" });

            program.Resolve<IContractService>().ArchiveContract("yesterday");
            program.Resolve<IContractService>().ArchiveContract("today");

            // Start() put the dialog mock in the container, so the refusal is checked by exact
            // text, title, button and image instead of being shown.
            program.Dialogs.Verify(x => x.Show("Smlouvu 'yesterday' nelze smazat.", "Mazání smlouvy", DialogButton.OK, DialogImage.Information));
            Assert.Equal(new[] { "today" }, new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Where(x => x.IsArchived).Select(x => x.ContractFileName).ToArray());
            Assert.DoesNotContain(";cpp;1" + Environment.NewLine, File.ReadAllText(Path.Combine(this.server.DataDir, "cancelled.txt")));
            Assert.Contains(";cpp;2" + Environment.NewLine, File.ReadAllText(Path.Combine(this.server.DataDir, "cancelled.txt")));
        }

        [Fact]
        public void DeleteContractCalculationRemovesPdfsAndRow()
        {
            var program = new TestBootstrapper().Start();
            // The directory is joined to file names by plain concatenation, so it must end with a
            // path separator.
            var directory = ApplicationConstants.ContractCalculationRepositoryDir;
            Directory.CreateDirectory(directory);
            File.WriteAllText(directory + "calc-elmelia.pdf", "%PDF");
            File.WriteAllText(directory + "calc-cpp.pdf", "%PDF");
            // The contract holds the names without extension; deletion is expected to find the
            // matching .pdf files.
            TestBootstrapper.AddToVault(new Vault.Contract { IsCalculation = true, ContractFileNameElmelia = "calc-elmelia", ContractFileNameCPP = "calc-cpp" });

            program.Resolve<IContractService>().DeleteContractCalculation(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single().Id);

            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts);
            Assert.False(File.Exists(directory + "calc-elmelia.pdf"));
            Assert.False(File.Exists(directory + "calc-cpp.pdf"));
        }

        [Fact]
        public void SettingsProxyKeepsChangedDebugModeInConfigFile()
        {
            // Start(false) keeps the real configuration service rather than a mock.
            var debugConfiguration = new TestBootstrapper().Start(false).Resolve<IDebugConfigurationService>();
            debugConfiguration.DebugMode = true;
            try
            {
                // The file is opened anew, so this reads what was saved, not a cached value.
                Assert.Equal("True", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["DebugMode"].Value);
                Assert.True(new TestBootstrapper().Start(false).Resolve<IDebugConfigurationService>().DebugMode);
            }
            finally
            {
                // Resetting in finally leaves the config file at false for later tests even when
                // an assert fails.
                debugConfiguration.DebugMode = false;
            }
        }
    }
}
