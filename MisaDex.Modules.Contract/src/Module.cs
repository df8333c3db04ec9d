/*
 * Registers the contract screen with Prism and Unity. Initialize logs startup, registers ContractV
 * in the Unity container under the name "ContractView", and attaches four tab views to
 * ContractTabRegion. ContractV gets its view model through its constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Unity;
using MisaDex.Infrastructure.Prism;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Modules.Contract.Building;
using MisaDex.Modules.Contract.Home;
using MisaDex.Modules.Contract.Liability;
using MisaDex.Modules.Contract.SummarySheet;
using MisaDex.Infrastructure;
using Telerik.Windows.Controls;
using MisaDex.LocalData;

namespace MisaDex.Modules.Contract
{
    internal class Module : IModule
    {
        public void Initialize()
        {
            LoggingBase.Log(LoggingTag.INITIALIZE_APP, "Initialize 'Contract' module.", ConsoleColor.Gray);

            // Registering under the type object with a name lets a lookup by the string
            // "ContractView" resolve to ContractV.
            ServiceLocator.Current.GetInstance<IUnityContainer>()
                .RegisterType<object, ContractV>( //Unity の登録
            "ContractView",
            new ViewLifetimeManager("ContractView"));

            // region autocreate
            ServiceLocator.Current.GetInstance<IRegionManager>().RegisterViewWithRegion("ContractTabRegion", typeof(BuildingV));
            ServiceLocator.Current.GetInstance<IRegionManager>().RegisterViewWithRegion("ContractTabRegion", typeof(HomeV));
            ServiceLocator.Current.GetInstance<IRegionManager>().RegisterViewWithRegion("ContractTabRegion", typeof(LiabilityV));
            ServiceLocator.Current.GetInstance<IRegionManager>().RegisterViewWithRegion("ContractTabRegion", typeof(SummarySheetV));

        }
    }

    [ScopedRegionManager]
    internal partial class ContractV : UserControl
    {
        public ContractV(ContractVM vm)
        {
            // Sets the application-wide Telerik theme, so it affects every Telerik control, not
            // only this view.
            StyleManager.ApplicationTheme = new SummerTheme();
            // Set before InitializeComponent so the XAML bindings find the view model as soon as
            // they are created.
            this.DataContext = vm;
            InitializeComponent();
        }
    }
}
