/*
 * Tests the quote's view models in the program's container. Covered are loading a saved
 * calculation from the vault into the shared prerequisite and product states, flood-zone lookups
 * started by address edits, the error path for an unknown post code, and navigation from the
 * summary sheet to the contract form. Lookups run in the background, so tests poll with WaitFor
 * until a condition holds, stopping early once the error mock records anything. Each test gets its
 * own program; the server fixture is shared through the collection.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Modules.Contract;
using MisaDex.Modules.Contract.SummarySheet;
using MisaDex.Tests.Start;
using Moq;
using Unity;
using Xunit;

namespace MisaDex.Tests.Quote
{
    /// <summary>
    /// The quote's view models in the program's container, over the tariff database, the vault and the
    /// flood-zone service of the server stand-in (FloodZones.txt: 60200 is zone 2 for both insurers).
    /// </summary>
    [Collection("ObcanVIPServer")]
    public class QuoteTests
    {
        private readonly TestBootstrapper program = new TestBootstrapper().Start();
        private readonly IUnityContainer container;
        /// <summary>
        /// Counts busy notifications; it is raised with Interlocked because the handler may run off
        /// the test thread.
        /// </summary>
        private int lookups;

        public QuoteTests()
        {
            this.container = this.program.Resolve<IUnityContainer>();
        }

        private ContractVM NewQuote()
        {
            // A new quote starts busy with its first lookup; tests wait until it settles before
            // changing anything.
            var vm = new ContractVM(this.container);
            this.WaitFor(() => !vm.IsBusy);
            return vm;
        }

        private void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for at most 500 rounds, about ten seconds, and stops early once
            // the condition holds or an error is recorded; the two asserts then tell which
            // happened.
            for (int i = 0; i < 500 && !condition() && this.program.Errors.Invocations.Count == 0; i++)
                Thread.Sleep(20);
            Assert.Empty(this.program.Errors.Invocations);
            Assert.True(condition());
        }

        [Fact]
        public void SavedCalculationIsLoadedIntoPrerequisitesAndProductStates()
        {
            ContractVM vm = this.NewQuote();
            // Subscribed before the navigation so every busy start during loading is counted.
            this.program.Resolve<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Subscribe(x => { if (x.IsBusy) Interlocked.Increment(ref this.lookups); });
            // The Internal_ fields hold enum values as ints; the post code is stored as text.
            var contract = new Vault.Contract
            {
                P_PostCode = "602 00", P_City = "Brno", P_Street = "Kounicova", P_HouseNumber = "10",
                Internal_P_Inhabitancy = (int)Inhabitancy.No, P_Deductible = 5000m, Internal_P_Maturity = (int)Maturity.ThreeMonths,
                Internal_P_Flooding = (int)Flooding.Secured, Internal_P_ObjectType = (int)ObjectType.Apartment, Internal_P_Bonus = (int)Bonus.None,
                Internal_P_Location = (int)Location.WithinExcludedArea, P_SurfaceInMeters = 85,
                B_MainStructure = 3000000m, B_BuildingDate = new DateTime(1998, 1, 1), B_Garage = 250000m, B_OtherName1 = "Altán",
                H_BaseSumInsured = 500000m, H_Money = 1234.5m, Internal_L_LiabilityLevel = (int)LiabilityLevel.Level2
            };
            TestBootstrapper.AddToVault(contract);

            // Navigating with CalculationRecordId loads that vault row into the states.
            vm.OnNavigatedTo(new NavigationContext(new Uri("ContractView?CalculationRecordId=" + contract.Id, UriKind.Relative)));

            var prerequisites = this.container.Resolve<IContractPrerequisites>();
            // The loaded post code maps to zone 2 for both insurers, and the CPP selector is
            // disabled once the zone comes from the service.
            this.WaitFor(() => prerequisites.CPPFloodZone == CPPFloodZone.TZ2 && !vm.IsEnabledCPPFloodZoneSelect);
            // One lookup for the loaded address, not one per written field.
            Assert.Equal(1, this.lookups);
            // Object arrays are compared through boxed Equals, so each value is cast to the exact
            // expected type: "602 00" comes back as 60200, the surface as 85u.
            Assert.Equal(new object[] { 60200, "Brno", "Kounicova", "10", Inhabitancy.No, 5000m, Maturity.ThreeMonths, Flooding.Secured, ObjectType.Apartment, Location.WithinExcludedArea, 85u, ElmeliaFloodZone.TZ2 },
                new object[] { prerequisites.PostCode, prerequisites.City, prerequisites.Street, prerequisites.HouseNumber, prerequisites.Inhabitancy, (decimal)prerequisites.Deductible, prerequisites.Maturity, prerequisites.Flooding, prerequisites.ObjectType, prerequisites.Location, prerequisites.SurfaceInMeters, prerequisites.ElmeliaFloodZone });
            var building = this.container.Resolve<IBuildingState>();
            // Workshop is not set in the row and reads as 0.
            Assert.Equal(new object[] { 3000000m, new DateTime(1998, 1, 1), 250000m, 0m, "Altán" },
                new object[] { (decimal)building.MainStructure, building.BuildingDate, (decimal)building.Garage, (decimal)building.Workshop, building.OtherName1 });
            var home = this.container.Resolve<IHomeState>();
            Assert.Equal(new[] { 500000m, 1234.5m, 0m }, new[] { (decimal)home.BaseSumInsured, (decimal)home.Money, (decimal)home.Bikes });
            Assert.Equal(LiabilityLevel.Level2, this.container.Resolve<ILiabilityState>().LiabilityLevel);
        }

        [Fact]
        public void FloodZonesOfTheAddressAreSetAndTheirSelectorsDisabled()
        {
            ContractVM vm = this.NewQuote();
            // The new quote starts on post code 60200, the zone-2 code, so only the street, house
            // number and flooding need typing.
            Assert.Equal(60200, vm.ContractPrerequisites.PostCode);

            this.program.Type(() => vm.ContractPrerequisites.Street = "Kounicova");
            this.program.Type(() => vm.ContractPrerequisites.HouseNumber = "10");
            this.program.Type(() => vm.ContractPrerequisites.Flooding = Flooding.Secured);

            this.WaitFor(() => vm.ContractPrerequisites.CPPFloodZone == CPPFloodZone.TZ2 && !vm.IsEnabledElmeliaFloodZoneSelect && !vm.IsEnabledCPPFloodZoneSelect);
            Assert.Equal(ElmeliaFloodZone.TZ2, vm.ContractPrerequisites.ElmeliaFloodZone);
        }

        [Fact]
        public void UnknownPostCodeIsReportedOnceAndTheQuoteGoesOn()
        {
            // The program's own error service: an Environment.Exit there would end this test host.
            var program = new TestBootstrapper().Start(recordErrors: false);
            var vm = new ContractVM(program.Resolve<IUnityContainer>());
            // Waits up to 500 * 20 ms for the startup lookup without asserting, since errors are
            // not recorded here.
            for (int i = 0; i < 500 && vm.IsBusy; i++)
                Thread.Sleep(20);

            // 99999 is a post code the service does not know.
            program.Type(() => vm.ContractPrerequisites.PostCode = 99999);

            // Exactly one error dialog, titled "Chyba", for the unknown code.
            program.Dialogs.Verify(x => x.ShowError(It.IsAny<string>(), "Chyba"), Times.Once);
            // The city keeps the value it had from the starting post code.
            Assert.Equal("Brno", vm.ContractPrerequisites.City);
        }

        [Fact]
        public void InsurerChosenOnSummarySheetGetsTheLoadedCalculationOnlyOnce()
        {
            var navigation = new Navigation();
            this.container.RegisterInstance<IRegionManager>(navigation);
            var contractEvents = new EventAggregator();
            this.container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator, contractEvents);
            var vm = new SummarySheetVM(this.container) { ProductState = new SummarySheetState() };
            // Publishing 42 on the contract view's scoped aggregator tells the sheet that a
            // calculation with record id 42 was loaded.
            contractEvents.GetEvent<CalculationInitializedEvent>().Publish(42);

            // The first insurer chosen gets the record id; the calculation command afterwards
            // navigates without it, so the id is passed on only once.
            vm.CPPCommand.Execute(null);
            Assert.False(vm.ProductState.IsCalculation);
            vm.CalculationCommand.Execute(null);

            Assert.Equal(new[] { "ContractualDataView?CompanyId=CPP&CalculationRecordId=42", "ContractualDataView?CompanyId=None" }, navigation.Requests);
            Assert.True(vm.ProductState.IsCalculation);
        }

        /// <summary>
        /// A region manager that records the text of each navigation URI in order; its other
        /// members return itself or null.
        /// </summary>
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
                // Every navigation must target the main content region.
                Assert.Equal("MainContentRegion", regionName);
                this.Requests.Enqueue(source.OriginalString);
            }
        }
    }
}
