using System.Windows;

namespace MisaDex
{
    /// <summary>
    /// Interaction logic for App.xaml: the bootstrapper builds the container, the shell and the modules.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new Bootstrapper().Run();
        }
    }
}
