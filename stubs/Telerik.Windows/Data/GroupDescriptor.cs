// Stand-in for Telerik UI for WPF (Telerik.Windows.Data.GroupDescriptor): groups by a key expression.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;

namespace Telerik.Windows.Data
{
    public class GroupDescriptor<TElement, TKey, TSortingKey> : GroupDescription
    {
        private Func<TElement, TKey> _key;
        private Expression<Func<TElement, TKey>> _groupingExpression;

        public Expression<Func<TElement, TKey>> GroupingExpression
        {
            get { return _groupingExpression; }
            set
            {
                _groupingExpression = value;
                _key = value.Compile();
            }
        }

        /// <summary>
        /// Only stored here; in Telerik it is the content shown for the descriptor in the grid's
        /// group panel.
        /// </summary>
        public object DisplayContent { get; set; }

        // Groups are ordered by their key.
        public ListSortDirection? SortDirection
        {
            get { return this.SortDescriptions.Count > 0 ? this.SortDescriptions[0].Direction : (ListSortDirection?)null; }
            set
            {
                this.SortDescriptions.Clear();
                if (value.HasValue)
                    this.SortDescriptions.Add(new SortDescription("Name", value.Value));
            }
        }

        public override object GroupNameFromItem(object item, int level, CultureInfo culture)
        {
            return _key((TElement)item);
        }
    }
}
