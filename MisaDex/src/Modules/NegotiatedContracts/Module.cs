/*
 * Prism module whose initialization registers the negotiated contracts view under the name
 * "NegotiatedContractsView" with a transient lifetime, so each resolve creates a new view.
 */
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using Microsoft.Practices.Prism.Modularity;
using CommonServiceLocator;
using Unity;
using Unity.Lifetime;

namespace MisaDex.Modules.NegotiatedContracts
{
    class Module : IModule
    {
        public void Initialize()
        {
            ServiceLocator.Current.GetInstance<IUnityContainer>().RegisterType<object, NegotiatedContractsV>("NegotiatedContractsView", new TransientLifetimeManager());
        }
    }
}
