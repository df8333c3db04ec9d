using System.Configuration;
using System.Diagnostics;
using System.Windows;

namespace MisaDex.Startup.Utils
{
    /// <summary>
    /// Interaction logic for UpdaterV.xaml: opens the update host, where the new version is downloaded.
    /// </summary>
    internal partial class UpdaterV : Window
    {
        public UpdaterV()
        {
            this.InitializeComponent();
        }

        private void OnDownloadClick(object sender, RoutedEventArgs e)
        {
            Process.Start(new ProcessStartInfo(ConfigurationManager.AppSettings["UpdateHost"]) { UseShellExecute = true });
        }
    }
}
