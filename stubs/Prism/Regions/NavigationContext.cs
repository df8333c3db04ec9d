// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): the query parameters of one navigation.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationContext
    {
        public NavigationContext(Uri uri)
        {
            string text = uri.OriginalString;
            int query = text.IndexOf('?');
            this.Parameters = new UriQuery(query < 0 ? null : text.Substring(query));
        }

        public UriQuery Parameters { get; private set; }
    }
}
