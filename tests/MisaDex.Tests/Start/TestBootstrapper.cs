using System.IO;
using CommonServiceLocator;
using MisaDex.Infrastructure;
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
        /// Started, the formulas discovered and one quote as the quote screen registers it: Praha, inhabited house,
        /// deductible 1 000, half-yearly payment, flood zone 1 for both insurers.
        /// </summary>
        public TestBootstrapper StartQuote()
        {
            this.Start();
            this.Resolve<IFormulaService>().Discover();
            this.Container.RegisterInstance<IContractPrerequisites>(new ContractPrerequisites
            {
                PostCode = 11000,
                Inhabitancy = Inhabitancy.Investor,
                Deductible = 1000,
                Maturity = Maturity.SixMonths,
                Flooding = Flooding.WithoutFlooding,
                ObjectType = MisaDex.Infrastructure.Constants.Building.ObjectType.House,
                Bonus = Bonus.None,
                Location = Location.LargeTerraceHouse,
                ElmeliaFloodZone = ElmeliaFloodZone.TZ1,
                CPPFloodZone = CPPFloodZone.TZ1
            });
            this.Container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator, new EventAggregator());
            this.Container.RegisterInstance<IHomeState>(ProductStateFactory.Create<Modules.Contract.Home.HomeState>() as IHomeState);
            this.Container.RegisterInstance<IBuildingState>(ProductStateFactory.Create<Modules.Contract.Building.BuildingState>() as IBuildingState);
            this.Container.RegisterInstance<ILiabilityState>(ProductStateFactory.Create<Modules.Contract.Liability.LiabilityState>() as ILiabilityState);
            this.Container.RegisterInstance<ISummarySheetState>(ProductStateFactory.Create<Modules.Contract.SummarySheet.SummarySheetState>() as ISummarySheetState);
            return this;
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
