// Stand-in for Prism 4 (Microsoft.Practices.Prism.UnityExtensions): Run builds the container with Prism's services,
// sets ServiceLocator.Current, creates the shell with the root region manager, then initializes the catalog's modules.
using System;
using System.Windows;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Unity.Lifetime;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    public abstract class UnityBootstrapper
    {
        public IUnityContainer Container { get; protected set; }

        protected ModuleCatalog ModuleCatalog { get; } = new ModuleCatalog();

        protected object Shell { get; private set; }

        public void Run()
        {
            this.ConfigureModuleCatalog();
            this.Container = new UnityContainer();
            this.ConfigureContainer();
            ServiceLocator.SetLocatorProvider(() => this.Container.Resolve<IServiceLocator>());
            this.Shell = this.CreateShell();
            if (this.Shell != null)
            {
                RegionManager.SetRegionManager((DependencyObject)this.Shell, this.Container.Resolve<IRegionManager>());
                this.InitializeShell();
            }
            foreach (ModuleInfo module in this.ModuleCatalog.Modules)
            {
                ((IModule)this.Container.Resolve(Type.GetType(module.ModuleType, true))).Initialize();
            }
        }

        protected virtual void ConfigureModuleCatalog()
        {
        }

        protected virtual void ConfigureContainer()
        {
            this.Container.RegisterType<IServiceLocator, UnityServiceLocatorAdapter>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IEventAggregator, EventAggregator>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IRegionManager, RegionManager>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Returns the main window (a DependencyObject); typed object so that the container can be set up where WPF
        /// is not loaded.
        /// </summary>
        protected abstract object CreateShell();

        protected virtual void InitializeShell()
        {
        }
    }
}
