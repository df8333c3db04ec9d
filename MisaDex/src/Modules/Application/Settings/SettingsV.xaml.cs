/*
 * Code-behind for the settings window. It sets the view model before InitializeComponent and then
 * takes the shell as its owner.
 */
using System.Windows.Controls;
using MisaDex.Infrastructure.Interfaces;
using CommonServiceLocator;
using Telerik.Windows.Controls;

namespace MisaDex.Modules.Application.Settings
{
    /// <summary>
    /// Interaction logic for SettingsV.xaml
    /// </summary>
    internal partial class SettingsV : RadWindow
    {
        public SettingsV()
        {
            DataContext = new SettingsVM();

            InitializeComponent();

            // The owner is null if the shell is not a ContentControl.
            Owner = ServiceLocator.Current.GetInstance<IShell>() as ContentControl;
        }
    }
}
