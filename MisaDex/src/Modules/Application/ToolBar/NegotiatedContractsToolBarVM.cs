/*
 * Holds the toolbar command that sends the main content region back to the main menu view. Unlike
 * the contract toolbar, it navigates at once without asking for confirmation.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using System.Windows.Input;

namespace MisaDex.Modules.Application.ToolBar
{
    class NegotiatedContractsToolBarVM
    {
        private readonly ICommand _navigateToMainMenuCommand;

        public NegotiatedContractsToolBarVM()
        {
            this._navigateToMainMenuCommand = new DelegateCommand(this.NavigateToMainMenuExecuted);
        }

        private void NavigateToMainMenuExecuted()
        {
            ServiceLocator.Current
                .GetInstance<IRegionManager>()
                .RequestNavigate("MainContentRegion", new Uri("MainMenuView", UriKind.Relative));
        }

        public ICommand NavigateToMainMenuCommand
        {
            get { return this._navigateToMainMenuCommand; }
        }
    }
}
