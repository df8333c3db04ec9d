/*
 * Sets the program up in the order Prism's Run calls these overrides. The module catalog is filled
 * first, then the container gets Prism's services and the program's own, and the shell window is
 * resolved and registered as IShell. InitializeShell then adds the toolbars, opens the main menu
 * in the main content region and shows the window. All later steps share the container and the
 * shell, so the shell must be registered before anything resolves IShell, and the catalog's
 * modules are loaded after InitializeShell returns.
 */
using System;
using System.Configuration;
using System.Windows;
using Melririx.Utils.Aop;
using Melririx.Utils.Aop.Configuration;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.UnityExtensions;
using Unity;
using Unity.Lifetime;
using MisaDex.Configuration;
using MisaDex.Core;
using MisaDex.FormulasManagement;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.WebServices;
using MisaDex.Modules.Application.MainMenu;
using MisaDex.Modules.Application.ToolBar;
using MisaDex.Modules.FormulasDebuger;
using MisaDex.Shell;
using MisaDex.WebServices;

namespace MisaDex
{
    /// <summary>
    /// Builds the container with the program's services, creates the shell with its toolbars and main menu and
    /// loads the modules.
    /// </summary>
    internal class Bootstrapper : UnityBootstrapper
    {
        protected override void ConfigureModuleCatalog()
        {
            // The first two modules are named by type-name strings, so a wrong name only shows
            // when the catalog loads them at start-up. The last three use typeof and are checked
            // at build time.
            this.ModuleCatalog.AddModule(new ModuleInfo("Contract", "MisaDex.Modules.Contract.Module, MisaDex.Modules.Contract"));
            this.ModuleCatalog.AddModule(new ModuleInfo("ContractualData", "MisaDex.Modules.ContractualData.Module, MisaDex.Modules.ContractualData"));
            this.ModuleCatalog.AddModule(new ModuleInfo("NegotiatedContracts", typeof(Modules.NegotiatedContracts.Module).AssemblyQualifiedName));
            this.ModuleCatalog.AddModule(new ModuleInfo("Calculations", typeof(Modules.Calculations.Module).AssemblyQualifiedName));
            this.ModuleCatalog.AddModule(new ModuleInfo("FormulasDebuger", typeof(FormulasDebugerModule).AssemblyQualifiedName));
        }

        protected override void ConfigureContainer()
        {
            // The base call must come first: it registers Prism's own services, such as the region
            // manager InitializeShell uses, before the program's registrations are added.
            base.ConfigureContainer();
            this.RegisterServices();
        }

        /// <summary>
        /// The services the program resolves through the service locator.
        /// </summary>
        private void RegisterServices()
        {
            // Types given a ContainerControlledLifetimeManager resolve to one shared instance per
            // container. The others, such as IContractService, get a new object on every Resolve.
            this.Container.RegisterType<IApplicationService, Core.Application>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IContractService, Core.Contract>();
            this.Container.RegisterType<IToolBarService, ToolBarManager>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IDialogService, DialogService>();
            this.Container.RegisterType<IErrorHandlingService, ErrorHandlingService>();
            this.Container.RegisterType<IWSFloodZone, WSFloodZone>();
            this.Container.RegisterType<IWSPolicyHolder, WSPolicyHolder>();
            this.Container.RegisterType<IFormulaService, FormulasManager>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IFormulasDebugerService, FormulasDebuger>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<ICoefficientCacheService, Formulas.CoefficientCache>(new ContainerControlledLifetimeManager());

            // The configurations are proxies that keep their properties in the program's config file.
            var configurationFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            // RegisterInstance hands out this one proxy for every resolve. The cast throws at
            // start-up if the proxy does not implement the interface.
            this.Container.RegisterInstance<IDebugConfigurationService>((IDebugConfigurationService)this.CreateConfiguration(new DebugConfiguration(), configurationFile));
            this.Container.RegisterInstance<IUserRegistrationConfiguration>((IUserRegistrationConfiguration)this.CreateConfiguration(new UserRegistrationConfiguration(), configurationFile));
        }

        private object CreateConfiguration(object configuration, string configurationFile)
        {
            var factory = new utProxyFactory(configuration);
            factory.AttachLink(new utConfigurationFactoryLink(configurationFile));
            return factory.GetProxy();
        }

        protected override object CreateShell()
        {
            // Resolving through the container builds ShellV with its dependencies. Registering it
            // as IShell afterwards makes later resolves return this same window instead of a new
            // one.
            var shell = this.Container.Resolve<ShellV>();
            this.Container.RegisterInstance<IShell>(shell);
            return shell;
        }

        /// <summary>
        /// Registers the toolbars and the main menu, shows the main menu and the main window.
        /// </summary>
        protected override void InitializeShell()
        {
            var toolBarService = this.Container.Resolve<IToolBarService>();
            toolBarService.Register("ContractToolBarView", typeof(ContractToolBarV));
            toolBarService.Register("NegotiatedContractsToolBarView", typeof(NegotiatedContractsToolBarV));
            // The debugger toolbar is registered and displayed only when the configuration flag is
            // set. The other two toolbars are only registered here, not displayed.
            if (this.Container.Resolve<IDebugConfigurationService>().DisplayFormulasDebuger)
            {
                toolBarService.Register("FormulasDebugerToolBarView", typeof(FormulasDebugerToolBarV));
                toolBarService.Display("FormulasDebugerToolBarView");
            }

            // The main menu is registered by name with type object, so navigating to the URI
            // "MainMenuView" resolves it, and one instance is kept for later navigations.
            this.Container.RegisterType<object, MainMenuV>("MainMenuView", new ContainerControlledLifetimeManager());
            this.Container.Resolve<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("MainMenuView", UriKind.Relative));

            // Shell holds what CreateShell returned, and the cast throws if that object is not a
            // Window.
            System.Windows.Application.Current.MainWindow = (Window)this.Shell;
            System.Windows.Application.Current.MainWindow.Show();
        }
    }
}
