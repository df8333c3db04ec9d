/*
 * Backs the toolbar button that opens the formulas debugger window. One window and view model pair
 * is created with this object, and every command execution reuses it, setting the shell as owner
 * and showing it again.
 */
using Microsoft.Practices.Prism.Commands;
using CommonServiceLocator;
using System.Windows.Input;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Modules.Contract;

namespace MisaDex.Modules.FormulasDebuger
{
    internal class FormulasDebugerToolBarVM
    {
        private readonly ICommand _showFormulasDebugerCommand;

        private FormulasDebugerV _debuger = new FormulasDebugerV(new FormulasDebugerVM());
        
        public FormulasDebugerToolBarVM()
        {
            this._showFormulasDebugerCommand = new DelegateCommand(this.ShowFormulasDebugerExecuted);
        }

        private void ShowFormulasDebugerExecuted()
        {
            // The shell is cast directly to Window, and the owner is set on each execution, just
            // before Show.
            _debuger.Owner = (System.Windows.Window)ServiceLocator.Current.GetInstance<IShell>();
            _debuger.Show();
        }

        public ICommand ShowFormulasDebugerCommand
        {
            get { return this._showFormulasDebugerCommand; }
        }
    }
}
