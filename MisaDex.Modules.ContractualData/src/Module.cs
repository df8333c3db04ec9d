/*
 * Prism module start-up for contractual data: logs, takes the Unity container from the service
 * locator, registers the contract form view, and adds a separate event aggregator for this
 * module's own events.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Unity;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Events;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Prism;
using MisaDex.Infrastructure.Diagnostics;

namespace MisaDex.Modules.ContractualData
{
    class Module : IModule
    {
        #region IModule Members
        public void Initialize() {
            LoggingBase.Log( LoggingTag.General, "Initialize 'Contractual data' module.", ConsoleColor.Gray );
            IUnityContainer container = ServiceLocator.Current.GetInstance<IUnityContainer>();
            // Registered against Object under a name, so it is resolved by that name, not by its
            // type.
            container.RegisterType<Object, DataFormV>( "ContractualDataView", new ViewLifetimeManager( "ContractualDataView" ) );

            // Registration of gateway container for event aggregation only within contractual data
            container.RegisterInstance<IEventAggregator>( ScopedEventAggregators.ContractualDataEventAggregator, new EventAggregator() );
        }
        #endregion
    }
}
