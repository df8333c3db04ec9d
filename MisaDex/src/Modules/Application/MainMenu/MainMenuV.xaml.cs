using System.Windows.Controls;

namespace MisaDex.Modules.Application.MainMenu
{
    /// <summary>
    /// Interaction logic for MainMenuV.xaml
    /// </summary>
    internal partial class MainMenuV : UserControl
    {
        public MainMenuV(MainMenuVM vm)
        {
            // DataContext is set before InitializeComponent, so bindings resolve against the view
            // model from the first load.
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
