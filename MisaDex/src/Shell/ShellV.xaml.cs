using System;
using System.Windows;
using System.Windows.Threading;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Shell
{
    /// <summary>
    /// Interaction logic for ShellV.xaml: the main window holding the toolbar and content regions.
    /// </summary>
    internal partial class ShellV : Window, IShell
    {
        public ShellV(ShellVM vm)
        {
            this.DataContext = vm;
            this.InitializeComponent();
        }

        public Dispatcher GetDispatcher()
        {
            return this.Dispatcher;
        }

        private void OnContentRendered(object sender, EventArgs e)
        {
            ((ShellVM)this.DataContext).ContentRendered();
        }
    }
}
