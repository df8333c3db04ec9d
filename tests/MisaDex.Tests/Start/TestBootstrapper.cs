using System;
using System.IO;
using System.Threading;
using CommonServiceLocator;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract;
using MisaDex.Startup.Tasks;
using MisaDex.Vault;
using Microsoft.Data.Sqlite;
using Microsoft.Practices.Prism.Events;
using Moq;
using Unity;
using Xunit;

namespace MisaDex.Tests.Start
{
    /// <summary>
    /// The program's bootstrapper up to the shell (the shell and the modules need WPF). Started with recording,
    /// dialogs go to a mock instead of the screen, errors too unless recordErrors is false, and the vault is new.
    /// </summary>
    internal class TestBootstrapper : Bootstrapper
    {
        public Mock<IDialogService> Dialogs { get; } = new Mock<IDialogService>();

        public Mock<IErrorHandlingService> Errors { get; } = new Mock<IErrorHandlingService>();

        public TestBootstrapper Start(bool recording = true, bool recordErrors = true)
        {
            this.Container = new UnityContainer();
            this.ConfigureContainer();
            ServiceLocator.SetLocatorProvider(() => this.Container.Resolve<IServiceLocator>());
            if (recording)
            {
                this.Container.RegisterInstance(this.Dialogs.Object);
                if (recordErrors)
                    this.Container.RegisterInstance(this.Errors.Object);
                SqliteConnection.ClearAllPools();
                File.Delete(ApplicationConstants.VaultPath);
                new UpdateVaultStartupTask().Execute().Wait();
            }

            return this;
        }

        /// <summary>
        /// Started, the formulas discovered and one quote built by the quote screen's view model, then set on its
        /// prerequisites as an agent sets them: Praha, inhabited house, deductible 1 000, half-yearly payment and,
        /// once the post code's flood-zone lookup at the server stand-in is done, flood zone 1 for both insurers.
        /// </summary>
        public TestBootstrapper StartQuote()
        {
            this.Start();
            this.Resolve<IFormulaService>().Discover();
            var quote = new ContractVM(this.Container);
            for (int i = 0; i < 500 && quote.IsBusy; i++)
                Thread.Sleep(20);
            var prerequisites = this.Resolve<IContractPrerequisites>();
            this.Type(() => prerequisites.PostCode = 11000);
            prerequisites.Inhabitancy = Inhabitancy.Investor;
            prerequisites.Deductible = 1000;
            prerequisites.Maturity = Maturity.SixMonths;
            prerequisites.ObjectType = MisaDex.Infrastructure.Constants.Building.ObjectType.House;
            prerequisites.Location = Location.LargeTerraceHouse;
            prerequisites.ElmeliaFloodZone = ElmeliaFloodZone.TZ1;
            prerequisites.CPPFloodZone = CPPFloodZone.TZ1;
            return this;
        }

        /// <summary>
        /// A field of the quote's address typed as an agent types it: this returns once the flood-zone lookup that
        /// the change starts has written the zones.
        /// </summary>
        public void Type(Action change)
        {
            var written = new ManualResetEventSlim();
            this.Container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractPrerequisitesChangedEvent>().Subscribe(x => written.Set());
            change();
            Assert.True(written.Wait(TimeSpan.FromSeconds(10)));
        }

        public T Resolve<T>()
        {
            return this.Container.Resolve<T>();
        }

        public static void AddToVault(params Vault.Contract[] contracts)
        {
            var vault = new VaultModel(ApplicationConstants.VaultConnectionString);
            foreach (var contract in contracts)
            {
                vault.Add(contract);
            }

            vault.SaveChanges();
        }
    }
}
