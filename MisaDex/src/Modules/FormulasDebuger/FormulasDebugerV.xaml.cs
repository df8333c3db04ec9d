/*
 * Window that shows the formula debug entries of its view model in a Telerik grid, grouped by each
 * entry's group name in ascending order.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using MisaDex.Infrastructure.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace MisaDex.Modules.FormulasDebuger
{
    /// <summary>
    /// Interaction logic for FormulasDebugerV.xaml
    /// </summary>
    internal partial class FormulasDebugerV : RadWindow
    {
        public FormulasDebugerV(FormulasDebugerVM vm)
        {
            // DataContext is set before the XAML loads, so bindings in the markup find the view
            // model on their first evaluation.
            DataContext = vm;
            InitializeComponent();

            // The grid is grouped in code on the Group.GroupName of each entry, not through
            // grouping declared in the markup.
            GroupDescriptor<IFormulaDebugInfo, string, int> groupDescriptor = new GroupDescriptor<IFormulaDebugInfo, string, int>();
            groupDescriptor.GroupingExpression = o => o.Group.GroupName;
            groupDescriptor.DisplayContent = "GroupName";
            groupDescriptor.SortDirection = System.ComponentModel.ListSortDirection.Ascending;
            _gridView.GroupDescriptors.Add(groupDescriptor);
        }
    }
}
