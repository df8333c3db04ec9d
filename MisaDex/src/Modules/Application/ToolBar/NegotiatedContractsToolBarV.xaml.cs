namespace MisaDex.Modules.Application.ToolBar
{
    /// <summary>
    /// Interaction logic for NegotiatedContractsToolBarV.xaml
    /// </summary>
    internal partial class NegotiatedContractsToolBarV : System.Windows.Controls.ToolBar
    {
        public NegotiatedContractsToolBarV(NegotiatedContractsToolBarVM vm)
        {
            // Set before InitializeComponent so the XAML bindings first resolve against the view
            // model.
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
