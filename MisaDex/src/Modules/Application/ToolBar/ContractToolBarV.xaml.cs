namespace MisaDex.Modules.Application.ToolBar
{
    /// <summary>
    /// Interaction logic for ContractToolBarV.xaml
    /// </summary>
    internal partial class ContractToolBarV : System.Windows.Controls.ToolBar
    {
        public ContractToolBarV(ContractToolBarVM vm)
        {
            // Set before InitializeComponent so the XAML bindings first resolve against the view
            // model.
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
