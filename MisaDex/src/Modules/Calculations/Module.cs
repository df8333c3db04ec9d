/*
 * Registers the calculations view with Unity under the name CalculationsView, so region navigation
 * can resolve it by name.
 */
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism.Modularity;
using CommonServiceLocator;
using Unity;
using Unity.Lifetime;

namespace MisaDex.Modules.Calculations
{
    class Module : IModule
    {
        public void Initialize()
        {
            // The transient lifetime means each resolve builds a new view, and with it a new view
            // model from the constructor parameter.
            ServiceLocator.Current.GetInstance<IUnityContainer>().RegisterType<object, CalculationsV>("CalculationsView", new TransientLifetimeManager());
        }
    }
}
