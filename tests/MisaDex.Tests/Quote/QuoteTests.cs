using System;
using System.Collections.Concurrent;
using System.Threading;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.UnityExtensions;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.WebServices;
using MisaDex.Modules.Contract;
using MisaDex.Modules.Contract.SummarySheet;
using MisaDex.Vault;
using Unity;
using Xunit;

namespace MisaDex.Tests.Quote
{
    /// <summary>
    /// The quote's view models (issue 6) over the tariff database and the vault; the flood-zone service answers fixed
    /// zones. In the server's collection because that one also works on the program's vault and service locator.
    /// </summary>
    [Collection("ObcanVIPServer")]
    public class QuoteTests
    {
        private readonly UnityContainer container = new UnityContainer();
        private readonly FloodZoneService floodZones = new FloodZoneService();
        private readonly ErrorHandling errors = new ErrorHandling();

        public QuoteTests()
        {
            this.container.RegisterInstance<IEventAggregator>(new EventAggregator());
            this.container.RegisterInstance<IErrorHandlingService>(this.errors);
            this.container.RegisterInstance<IToolBarService>(new ToolBar());
            this.container.RegisterInstance<IWSFloodZone>(this.floodZones);
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocatorAdapter(this.container));
        }

        private ContractVM NewQuote()
        {
            var vm = new ContractVM(this.container);
            this.WaitFor(() => !vm.IsBusy);
            return vm;
        }

        private void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition() && this.errors.Handled.IsEmpty; i++)
                Thread.Sleep(20);
            Assert.Empty(this.errors.Handled);
            Assert.True(condition());
        }

        private static int AddToVault(Vault.Contract contract)
        {
            var schemaHandler = new VaultModel(ApplicationConstants.VaultConnectionString).GetSchemaHandler();
            if (!schemaHandler.DatabaseExists())
            {
                schemaHandler.CreateDatabase();
                schemaHandler.ExecuteDDLScript(schemaHandler.CreateDDLScript());
            }

            var vault = new VaultModel(ApplicationConstants.VaultConnectionString);
            vault.Add(contract);
            vault.SaveChanges();
            return contract.Id;
        }

        [Fact]
        public void SavedCalculationIsLoadedIntoPrerequisitesAndProductStates()
        {
            ContractVM vm = this.NewQuote();
            this.floodZones.Answer = new[] { 2, 1 };
            int id = AddToVault(new Vault.Contract
            {
                P_PostCode = "602 00", P_City = "Brno", P_Street = "Kounicova", P_HouseNumber = "10",
                Internal_P_Inhabitancy = (int)Inhabitancy.No, P_Deductible = 5000m, Internal_P_Maturity = (int)Maturity.ThreeMonths,
                Internal_P_Flooding = (int)Flooding.Secured, Internal_P_ObjectType = (int)ObjectType.Apartment, Internal_P_Bonus = (int)Bonus.None,
                Internal_P_Location = (int)Location.WithinExcludedArea, P_SurfaceInMeters = 85,
                B_MainStructure = 3000000m, B_BuildingDate = new DateTime(1998, 1, 1), B_Garage = 250000m, B_OtherName1 = "Altán",
                H_BaseSumInsured = 500000m, H_Money = 1234.5m, Internal_L_LiabilityLevel = (int)LiabilityLevel.Level2
            });

            vm.OnNavigatedTo(new NavigationContext(new Uri("ContractView?CalculationRecordId=" + id, UriKind.Relative)));

            var prerequisites = this.container.Resolve<IContractPrerequisites>();
            // One lookup for the loaded address, not one per written field.
            this.WaitFor(() => prerequisites.ElmeliaFloodZone == ElmeliaFloodZone.TZ2);
            Assert.Equal(1, this.floodZones.Calls);
            Assert.Equal(new object[] { 60200, "Brno", "Kounicova", "10", Inhabitancy.No, 5000m, Maturity.ThreeMonths, Flooding.Secured, ObjectType.Apartment, Location.WithinExcludedArea, 85u, CPPFloodZone.TZ1 },
                new object[] { prerequisites.PostCode, prerequisites.City, prerequisites.Street, prerequisites.HouseNumber, prerequisites.Inhabitancy, (decimal)prerequisites.Deductible, prerequisites.Maturity, prerequisites.Flooding, prerequisites.ObjectType, prerequisites.Location, prerequisites.SurfaceInMeters, prerequisites.CPPFloodZone });
            var building = this.container.Resolve<IBuildingState>();
            Assert.Equal(new object[] { 3000000m, new DateTime(1998, 1, 1), 250000m, 0m, "Altán" },
                new object[] { (decimal)building.MainStructure, building.BuildingDate, (decimal)building.Garage, (decimal)building.Workshop, building.OtherName1 });
            var home = this.container.Resolve<IHomeState>();
            Assert.Equal(new[] { 500000m, 1234.5m, 0m }, new[] { (decimal)home.BaseSumInsured, (decimal)home.Money, (decimal)home.Bikes });
            Assert.Equal(LiabilityLevel.Level2, this.container.Resolve<ILiabilityState>().LiabilityLevel);
        }

        [Fact]
        public void ChangedStreetAsksForFloodZonesAndEnablesOnlyTheSelectorWithoutZone()
        {
            ContractVM vm = this.NewQuote();
            this.floodZones.Answer = new[] { 0, 3 };

            vm.ContractPrerequisites.Street = "Kounicova";

            this.WaitFor(() => vm.IsEnabledElmeliaFloodZoneSelect);
            Assert.Equal("Kounicova", this.floodZones.Street);
            Assert.Equal(ElmeliaFloodZone.Unknown, vm.ContractPrerequisites.ElmeliaFloodZone);
            Assert.Equal(CPPFloodZone.TZ3, vm.ContractPrerequisites.CPPFloodZone);
            Assert.False(vm.IsEnabledCPPFloodZoneSelect);
        }

        [Fact]
        public void InsurerChosenOnSummarySheetGetsTheLoadedCalculationOnlyOnce()
        {
            var navigation = new Navigation();
            this.container.RegisterInstance<IRegionManager>(navigation);
            var contractEvents = new EventAggregator();
            this.container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator, contractEvents);
            var vm = new SummarySheetVM(this.container) { ProductState = new SummarySheetState() };
            contractEvents.GetEvent<CalculationInitializedEvent>().Publish(42);

            vm.CPPCommand.Execute(null);
            Assert.False(vm.ProductState.IsCalculation);
            vm.CalculationCommand.Execute(null);

            Assert.Equal(new[] { "ContractualDataView?CompanyId=CPP&CalculationRecordId=42", "ContractualDataView?CompanyId=None" }, navigation.Requests);
            Assert.True(vm.ProductState.IsCalculation);
        }

        private class Navigation : IRegionManager
        {
            public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();

            public IRegionCollection Regions
            {
                get { return null; }
            }

            public IRegionManager CreateRegionManager()
            {
                return this;
            }

            public IRegionManager AddToRegion(string regionName, object view)
            {
                return this;
            }

            public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
            {
                return this;
            }

            public void RequestNavigate(string regionName, Uri source)
            {
                Assert.Equal("MainContentRegion", regionName);
                this.Requests.Enqueue(source.OriginalString);
            }
        }

        private class FloodZoneService : IWSFloodZone
        {
            public int[] Answer = new int[2];
            public int Calls;
            public string Street;

            public void GetFloodZone(string houseNumber, string street, string city, string postCode, Flooding flooding, out int elmelia, out int cpp, out int dalnevio)
            {
                Interlocked.Increment(ref this.Calls);
                this.Street = street;
                elmelia = this.Answer[0];
                cpp = this.Answer[1];
                dalnevio = 0;
            }
        }

        private class ErrorHandling : IErrorHandlingService
        {
            public readonly ConcurrentQueue<Exception> Handled = new ConcurrentQueue<Exception>();

            public void Handle(Exception exception, string userMessage = null, string internalMessage = null, bool abort = true, bool suppressDialog = false)
            {
                this.Handled.Enqueue(exception);
            }
        }

        private class ToolBar : IToolBarService
        {
            public void Register(string toolBarViewName, Type type)
            {
            }

            public void Display(string toolBarViewName)
            {
            }

            public void Remove(string toolBarViewName)
            {
            }
        }
    }
}
