using System.Windows.Controls;

namespace MisaDex.Modules.Contract.Home
{
    /// <summary>
    /// Household tab: the basic insurance and the additional insurances, each with its own view model.
    /// </summary>
    internal partial class HomeV : UserControl
    {
        public HomeV()
        {
            // The tab header is read from the DataContext's HeaderInfo.
            this.DataContext = this;
            InitializeComponent();
        }

        public static string HeaderInfo
        {
            get { return "Domácnost"; }
        }
    }
}
