namespace MisaDex.Modules.FormulasDebuger
{
    /// <summary>
    /// Interaction logic for FormulasDebugerToolBarV.xaml
    /// </summary>
    internal partial class FormulasDebugerToolBarV : System.Windows.Controls.ToolBar
    {
        public FormulasDebugerToolBarV(FormulasDebugerToolBarVM vm)
        {
            // Set before InitializeComponent so the XAML bindings first resolve against the view
            // model.
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
