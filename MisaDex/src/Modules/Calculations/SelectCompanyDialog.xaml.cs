/*
 * A modal window in which the user picks one of three companies, or cancels. The caller passes in
 * which company buttons are enabled, shows the window, and reads SelectedCompany after it closes.
 * Each company command stores its choice and then closes the window, so the choice is set before
 * control returns to the caller.
 */
using System.Windows.Input;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using Microsoft.Practices.Prism.Commands;
using CommonServiceLocator;
using Telerik.Windows.Controls;

namespace MisaDex.Modules.Calculations
{
    internal partial class SelectCompanyDialog : RadWindow
    {
        public SelectCompanyDialog(bool bIsElmeliaEnabled, bool bIsCPPEnabled, bool bIsDALNEVIOEnabled)
        {
            // These flags are plain properties without change notification, so they are set before
            // InitializeComponent, and the bindings read their final values when the XAML loads.
            this.IsElmeliaEnabled = bIsElmeliaEnabled;
            this.IsCPPEnabled = bIsCPPEnabled;
            this.IsDALNEVIOEnabled = bIsDALNEVIOEnabled;

            this.ElmeliaCommand = new DelegateCommand(ElmeliaExecute);
            this.CPPCommand = new DelegateCommand(CPPExecute);
            this.DALNEVIOCommand = new DelegateCommand(DALNEVIOExecute);
            this.CancelCommand = new DelegateCommand(CancelExecuted);

            // The owner is set to the shell so the dialog belongs to the main window; if the shell
            // is not a ContentControl, the cast gives null.
            Owner = ServiceLocator.Current.GetInstance<IShell>() as System.Windows.Controls.ContentControl;
            // The window is its own DataContext, so the XAML binds straight to the commands and
            // flags declared here.
            DataContext = this;
            InitializeComponent();

            // Starting with None means a window closed by any route other than a company button
            // still reports no selection.
            SelectedCompany = Company.None;
        }

        private void ElmeliaExecute()
        {
            SelectedCompany = Company.Elmelia;
            Close();
        }

        private void CPPExecute()
        {
            SelectedCompany = Company.CPP;
            Close();
        }

        private void DALNEVIOExecute()
        {
            SelectedCompany = Company.DALNEVIO;
            Close();
        }

        private void CancelExecuted()
        {
            SelectedCompany = Company.None;
            Close();
        }

        #region public properties

        public ICommand ElmeliaCommand { get; private set; }

        public ICommand CPPCommand { get; private set; }

        public ICommand DALNEVIOCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public bool IsElmeliaEnabled { get; set; }

        public bool IsCPPEnabled { get; set; }

        public bool IsDALNEVIOEnabled { get; set; }

        public Company SelectedCompany { get; set; }

        #endregion
    }
}
