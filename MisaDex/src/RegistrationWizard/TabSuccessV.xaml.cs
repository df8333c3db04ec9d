using System.Windows;
using System.Windows.Controls;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for TabSuccessV.xaml: finishing closes the wizard and the start continues.
    /// </summary>
    internal partial class TabSuccessV : UserControl
    {
        public TabSuccessV()
        {
            this.InitializeComponent();
        }

        private void OnFinishClick(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }
    }
}
