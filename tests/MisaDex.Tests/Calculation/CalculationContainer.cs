using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.UnityExtensions;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract;
using Unity;

namespace MisaDex.Tests.Calculation
{
    /// <summary>
    /// The container as the program builds it for a quote: the formula services registered by the
    /// start-up code, the formulas discovered, and the prerequisites and product states of one quote.
    /// </summary>
    internal class CalculationContainer
    {
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly List<Exception> Errors = new List<Exception>();

        public CalculationContainer()
        {
            Bootstrapper.RegisterFormulaServices(Container);
            Container.RegisterInstance<IErrorHandlingService>(new RecordingErrorHandler(Errors));
            Container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator, new EventAggregator());
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocatorAdapter(Container));
            Container.Resolve<IFormulaService>().Discover();

            // Praha, inhabited house, deductible 1 000, half-yearly payment, zone 1 for both insurers.
            Prerequisites = new ContractPrerequisites
            {
                PostCode = 11000,
                Inhabitancy = Inhabitancy.Investor,
                Deductible = 1000,
                Maturity = Maturity.SixMonths,
                Flooding = Flooding.WithoutFlooding,
                ObjectType = ObjectType.House,
                Bonus = Bonus.None,
                Location = Location.LargeTerraceHouse,
                ElmeliaFloodZone = ElmeliaFloodZone.TZ1,
                CPPFloodZone = CPPFloodZone.TZ1
            };
            Container.RegisterInstance<IContractPrerequisites>(Prerequisites);
            Container.RegisterInstance<IHomeState>(ProductStateFactory.Create<Modules.Contract.Home.HomeState>() as IHomeState);
            Container.RegisterInstance<IBuildingState>(ProductStateFactory.Create<Modules.Contract.Building.BuildingState>() as IBuildingState);
            Container.RegisterInstance<ILiabilityState>(ProductStateFactory.Create<Modules.Contract.Liability.LiabilityState>() as ILiabilityState);
            Container.RegisterInstance<ISummarySheetState>(ProductStateFactory.Create<Modules.Contract.SummarySheet.SummarySheetState>() as ISummarySheetState);
        }

        public IContractPrerequisites Prerequisites { get; private set; }

        public IHomeState Home => Container.Resolve<IHomeState>();

        public IBuildingState Building => Container.Resolve<IBuildingState>();

        public ISummarySheetState SummarySheet => Container.Resolve<ISummarySheetState>();

        private class RecordingErrorHandler : IErrorHandlingService
        {
            private readonly List<Exception> _errors;

            public RecordingErrorHandler(List<Exception> errors)
            {
                _errors = errors;
            }

            public void Handle(Exception exception, string userMessage = null, string internalMessage = null, bool abort = true, bool suppressDialog = false)
            {
                lock (_errors)
                    _errors.Add(exception);
            }
        }
    }
}
