// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.RadGridView): a WPF DataGrid.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        // Group descriptors group the grid's own items view.
        public ObservableCollection<GroupDescription> GroupDescriptors
        {
            get { return this.Items.GroupDescriptions; }
        }
    }
}
