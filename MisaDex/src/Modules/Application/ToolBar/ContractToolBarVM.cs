/*
 * Holds the command behind the toolbar's main-menu button while a contract is open. It asks for
 * confirmation first, because leaving the contract discards unsaved data, and then navigates the
 * main content region back to the main menu.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using System.Windows.Input;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.Application.ToolBar
{
    class ContractToolBarVM
    {
        private readonly ICommand _navigateToMainMenuCommand;

        public ContractToolBarVM()
        {
            this._navigateToMainMenuCommand = new DelegateCommand(this.NavigateToMainMenuExecuted);

        }

        private void NavigateToMainMenuExecuted()
        {
            DialogResult result = ServiceLocator.Current.GetInstance<IDialogService>().Show("Návratem do hlavní nabídky ztratíte neuložená data. Přejete si pokračovat?",
                                           "Návrat do hlavní nabídky",
                                           DialogButton.YesNoCancel,
                                           DialogImage.Question);
            // The dialog offers Yes, No and Cancel; only Yes navigates, and No and Cancel both
            // leave the user on the current view.
            if (result == DialogResult.Yes)
            {
                ServiceLocator.Current
                .GetInstance<IRegionManager>()
                .RequestNavigate("MainContentRegion", new Uri("MainMenuView", UriKind.Relative));
            }
            
        }

        public ICommand NavigateToMainMenuCommand
        {
            get { return this._navigateToMainMenuCommand; }
        }
    }
}
